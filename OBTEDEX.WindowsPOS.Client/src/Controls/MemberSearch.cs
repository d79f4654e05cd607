/*
 * Lets a cashier find a member either by keyword or by reading a card, and hands the result to the
 * hosting form. SearchMember queries by the text box, keeps only members with status 0 and shows a
 * chooser when several remain. ReadCard tries the RF reader first, then falls back to an ID-card
 * reader, and looks the member up by card code. Before querying, both clear Value; then they
 * either raise SearchMemberEvent or, when nothing is subscribed, store the match in Value. Any
 * text change clears Value again, the End key triggers ReadCard, and LoadControl lays out the
 * child controls whenever the size changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Client.Base;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Equipment.IIDCard;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls;
using static OBTEDEX.Equipment.Factory.RFCard;
using System.Drawing;
using System.ComponentModel;
using OBTEDEX.WindowsPOS.Client.Member;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    public partial class MemberSearch : OBTEDEX.Client.Base.UserControlBase
    {
        /// <summary>
        /// Handlers get (null, null) when a lookup finds nothing usable or the member is not
        /// enabled, so they must accept nulls. A failed service call in SearchMember, or no ID card
        /// in ReadCard, raises nothing.
        /// </summary>
        public delegate void DelSearchMember(mb_member_infoEntity memberInfo, mb_cardEntity memberCard);
        [Description("查询会员事件")]
        public event DelSearchMember SearchMemberEvent;
        /// <summary>
        /// Setting a different text fires the text box's TextChanged handler, which clears Value.
        /// </summary>
        public string SearchText
        {
            get { return txtMemberKeyword.Text; }
            set { txtMemberKeyword.Text = value; }
        }
        /// <summary>
        /// Filled only when SearchMemberEvent has no subscribers; otherwise it stays null after a
        /// search.
        /// </summary>
        public SearchMemberParameter Value { get; set; }
        /// <summary>
        /// Disabling makes the box read-only and shows the No cursor on hover through the MouseMove
        /// handler; enabling detaches that handler. With isInputEmpty true, the default, the box is
        /// also emptied, which clears Value.
        /// </summary>
        public void SearchEnable(bool isEnable = true, bool isInputEmpty = true)
        {
            this.txtMemberKeyword.ReadOnly = !isEnable;
            if (isEnable)
                this.txtMemberKeyword.MouseMove -= txtMemberKeyword_MouseMove;
            else
                this.txtMemberKeyword.MouseMove += txtMemberKeyword_MouseMove;
            this.btnReadCard.Enabled = isEnable;
            this.btnSearchMember.Enabled = isEnable;
            if (isInputEmpty)
                this.txtMemberKeyword.Text = string.Empty;
        }
        /// <summary>
        /// Only hides the button; passing true leaves it as it is.
        /// </summary>
        public void SearchMemberEnable(bool isVisible = true)
        {
            if (!isVisible)
                this.btnSearchMember.Visible = false;
        }

        void txtMemberKeyword_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.No;
        }

        public MemberSearch()
        {
            InitializeComponent();
        }
        private void btnSearchMember_Click(object sender, EventArgs e)
        {
            SearchMember();
        }
       

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            ReadCard();
        }
        /// <summary>
        /// Re-entry guard: a read requested while one is running returns at once. It is reset on
        /// every exit path, including the early return and a logged exception.
        /// </summary>
        bool _IsReadCarding = false;
        /// <summary>
        /// 读卡
        /// </summary>
        public void ReadCard()
        {
            if (_IsReadCarding)
                return;
            _IsReadCarding = true;
            try
            {

                Value = null;
                string cardFactoryCode = string.Empty;
                string cardSn = string.Empty;
                // 先读RF
                bool result = RFCardOpreation.ReadCardManual(ref cardFactoryCode, ref cardSn, 4, 2, false, true);
                // Only when the RF read returns false is an ID card tried.
                if (result)
                {
                    // A successful read with no factory code means an unregistered card; no event
                    // is raised.
                    if (string.IsNullOrEmpty(cardFactoryCode))
                    {
                        Info("该会员卡暂未注册！");
                        _IsReadCarding = false;
                        return;
                    }
                    var model = MemberBusiness.Instance.SearchMemberByCardCode(cardFactoryCode);
                    // A null resultdata is reported as no card read, and handlers get (null,
                    // null).
                    if (model.resultdata != null)
                    {
                        // Status 0 is the enabled state. Any other status is rejected: handlers
                        // get (null, null) and Value is not set.
                        if (model.resultdata.MemberInfo.status != 0)
                        {
                            Info("会员卡不为启用状态！");
                            if (SearchMemberEvent != null)
                            {
                                SearchMemberEvent(null, null);
                            }
                        }
                        else
                        {
                            if (model.resultdata.MemberInfo != null)
                            {
                                // The phone number is put in the box before Value is assigned,
                                // because the TextChanged handler clears Value; the reverse order
                                // would lose the match.
                                this.txtMemberKeyword.Text = model.resultdata.MemberInfo.member_tel;
                            }
                            if (SearchMemberEvent != null)
                            {
                                SearchMemberEvent(model.resultdata.MemberInfo, model.resultdata.MemeberCardInfo);
                            }
                            else
                            {
                                Value = model.resultdata;
                            }
                        }
                    }
                    else
                    {
                        Info("未读到卡！");
                        if (SearchMemberEvent != null)
                        {
                            SearchMemberEvent(null, null);
                        }
                    }
                }
                else
                {
                    // 读证件卡
                    IDCardInfo idCardInfo = null;
                    try
                    {
                        // The reader type comes from GlobalData.IdCardNum. A missing reader or any
                        // exception leaves idCardInfo null, which ends in the reader-not-connected
                        // message.
                        IDCardType empIDCardType = (IDCardType)GlobalData.IdCardNum;
                        IIDCardOpreation iIDCardOperation = OBTEDEX.Equipment.Factory.IDCard.Instance.GetIIDCardOpreation(empIDCardType);
                        if (iIDCardOperation != null)
                            idCardInfo = iIDCardOperation.ReadIDCard();
                    }
                    catch (Exception ex)
                    {
                        LogFactory.GetLogger(this.GetType()).Error(ex);
                    }
                    if (idCardInfo != null)
                    {
                        // The ID number serves as the card code for the same lookup the RF path
                        // uses.
                        var model = MemberBusiness.Instance.SearchMemberByCardCode(idCardInfo.IDC);
                        if (model.resultdata != null)
                        {
                            if (model.resultdata.MemberInfo.status != 0)
                            {
                                Info("会员卡不为启用状态！");
                                if (SearchMemberEvent != null)
                                {
                                    SearchMemberEvent(null, null);
                                }
                            }
                            else
                            {
                                if (model.resultdata.MemberInfo != null)
                                {
                                    this.txtMemberKeyword.Text = model.resultdata.MemberInfo.member_tel;
                                }
                                if (SearchMemberEvent != null)
                                {
                                    SearchMemberEvent(model.resultdata.MemberInfo, model.resultdata.MemeberCardInfo);
                                }
                                else
                                {
                                    Value = model.resultdata;
                                }
                            }
                        }
                        else
                        {
                            Info("未找到会员！");
                            if (SearchMemberEvent != null)
                            {
                                SearchMemberEvent(null, null);
                            }
                        }
                    }
                    else
                    {
                        Info("未连接阅读器或未放置证件卡片！");
                    }
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(this.GetType()).Error(ex);
            }
            _IsReadCarding = false;
        }

        private void txtMemberKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchMember();
            }

        }
        /// <summary>
        /// 查询会员
        /// </summary>
        public void SearchMember()
        {
            string searchText = this.txtMemberKeyword.Text;
            // An empty keyword only prompts and refocuses; Value and handlers are left untouched.
            if (string.IsNullOrEmpty(searchText))
            {
                Info("请输入关键字！");
                this.txtMemberKeyword.Focus();
                return;
            }
            Value = null;
            var result = MemberBusiness.Instance.SearchMemberByKeywords(searchText);
            // Any other result type shows nothing, raises nothing and leaves Value null.
            if (result.type == ResultType.TargetInvokeSuccess)
            {
                if (result.resultdata == null || result.resultdata.Count() == 0)
                {
                    Info("没有找到匹配的会员！");
                    if (SearchMemberEvent != null)
                    {
                        SearchMemberEvent(null, null);
                    }
                    return;
                }
                else
                {
                    // Only enabled members (status 0) count. If every match is disabled, the user
                    // sees the same no-match message as for an empty result.
                    var resultList = result.resultdata.Where(T => T.MemberInfo.status == 0).ToList();
                    if (resultList.Count == 0)
                    {
                        Info("没有找到匹配的会员！");
                        if (SearchMemberEvent != null)
                        {
                            SearchMemberEvent(null, null);
                        }
                        return;
                    }
                    else if (resultList.Count == 1)
                    {
                        // A single enabled match is taken directly, with the same
                        // text-before-Value order as in ReadCard.
                        this.txtMemberKeyword.Text = resultList[0].MemberInfo.member_tel;
                        if (SearchMemberEvent != null)
                        {
                            SearchMemberEvent(resultList[0].MemberInfo, resultList[0].MemeberCardInfo);
                        }
                        else
                        {
                            Value = resultList[0];
                        }

                    }
                    else
                    {
                        // Several matches open a modal list; cancelling it leaves Value null and
                        // raises no event.
                        FrmMemberSearchList frm = new FrmMemberSearchList(resultList);
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            this.txtMemberKeyword.Text = frm.SelectedMember.MemberInfo.member_tel;
                            if (SearchMemberEvent != null)
                            {
                                SearchMemberEvent(frm.SelectedMember.MemberInfo, frm.SelectedMember.MemeberCardInfo);
                            }
                            else
                            {
                                Value = frm.SelectedMember;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// End is handled here while focus is inside this control and is not processed further;
        /// every other key goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool flag = true;
            switch (keyData)
            {
                case Keys.End:
                    ReadCard();
                    break;
                default:
                    flag = false;
                    break;
            }
            if (flag)
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void txtMemberKeyword_TextChanged(object sender, EventArgs e)
        {
            Value = null;
        }

       

        /// <summary>
        /// With AccessibleName "memberManage", the search button and separator are hidden, and
        /// LoadControl gives the text box the full panel width.
        /// </summary>
        private void MemberSearch_Load(object sender, EventArgs e)
        {
            if (this.AccessibleName == "memberManage")
            {
                this.btnSearchMember.Visible = false;
                this.label10.Visible = false;
            }
            LoadControl();
        }

        /// <summary>
        /// The last laid-out size; LoadControl skips the work when the size has not changed.
        /// </summary>
        private int _CurrentWidth = 0;
        private int _CurrentHeight = 0;
        /// <summary>
        /// Example at 350x30 with the 120-wide read button: the panel becomes 228x26 at (122,1).
        /// The text box is then 228 - 2 - 1 - 23 = 202 wide, the separator sits at x 203 and the
        /// search button at x 204, both 24 high.
        /// </summary>
        private void LoadControl()
        {
            if (_CurrentHeight == this.Height && _CurrentWidth == this.Width)
                return;
            _CurrentHeight = this.Height;
            _CurrentWidth = this.Width;
            this.roundPanel1.Width = this.Width - btnReadCard.Width - 2;
            this.btnReadCard.Height = this.Height - 2;
            this.roundPanel1.Height = this.Height - 4;
            this.roundPanel1.Location = new System.Drawing.Point(this.btnReadCard.Width + 2, 1);
            if (this.AccessibleName == "memberManage")
            {
                this.txtMemberKeyword.Location = new System.Drawing.Point(1, 1);
                this.txtMemberKeyword.Width = this.roundPanel1.Width - 2;
            }
            else
            {
                this.txtMemberKeyword.Location = new System.Drawing.Point(1, 1);
                this.txtMemberKeyword.Width = this.roundPanel1.Width - 2 - label10.Width - this.btnSearchMember.Width;
                this.label10.Location = new System.Drawing.Point(this.txtMemberKeyword.Width + 1, 1);
                this.label10.Height = this.roundPanel1.Height - 2;
                this.btnSearchMember.Location = new System.Drawing.Point(this.txtMemberKeyword.Width + 1 + label10.Width, 1);
                this.btnSearchMember.Height = this.roundPanel1.Height - 2;
            }
        }

        private void MemberSearch_SizeChanged(object sender, EventArgs e)
        {
            LoadControl();
        }
    }
}
