using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Controls;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    partial class FrmMemberImport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtShowFileName = new TXTextBox();
            this.btnCancel = new CircularButton(this.components);
            this.BtnSelectFile = new CircularButton(this.components);
            this.BtnDownLoad = new CircularButton(this.components);
            this.BtnImport = new CircularButton(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.txtShowFileName);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.BtnSelectFile);
            this.panel1.Controls.Add(this.BtnDownLoad);
            this.panel1.Controls.Add(this.BtnImport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(938, 125);
            this.panel1.TabIndex = 5;
            // 
            // txtShowFileName
            // 
            this.txtShowFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShowFileName.BackColor = System.Drawing.Color.Transparent;
            this.txtShowFileName.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153, 153);
            this.txtShowFileName.CornerRadius = 3;
            this.txtShowFileName.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtShowFileName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtShowFileName.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtShowFileName.Image = null;
            this.txtShowFileName.ImageSize = new System.Drawing.Size(0, 0);
            this.txtShowFileName.Location = new System.Drawing.Point(127, 45);
            this.txtShowFileName.MaxLength = 10;
            this.txtShowFileName.Name = "txtShowFileName";
            this.txtShowFileName.Padding = new System.Windows.Forms.Padding(2);
            this.txtShowFileName.PasswordChar = '\0';
            this.txtShowFileName.Required = false;
            this.txtShowFileName.Size = new System.Drawing.Size(518, 37);
            this.txtShowFileName.TabIndex = 27;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(847, 45);
            this.btnCancel.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnCancel.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new System.Drawing.Size(70, 37);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BtnSelectFile
            // 
            this.BtnSelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSelectFile.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.BtnSelectFile.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.BtnSelectFile.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.BtnSelectFile.ForeColor = System.Drawing.Color.White;
            this.BtnSelectFile.Location = new System.Drawing.Point(669, 45);
            this.BtnSelectFile.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.BtnSelectFile.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.BtnSelectFile.Name = "BtnSelectFile";
            this.BtnSelectFile.Radius = 10;
            this.BtnSelectFile.Size = new System.Drawing.Size(74, 37);
            this.BtnSelectFile.TabIndex = 26;
            this.BtnSelectFile.Text = "选择文件";
            this.BtnSelectFile.UseVisualStyleBackColor = true;
            this.BtnSelectFile.Click += new System.EventHandler(this.BtnSelectFile_Click);
            // 
            // BtnDownLoad
            // 
            this.BtnDownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDownLoad.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.BtnDownLoad.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.BtnDownLoad.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.BtnDownLoad.ForeColor = System.Drawing.Color.White;
            this.BtnDownLoad.Location = new System.Drawing.Point(25, 45);
            this.BtnDownLoad.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.BtnDownLoad.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.BtnDownLoad.Name = "BtnDownLoad";
            this.BtnDownLoad.Radius = 10;
            this.BtnDownLoad.Size = new System.Drawing.Size(75, 37);
            this.BtnDownLoad.TabIndex = 26;
            this.BtnDownLoad.Text = "下载模板";
            this.BtnDownLoad.UseVisualStyleBackColor = true;
            this.BtnDownLoad.Click += new System.EventHandler(this.BtnDownLoad_Click);
            // 
            // BtnImport
            // 
            this.BtnImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnImport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.BtnImport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.BtnImport.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.BtnImport.ForeColor = System.Drawing.Color.White;
            this.BtnImport.Location = new System.Drawing.Point(759, 45);
            this.BtnImport.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.BtnImport.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Radius = 10;
            this.BtnImport.Size = new System.Drawing.Size(71, 37);
            this.BtnImport.TabIndex = 26;
            this.BtnImport.Text = "导入";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // FrmMemberImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(944, 158);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberImport";
            this.ShowInTaskbar = false;
            this.Text = "会员导入";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private CircularButton btnCancel;
        private CircularButton BtnImport;
        private CircularButton BtnSelectFile;
        private CircularButton BtnDownLoad;
        private TXTextBox txtShowFileName;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
