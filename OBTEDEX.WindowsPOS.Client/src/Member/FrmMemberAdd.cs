/*
 * Registers a new member from one dialog. On load it fills the level list from local base data and
 * starts a background loop that polls an ID-card reader and copies the ID number, name and address
 * into the inputs. _IsReadingCard is the switch shared by that loop and the UI thread. btnOK_Click
 * clears it while it validates through DataCheck, optionally writes the card number to an RF card
 * through WriteCard, saves through MemberBusiness.AddMember, then runs activity gifts, an SMS, the
 * platform upload and data reloads before Reset clears the inputs. The host pauses and resumes
 * reading through CloseForm, LoadForm and UnLoadForm, and the loop exits once IsDisposed is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Model;

using OBTEDEX.WindowsPOS.Bussiness;
using System.Linq;
using System.Threading;
using static OBTEDEX.Equipment.Factory.RFCard;
using OBTEDEX.WindowsPOS.Client.OfflineUpload;
using OBTEDEX.WindowsPOS.Model.ViewModel;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Equipment.IIDCard;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Sms;
using Newtonsoft.Json;
using System.Drawing;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.CommomData;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    /// <summary>
    /// 会员办卡窗体
    /// </summary>
    public class FrmMemberAdd : BaseForm, ICloseFormFunction, ILoadFormFunction, IUnLoadFormFunciton
    {
        #region 全局变量

        /// <summary> BackgroundWorker</summary>  身份证读卡组件
        private BackgroundWorker worker;
        /// <summary>
        /// 默认窗口高度(不包含活动高度)
        /// </summary>
        private int _DefaultWindowHeight;
        /// <summary>
        /// 是否继续读卡
        /// </summary>
        private bool _IsReadingCard = false;
        /// <summary>
        /// 选择会员类型是否是系统自动赋值
        /// </summary>
        private bool _IsSystemSetData = false;
        #endregion 全局变量

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        private FrmMemberAdd()
        {
            // Must run first, because the designer fields used below, such as txtcard_no, are
            // created here and would be null otherwise.
            InitializeComponent();
            this.worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true; //设置可以报告进度更新
            worker.WorkerSupportsCancellation = true;//设置可以支持异步取消
            // DoWork runs ReadInit on a worker thread. RunWorkerAsync is called only in Init, so
            // reading starts when the form loads, not when it is constructed.
            this.worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            // Reading is armed before the worker starts, so the loop's first pass reads at once
            // instead of entering the one-second paused sleep.
            _IsReadingCard = true;
            // The card-number box accepts only keys that CheckInputIsNumber approves (see
            // txtcard_no_KeyPress).
            this.txtcard_no.OnPressKey = new KeyPressEventHandler(txtcard_no_KeyPress);
            // This confirmation handler can cancel any close. The old-version success path in
            // btnOK_Click therefore unhooks it before setting DialogResult.
            this.FormClosing += new FormClosingEventHandler(FrmMemberAdd_FormClosing);
            // The title is set again in the public constructor, which covers both the old-version
            // and new-version branches.
            if (!Common.CommomData.IsOldVersion)
            {
                this.Text = "会员新增";
            }
            // base.Dispose raises Disposed, which clears the reading flag and disposes the worker;
            // the loop itself ends on its IsDisposed check.
            this.Disposed += FrmMemberAdd_Disposed;
        }

        private void FrmMemberAdd_Disposed(object sender, EventArgs e)
        {
            this._IsReadingCard = false;
            this.worker?.Dispose();
        }

        /// <summary>
        /// 窗体加载时
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void FrmMemberAdd_Load(object sender, EventArgs e)
        {
            // Init runs before LoadActivity so that SetWindeowHeight is already subscribed when
            // the activity box reports its height. If Init returns early because no levels exist,
            // the subscription is skipped but LoadActivity still runs.
            this.Init();
            this.ActivityDataBox.LoadActivity(PrtActivityType.BuyMember, 0);
        }

        private void SetWindeowHeight(int activityControlHeight)
        {
            // The activity box's height is added to the height measured without it. For example, a
            // default of 450 and a reported 64 give a form height of 514.
            this.Height = this._DefaultWindowHeight + activityControlHeight;
        }
        /// <summary>
        /// 关闭窗口前
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void FrmMemberAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any answer other than OK cancels the close. When the form is shown modally, this
            // also covers closes caused by setting DialogResult, such as the cancel in Init.
            if ((this.Question("温馨提示！", "关闭页面将放弃会员办理，确定关闭？")) != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // The reader-type setting comes from stored JSON; when nothing is stored, type 0 is
            // used.
            var idCardSet = Json.GetJsonObject<IDCardModel>();
            // GlobalData.IdCardNum is global state, and ReadInit casts it to IDCardType on every
            // pass.
            GlobalData.IdCardNum = idCardSet == null ? 0 : idCardSet.IDCardName;
            // RunWorkerAsync throws if the worker is already running; Init is reached only from
            // the Load handler.
            worker?.RunWorkerAsync();


            // Raised while the combo box is bound below and lowered after DataSource is set.
            this._IsSystemSetData = true;
            List<mb_member_level_infoEntity> dt = new List<mb_member_level_infoEntity>();
            var result = LocalBussiness.Instance.BaseDataBusiness.GetMemberLevelInfoList(string.Empty);
            // A null or failed result, or an empty level list, warns the user and cancels the
            // dialog. The layout shifts and the height subscription below are then skipped.
            if (result == null || result.type != ResultType.Success || result.resultdata == null || result.resultdata.Count() == 0)
            {
                this.Warning("请先添加会员级别！");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            dt.AddRange(result.resultdata);
            // ValueMember and DisplayMember are set before DataSource, so the binding uses the
            // level id and name directly. btnOK_Click later parses SelectedValue as a long.
            this.cmbmember_card_type.ValueMember = "member_level_id";
            this.cmbmember_card_type.DisplayMember = "member_level_name";
            this.cmbmember_card_type.DataSource = dt;
            this._IsSystemSetData = false;
            // The default height excludes the activity box. The designer gives that box height 0,
            // so at first this equals the full form height.
            this._DefaultWindowHeight = this.Height - this.ActivityDataBox.Height;
            // From now on, each height change reported by the activity box resizes the form
            // through SetWindeowHeight.
            this.ActivityDataBox.SetMainWindowHeight += new UCActivityDataShow.delMainWindow(SetWindeowHeight);

            // Moves controls up into the space of hidden designer rows: the remark row moves 80 px
            // and the card row and buttons 40 px. For example, labRemark goes from y 376 to 296,
            // txtcard_no from 281 to 241, and btnOK from 393 to 353. The shift is relative, so it
            // assumes Init runs only once per form.
            labRemark.Location = new Point(labRemark.Location.X, labRemark.Location.Y - 80);
            txtRemark.Location = new Point(txtRemark.Location.X, txtRemark.Location.Y - 80);
            label11.Location = new Point(label11.Location.X, label11.Location.Y - 40);
            txtcard_no.Location = new Point(txtcard_no.Location.X, txtcard_no.Location.Y - 40);
            btn_readCard.Location = new Point(btn_readCard.Location.X, btn_readCard.Location.Y - 40);
            btnOK.Location = new Point(btnOK.Location.X, btnOK.Location.Y - 40);
            btnCancel.Location = new Point(btnCancel.Location.X, btnCancel.Location.Y - 40);
        }
        #endregion 构造函数

        #region 方法
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_MemberCardInfo">会员卡信息</param>
        public FrmMemberAdd(mb_cardEntity _MemberCardInfo)
            : this()
        {
            // The parameter is not read; only the title depends on the version flag.
            if (!Common.CommomData.IsOldVersion)
            {
                this.Text = "会员新增";
            }
            else
            {
                this.Text = "会员办卡";
            }
        }

        #region 读取身份证
        /// <summary>
        /// 线程处理Worker_DoWork
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void Worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker thread and returns only when ReadInit leaves its loop.
            ReadInit();
        }

        /// <summary>
        /// 循环读取身份证
        /// </summary>
        private void ReadInit()
        {
            // Polls forever, about every 500 ms while active. The only exit is the IsDisposed
            // check.
            while (true)
            {
                // This is the only way out of the loop. Clearing _IsReadingCard alone pauses
                // reading but keeps the thread alive.
                if (this.IsDisposed)
                {
                    break;
                }
                // While paused, the loop sleeps a second per pass and never touches the reader.
                if (!_IsReadingCard)
                {
                    Thread.Sleep(1000);
                    continue;
                }
                IDCardInfo idCardInfo = null;
                try
                {
                    // The cast is repeated on each pass, so a change to GlobalData.IdCardNum takes
                    // effect on the next read.
                    IDCardType idCardType = (IDCardType)GlobalData.IdCardNum;
                    IIDCardOpreation idcardOpreation = IDCard.Instance.GetIIDCardOpreation(idCardType);
                    // With no operation for this reader type, nothing is read; the loop still
                    // waits 500 ms and tries again.
                    if (idcardOpreation != null)
                    {
                        idCardInfo = idcardOpreation.ReadIDCard();
                    }
                }
                catch (Exception exp)
                {
                    // A reader exception is logged and followed by a 5-second back-off plus the
                    // usual 500 ms, so a failing reader is retried about every 5.5 s.
                    LogFactory.GetLogger(this.GetType()).Error(exp);
                    Thread.Sleep(5000);
                }
                if (idCardInfo != null)
                {
                    // Every non-null read refills the fields, so a card the reader keeps returning
                    // overwrites manual edits on each pass.
                    IdcardDealWith_ReadICCardComplete(idCardInfo);
                }
                Thread.Sleep(500);
            }
        }
        /// <summary>
        /// 处理
        /// </summary>
        /// <param name="cardInfo">身份证信息</param>
        private  void IdcardDealWith_ReadICCardComplete(IDCardInfo cardInfo)
        {
            // The text boxes are written through CrossThreadCalls with this form, not directly
            // from the worker thread.
            CrossThreadCalls(this, () =>
            {
                if (cardInfo != null)
                {
                    this.txtidentification.Text = cardInfo.IDC;
                    this.txtmember_name.Text = cardInfo.Name;
                    // The address goes into txtpicture_path, whose label reads 地址. btnOK_Click
                    // stores it as picture_path, and SendPlatformGmp sends it as MMB_ADDRESS.
                    this.txtpicture_path.Text = cardInfo.Address;
                }
            });
        }
        #endregion

        /// <summary>
        /// 确认办卡时
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private async void btnOK_Click(object sender, EventArgs e)
        {
            // Reading pauses first, so a card read cannot change the fields while they are being
            // validated and saved.
            _IsReadingCard = false;
            if (!DataCheck())
            {
                // Validation failure returns before the try block, so the finally block that
                // re-arms reading is not reached; reading is restored here instead.
                _IsReadingCard = true;
                return;
            }
            try
            {
                mb_member_infoEntity entity_info = new mb_member_infoEntity();
                entity_info.user_shop_id = GlobalData.LoginMessage.ShopID;
                entity_info.member_name = this.txtmember_name.Text.Trim();
                entity_info.member_tel = this.txtmember_tel.Text.Trim();
                entity_info.member_level_id = long.Parse(this.cmbmember_card_type.SelectedValue.ToString());
                entity_info.identification = this.txtidentification.Text.Trim();
                entity_info.picture_path = this.txtpicture_path.Text.Trim();
                // Only the MD5 hash of the trimmed password text (argument 32) is put on the
                // entity.
                entity_info.password = Md5Helper.MD5(this.txtpassword.Text.Trim(), 32);
                entity_info.comment = this.txtRemark.Text.Trim();
                // Any text in the card box makes this a card member; an empty box makes it a
                // no-card member.
                if (!string.IsNullOrEmpty(this.txtcard_no.Text))
                {
                    entity_info.member_card_type = (int)MemberType.Card;
                }
                else
                {
                    entity_info.member_card_type = (int)MemberType.NoCard;
                }
                entity_info.member_short_name = this.txtmember_name.Text.Trim();
                entity_info.recommend_member_id = this.txtrecommend_member_id.Text.Trim();
                entity_info.status = 0;
                mb_cardEntity entity_card = new mb_cardEntity();
                entity_card.card_no = this.txtcard_no.Text.Trim();
                bool bool_handle = true;
                // The card is written before the member is saved. A write failure returns at the
                // next check, so nothing is saved, and the finally block still re-arms reading.
                if (!string.IsNullOrEmpty(this.txtcard_no.Text))
                {
                    bool_handle = WriteCard(entity_card.card_no);
                }
                // 储存会员信息
                if (!bool_handle) return;
                // resultdata supplies the new member_id and card_no used by every step that
                // follows.
                var model = MemberBusiness.Instance.AddMember(entity_info, entity_card);
                if (model.type == ResultType.Success)
                {
                    this.Info("会员办理成功！");
                    // 获得正在进行的活动赠予
                    if (this.ActivityDataBox.ActivityData != null && this.ActivityDataBox.ActivityData.Any())
                    {
                        // The new member_id is passed for two parameters, and zeros for two
                        // others.
                        ActivityBusiness.Instance.ExcuteActivity(entity_info.creater.ToLong(), GlobalData.LoginMessage.StockID, model.resultdata.mb_member_info.member_id,
                            model.resultdata.mb_member_info.member_id, GlobalData.LoginMessage.DepartmentID, 0,0,
                            this.ActivityDataBox.ActivityData);
                        BaseDataUpdate.Instance.ReloadMemberData(new List<long>() { model.resultdata.mb_member_info.member_id });
                    }
                    //会员开卡成功是否发送短信
                    if (GlobalData.SmsSetting != null && GlobalData.SmsSetting.is_sms_open_card == (int)SmsStatus.Open)
                    {
                        // The SMS is awaited, so the rest of the success path waits for it. An
                        // exception here goes to the catch, which reports an error even though the
                        // member is already saved.
                        await SmsBusiness.Instance.OpenCardAyns(model.resultdata.mb_member_info, GlobalData.LoginMessage.ShopID, GlobalData.LoginMessage.ShopName, model.resultdata.mb_card.card_no);
                    }
                    // 会员信息上传监管平台
                    SendPlatformGmp(model.resultdata.mb_member_info, model.resultdata.mb_card);
                    // 更新今日交易数据
                    SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();

                    // These reloads run after every successful save, whether or not activities or
                    // SMS ran.
                    BaseDataHeper.Instance.ReloadMemberInfo();
                    BaseDataHeper.Instance.ReloadMemberCardInfo();
                    // In the old version, the closing prompt is unhooked so setting DialogResult
                    // closes without asking. In the new version, the form stays open and is only
                    // cleared for the next member.
                    if (Common.CommomData.IsOldVersion)
                    {
                        this.FormClosing -= this.FrmMemberAdd_FormClosing;
                        this.DialogResult = DialogResult.OK;
                        Reset();
                    }
                    else
                    {
                        Reset();
                    }

                }
                else
                {
                    // The service message is appended to the failure text; the inputs are kept so
                    // the user can correct them.
                    this.Info("会员办理失败！" + model.message);
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown, including any failure after the member was
                // saved.
                this.Info("会员办理异常！" + ex.ToString());
            }
            finally
            {
                // Runs on every path past validation, including a write-card failure, so the ID
                // reader always resumes.
                _IsReadingCard = true;
            }
        }

        /// <summary>
        /// 会员办理成功后-向监管平台发送数据
        /// </summary>
        /// <param name="entity_info">会员信息</param>
        /// <param name="entity_card">会员卡信息</param>
        private async void SendPlatformGmp(mb_member_infoEntity entity_info, mb_cardEntity entity_card)
        {
            // async void. btnOK_Click does not wait for it, so that method goes on to reload data
            // and reset the form while the upload runs.
            try
            {
                // created_time is a timestamp; it is converted and formatted as "yyyy-MM-dd
                // HH:mm:ss". The city and county names come from the login's area ids.
                NZMemberInfoModel modelmember = new NZMemberInfoModel()
                {
                    INFONUM_ = entity_info.member_id.ToString(),
                    MMB_NAME = entity_info.member_name,
                    MMB_ADDRESS = entity_info.picture_path,
                    MMB_CARDID = entity_info.identification,
                    MMB_HUIYKH = entity_card.card_no,
                    MMB_LIANXFS = entity_info.member_tel,
                    MMB_ADDTIME = entity_info.created_time.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss"),
                    MMB_NONGZDNAME = GlobalData.LoginMessage.ShopName,
                    MMB_NONGZDCITY = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.city),
                    MMB_NONGZDCOUNTY = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.district),
                };
                // The serialized model and its city and county are handed to SetGmpData inside
                // AsyncLib.Work, and that task is awaited.
                await AsyncLib.Work(() =>  //同步
                {
                    WebBussiness.Instance.GetGmpBusiness.SetGmpData(JsonConvert.SerializeObject(modelmember)
                        , (int)GmpJktType.MemberAdd, modelmember.MMB_NONGZDCITY, modelmember.MMB_NONGZDCOUNTY
                        , "", "", null);
                });
            }
            catch (Exception ex)
            {
                // Failures are only logged, under AsyncLib's type, and never shown to the user.
                LogFactory.GetLogger(typeof(AsyncLib)).Error($"办理会员完成后向监管平台发送数据出现异常，详细信息：{ex.Message}", ex);
            }
        }

        /// <summary>
        /// 读卡操作
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void btn_readCard_Click(object sender, EventArgs e)
        {
            try
            {
                string cardId = string.Empty;
                string hexCardId = string.Empty;
                // cardId and hexCardId are filled by reference; result reports whether a card was
                // read.
                bool result = RFCardOpreation.ReadCardManual(ref cardId, ref hexCardId, 5, 2, false, true);

                if (result)
                {

                    // Keeps the first 10 characters, which matches txtcard_no's MaxLength of 10. A
                    // shorter cardId makes Substring throw, and the catch then shows the
                    // reader-error message.
                    txtcard_no.Text = cardId.Substring(0, 10);
                }
                else
                {
                    this.Info("没有检测到会员卡\r\n请检查读卡器是否连接电脑或卡是否放在读卡器上。");
                    return;
                }
            }
            catch (Exception)
            {
                this.Info("读卡异常，没有检测到会员卡\r\n请检查读卡器是否连接电脑或卡是否放在读卡器上。");
            }
        }
        /// <summary>
        /// 非接触卡写卡
        /// </summary>
        /// <param name="cardData"></param>
        /// <returns></returns>
        private bool WriteCard(string cardData)
        {
            try
            {
                string errMsg = string.Empty;
                // errMsg is filled by reference and appended to the failure message. The method
                // returns true only when the write reports success.
                bool result = RFCardOpreation.WriteCardManual(cardData, ref errMsg, 4, 2);
                if (!result)
                {
                    this.Info("写卡失败！" + errMsg);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are shown with their full text and reported as a failed write, which
                // stops the save in btnOK_Click.
                this.Info("写卡失败！" + ex.ToString()); return false;
            }
        }
        /// <summary>
        /// 检查数据
        /// </summary>
        /// <returns></returns>
        private bool DataCheck()
        {
            // The checks run in order: name present, phone present, phone format, ID-number
            // uniqueness, phone uniqueness. The first failure shows its message and returns false.
            if (string.IsNullOrEmpty(this.txtmember_name.Text.Trim()))
            {
                this.Info("请填写会员名称");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtmember_tel.Text.Trim()))
            {
                this.Info("请填写会员手机号");
                return false;
            }
            // Format is checked only after presence, so an empty phone gets the "please fill in"
            // message, not the format warning.
            if (!Util.ValidateUtil.IsPhone(this.txtmember_tel.Text.Trim()))
            {
                this.Warning("请填写正确的会员手机号");
                this.txtmember_tel.Focus();
                return false;
            }

            // The ID number is checked only when it is filled. It is sent as a JSON object with
            // key ss, and any returned member rejects the entry.
            if (!string.IsNullOrWhiteSpace(this.txtidentification.Text.Trim()))
            {
                var queryDiccMemberEntity = new { ss = this.txtidentification.Text.Trim() }.ToJson();
                var result2 = MemberBusiness.Instance.MemberListGet(GlobalData.LoginMessage.OrganizationID, queryDiccMemberEntity);

                if (result2.resultdata.Count > 0)
                {
                    this.Info("该身份证号已被使用，请更换后重试");
                    return false;
                }
            }

            // The phone was already required above, so this block always runs. It queries with key
            // yy, and any match rejects the number.
            if (!string.IsNullOrWhiteSpace(this.txtmember_tel.Text.Trim()))
            {
                var queryDiccMemberEntity = new { yy = this.txtmember_tel.Text.Trim() }.ToJson();
                var result2 = MemberBusiness.Instance.MemberListGet(GlobalData.LoginMessage.OrganizationID, queryDiccMemberEntity);

                if (result2.resultdata.Count > 0)
                {
                    this.Info("该手机号已被使用，请更换后重试");
                    return false;
                }
            }

            return true;
        }

       /// <summary>
       /// 启用双缓冲绘制，减少闪烁
       /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // WS_EX_COMPOSITED makes Windows paint the form and its child controls together,
                // which reduces flicker when controls repaint.
                const int WS_EX_COMPOSITED = 0x02000000;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_COMPOSITED;
                // On the systems IsXpOr2003 matches, an extra extended-style bit is added and
                // Opacity is set to 1.0.
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x80000;
                    this.Opacity = 1.0;

                }
                return cp;
            }
        }
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem osv = Environment.OSVersion;
                Version v = osv.Version;
                // Only Win32NT with major version 5 and a minor version other than 0 matches: 5.1
                // and 5.2 return true, while 5.0 and 6.x return false.
                if (osv.Platform == PlatformID.Win32NT)
                    if (v.Major == 5 && (v.Minor != 0))
                        return true;             //Win2003 or WinXP                
                    else
                        return false;        //Other windows style
                else
                    return false;            //Non-win32
            }
        }

      


        /// <summary> 
        /// 初始化
        /// </summary>
        public void Reset()
        {
            // Clears every input for the next member. SelectedIndex 0 requires the level list
            // loaded in Init.
            this.txtmember_name.Text = "";
            this.txtmember_tel.Text = "";
            this.cmbmember_card_type.SelectedIndex = 0;
            this.txtidentification.Text = "";
            this.txtpicture_path.Text = "";
            this.txtRemark.Text = "";
            this.txtrecommend_member_id.Text = "";
            // If the no-card box was checked, unchecking raises CheckedChanged, which makes the
            // card box editable and the read button active again.
            this.ckxmember_card_type.Checked = false;
            this.txtcard_no.Text = "";
        }

        /// <summary>
        /// 取消办卡
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // In the old version, the dialog cancels and reading stops. In the new version,
            // control returns to PreviousForm, and reading pauses only when the host calls
            // CloseForm or UnLoadForm.
            if (Common.CommomData.IsOldVersion)
            {
                this.DialogResult = DialogResult.Cancel;
                _IsReadingCard = false;
                worker?.Dispose();
            }
            else
            {
                SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// ckxmember_card_type CheckedChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void ckxmember_card_type_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box clears the card number, locks the box and disables card reading, so
            // the save records a no-card member.
            if (ckxmember_card_type.Checked)
            {
                this.txtcard_no.Text = string.Empty;
            }
            this.txtcard_no.ReadOnly = ckxmember_card_type.Checked;
            this.btn_readCard.Enabled = !ckxmember_card_type.Checked;
        }

        /// <summary>
        /// 卡号只能为数字
        /// </summary>
        /// <param name="sender">txtcard_no</param>
        /// <param name="e">按键</param>
        private void txtcard_no_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled = true drops the keystroke; otherwise it reaches the text box.
            if (this.CheckInputIsNumber(e.KeyChar))
                e.Handled = false;
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 操作快捷键
        /// </summary>
        /// <param name="msg">msg</param>
        /// <param name="keyData">keyData</param>
        /// <returns>是否成功处理按键</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Esc, Enter and End are consumed here and never reach controls. For example, Enter in
            // any text box submits the form.
            bool result = true;
            switch (keyData)
            {
                case Keys.Escape:
                    this.btnCancel_Click(null, null);
                    break;
                case Keys.Enter:
                    this.btnOK_Click(null, null);
                    break;
                case Keys.End:
                    // End reads a card only when the no-card box is unchecked, matching the
                    // disabled read button.
                    if (!ckxmember_card_type.Checked)
                    {
                        this.btn_readCard_Click(null, null);
                    }
                    break;
                default:
                    result = false;
                    break;

            }
            // Only keys this switch does not handle are passed on to the base class.
            return result || base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件</param>
        private void FrmMemberAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pauses the loop; the thread keeps sleeping until the form is disposed.
            _IsReadingCard = false;
            worker?.Dispose();
        }

        /// <summary>
        /// Copies labQQ's text to the clipboard when its context menu is clicked.
        /// </summary>
        private void contextMenuCopyQQ_Click(object sender, EventArgs e)
        {
            string copyText = this.labQQ.Text;
            Clipboard.SetDataObject(copyText);
        }
        #endregion

        #region 接口实现
        /// <summary>
        /// 隐藏窗体
        /// </summary>
        public void CloseForm()
        {
            // Called by the host when it hides this form; the reader loop idles until LoadForm
            // re-arms it.
            _IsReadingCard = false;
        }

        /// <summary>
        /// 显示窗体时
        /// </summary>
        public void LoadForm()
        {
            // Re-arms ID reading when the host shows the form again.
            _IsReadingCard = true;
        }
        /// <summary>
        /// 窗体卸载时
        /// </summary>
        public void UnLoadForm()
        {
            // Same effect as CloseForm: reading pauses while the worker thread stays alive.
            _IsReadingCard = false;
        }
        #endregion

        #region 窗体设计器生成的代码

        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCancel;
        private System.Windows.Forms.Panel panel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox ckxmember_card_type;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// The password box is hidden and 21 px wide, but btnOK_Click still hashes whatever it
        /// contains.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtpassword;
        private System.Windows.Forms.Label label9;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtrecommend_member_id;
        private System.Windows.Forms.Label label8;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtpicture_path;
        private System.Windows.Forms.Label label7;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtidentification;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtmember_tel;
        private System.Windows.Forms.Label label3;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtmember_name;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbmember_card_type;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtcard_no;
        private System.Windows.Forms.Label label11;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_readCard;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelUserPassword;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtRemark;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.ContextMenuStrip contextMenuCopyQQ;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.Label labQQ;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Starts with height 0 and grows only through SetMainWindowHeight, which resizes the form
        /// via SetWindeowHeight.
        /// </summary>
        private OBTEDEX.WindowsPOS.Client.BaseData.UCActivityDataShow ActivityDataBox;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The worker is disposed by the Disposed
            // handler, which base.Dispose raises.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ActivityDataBox = new OBTEDEX.WindowsPOS.Client.BaseData.UCActivityDataShow();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRemark = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.txtpassword = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.labRemark = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_readCard = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.txtcard_no = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbmember_card_type = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.ckxmember_card_type = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtrecommend_member_id = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtpicture_path = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtidentification = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtmember_tel = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtmember_name = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelUserPassword = new System.Windows.Forms.Panel();
            this.labQQ = new System.Windows.Forms.Label();
            this.contextMenuCopyQQ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTips = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panelUserPassword.SuspendLayout();
            this.contextMenuCopyQQ.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(175, 393);
            this.btnOK.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnOK.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(159, 39);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "确定 【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(363, 393);
            this.btnCancel.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnCancel.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new System.Drawing.Size(159, 39);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消 【Esc】";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.ActivityDataBox);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtRemark);
            this.panel1.Controls.Add(this.txtpassword);
            this.panel1.Controls.Add(this.labRemark);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btn_readCard);
            this.panel1.Controls.Add(this.txtcard_no);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.cmbmember_card_type);
            this.panel1.Controls.Add(this.ckxmember_card_type);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtrecommend_member_id);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtpicture_path);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtidentification);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtmember_tel);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtmember_name);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.panelUserPassword);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(596, 448);
            this.panel1.TabIndex = 5;
            // 
            // ActivityDataBox
            // 
            this.ActivityDataBox.BackColor = System.Drawing.Color.White;
            this.ActivityDataBox.Location = new System.Drawing.Point(101, 439);
            this.ActivityDataBox.Name = "ActivityDataBox";
            this.ActivityDataBox.Size = new System.Drawing.Size(549, 0);
            this.ActivityDataBox.TabIndex = 49;
            this.ActivityDataBox.UCActivityControlHeight = 32;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label14.Location = new System.Drawing.Point(95, 411);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 20);
            this.label14.TabIndex = 48;
            this.label14.Text = "活动赠送：";
            this.label14.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.txtRemark.CornerRadius = 3;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtRemark.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRemark.HeightLightBolorColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.txtRemark.Image = null;
            this.txtRemark.ImageSize = new System.Drawing.Size(0, 0);
            this.txtRemark.Location = new System.Drawing.Point(193, 371);
            this.txtRemark.MaxLength = 10;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Padding = new System.Windows.Forms.Padding(2);
            this.txtRemark.PasswordChar = '\0';
            this.txtRemark.Required = false;
            this.txtRemark.Size = new System.Drawing.Size(300, 30);
            this.txtRemark.TabIndex = 45;
            // 
            // txtpassword
            // 
            this.txtpassword.BackColor = System.Drawing.Color.Transparent;
            this.txtpassword.BorderColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.txtpassword.CornerRadius = 3;
            this.txtpassword.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtpassword.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtpassword.HeightLightBolorColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.txtpassword.Image = null;
            this.txtpassword.ImageSize = new System.Drawing.Size(0, 0);
            this.txtpassword.Location = new System.Drawing.Point(75, 376);
            this.txtpassword.MaxLength = 8;
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.Padding = new System.Windows.Forms.Padding(2);
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Required = false;
            this.txtpassword.Size = new System.Drawing.Size(21, 30);
            this.txtpassword.TabIndex = 7;
            this.txtpassword.Visible = false;
            // 
            // labRemark
            // 
            this.labRemark.AutoSize = true;
            this.labRemark.BackColor = System.Drawing.Color.Transparent;
            this.labRemark.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labRemark.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labRemark.Location = new System.Drawing.Point(127, 376);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(58, 20);
            this.labRemark.TabIndex = 46;
            this.labRemark.Text = "备注： ";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(97, 291);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 28;
            this.label13.Text = "*";
            this.label13.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(97, 121);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(97, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(97, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "*";
            // 
            // btn_readCard
            // 
            this.btn_readCard.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btn_readCard.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btn_readCard.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_readCard.ForeColor = System.Drawing.Color.White;
            this.btn_readCard.Location = new System.Drawing.Point(405, 283);
            this.btn_readCard.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btn_readCard.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btn_readCard.Name = "btn_readCard";
            this.btn_readCard.Radius = 10;
            this.btn_readCard.Size = new System.Drawing.Size(88, 29);
            this.btn_readCard.TabIndex = 11;
            this.btn_readCard.Text = "读卡【End】";
            this.btn_readCard.UseVisualStyleBackColor = true;
            this.btn_readCard.Click += new System.EventHandler(this.btn_readCard_Click);
            // 
            // txtcard_no
            // 
            this.txtcard_no.BackColor = System.Drawing.Color.Transparent;
            this.txtcard_no.BorderColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.txtcard_no.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtcard_no.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtcard_no.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtcard_no.Image = null;
            this.txtcard_no.ImageSize = new System.Drawing.Size(0, 0);
            this.txtcard_no.Location = new System.Drawing.Point(193, 281);
            this.txtcard_no.MaxLength = 10;
            this.txtcard_no.Name = "txtcard_no";
            this.txtcard_no.Padding = new System.Windows.Forms.Padding(2);
            this.txtcard_no.PasswordChar = '\0';
            this.txtcard_no.Required = false;
            this.txtcard_no.Size = new System.Drawing.Size(206, 30);
            this.txtcard_no.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label11.Location = new System.Drawing.Point(129, 287);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 20);
            this.label11.TabIndex = 22;
            this.label11.Text = "卡号：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbmember_card_type
            // 
            this.cmbmember_card_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbmember_card_type.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbmember_card_type.FormattingEnabled = true;
            this.cmbmember_card_type.Location = new System.Drawing.Point(193, 111);
            this.cmbmember_card_type.Name = "cmbmember_card_type";
            this.cmbmember_card_type.Size = new System.Drawing.Size(300, 28);
            this.cmbmember_card_type.TabIndex = 2;
            // 
            // ckxmember_card_type
            // 
            this.ckxmember_card_type.AutoSize = true;
            this.ckxmember_card_type.CornerRadius = 2;
            this.ckxmember_card_type.Location = new System.Drawing.Point(193, 331);
            this.ckxmember_card_type.MinimumSize = new System.Drawing.Size(20, 20);
            this.ckxmember_card_type.Name = "ckxmember_card_type";
            this.ckxmember_card_type.Size = new System.Drawing.Size(20, 20);
            this.ckxmember_card_type.TabIndex = 8;
            this.ckxmember_card_type.UseVisualStyleBackColor = true;
            this.ckxmember_card_type.Visible = false;
            this.ckxmember_card_type.CheckedChanged += new System.EventHandler(this.ckxmember_card_type_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label10.Location = new System.Drawing.Point(98, 329);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 20);
            this.label10.TabIndex = 18;
            this.label10.Text = "无卡会员： ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label10.Visible = false;
            // 
            // txtrecommend_member_id
            // 
            this.txtrecommend_member_id.BackColor = System.Drawing.Color.Transparent;
            this.txtrecommend_member_id.BorderColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.txtrecommend_member_id.CornerRadius = 3;
            this.txtrecommend_member_id.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtrecommend_member_id.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtrecommend_member_id.HeightLightBolorColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.txtrecommend_member_id.Image = null;
            this.txtrecommend_member_id.ImageSize = new System.Drawing.Size(0, 0);
            this.txtrecommend_member_id.Location = new System.Drawing.Point(193, 238);
            this.txtrecommend_member_id.MaxLength = 10;
            this.txtrecommend_member_id.Name = "txtrecommend_member_id";
            this.txtrecommend_member_id.Padding = new System.Windows.Forms.Padding(2);
            this.txtrecommend_member_id.PasswordChar = '\0';
            this.txtrecommend_member_id.Required = false;
            this.txtrecommend_member_id.Size = new System.Drawing.Size(300, 30);
            this.txtrecommend_member_id.TabIndex = 5;
            this.txtrecommend_member_id.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label8.Location = new System.Drawing.Point(113, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 20);
            this.label8.TabIndex = 14;
            this.label8.Text = "推荐人： ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label8.Visible = false;
            // 
            // txtpicture_path
            // 
            this.txtpicture_path.BackColor = System.Drawing.Color.Transparent;
            this.txtpicture_path.BorderColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.txtpicture_path.CornerRadius = 3;
            this.txtpicture_path.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtpicture_path.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtpicture_path.HeightLightBolorColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.txtpicture_path.Image = null;
            this.txtpicture_path.ImageSize = new System.Drawing.Size(0, 0);
            this.txtpicture_path.Location = new System.Drawing.Point(193, 195);
            this.txtpicture_path.MaxLength = 50;
            this.txtpicture_path.Name = "txtpicture_path";
            this.txtpicture_path.Padding = new System.Windows.Forms.Padding(2);
            this.txtpicture_path.PasswordChar = '\0';
            this.txtpicture_path.Required = false;
            this.txtpicture_path.Size = new System.Drawing.Size(300, 30);
            this.txtpicture_path.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label7.Location = new System.Drawing.Point(128, 200);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "地址： ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtidentification
            // 
            this.txtidentification.BackColor = System.Drawing.Color.Transparent;
            this.txtidentification.BorderColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.txtidentification.CornerRadius = 3;
            this.txtidentification.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtidentification.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtidentification.HeightLightBolorColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.txtidentification.Image = null;
            this.txtidentification.ImageSize = new System.Drawing.Size(0, 0);
            this.txtidentification.Location = new System.Drawing.Point(193, 152);
            this.txtidentification.MaxLength = 18;
            this.txtidentification.Name = "txtidentification";
            this.txtidentification.Padding = new System.Windows.Forms.Padding(2);
            this.txtidentification.PasswordChar = '\0';
            this.txtidentification.Required = false;
            this.txtidentification.Size = new System.Drawing.Size(300, 30);
            this.txtidentification.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label6.Location = new System.Drawing.Point(113, 155);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "身份证： ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label5.Location = new System.Drawing.Point(128, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "等级： ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtmember_tel
            // 
            this.txtmember_tel.BackColor = System.Drawing.Color.Transparent;
            this.txtmember_tel.BorderColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.txtmember_tel.CornerRadius = 3;
            this.txtmember_tel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtmember_tel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtmember_tel.HeightLightBolorColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.txtmember_tel.Image = null;
            this.txtmember_tel.ImageSize = new System.Drawing.Size(0, 0);
            this.txtmember_tel.Location = new System.Drawing.Point(193, 68);
            this.txtmember_tel.MaxLength = 20;
            this.txtmember_tel.Name = "txtmember_tel";
            this.txtmember_tel.Padding = new System.Windows.Forms.Padding(2);
            this.txtmember_tel.PasswordChar = '\0';
            this.txtmember_tel.Required = false;
            this.txtmember_tel.Size = new System.Drawing.Size(300, 30);
            this.txtmember_tel.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label3.Location = new System.Drawing.Point(113, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "手机号： ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtmember_name
            // 
            this.txtmember_name.BackColor = System.Drawing.Color.Transparent;
            this.txtmember_name.BorderColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.txtmember_name.CornerRadius = 3;
            this.txtmember_name.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtmember_name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtmember_name.HeightLightBolorColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.txtmember_name.Image = null;
            this.txtmember_name.ImageSize = new System.Drawing.Size(0, 0);
            this.txtmember_name.Location = new System.Drawing.Point(193, 25);
            this.txtmember_name.MaxLength = 30;
            this.txtmember_name.Name = "txtmember_name";
            this.txtmember_name.Padding = new System.Windows.Forms.Padding(2);
            this.txtmember_name.PasswordChar = '\0';
            this.txtmember_name.Required = false;
            this.txtmember_name.Size = new System.Drawing.Size(300, 30);
            this.txtmember_name.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label4.Location = new System.Drawing.Point(128, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "姓名： ";
            // 
            // panelUserPassword
            // 
            this.panelUserPassword.BackColor = System.Drawing.Color.Transparent;
            this.panelUserPassword.Controls.Add(this.labQQ);
            this.panelUserPassword.Controls.Add(this.lblTips);
            this.panelUserPassword.Controls.Add(this.label9);
            this.panelUserPassword.Location = new System.Drawing.Point(84, 320);
            this.panelUserPassword.Name = "panelUserPassword";
            this.panelUserPassword.Size = new System.Drawing.Size(425, 43);
            this.panelUserPassword.TabIndex = 44;
            this.panelUserPassword.Visible = false;
            // 
            // labQQ
            // 
            this.labQQ.AutoSize = true;
            this.labQQ.ContextMenuStrip = this.contextMenuCopyQQ;
            this.labQQ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labQQ.ForeColor = System.Drawing.Color.Red;
            this.labQQ.Location = new System.Drawing.Point(350, 15);
            this.labQQ.Name = "labQQ";
            this.labQQ.Size = new System.Drawing.Size(59, 12);
            this.labQQ.TabIndex = 18;
            this.labQQ.Text = "123456789";
            this.labQQ.Visible = false;
            // 
            // contextMenuCopyQQ
            // 
            this.contextMenuCopyQQ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制ToolStripMenuItem});
            this.contextMenuCopyQQ.Name = "contextMenuCopyQQ";
            this.contextMenuCopyQQ.Size = new System.Drawing.Size(101, 26);
            this.contextMenuCopyQQ.Click += new System.EventHandler(this.contextMenuCopyQQ_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(135, 15);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(215, 12);
            this.lblTips.TabIndex = 17;
            this.lblTips.Text = "注意:会员卡需要专用卡,详情咨询QQ群:";
            this.lblTips.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label9.Location = new System.Drawing.Point(13, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 20);
            this.label9.TabIndex = 16;
            this.label9.Text = "消费密码： ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FrmMemberAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderWidth = 2;
            this.CapitionLogo = null;
            this.CaptionColor = System.Drawing.Color.Transparent;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.panel1);
            this.CornerRadius = 10;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberAdd";
            this.ShowInTaskbar = false;
            this.Text = "会员办卡";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMemberAdd_FormClosed);
            this.Load += new System.EventHandler(this.FrmMemberAdd_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelUserPassword.ResumeLayout(false);
            this.panelUserPassword.PerformLayout();
            this.contextMenuCopyQQ.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
