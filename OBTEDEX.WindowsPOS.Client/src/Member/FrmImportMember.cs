/*
 * Imports members from an Excel workbook. The user can save a copy of a bundled template, pick a
 * workbook, and run an import that reads it into a DataTable, checks that the required columns
 * exist, and processes it row by row. For each row, DataCheck validates the fields and
 * ImportMember creates the member with its card. Only after ImportMember succeeds do
 * ImportRecharge and ImportIntegral add balance and points, using the new member's id. Each step
 * writes its outcome into the row's 导入结果 column, which the user may then save as a separate Excel
 * record.
 */
using System;
using System.Text;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util.Extension;
using System.Collections.Generic;
using System.Data;
using OBTEDEX.Util.Offices;
using OBTEDEX.Util.Log;
using System.IO;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    /// <summary>
    /// 会员导入
    /// </summary>
    public partial class FrmImportMember : BaseForm
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmImportMember()
        {
            InitializeComponent();
        }
        #endregion

        #region Flicker
        /// <summary>
        /// Adds extended window style bits on top of the base form's styles. It adds one more bit,
        /// and sets Opacity to 1, only when IsXpOr2003 reports an NT 5.x system.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000;
                    this.Opacity = 1;
                }
                return cp;
            }
        }

        /// <summary>
        /// XP或2003系统
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                System.OperatingSystem os = System.Environment.OSVersion;
                System.Version vs = os.Version;
                // True only for the Win32NT platform with major version 5 and any minor version
                // other than 0. For example, 5.1 and 5.2 match, while 5.0 and 6.x do not.
                if (System.PlatformID.Win32NT == os.Platform && vs.Major == 5 && vs.Minor != 0)
                    return true;
                else
                    return false;
            }
        }
        #endregion

        #region 事件处理
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown modally, and the caller sees
            // Cancel.
            this.DialogResult = DialogResult.Cancel;       
        }

        /// <summary>
        /// Intercepts keys before the focused control gets them. Escape acts like the cancel
        /// button, and Enter is swallowed by returning true, so it never reaches the base handler.
        /// Every other key falls through to the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool Result = true;

            switch (keyData)
            {
                case Keys.Escape:
                    btnCancel_Click(null, null);
                    break;
                // Enter is deliberately consumed with no action, so it cannot trigger anything on
                // the focused control.
                case Keys.Enter:
                    break;
                default:
                    Result = false;
                    break;
            }

            if (Result)
            {
                return Result;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private void BtnDownLoad_Click(object sender, EventArgs e)
        {
            // The template is expected in a TemplateFile folder under the application's base
            // directory.
            string sourceFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TemplateFile", "ImportMemberTemplate.xlsx");
            if (File.Exists(sourceFilePath))
            {
                // The suggested file name is the shop name plus the current system time, so
                // repeated downloads get distinct default names.
                string fileExportName = string.Format("{0}会员导入({1})", GlobalData.LoginMessage.ShopName, GlobalData.SystemDataNow.ToString("yyyy年MM月dd日HH点mm分ss秒"));
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Filter = "Excel文件|*.xlsx";
                saveFile.FileName = fileExportName;
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    fileExportName = saveFile.FileName;
                }
                else
                {
                    fileExportName = string.Empty;
                }

                // An empty name means the save dialog was cancelled, and nothing is copied.
                if (!string.IsNullOrEmpty(fileExportName))
                {
                    // Overwrites the target file if it already exists; the template is copied byte
                    // for byte, with no changes.
                    File.Copy(sourceFilePath, fileExportName, true);
                }
            }
            else
            {
                // A missing template file is reported with this message, and nothing else happens.
                ShowAutoCloseMessage("模板已损坏！");
            }
        }

        private void BtnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Excel files (*.xls,*.xlsx)|*.xls;*.xlsx";
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            // Only an OK result replaces the text box contents; cancelling keeps any previously
            // chosen path.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                txtShowFileName.Text = fileDialog.FileName;
            }
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            // The path typed or chosen in the text box is the only input to the import; it is
            // checked here on the UI thread, before the waiting callback starts.
            if (string.IsNullOrEmpty(txtShowFileName.Text))
            {
                ShowAutoCloseMessage("请选择导入的文件");
                return;
            }

            string fileName = txtShowFileName.Text;
            if (!File.Exists(fileName))
            {
                ShowAutoCloseMessage($"文件【{fileName}】不存在！");
                return;
            }

            // Everything inside this callback touches the UI only through CrossThreadCalls,
            // including messages, the progress text and the final save dialog.
            Waiting(() =>
            {
                DataTable memberData = null;
                CrossThreadCalls(this, () =>
                {
                    SetWaitingMessage("正在进行导入文件转换与格式校验，请稍后……");
                });

                try
                {
                    // A read error, such as a malformed or locked file, is logged and reported,
                    // and it ends the import before any row is processed.
                    memberData = ExcelHelper.ExcelImport(fileName, 0);
                }
                catch (Exception ex)
                {
                    CrossThreadCalls(this, () =>
                    {
                        ShowAutoCloseMessage($"文件【{fileName}】格式错误或正在使用，请确认后再操作！");
                    });

                    LogFactory.GetLogger(this.GetType()).Error(ex);
                    return;
                }
                
                // A workbook that yields no table or no rows stops the import with a message.
                if (memberData == null || memberData.Rows.Count == 0)
                {
                    CrossThreadCalls(this, () =>
                    {
                        ShowAutoCloseMessage("请先浏览一个有效的文件！");
                    });

                    return;
                }
                // All eight columns must be present by exact header text, even the optional ones
                // like 身份证 (ID card), 地址 (address) and 卡号 (card number). Later code reads each of
                // them by name.
                List<string> list = new List<string>()
                {
                    "姓名",
                    "手机号",
                    "身份证",
                    "地址",
                    "等级",
                    "卡号",
                    "积分",
                    "余额"
                };
                // The first missing column is reported and ends the whole import; no rows are
                // imported.
                foreach (string columnNameTemp in list)
                {
                    if (!memberData.Columns.Contains(columnNameTemp))
                    {
                        CrossThreadCalls(this, () =>
                        {
                            ShowAutoCloseMessage($"列【{columnNameTemp}】不存在,请浏览一个有效的文件！");
                        });
                        return;
                    }
                }

                // The result column is added only if the sheet lacks it, so a previously saved
                // result file can be imported again.
                if (!memberData.Columns.Contains("导入结果"))
                {
                    memberData.Columns.Add("导入结果");
                }
                // The order matters: every row must have its result text filled in before the
                // table is offered for saving.
                this.ImportAllMember(memberData);//导入会员
                this.SaveMemberImportResult(memberData);//保存导入结果
            });
        }
        #endregion

        #region  自定义方法

        /// <summary>
        /// 保存会员导入结果
        /// </summary>
        /// <param name="dtMemberData">会员数据</param>
        private void SaveMemberImportResult(DataTable dtMemberData)
        {
            // Starts as Cancel, so the record is saved only if the question explicitly returns OK.
            DialogResult result = DialogResult.Cancel;
            CrossThreadCalls(this, () =>
            {
                result = Question("会员导入完毕！是否保存导入信息？");
            });

            if (result == DialogResult.OK)
            {
                // The default name pairs the shop name with a timestamp, like the template
                // download.
                string fileExportName = string.Format("{0}会员导入记录({1})", GlobalData.LoginMessage.ShopName, GlobalData.SystemDataNow.ToString("yyyy年MM月dd日HH点mm分ss秒"));
                // The dialog runs via CrossThreadCalls; the emptiness check below reads the name
                // that was set inside it, where an empty string means the user cancelled.
                CrossThreadCalls(this, () =>
                {
                    SaveFileDialog saveFile = new SaveFileDialog();
                    saveFile.Filter = "Excel文件|*.xls";
                    saveFile.FileName = fileExportName;
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        fileExportName = saveFile.FileName;
                    }
                    else
                    {
                        fileExportName = string.Empty;
                    }
                });

                if (!string.IsNullOrEmpty(fileExportName))
                {
                    // Writes the whole table, including the 导入结果 column, to the chosen file.
                    ExcelHelper.TableToExcel(dtMemberData, fileExportName, true);
                    CrossThreadCalls(this, () =>
                    {
                        ShowAutoCloseMessage("保存会员导入记录完成！");
                    });
                }
            }
        }

        /// <summary>
        /// 导入会员
        /// </summary>
        /// <param name="dtMemberData">会员数据</param>
        private void ImportAllMember(System.Data.DataTable dtMemberData)
        {
            // The 1-based row counter drives the progress text, for example "第3行…共10行" for the
            // third of ten rows.
            int index = 0;
            foreach (DataRow memberRow in dtMemberData.Rows)
            {
                index++;
                CrossThreadCalls(this, () =>
                {
                    SetWaitingMessage($"正在处理第{index}行数据，共{dtMemberData.Rows.Count}行。");
                });

                // DataCheck returns every problem, each prefixed with "；". Stripping the leading
                // separator leaves, for example, "请填写会员名称；请填写会员等级" for a row with no name and no
                // level.
                string dataCheckResult = DataCheck(memberRow);
                if (!string.IsNullOrEmpty(dataCheckResult))
                {
                    // A row that fails validation is skipped entirely: no member, balance or
                    // points are created for it.
                    memberRow["导入结果"] = dataCheckResult.TrimStart('；');
                    continue;
                }
                else
                {
                    // Clears any old result text, so the failure messages that ImportMember
                    // appends start from an empty value.
                    memberRow["导入结果"] = string.Empty;
                }

                // A null return means ImportMember has already written the reason into the row, so
                // the balance and points steps are skipped.
                MemberInfoReturnParam memberData = this.ImportMember(memberRow);
                if (memberData == null)
                {
                    continue;
                }

                // The success text replaces the whole cell. Balance and points outcomes are then
                // appended, for example "导入成功；余额导入成功；积分导入成功".
                memberRow["导入结果"] = "导入成功";
                // Balance is imported before points; each step runs only when its own value is
                // greater than zero.
                this.ImportRecharge(memberData, memberRow);//导入余额
                this.ImportIntegral(memberData, memberRow);//导入积分
            }
        }

        /// <summary>
        /// Collects all rule violations in one string instead of stopping at the first one. An
        /// empty result means the row passed. Name, phone and level are required, and the phone
        /// must also pass ValidateUtil.IsPhone. Negative balance or points are reported, while zero
        /// is accepted.
        /// </summary>
        private string DataCheck(DataRow memberRow)
        {
            StringBuilder result = new StringBuilder();
            if (string.IsNullOrEmpty(memberRow["姓名"] + string.Empty))
            {
                result.Append("；请填写会员名称");
            }
            if (string.IsNullOrEmpty(memberRow["手机号"] + string.Empty))
            {
                result.Append("；请填写会员手机号");
            }
            if (!ValidateUtil.IsPhone(memberRow["手机号"] + string.Empty))
            {
                result.Append("；请填写正确的会员手机号");
            }

            if (string.IsNullOrEmpty(memberRow["等级"] + string.Empty))
            {
                result.Append("；请填写会员等级");
            }

            if (memberRow["余额"] != null)
            {
                decimal date = memberRow["余额"].ToDecimal();
                if (date <= 0)
                {
                    if (date < 0)
                    {
                        result.Append("；余额为负");
                    }
                }

                // The balance is flagged whenever RoundDecimal changes its value; the message
                // gives two decimal places as the allowed precision.
                if (date != ConvertHelper.RoundDecimal(date))//小数精度判断
                {
                    result.Append("；余额小数位数不能大于两位小数");
                }
            }

            if (memberRow["积分"] != null)
            {
                decimal date = memberRow["积分"].ToDecimal();
                if (date <= 0)
                {
                    if (date < 0)
                    {
                        result.Append("；积分为负");
                    }
                }

                // Points must be whole numbers: for example, 10.5 converts to a different integer
                // and is flagged, while 10 passes.
                if (ConvertHelper.ConvertToInt(date) != date)//小数精度判断
                {
                    result.Append("；积分为不能为小数");
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// 导入会员
        /// </summary>
        private MemberInfoReturnParam ImportMember(DataRow memberRow)
        {
            // A level name that GetMemberLevelID resolves to 0 is treated as unknown, and the row
            // gets a failure note without a call to AddMember.
            long memberLevelID = BaseDataHeper.Instance.GetMemberLevelID(memberRow["等级"].ToString().Trim());
            if (memberLevelID == 0)
            {
                memberRow["导入结果"] = memberRow["导入结果"] + "；会员级别不存在";
                return null;
            }

            try
            {
                //会员信息
                mb_member_infoEntity memberInfo = new mb_member_infoEntity();
                memberInfo.user_shop_id = GlobalData.LoginMessage.ShopID;
                memberInfo.member_name = memberRow["姓名"].ToString().Trim();
                memberInfo.member_tel = memberRow["手机号"].ToString().Trim();
                memberInfo.member_level_id = memberLevelID;
                memberInfo.identification = memberRow["身份证"].ToString().Trim();
                memberInfo.picture_path = memberRow["地址"].ToString().Trim();
                memberInfo.password = Md5Helper.MD5(string.Empty, 32);
                memberInfo.comment = string.Empty;
                // The card type is 1 when the 卡号 cell has text and 0 when it is empty; the card
                // number is passed on as is.
                if (string.IsNullOrEmpty(memberRow["卡号"] + string.Empty))
                {
                    memberInfo.member_card_type = 0;
                }
                else
                {
                    memberInfo.member_card_type = 1;
                }

                memberInfo.member_short_name = memberRow["姓名"].ToString().Trim();
                memberInfo.recommend_member_id = string.Empty;
                memberInfo.status = 0;

                //会员卡
                mb_cardEntity mbCard = new mb_cardEntity();
                mbCard.card_no = memberRow["卡号"].ToString().Trim();

                // The member and card are created in one AddMember call. On success, the returned
                // data carries the member id that the balance and points steps need.
                AjaxResult<MemberInfoReturnParam> result = MemberBusiness.Instance.AddMember(memberInfo, mbCard);
                if (result.type == ResultType.Success)
                {
                    return result.resultdata;
                }
                else
                {
                    // The service's own message is appended to the row, so the saved record shows
                    // why the server rejected it.
                    memberRow["导入结果"] = memberRow["导入结果"] + "；" + result.message;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception during creation is logged and recorded as a generic failure, so
                // the loop continues with the next row.
                LogFactory.GetLogger(this.GetType()).Error(ex);
                memberRow["导入结果"] = memberRow["导入结果"] + "；导入会员异常";
                return null;
            }
        }

        /// <summary>
        /// 导入余额
        /// </summary>
        /// <param name="memberData">会员数据</param>
        /// <param name="memberRow">导入行</param>
        private void ImportRecharge(MemberInfoReturnParam memberData, DataRow memberRow)
        {
            if (memberRow["余额"] == null)
            {
                return;
            }

            decimal date = memberRow["余额"].ToDecimal();
            // Zero or negative balances create no recharge; DataCheck has already reported
            // negative values.
            if (date <= 0)
            {
                return;
            }

            // The recharge is attributed to the logged-in department, organization, employee, user
            // and shop, with no erase amount.
            mb_rechargeEntity rechargeObj = new mb_rechargeEntity();
            rechargeObj.member_id = memberData.mb_member_info.member_id;
            rechargeObj.recharge_deparment = GlobalData.LoginMessage.DepartmentID;
            rechargeObj.recharge_org_id = GlobalData.LoginMessage.OrganizationID;
            rechargeObj.recharge_amount = date;
            rechargeObj.recharge_erase = 0;
            rechargeObj.recharge_explain = "导入充值";
            rechargeObj.recharge_man = GlobalData.LoginMessage.EmployeeID;
            rechargeObj.posted_man = GlobalData.LoginMessage.UserID;
            rechargeObj.user_shop_id = GlobalData.LoginMessage.ShopID;
            // The whole amount is booked to a single account, the login's cash_id, with pay_method
            // 0, so the payment lines total exactly the recharge amount.
            List<mb_recharge_accountEntity> rechargeAccountList = new List<mb_recharge_accountEntity>();
            rechargeAccountList.Add(new mb_recharge_accountEntity()
            {
                account_id = GlobalData.LoginMessage.cash_id,
                pay_method = 0,
                pay_amount = date
            });
            // Success or failure is added to the result text. A failed recharge does not undo the
            // member that was already created.
            AjaxResult<RechargeBillDataGetParam> result1 = MemberBusiness.Instance.MemberRecharge(rechargeObj, rechargeAccountList, null);
            if (result1.type == ResultType.Success)
            {
                memberRow["导入结果"] = memberRow["导入结果"] + "；余额导入成功";
            }
            else
            {
                memberRow["导入结果"] = memberRow["导入结果"] + "；余额导入失败";
            }
        }

        /// <summary>
        /// 导入积分
        /// </summary>
        /// <param name="memberData">会员数据</param>
        /// <param name="memberRow">导入行</param>
        private void ImportIntegral(MemberInfoReturnParam memberData, DataRow memberRow)
        {
            if (memberRow["积分"] == null)
            {
                return;
            }

            decimal date = memberRow["积分"].ToDecimal();
            // Points of zero or less are skipped, so no integral change is requested for them.
            if (date <= 0)
            {
                return;
            }

            // The points value is passed as a decimal, and it has already been checked to be a
            // whole number; the last argument is an empty string.
            AjaxResult<bool> result1 = MemberIntegralBusiness.Instance.ChangeMemberIntegral(date, memberData.mb_member_info.member_id, "");
            if (result1.type == ResultType.Success)
            {
                memberRow["导入结果"] = memberRow["导入结果"] + "；积分导入成功";
            }
            else
            {
                memberRow["导入结果"] = memberRow["导入结果"] + "；积分导入失败";
            }
        }
        #endregion
    }
}
