/*
 * Shows a fixed reference dialog that pairs each member field name, in red, with a green hint of
 * the format it accepts. InitializeComponent builds all of these labels inside one panel that
 * fills the form. CreateParams asks for composited painting, and on XP or Server 2003 it also adds
 * a layered style and forces full opacity. ProcessCmdKey makes Escape close the dialog as
 * cancelled and consumes Enter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util.Log;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util;


namespace OBTEDEX.WindowsPOS.Client.Member
{
    public class FrmTemplate : BaseForm
    {
        public FrmTemplate()
        {
            InitializeComponent();
            Load += FrmTemplate_Load;
        }
        private void FrmTemplate_Load(object sender, EventArgs e)
        {
            
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // WS_EX_COMPOSITED makes the window paint itself and all its child labels in one
                // double-buffered pass, which cuts flicker.
                param.ExStyle |= 0x02000000;

                // Only XP and Server 2003 get WS_EX_LAYERED (0x80000) and Opacity 1; every other
                // system keeps just the composited style.
                if (IsXpOr2003)
                {
                    //2003或XP系统加上此属性，可防止窗体全透明而边框却未透明
                    param.ExStyle |= 0x80000;
                    // Opacity is set each time CreateParams is read, not once in the constructor.
                    Opacity = 1;
                }
                return param;
            }
        }
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                System.Version vs = os.Version;
                // Major 5 with a nonzero minor matches 5.1 (XP) and 5.2 (Server 2003). For 5.0
                // (Windows 2000) or major 6 and later, this returns false.
                if (os.Platform == PlatformID.Win32NT && ((vs.Major == 5) && (vs.Minor != 0)))
                    return true;
                else
                    return false;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so ShowDialog returns Cancel.
            DialogResult = DialogResult.Cancel;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // vkey records whether this method handled the key; returning true stops the key from
            // being routed to the base form and child controls.
            var vkey = true;
            switch (keyData)
            {
                case Keys.Escape:
                    // Passing null sender and args works because the handler reads neither.
                    btnCancel_Click(null, null);
                    break;
                // Enter is consumed with no action, so it never reaches a focused control or an
                // accept button.
                case Keys.Enter:

                    break;
                default:
                    vkey = false;
                    break;
            }
            if (vkey)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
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
            // components stays null unless the designer added components that need disposal; the
            // base form is disposed either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTemplate));
            this.panel1 = new System.Windows.Forms.Panel();
            this.txLabel18 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel9 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel17 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel8 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel16 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel7 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel15 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel6 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel14 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel5 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel13 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel4 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel12 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel3 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel11 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel2 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel10 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.txLabel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.txLabel18);
            this.panel1.Controls.Add(this.txLabel9);
            this.panel1.Controls.Add(this.txLabel17);
            this.panel1.Controls.Add(this.txLabel8);
            this.panel1.Controls.Add(this.txLabel16);
            this.panel1.Controls.Add(this.txLabel7);
            this.panel1.Controls.Add(this.txLabel15);
            this.panel1.Controls.Add(this.txLabel6);
            this.panel1.Controls.Add(this.txLabel14);
            this.panel1.Controls.Add(this.txLabel5);
            this.panel1.Controls.Add(this.txLabel13);
            this.panel1.Controls.Add(this.txLabel4);
            this.panel1.Controls.Add(this.txLabel12);
            this.panel1.Controls.Add(this.txLabel3);
            this.panel1.Controls.Add(this.txLabel11);
            this.panel1.Controls.Add(this.txLabel2);
            this.panel1.Controls.Add(this.txLabel10);
            this.panel1.Controls.Add(this.txLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(731, 389);
            this.panel1.TabIndex = 5;
            // 
            // txLabel18
            // 
            this.txLabel18.AutoSize = true;
            this.txLabel18.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel18.ForeColor = System.Drawing.Color.Green;
            this.txLabel18.Location = new System.Drawing.Point(86, 316);
            this.txLabel18.Name = "txLabel18";
            this.txLabel18.Size = new System.Drawing.Size(519, 26);
            this.txLabel18.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel18.StrColorDic")));
            this.txLabel18.TabIndex = 0;
            this.txLabel18.Text = "只能填数字并且含两位小数 例如:10.00, 50.50, 1000.25 等";
            // 
            // txLabel9
            // 
            this.txLabel9.AutoSize = true;
            this.txLabel9.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel9.ForeColor = System.Drawing.Color.Red;
            this.txLabel9.Location = new System.Drawing.Point(39, 316);
            this.txLabel9.Name = "txLabel9";
            this.txLabel9.Size = new System.Drawing.Size(55, 26);
            this.txLabel9.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel9.StrColorDic")));
            this.txLabel9.TabIndex = 0;
            this.txLabel9.Text = "欠款:";
            // 
            // txLabel17
            // 
            this.txLabel17.AutoSize = true;
            this.txLabel17.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel17.ForeColor = System.Drawing.Color.Green;
            this.txLabel17.Location = new System.Drawing.Point(86, 283);
            this.txLabel17.Name = "txLabel17";
            this.txLabel17.Size = new System.Drawing.Size(519, 26);
            this.txLabel17.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel17.StrColorDic")));
            this.txLabel17.TabIndex = 0;
            this.txLabel17.Text = "只能填数字并且含两位小数 例如:10.00, 50.50, 1000.25 等";
            // 
            // txLabel8
            // 
            this.txLabel8.AutoSize = true;
            this.txLabel8.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel8.ForeColor = System.Drawing.Color.Red;
            this.txLabel8.Location = new System.Drawing.Point(39, 283);
            this.txLabel8.Name = "txLabel8";
            this.txLabel8.Size = new System.Drawing.Size(55, 26);
            this.txLabel8.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel8.StrColorDic")));
            this.txLabel8.TabIndex = 0;
            this.txLabel8.Text = "余额:";
            // 
            // txLabel16
            // 
            this.txLabel16.AutoSize = true;
            this.txLabel16.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel16.ForeColor = System.Drawing.Color.Green;
            this.txLabel16.Location = new System.Drawing.Point(86, 249);
            this.txLabel16.Name = "txLabel16";
            this.txLabel16.Size = new System.Drawing.Size(349, 26);
            this.txLabel16.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel16.StrColorDic")));
            this.txLabel16.TabIndex = 0;
            this.txLabel16.Text = "只能填数字整数 例如:10, 100, 1000 等";
            // 
            // txLabel7
            // 
            this.txLabel7.AutoSize = true;
            this.txLabel7.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel7.ForeColor = System.Drawing.Color.Red;
            this.txLabel7.Location = new System.Drawing.Point(39, 249);
            this.txLabel7.Name = "txLabel7";
            this.txLabel7.Size = new System.Drawing.Size(55, 26);
            this.txLabel7.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel7.StrColorDic")));
            this.txLabel7.TabIndex = 0;
            this.txLabel7.Text = "积分:";
            // 
            // txLabel15
            // 
            this.txLabel15.AutoSize = true;
            this.txLabel15.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel15.ForeColor = System.Drawing.Color.Green;
            this.txLabel15.Location = new System.Drawing.Point(86, 216);
            this.txLabel15.Name = "txLabel15";
            this.txLabel15.Size = new System.Drawing.Size(446, 26);
            this.txLabel15.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel15.StrColorDic")));
            this.txLabel15.TabIndex = 0;
            this.txLabel15.Text = "只能填数字整数 例如:123456789, 123789456 等";
            // 
            // txLabel6
            // 
            this.txLabel6.AutoSize = true;
            this.txLabel6.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel6.ForeColor = System.Drawing.Color.Red;
            this.txLabel6.Location = new System.Drawing.Point(39, 216);
            this.txLabel6.Name = "txLabel6";
            this.txLabel6.Size = new System.Drawing.Size(55, 26);
            this.txLabel6.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel6.StrColorDic")));
            this.txLabel6.TabIndex = 0;
            this.txLabel6.Text = "卡号:";
            // 
            // txLabel14
            // 
            this.txLabel14.AutoSize = true;
            this.txLabel14.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel14.ForeColor = System.Drawing.Color.Green;
            this.txLabel14.Location = new System.Drawing.Point(86, 181);
            this.txLabel14.Name = "txLabel14";
            this.txLabel14.Size = new System.Drawing.Size(344, 26);
            this.txLabel14.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel14.StrColorDic")));
            this.txLabel14.TabIndex = 0;
            this.txLabel14.Text = "只能填金牌或者银牌 例如:金牌, 银牌 等";
            // 
            // txLabel5
            // 
            this.txLabel5.AutoSize = true;
            this.txLabel5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel5.ForeColor = System.Drawing.Color.Red;
            this.txLabel5.Location = new System.Drawing.Point(39, 181);
            this.txLabel5.Name = "txLabel5";
            this.txLabel5.Size = new System.Drawing.Size(55, 26);
            this.txLabel5.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel5.StrColorDic")));
            this.txLabel5.TabIndex = 0;
            this.txLabel5.Text = "等级:";
            // 
            // txLabel13
            // 
            this.txLabel13.AutoSize = true;
            this.txLabel13.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel13.ForeColor = System.Drawing.Color.Green;
            this.txLabel13.Location = new System.Drawing.Point(86, 147);
            this.txLabel13.Name = "txLabel13";
            this.txLabel13.Size = new System.Drawing.Size(495, 26);
            this.txLabel13.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel13.StrColorDic")));
            this.txLabel13.TabIndex = 0;
            this.txLabel13.Text = "只能填汉字和数字 例如:某某市某某区某某街道100号 等";
            // 
            // txLabel4
            // 
            this.txLabel4.AutoSize = true;
            this.txLabel4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel4.ForeColor = System.Drawing.Color.Red;
            this.txLabel4.Location = new System.Drawing.Point(39, 147);
            this.txLabel4.Name = "txLabel4";
            this.txLabel4.Size = new System.Drawing.Size(55, 26);
            this.txLabel4.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel4.StrColorDic")));
            this.txLabel4.TabIndex = 0;
            this.txLabel4.Text = "地址:";
            // 
            // txLabel12
            // 
            this.txLabel12.AutoSize = true;
            this.txLabel12.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel12.ForeColor = System.Drawing.Color.Green;
            this.txLabel12.Location = new System.Drawing.Point(86, 113);
            this.txLabel12.Name = "txLabel12";
            this.txLabel12.Size = new System.Drawing.Size(611, 26);
            this.txLabel12.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel12.StrColorDic")));
            this.txLabel12.TabIndex = 0;
            this.txLabel12.Text = "只能填15~18位数字或者字母结尾的 例如:110000190001010000 等";
            // 
            // txLabel3
            // 
            this.txLabel3.AutoSize = true;
            this.txLabel3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel3.ForeColor = System.Drawing.Color.Red;
            this.txLabel3.Location = new System.Drawing.Point(25, 113);
            this.txLabel3.Name = "txLabel3";
            this.txLabel3.Size = new System.Drawing.Size(74, 26);
            this.txLabel3.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel3.StrColorDic")));
            this.txLabel3.TabIndex = 0;
            this.txLabel3.Text = "身份证:";
            // 
            // txLabel11
            // 
            this.txLabel11.AutoSize = true;
            this.txLabel11.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel11.ForeColor = System.Drawing.Color.Green;
            this.txLabel11.Location = new System.Drawing.Point(86, 79);
            this.txLabel11.Name = "txLabel11";
            this.txLabel11.Size = new System.Drawing.Size(614, 26);
            this.txLabel11.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel11.StrColorDic")));
            this.txLabel11.TabIndex = 0;
            this.txLabel11.Text = "只能填有效号段 例如:13000000000, 15500000000 国内合法号码 等";
            // 
            // txLabel2
            // 
            this.txLabel2.AutoSize = true;
            this.txLabel2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel2.ForeColor = System.Drawing.Color.Red;
            this.txLabel2.Location = new System.Drawing.Point(25, 79);
            this.txLabel2.Name = "txLabel2";
            this.txLabel2.Size = new System.Drawing.Size(74, 26);
            this.txLabel2.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel2.StrColorDic")));
            this.txLabel2.TabIndex = 0;
            this.txLabel2.Text = "手机号:";
            // 
            // txLabel10
            // 
            this.txLabel10.AutoSize = true;
            this.txLabel10.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel10.ForeColor = System.Drawing.Color.Green;
            this.txLabel10.Location = new System.Drawing.Point(86, 42);
            this.txLabel10.Name = "txLabel10";
            this.txLabel10.Size = new System.Drawing.Size(306, 26);
            this.txLabel10.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel10.StrColorDic")));
            this.txLabel10.TabIndex = 0;
            this.txLabel10.Text = "只能填汉字 例如:毛泽东, 邓小平 等";
            // 
            // txLabel1
            // 
            this.txLabel1.AutoSize = true;
            this.txLabel1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txLabel1.ForeColor = System.Drawing.Color.Red;
            this.txLabel1.Location = new System.Drawing.Point(39, 42);
            this.txLabel1.Name = "txLabel1";
            this.txLabel1.Size = new System.Drawing.Size(55, 26);
            this.txLabel1.StrColorDic = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<string, System.Drawing.Color>>)(resources.GetObject("txLabel1.StrColorDic")));
            this.txLabel1.TabIndex = 0;
            this.txLabel1.Text = "姓名:";
            // 
            // FrmTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(737, 422);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Drawing;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTemplate";
            this.ShowInTaskbar = false;
            this.Text = "合法数据对照模板";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

        /// <summary>
        /// This panel is docked to fill the client area and hosts every label.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel9;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel8;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel7;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel6;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel5;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel4;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel3;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel10;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel12;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel11;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel18;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel17;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel16;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel15;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel14;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXLabel txLabel13;
    }
}
