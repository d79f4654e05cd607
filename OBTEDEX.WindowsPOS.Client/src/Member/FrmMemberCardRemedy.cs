/*
 * Replaces a member's card: the new number is typed or read from an RF card, checked, written to
 * the card, and only then sent to the server. The caller passes the member in, shows the form, and
 * reads _memberInfo back; its card_no changes only after the server reports success, and in that
 * case DialogResult OK closes the dialog. Enter, Escape and End mirror the OK, Cancel and
 * read-card buttons.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using static OBTEDEX.Equipment.Factory.RFCard;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    /// <summary>
    /// 会员补卡：读新卡或输入新卡号，写卡后更换会员卡号
    /// </summary>
    public partial class FrmMemberCardRemedy : BaseForm
    {
        /// <summary>
        /// 会员信息（补卡成功后卡号为新卡号，调用方读回）
        /// </summary>
        public MemberInfoModel _memberInfo = null;

        /// <summary>
        /// Only chained from the public constructor, which reads memberInfo fields immediately, so
        /// the member passed in must not be null.
        /// </summary>
        private FrmMemberCardRemedy()
        {
            InitializeComponent();
            txtCardNo.KeyPress += new KeyPressEventHandler(txtCardNo_KeyPress);
        }

        public FrmMemberCardRemedy(MemberInfoModel memberInfo)
            : this()
        {
            _memberInfo = memberInfo;
            lblMember.Text = string.Format("会员：{0}  {1}", memberInfo.member_name, memberInfo.member_tel);
            lblOldCardNo.Text = string.Format("原卡号：{0}", memberInfo.card_no);
        }

        /// <summary>
        /// 卡号只能为数字
        /// </summary>
        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !this.CheckInputIsNumber(e.KeyChar);
        }

        /// <summary>
        /// 读卡（与会员办卡相同：读卡片序列号的前10位作卡号）
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            try
            {
                string cardId = string.Empty;
                string hexCardId = string.Empty;
                bool result = RFCardOpreation.ReadCardManual(ref cardId, ref hexCardId, 5, 2, false, true);
                // A read that succeeds with fewer than 10 characters is treated the same as no
                // card; longer ids are cut to their first 10.
                if (result && cardId.Length >= 10)
                {
                    txtCardNo.Text = cardId.Substring(0, 10);
                }
                else
                {
                    this.Info("没有检测到会员卡\r\n请检查读卡器是否连接电脑或卡是否放在读卡器上。");
                }
            }
            catch (Exception)
            {
                this.Info("读卡异常，没有检测到会员卡\r\n请检查读卡器是否连接电脑或卡是否放在读卡器上。");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string cardNo = txtCardNo.Text.Trim();
            if (string.IsNullOrEmpty(cardNo))
            {
                ShowAutoCloseMessage("请输入新卡号或读卡！");
                txtCardNo.Focus();
                return;
            }
            // The comparison runs on the trimmed text, so the old number typed with surrounding
            // spaces is still rejected.
            if (cardNo == _memberInfo.card_no)
            {
                ShowAutoCloseMessage("新卡号不能与原卡号相同！");
                txtCardNo.SelectAll();
                txtCardNo.Focus();
                return;
            }
            // 卡号已属于其他会员时不能补卡
            var exists = MemberBusiness.Instance.SearchMemberByCardCode(cardNo);
            // A lookup that finds this same member is allowed, and a failed or empty lookup also
            // lets the card replacement go ahead.
            if (exists != null && exists.type == ResultType.success && exists.resultdata != null && exists.resultdata.MemberInfo != null
                && exists.resultdata.MemberInfo.member_id != _memberInfo.member_id)
            {
                ShowAutoCloseMessage("该卡号已被使用，请更换后重试！");
                txtCardNo.SelectAll();
                txtCardNo.Focus();
                return;
            }
            // 先写卡，写卡失败不更换卡号
            string errMsg = string.Empty;
            try
            {
                // The card is written before the server call, so a write failure or exception
                // returns with the member record unchanged.
                if (!RFCardOpreation.WriteCardManual(cardNo, ref errMsg, 4, 2))
                {
                    this.Info("写卡失败！" + errMsg);
                    return;
                }
            }
            catch (Exception ex)
            {
                this.Info("写卡失败！" + ex.Message);
                return;
            }
            // The server call is keyed by the member's org_id and card_id, with the new number as
            // the value to store.
            AjaxResult<bool> result = MemberBusiness.Instance.CardRemedy(_memberInfo.org_id, _memberInfo.card_id, cardNo);
            if (result.type == ResultType.success)
            {
                // The model is updated only on success, so after a failed server call the caller
                // still sees the old card_no.
                _memberInfo.card_no = cardNo;
                SystemNoticeEvent.NoticeMemberChange(_memberInfo.member_id);
                ShowAutoCloseMessage("补卡成功！");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                Warning(string.IsNullOrEmpty(result.message) ? "补卡失败！" : result.message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    // Returning true consumes the key, so Enter does not also reach the focused
                    // control; the handlers ignore their sender and args, so nulls are passed.
                    btnOK_Click(null, null);
                    return true;
                case Keys.Escape:
                    btnCancel_Click(null, null);
                    return true;
                case Keys.End:
                    btnReadCard_Click(null, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
