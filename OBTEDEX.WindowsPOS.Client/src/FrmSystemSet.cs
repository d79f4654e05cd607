/*
 * Loads the print, ID card reader and screen-lock settings from local Json storage into the form's
 * controls, and writes all three back on save. When no print settings are stored, the form falls
 * back to GlobalData and fixed defaults. Saving validates the inputs and writes the three models
 * in turn. It then copies the values into PrintHelper and GlobalData so they take effect at once,
 * and finally calls the callback with true.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Util;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Client.PrintCenter;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model.PrintModel;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// 系统设置：小票打印（PrintSetModel）、身份证读卡器（IDCardModel）、锁屏（ProtectSetModel），保存在本地 Json
    /// </summary>
    public partial class FrmSystemSet : BaseForm
    {
        /// <summary>
        /// 保存后回调（true：已保存），主窗体据此启停锁屏计时
        /// </summary>
        private Action<bool> _callBack;

        /// <summary>
        /// 原有打印设置（保留界面上不编辑的 Logo 等项）
        /// </summary>
        private PrintSetModel _printSet;

        /// <summary>
        /// 可选的身份证读卡器
        /// </summary>
        private readonly IDCardType[] _IDCardTypes = (IDCardType[])Enum.GetValues(typeof(IDCardType));

        /// <summary>
        /// The Load handler is attached after InitializeComponent, so the controls already exist
        /// when it fills them.
        /// </summary>
        public FrmSystemSet(Action<bool> callBack)
        {
            InitializeComponent();
            _callBack = callBack;
            this.Load += new EventHandler(FrmSystemSet_Load);
        }

        private void FrmSystemSet_Load(object sender, EventArgs e)
        {
            // Items are added in enum order, so each combo index equals the index in _IDCardTypes;
            // the save step maps back through that same array.
            cmbIDCard.Items.Clear();
            foreach (IDCardType type in _IDCardTypes)
            {
                cmbIDCard.Items.Add(type == IDCardType.None ? "不使用" : type.ToString());
            }

            try
            {
                _printSet = Json.GetJsonObject<PrintSetModel>();
                if (_printSet != null)
                {
                    // Only a stored 1 selects index 1 and any other value selects 0; saving writes
                    // SelectedIndex back, so the stored value becomes 0 or 1.
                    cmbAutoPrint.SelectedIndex = _printSet.IsAutoPrint == 1 ? 1 : 0;
                    // The stored count is clamped to Minimum..Maximum, because NumericUpDown.Value
                    // throws on values outside that range.
                    numPrintNumbers.Value = Math.Max(numPrintNumbers.Minimum, Math.Min(numPrintNumbers.Maximum, _printSet.PrintSizePerOneTimes));
                    // A width of 58 selects item 0 and any other width selects item 1; the item
                    // order must match the widths parsed on save.
                    cmbPrintWidth.SelectedIndex = _printSet.PrintPageZize == 58 ? 0 : 1;
                    txtCompanyName.Text = _printSet.CompanyName;
                    chkPropagandaText.Checked = _printSet.IsPrintPropagandaText;
                    txtPropagandaText.Text = _printSet.PropagandaText;
                    chkToxicityGrate.Checked = _printSet.IsPrintToxicityGrate;
                    chkGoodsSpec.Checked = _printSet.IsPrintGoodsSpec;
                    chkBillDesc.Checked = _printSet.IsPrintBillDesc;
                    chkMemberTel.Checked = _printSet.IsPrintMemberTel;
                }
                else
                {
                    cmbAutoPrint.SelectedIndex = GlobalData.AutoPrintType == 1 ? 1 : 0;
                    numPrintNumbers.Value = 1;
                    cmbPrintWidth.SelectedIndex = 1;
                    txtCompanyName.Text = GlobalData.LoginMessage == null ? string.Empty : GlobalData.LoginMessage.ShopName;
                }
                IDCardModel idCard = Json.GetJsonObject<IDCardModel>();
                // With nothing stored, KR is used; a stored number that is not in the enum gives
                // IndexOf -1, which Math.Max turns into item 0.
                cmbIDCard.SelectedIndex = Math.Max(0, Array.IndexOf(_IDCardTypes, idCard == null ? IDCardType.KR : (IDCardType)idCard.IDCardName));
                ProtectSetModel protect = Json.GetJsonObject<ProtectSetModel>();
                //未设置时：启用锁屏，60分钟
                chkProtect.Checked = protect == null || protect.IsEnableProtect == 1;
                // A missing timeout or one below 1 becomes 60, and a value above Maximum is
                // clamped, e.g. 0 shows 60.
                numProtectTimeout.Value = protect == null || protect.ProtectTimeout < 1 ? 60 : Math.Min(numProtectTimeout.Maximum, protect.ProtectTimeout);
            }
            catch (Exception ex)
            {
                // Errors are only logged; controls set before the failure keep the loaded values
                // and the rest keep their designer values.
                LogFactory.GetLogger(GetType()).Error(ex);
            }
            // Enabled states are synced here because CheckedChanged does not fire when loading
            // leaves a checkbox value unchanged.
            txtPropagandaText.Enabled = chkPropagandaText.Checked;
            numProtectTimeout.Enabled = chkProtect.Checked;
        }

        private void chkPropagandaText_CheckedChanged(object sender, EventArgs e)
        {
            txtPropagandaText.Enabled = chkPropagandaText.Checked;
        }

        private void chkProtect_CheckedChanged(object sender, EventArgs e)
        {
            numProtectTimeout.Enabled = chkProtect.Checked;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            #region 参数验证
            if (string.IsNullOrEmpty(txtCompanyName.Text.Trim()))
            {
                Warning("请输入小票抬头！");
                txtCompanyName.Focus();
                return;
            }
            if (chkPropagandaText.Checked && string.IsNullOrEmpty(txtPropagandaText.Text.Trim()))
            {
                Warning("请输入宣传语！");
                txtPropagandaText.Focus();
                return;
            }
            #endregion

            // With no loaded settings, the shared PrintHelper object itself is edited.
            PrintSetModel printSet = _printSet ?? PrintHelper.Instance.PrintSet;
            printSet.IsAutoPrint = cmbAutoPrint.SelectedIndex;
            printSet.PrintSizePerOneTimes = (int)numPrintNumbers.Value;
            // Item text such as "80mm" becomes 80.
            printSet.PrintPageZize = Convert.ToInt32(cmbPrintWidth.Text.Replace("mm", ""));
            printSet.CompanyName = txtCompanyName.Text.Trim();
            printSet.IsPrintPropagandaText = chkPropagandaText.Checked;
            printSet.PropagandaText = txtPropagandaText.Text.Trim();
            printSet.IsPrintToxicityGrate = chkToxicityGrate.Checked;
            printSet.IsPrintGoodsSpec = chkGoodsSpec.Checked;
            printSet.IsPrintBillDesc = chkBillDesc.Checked;
            printSet.IsPrintMemberTel = chkMemberTel.Checked;
            // With no selection (-1), the first enum value is saved.
            IDCardModel idCard = new IDCardModel { IDCardName = (int)_IDCardTypes[Math.Max(0, cmbIDCard.SelectedIndex)] };
            // 1 means enabled and 2 disabled; loading treats only 1 as enabled.
            ProtectSetModel protect = new ProtectSetModel
            {
                IsEnableProtect = chkProtect.Checked ? 1 : 2,
                ProtectTimeout = (int)numProtectTimeout.Value
            };
            // If a later save throws, the files already written stay changed, while the in-memory
            // settings below stay untouched because of the return.
            try
            {
                Json.SaveJsonObject<PrintSetModel>(printSet);
                Json.SaveJsonObject<IDCardModel>(idCard);
                Json.SaveJsonObject<ProtectSetModel>(protect);
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
                Warning("保存失败：" + ex.Message);
                return;
            }
            // _printSet is kept only after a successful write, so the next save edits the same
            // object.
            _printSet = printSet;

            #region 立即生效
            PrintHelper.Instance.PrintSet = printSet;
            GlobalData.AutoPrintType = printSet.IsAutoPrint;
            GlobalData.PrintNumbers = printSet.PrintSizePerOneTimes;
            GlobalData.PrintWidth = printSet.PrintPageZize;
            GlobalData.CompanyName = printSet.CompanyName;
            GlobalData.IsPrintPropagandaText = printSet.IsPrintPropagandaText;
            GlobalData.PropagandaText = printSet.PropagandaText;
            GlobalData.IsPrintToxicityGrate = printSet.IsPrintToxicityGrate;
            GlobalData.IsPrintGoodsSpec = printSet.IsPrintGoodsSpec;
            GlobalData.IsPrintBillDesc = printSet.IsPrintBillDesc;
            GlobalData.IsPrintMemberTel = printSet.IsPrintMemberTel;
            // The counter goes up on every save.
            GlobalData.ManualSetPrintWidthTimes += 1;
            GlobalData.IdCardNum = idCard.IDCardName;
            GlobalData.IsEnableProtect = protect.IsEnableProtect;
            GlobalData.ProtectTimeout = protect.ProtectTimeout;
            #endregion

            // The callback runs after GlobalData is updated, so it reads the new lock values.
            if (_callBack != null)
            {
                _callBack(true);
            }
            ShowAutoCloseMessage("保存成功！");
            // Setting DialogResult closes a modal dialog; a non-modal form stays open.
            if (this.Modal)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
