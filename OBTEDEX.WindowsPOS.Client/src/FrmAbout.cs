/*
 * Shows the configured system name, the running assembly's version and, once logged in, the shop
 * name. The OK button, Enter and Escape all close the form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.CommomData;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// 关于系统：系统名称与版本号
    /// </summary>
    public partial class FrmAbout : BaseForm
    {
        public FrmAbout()
        {
            InitializeComponent();
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
            lblSystemName.Text = ControlsSetting.SystemFullName;
            lblVersion.Text = string.Format("版本号：V{0}.{1}.{2}", ver.Major, ver.Minor, ver.Build);
            // Before login LoginMessage is null and the shop line stays empty.
            if (GlobalData.LoginMessage != null)
            {
                lblShop.Text = string.Format("门店：{0}", GlobalData.LoginMessage.ShopName);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter and Escape are handled before the focused button gets them; returning true
            // marks the key as consumed.
            if (keyData == Keys.Enter || keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
