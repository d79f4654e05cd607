using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util;
using Panel = System.Windows.Forms.Panel;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    partial class FrmImportMember
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private CircularButton btnCancel;
        private CircularButton BtnImport;
        private CircularButton BtnSelectFile;
        private CircularButton BtnDownLoad;
        private TXTextBox txtShowFileName;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtShowFileName = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.BtnSelectFile = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.BtnDownLoad = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.BtnImport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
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
            this.txtShowFileName.BackColor = System.Drawing.Color.Transparent;
            this.txtShowFileName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtShowFileName.CornerRadius = 3;
            this.txtShowFileName.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtShowFileName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtShowFileName.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtShowFileName.Image = null;
            this.txtShowFileName.ImageSize = new System.Drawing.Size(0, 0);
            this.txtShowFileName.Location = new System.Drawing.Point(127, 45);
            this.txtShowFileName.MaxLength = 10;
            this.txtShowFileName.Name = "txtShowFileName";
            this.txtShowFileName.Padding = new System.Windows.Forms.Padding(2);
            this.txtShowFileName.PasswordChar = '\0';
            this.txtShowFileName.Required = false;
            this.txtShowFileName.Size = new System.Drawing.Size(520, 37);
            this.txtShowFileName.TabIndex = 27;
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(847, 45);
            this.btnCancel.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnCancel.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new System.Drawing.Size(72, 37);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BtnSelectFile
            // 
            this.BtnSelectFile.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.BtnSelectFile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnSelectFile.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.BtnSelectFile.ForeColor = System.Drawing.Color.White;
            this.BtnSelectFile.Location = new System.Drawing.Point(669, 45);
            this.BtnSelectFile.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.BtnSelectFile.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.BtnSelectFile.Name = "BtnSelectFile";
            this.BtnSelectFile.Radius = 10;
            this.BtnSelectFile.Size = new System.Drawing.Size(76, 37);
            this.BtnSelectFile.TabIndex = 26;
            this.BtnSelectFile.Text = "选择文件";
            this.BtnSelectFile.UseVisualStyleBackColor = true;
            this.BtnSelectFile.Click += new System.EventHandler(this.BtnSelectFile_Click);
            // 
            // BtnDownLoad
            // 
            this.BtnDownLoad.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.BtnDownLoad.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnDownLoad.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.BtnDownLoad.ForeColor = System.Drawing.Color.White;
            this.BtnDownLoad.Location = new System.Drawing.Point(25, 45);
            this.BtnDownLoad.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.BtnDownLoad.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.BtnDownLoad.Name = "BtnDownLoad";
            this.BtnDownLoad.Radius = 10;
            this.BtnDownLoad.Size = new System.Drawing.Size(77, 37);
            this.BtnDownLoad.TabIndex = 26;
            this.BtnDownLoad.Text = "下载模板";
            this.BtnDownLoad.UseVisualStyleBackColor = true;
            this.BtnDownLoad.Click += new System.EventHandler(this.BtnDownLoad_Click);
            // 
            // BtnImport
            // 
            this.BtnImport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.BtnImport.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnImport.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.BtnImport.ForeColor = System.Drawing.Color.White;
            this.BtnImport.Location = new System.Drawing.Point(759, 45);
            this.BtnImport.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.BtnImport.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Radius = 10;
            this.BtnImport.Size = new System.Drawing.Size(73, 37);
            this.BtnImport.TabIndex = 26;
            this.BtnImport.Text = "导入";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // FrmImportMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(944, 158);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.N;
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
    }
}
