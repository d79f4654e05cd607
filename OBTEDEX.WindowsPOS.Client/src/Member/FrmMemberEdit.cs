/*
 * Edits an existing member in a dialog and pushes the changes to the server. The public
 * constructor stores the member model. Load applies permissions, subscribes to permission
 * refreshes, binds member levels to the combo box, fills the controls from the model and sets the
 * status buttons. OK validates, writes the form back into the same model, builds member and card
 * entities, submits them through MemberBusiness.AddMember, then sends notices and a platform
 * upload and leaves the form. Status toggle, card reissue and password actions each change
 * `_MemberInfoModel` in place and then reload the cached member and card data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.BaseControls;
using System.Resources;
using System.Collections;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Model.GMP;
using Newtonsoft.Json;
using OBTEDEX.WindowsPOS.Client.Common;

namespace OBTEDEX.WindowsPOS.Client.Member
{
	public partial class FrmMemberEdit : BaseForm
	{
		/// <summary>
		/// 会员信息
		/// </summary>
		private MemberInfoModel _MemberInfoModel;
		/// <summary>
		/// 系统赋值
		/// </summary>
		private bool _IsSystemSetData = false;

		/// <summary>
		/// 必须带入参数
		/// </summary>
		private FrmMemberEdit()
		{
			// Only reachable through the public constructor, which chains here before storing the
			// model, so the model is set before Load fires.
			InitializeComponent();
			//隐藏修改密码和重置密码
			btn_ModifyPwd.Visible = false;
			btn_resetPwd.Visible = false;
			this.Load += new EventHandler(FrmMemberEdit_Load);
			this.FormClosed += new FormClosedEventHandler(FrmMemberEdit_FormClosed);
			IsNeedReplace = true;
		}

		/// <summary>
		/// Dispose removes the same handler, because replacing a tab disposes the form without
		/// raising FormClosed.
		/// </summary>
		void FrmMemberEdit_FormClosed(object sender, FormClosedEventArgs e)
		{
			PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
		}

		void FrmMemberEdit_Load(object sender, EventArgs e)
		{
			// Runs before Init so that setControlStatus, which copies the Visible state of
			// btnMemberStart/btnMemberEnd onto btn_enable, reads them after SetPermissions has
			// handled them.
			LoadPermission();
			// Subscribed after the first load. FormClosed, or Dispose when the tab is replaced, removes
			// it so the singleton does not keep calling a closed form.
			PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;
			Init();
		}

		private void LoadPermission()
		{
			// btnMemberStart and btnMemberEnd get no Click handler in this form; their Visible
			// value serves as the permission flag that setControlStatus reads.
			PermissionCheck.Instance.SetPermissions(btnMemberStart,
													btnMemberEnd,
													txtrecharge_value,
													txtGiveMoney,
													txtJLJ,
													txtowing_value,
													txtintegral_value,
													this);
		}

		/// <summary>
		/// 初始化
		/// </summary>
		private void Init()
		{
			_IsSystemSetData = true;
			List<mb_member_level_infoEntity> list = new List<mb_member_level_infoEntity>();
			AjaxResult<IEnumerable<mb_member_level_infoEntity>> levelResult = LocalBussiness.Instance.BaseDataBusiness.GetMemberLevelInfoList("");
			// A null, failed or empty level list cancels the dialog and returns before DataLoad,
			// so no field is filled and `_IsSystemSetData` stays true.
			if (null == levelResult || levelResult.type != ResultType.success || levelResult.resultdata == null || levelResult.resultdata.Count() == 0)
			{
				Warning("请先添加会员级别！");
				DialogResult = DialogResult.Cancel;
				return;
			}

			list.AddRange(levelResult.resultdata);
			// ValueMember and DisplayMember are set before DataSource, so SelectedValue yields
			// member_level_id, which SaveData parses as a long.
			cmb_member_level_id.ValueMember = "member_level_id";
			cmb_member_level_id.DisplayMember = "member_level_name";
			cmb_member_level_id.DataSource = list;

			_IsSystemSetData = false;

			// Comes after binding because DataLoad selects the level through SelectedValue, which
			// needs the DataSource in place.
			DataLoad();

			setControlStatus();
		}

		public FrmMemberEdit(OBTEDEX.WindowsPOS.Model.MemberInfoModel memberInfo)
            :this()
		{
			this.Text = "会员编辑";
			this._MemberInfoModel = memberInfo;			
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Reached from the OK button and also from Enter in ProcessCmdKey.
			if (DataCheck())
			{
				SaveData();                
			}
		}

		private void SaveData()
		{
			// These writes happen before the server call, so after a failed save the model still
			// holds the edited values.
			_MemberInfoModel.member_name = txtmember_name.Text.Trim();
			_MemberInfoModel.member_tel = txtmember_tel.Text.Trim();
			// Depends on Init having bound a non-empty list; with no selection SelectedValue would
			// be null and ToString would throw.
			_MemberInfoModel.member_level_id = long.Parse(cmb_member_level_id.SelectedValue.ToString());
			_MemberInfoModel.identification = txtidentification.Text.Trim();
			_MemberInfoModel.picture_path = txtpicture_path.Text.Trim();
			_MemberInfoModel.recommend_member_id = txtrecommend_member_id.Text.Trim();
            _MemberInfoModel.comment = txtRemark.Text.Trim();

			// Mirrors DataLoad: checked means card type 0, unchecked means 1.
			if (ckxmember_card_type.Checked)
			{
				_MemberInfoModel.member_card_type = 0;
			}
			else
			{
				_MemberInfoModel.member_card_type = 1;
			}
            //修改卡号可能出问题

			mb_member_infoEntity memberModel = new mb_member_infoEntity();
			memberModel.member_id = _MemberInfoModel.member_id;
			memberModel.org_id = _MemberInfoModel.org_id;
			memberModel.member_name = _MemberInfoModel.member_name;
			memberModel.member_tel = _MemberInfoModel.member_tel;
			memberModel.member_short_name = _MemberInfoModel.member_short_name;
			memberModel.identification = _MemberInfoModel.identification;
			memberModel.picture_path = _MemberInfoModel.picture_path;
			memberModel.birthday = _MemberInfoModel.birthday;
			memberModel.member_gender = _MemberInfoModel.member_gender;
			memberModel.comment = _MemberInfoModel.comment;
			memberModel.recommend_member_id = _MemberInfoModel.recommend_member_id;
			memberModel.status = _MemberInfoModel.status;
			memberModel.member_level_id = _MemberInfoModel.member_level_id;
			memberModel.password = _MemberInfoModel.password;
			memberModel.creater = _MemberInfoModel.creater;
			// The model's created_date and modified_date feed the entity's created_time and
			// modified_time.
			memberModel.created_time = _MemberInfoModel.created_date;
			memberModel.modifier = _MemberInfoModel.modifier;
			memberModel.modified_time = _MemberInfoModel.modified_date;
			memberModel.user_shop_id = _MemberInfoModel.user_shop_id;
			memberModel.member_card_type = _MemberInfoModel.member_card_type;

			mb_cardEntity cardModel = new mb_cardEntity();
			cardModel.card_id = _MemberInfoModel.card_id;
			// The card number comes from the read-only text box, so it is the loaded value, or the
			// one refreshed by a card reissue.
			cardModel.card_no = txtcard_no.Text;

			// On failure the server message is shown and the form stays open with the edits in
			// place.
			AjaxResult<MemberInfoReturnParam> result = MemberBusiness.Instance.AddMember(memberModel, cardModel);
			if (result.type == ResultType.success)
			{
				ShowAutoCloseMessage("修改会员信息成功！");
                //发送消息
                SystemNoticeEvent.NoticeMemberChange(_MemberInfoModel.member_id);
                // SendPlatformGmp is async void and is not awaited, so the form closes or switches
                // at once. It uses the entities the server returned, not the form values.
                SendPlatformGmp(result.resultdata.mb_member_info, result.resultdata.mb_card);
			    // The same two exit paths are used by btnCancel_Click.
			    if (OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion)
			    {
			        DialogResult = DialogResult.OK;
			    }
			    else
			    {
			        SystemNoticeEvent.NoticeShowForm(PreviousForm);
			    }
			}
			else
			{
				Warning(result.message);
			}
		}

		/// <summary>
		/// 会员注册信息发送到监管平台
		/// </summary>
		/// <param name="entity_info">会员基本信息</param>
		/// <param name="entity_card">会员卡信息</param>
		private async void SendPlatformGmp(mb_member_infoEntity entity_info, mb_cardEntity entity_card)
		{
			try
			{
				// The member's picture_path goes into the address field; this form labels that
				// text box as the address. created_time is a timestamp turned into "yyyy-MM-dd
				// HH:mm:ss".
				NZMemberInfoModel model = new NZMemberInfoModel()
				{
					INFONUM_ = entity_info.member_id.ToString(),
					MMB_NAME = entity_info.member_name,
					MMB_ADDRESS = entity_info.picture_path,
					MMB_CARDID = entity_info.identification,
					MMB_HUIYKH = entity_card.card_no,
					MMB_LIANXFS = entity_info.member_tel,
					MMB_ADDTIME = Extensions.ToDateTimeFromTimeStamp(entity_info.created_time).ToString("yyyy-MM-dd HH:mm:ss"),
					MMB_NONGZDNAME = GlobalData.LoginMessage.ShopName,
					MMB_NONGZDCITY = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.city),
					MMB_NONGZDCOUNTY = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.district),
				};

				// The upload runs inside AsyncLib.Work. Any exception, whether from building the
				// model or from the awaited work, is logged here instead of escaping the async
				// void method.
				await AsyncLib.Work(() =>
					{
						WebBussiness.Instance.GetGmpBusiness.SetGmpData(JsonConvert.SerializeObject(model), 3, model.MMB_NONGZDCITY, model.MMB_NONGZDCOUNTY, "", "", null);
					});
			}
			catch (Exception ex)
			{
				OBTEDEX.Util.Log.LogFactory.GetLogger(typeof(AsyncLib)).Error("修改会员信息完成后向监管平台发送数据出现异常，详细信息：" + ex.Message, ex);
			}
		}

		/// <summary>
		/// 数据加载
		/// </summary>
		private void DataLoad()
		{
			// Also called after a card reissue to redisplay the replaced model.
			txtmember_name.Text = _MemberInfoModel.member_name;
			txtmember_tel.Text = _MemberInfoModel.member_tel;
			cmb_member_level_id.SelectedValue = _MemberInfoModel.member_level_id;
			txtidentification.Text = _MemberInfoModel.identification;
			txtpicture_path.Text = _MemberInfoModel.picture_path;
			txtrecommend_member_id.Text = _MemberInfoModel.recommend_member_id;
            txtRemark.Text = _MemberInfoModel.comment;

			if (_MemberInfoModel.member_card_type == 0)
			{
				ckxmember_card_type.Checked = true;
			}
			else
			{
				ckxmember_card_type.Checked = false;
			}

			txtcard_no.Text = _MemberInfoModel.card_no;
			txtrecharge_value.Text = _MemberInfoModel.recharge_value.ToString();
		    txtGiveMoney.Text = _MemberInfoModel.give_value.ToString();
			txtowing_value.Text = _MemberInfoModel.owing_value.ToString();
			txtintegral_value.Text = _MemberInfoModel.integral_value.ToString();
			txtcreated_date.Text = _MemberInfoModel.created_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss");

            // Only the bounty uses "0.##": 12.5 shows "12.5", 3 shows "3" and 2.456 shows "2.46".
            // The other balances use default ToString.
            txtJLJ.Text = _MemberInfoModel.bounty_value.ToString("0.##");
		}

		/// <summary>
		/// 数据校验
		/// </summary>
		/// <returns></returns>
		private bool DataCheck()
		{
			// Checks run in order and stop at the first failure: name, phone present, phone
			// format, then the uniqueness lookups.
			if (string.IsNullOrEmpty(txtmember_name.Text.Trim()))
			{
				Info("请填写会员名称");
				return false;
			}

			if (string.IsNullOrEmpty(txtmember_tel.Text.Trim()))
			{
				Info("请填写会员手机号");
				return false;
			}
			if (!ValidateUtil.IsPhone(txtmember_tel.Text.Trim()))
			{
				Warning("请填写正确的会员手机号");
				return false;
			}

            //验证手机号和身份证号
            if (txtidentification.Text.Trim() != _MemberInfoModel.identification)
            {
                // The lookup runs only when the ID number differs from the stored one and is not
                // blank. A member keeping their own number, or clearing it, is never reported as a
                // duplicate.
                if (!string.IsNullOrWhiteSpace(txtidentification.Text.Trim()))
                {
                    var queryTj = Json.ToJson(new
                    {
                        id_card = txtidentification.Text.Trim()
                    });
                    var results = MemberBusiness.Instance.MemberListGet(GlobalData.LoginMessage.OrganizationID, queryTj);
                    // Any match within the organization blocks the save.
                    if (results.resultdata.Count > 0)
                    {
                        Info("该身份证号已被使用，请更换后重试");
                        return false;
                    }
                }                
            }
            // The same rule applies to the phone, e.g. changing 13800000000 to 13900000000 queries
            // the new number, while leaving it unchanged skips the query.
            if (txtmember_tel.Text.Trim() != _MemberInfoModel.member_tel)
            {
                if (!string.IsNullOrWhiteSpace(txtmember_tel.Text.Trim()))
                {
                    var queryTj = Json.ToJson(new
                    {
                        tel = txtmember_tel.Text.Trim()
                    });
                    var results = MemberBusiness.Instance.MemberListGet(GlobalData.LoginMessage.OrganizationID, queryTj);
                    if (results.resultdata.Count > 0)
                    {
                        Info("该手机号已被使用，请更换后重试");
                        return false;
                    }
                }                
            }
			return true;
		}

		/// <summary>
		/// 修改密码
		/// </summary>
		private void btn_ModifyPwd_Click(object sender, EventArgs e)
		{
			FrmMemberResetPwd form = new FrmMemberResetPwd(_MemberInfoModel);
			// The cache reloads run whatever the dialog returns, since this form does not read its
			// result.
			form.ShowDialog(this);
			//向主菜单推送同步会员基本信息和会员会员卡信息消息
			BaseDataHeper.Instance.ReloadMemberInfo();
			BaseDataHeper.Instance.ReloadMemberCardInfo();
		}

		/// <summary>
		/// 重置密码
		/// </summary>
		private void btn_resetPwd_Click(object sender, EventArgs e)
		{
			// Sends the MD5 hash of a fixed default; resetPwd's success message shows the plain
			// default to the operator.
			resetPwd(Md5Helper.MD5("123456", 32));
		}
		/// <summary>
		/// 重置密码调用
		/// </summary>
		private void resetPwd(string pwd)
		{
			// Set before the server call, so the model holds the new hash even if the call fails.
			_MemberInfoModel.password = pwd;

			AjaxResult<bool> result = MemberBusiness.Instance.ModifyPassWord(_MemberInfoModel.member_id, pwd);
			if (result.type == ResultType.success && result.resultdata == true)
			{
				Info("重置密码成功！密码：123456");
				//发送消息
                SystemNoticeEvent.NoticeMemberChange(_MemberInfoModel.member_id);
				//向主菜单推送同步会员基本信息和会员会员卡信息消息
				BaseDataHeper.Instance.ReloadMemberInfo();
				BaseDataHeper.Instance.ReloadMemberCardInfo();
			}
			else
			{
				Info(result.message);
			}
		}

		//设置按钮状态
		private void setControlStatus()
		{
			//设置会员状态按钮
			switch (_MemberInfoModel.status)
			{
				// Status 0 makes the button offer stopping, with visibility taken from
				// btnMemberEnd, and allows card reissue. Status 1 offers enabling, with visibility
				// from btnMemberStart, and blocks reissue. Any other status leaves both buttons as
				// they were.
				case 0://验证通过
					btn_enable.Text = "停用";
					btn_enable.Enabled = true;
                    btn_enable.Visible = btnMemberEnd.Visible;
					btn_enable.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
					btn_buKa.Enabled = true;
					break;
				case 1://停用
					btn_enable.Text = "启用";
					btn_enable.Enabled = true;
					btn_enable.Visible = btnMemberStart.Visible;
					btn_enable.BorderColor = System.Drawing.Color.FromArgb(106, 173, 97);
					btn_buKa.Enabled = false;
					break;
			}
		}
		//启用或禁用会员
		private void btn_enable_Click(object sender, EventArgs e)
		{
			string msg = string.Empty;
			int Status = _MemberInfoModel.status;

			// Only 0 goes to 1. Every other value, including 1, goes to 0.
			if (Status == 0)
			{
				Status = 1;//停用
				msg = "停用成功";
			}
			else
			{
				Status = 0;//正常
				msg = "启用成功";
			}

			AjaxResult<bool> result = MemberBusiness.Instance.ChangeMemberStatus(_MemberInfoModel.org_id, _MemberInfoModel.member_id, Status);

			if (result.type == ResultType.success)
			{
				Info(msg);
				// The model and buttons change only after the server accepts the new status.
				_MemberInfoModel.status = Status;
				setControlStatus();
				//发送消息
                SystemNoticeEvent.NoticeMemberChange(_MemberInfoModel.member_id);
				//向主菜单推送同步会员基本信息和会员会员卡信息消息
				BaseDataHeper.Instance.ReloadMemberInfo();
				BaseDataHeper.Instance.ReloadMemberCardInfo();
			}
			else
			{
				Info(result.message);
			}
		}

		//补办会员卡
		private void btn_buKa_Click(object sender, EventArgs e)
		{
			FrmMemberCardRemedy form = new FrmMemberCardRemedy(_MemberInfoModel);
			form.ShowDialog(this);
			// On OK the model object is replaced by the reissue form's copy and the fields are
			// reloaded from it. Other results change nothing here.
			if (form.DialogResult == DialogResult.OK)
			{
				_MemberInfoModel = form._memberInfo;
				DataLoad();
				//向主菜单推送同步会员基本信息和会员会员卡信息消息
				BaseDataHeper.Instance.ReloadMemberInfo();
				BaseDataHeper.Instance.ReloadMemberCardInfo();
			}
		}

		//解决单选和复选按钮背景色变淡问题
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// Extended-style bits are ORed in every time the window handle is created. The
				// second bit, and setting Opacity to 1, apply only on XP/2003.
				cp.ExStyle |= 0x02000000;
				if (IsXpOr2003)
				{
					cp.ExStyle |= 0x00080000;
					this.Opacity = 1;
				}
				return cp;
			}
		}

		private bool IsXpOr2003
		{
			get
			{
				OperatingSystem os = System.Environment.OSVersion;
				System.Version vs = os.Version;
				if (os.Platform == PlatformID.Win32NT)
				{
					// On Win32NT, major 5 with a non-zero minor matches 5.1 and 5.2; 5.0 is
					// excluded.
					if (vs.Major == 5 && vs.Minor != 0)
						return true;
					else
						return false;
				}
				else return false;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
		    if (OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion)
		    {
		        DialogResult = DialogResult.Cancel;
		    }
		    else
		    {
		        SystemNoticeEvent.NoticeShowForm(PreviousForm);
		    }
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Esc and Enter are caught form-wide, even while a text box has focus, so Enter in the
			// remark box triggers a save. Returning true swallows the key, and other keys go to
			// the base class. The handlers are called with null sender and args, which they do not
			// read.
			var ret = true;
			switch (keyData)
			{
				case Keys.Escape:
					btnCancel_Click(null, null);
					break;
				case Keys.Enter:
					btnOK_Click(null, null);
					break;
				default:
					ret = false;
					break;
			}
			if (ret) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
