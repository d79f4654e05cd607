namespace OBTEDEX.WindowsPOS.Client
{
    partial class FrmSystemSet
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
            this.grpPrint = new System.Windows.Forms.GroupBox();
            this.lblAutoPrint = new System.Windows.Forms.Label();
            this.cmbAutoPrint = new System.Windows.Forms.ComboBox();
            this.lblPrintNumbers = new System.Windows.Forms.Label();
            this.numPrintNumbers = new System.Windows.Forms.NumericUpDown();
            this.lblPrintWidth = new System.Windows.Forms.Label();
            this.cmbPrintWidth = new System.Windows.Forms.ComboBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.chkPropagandaText = new System.Windows.Forms.CheckBox();
            this.txtPropagandaText = new System.Windows.Forms.TextBox();
            this.chkToxicityGrate = new System.Windows.Forms.CheckBox();
            this.chkGoodsSpec = new System.Windows.Forms.CheckBox();
            this.chkBillDesc = new System.Windows.Forms.CheckBox();
            this.chkMemberTel = new System.Windows.Forms.CheckBox();
            this.grpIDCard = new System.Windows.Forms.GroupBox();
            this.lblIDCard = new System.Windows.Forms.Label();
            this.cmbIDCard = new System.Windows.Forms.ComboBox();
            this.grpProtect = new System.Windows.Forms.GroupBox();
            this.chkProtect = new System.Windows.Forms.CheckBox();
            this.lblProtectTimeout = new System.Windows.Forms.Label();
            this.numProtectTimeout = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.grpPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrintNumbers)).BeginInit();
            this.grpIDCard.SuspendLayout();
            this.grpProtect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProtectTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrint
            // 
            this.grpPrint.Controls.Add(this.lblAutoPrint);
            this.grpPrint.Controls.Add(this.cmbAutoPrint);
            this.grpPrint.Controls.Add(this.lblPrintNumbers);
            this.grpPrint.Controls.Add(this.numPrintNumbers);
            this.grpPrint.Controls.Add(this.lblPrintWidth);
            this.grpPrint.Controls.Add(this.cmbPrintWidth);
            this.grpPrint.Controls.Add(this.lblCompanyName);
            this.grpPrint.Controls.Add(this.txtCompanyName);
            this.grpPrint.Controls.Add(this.chkPropagandaText);
            this.grpPrint.Controls.Add(this.txtPropagandaText);
            this.grpPrint.Controls.Add(this.chkToxicityGrate);
            this.grpPrint.Controls.Add(this.chkGoodsSpec);
            this.grpPrint.Controls.Add(this.chkBillDesc);
            this.grpPrint.Controls.Add(this.chkMemberTel);
            this.grpPrint.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.grpPrint.Location = new System.Drawing.Point(20, 45);
            this.grpPrint.Name = "grpPrint";
            this.grpPrint.Size = new System.Drawing.Size(560, 250);
            this.grpPrint.Text = "小票打印";
            // 
            // lblAutoPrint
            // 
            this.lblAutoPrint.AutoSize = true;
            this.lblAutoPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoPrint.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblAutoPrint.Location = new System.Drawing.Point(20, 32);
            this.lblAutoPrint.Name = "lblAutoPrint";
            this.lblAutoPrint.Text = "打印方式：";
            // 
            // cmbAutoPrint
            // 
            this.cmbAutoPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoPrint.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cmbAutoPrint.FormattingEnabled = true;
            this.cmbAutoPrint.Location = new System.Drawing.Point(110, 28);
            this.cmbAutoPrint.Name = "cmbAutoPrint";
            this.cmbAutoPrint.Size = new System.Drawing.Size(150, 27);
            this.cmbAutoPrint.Items.AddRange(new object[] {
            "不打印",
            "自动打印"});
            // 
            // lblPrintNumbers
            // 
            this.lblPrintNumbers.AutoSize = true;
            this.lblPrintNumbers.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintNumbers.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblPrintNumbers.Location = new System.Drawing.Point(290, 32);
            this.lblPrintNumbers.Name = "lblPrintNumbers";
            this.lblPrintNumbers.Text = "打印份数：";
            // 
            // numPrintNumbers
            // 
            this.numPrintNumbers.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.numPrintNumbers.Location = new System.Drawing.Point(380, 28);
            this.numPrintNumbers.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numPrintNumbers.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPrintNumbers.Name = "numPrintNumbers";
            this.numPrintNumbers.Size = new System.Drawing.Size(150, 26);
            this.numPrintNumbers.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblPrintWidth
            // 
            this.lblPrintWidth.AutoSize = true;
            this.lblPrintWidth.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintWidth.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblPrintWidth.Location = new System.Drawing.Point(20, 72);
            this.lblPrintWidth.Name = "lblPrintWidth";
            this.lblPrintWidth.Text = "打印纸宽：";
            // 
            // cmbPrintWidth
            // 
            this.cmbPrintWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintWidth.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cmbPrintWidth.FormattingEnabled = true;
            this.cmbPrintWidth.Location = new System.Drawing.Point(110, 68);
            this.cmbPrintWidth.Name = "cmbPrintWidth";
            this.cmbPrintWidth.Size = new System.Drawing.Size(150, 27);
            this.cmbPrintWidth.Items.AddRange(new object[] {
            "58mm",
            "80mm"});
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblCompanyName.Location = new System.Drawing.Point(290, 72);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Text = "小票抬头：";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtCompanyName.Location = new System.Drawing.Point(380, 68);
            this.txtCompanyName.MaxLength = 30;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(150, 26);
            // 
            // chkPropagandaText
            // 
            this.chkPropagandaText.AutoSize = true;
            this.chkPropagandaText.BackColor = System.Drawing.Color.Transparent;
            this.chkPropagandaText.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.chkPropagandaText.Location = new System.Drawing.Point(20, 112);
            this.chkPropagandaText.Name = "chkPropagandaText";
            this.chkPropagandaText.Text = "打印宣传语：";
            this.chkPropagandaText.CheckedChanged += new System.EventHandler(this.chkPropagandaText_CheckedChanged);
            // 
            // txtPropagandaText
            // 
            this.txtPropagandaText.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtPropagandaText.Location = new System.Drawing.Point(140, 108);
            this.txtPropagandaText.MaxLength = 50;
            this.txtPropagandaText.Name = "txtPropagandaText";
            this.txtPropagandaText.Size = new System.Drawing.Size(390, 26);
            // 
            // chkToxicityGrate
            // 
            this.chkToxicityGrate.AutoSize = true;
            this.chkToxicityGrate.BackColor = System.Drawing.Color.Transparent;
            this.chkToxicityGrate.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.chkToxicityGrate.Location = new System.Drawing.Point(20, 155);
            this.chkToxicityGrate.Name = "chkToxicityGrate";
            this.chkToxicityGrate.Text = "打印毒性等级";
            // 
            // chkGoodsSpec
            // 
            this.chkGoodsSpec.AutoSize = true;
            this.chkGoodsSpec.BackColor = System.Drawing.Color.Transparent;
            this.chkGoodsSpec.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.chkGoodsSpec.Location = new System.Drawing.Point(170, 155);
            this.chkGoodsSpec.Name = "chkGoodsSpec";
            this.chkGoodsSpec.Text = "打印商品规格";
            // 
            // chkBillDesc
            // 
            this.chkBillDesc.AutoSize = true;
            this.chkBillDesc.BackColor = System.Drawing.Color.Transparent;
            this.chkBillDesc.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.chkBillDesc.Location = new System.Drawing.Point(20, 195);
            this.chkBillDesc.Name = "chkBillDesc";
            this.chkBillDesc.Text = "打印买单备注";
            // 
            // chkMemberTel
            // 
            this.chkMemberTel.AutoSize = true;
            this.chkMemberTel.BackColor = System.Drawing.Color.Transparent;
            this.chkMemberTel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.chkMemberTel.Location = new System.Drawing.Point(170, 195);
            this.chkMemberTel.Name = "chkMemberTel";
            this.chkMemberTel.Text = "打印门店电话";
            // 
            // grpIDCard
            // 
            this.grpIDCard.Controls.Add(this.lblIDCard);
            this.grpIDCard.Controls.Add(this.cmbIDCard);
            this.grpIDCard.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.grpIDCard.Location = new System.Drawing.Point(20, 305);
            this.grpIDCard.Name = "grpIDCard";
            this.grpIDCard.Size = new System.Drawing.Size(560, 70);
            this.grpIDCard.Text = "身份证读卡器";
            // 
            // lblIDCard
            // 
            this.lblIDCard.AutoSize = true;
            this.lblIDCard.BackColor = System.Drawing.Color.Transparent;
            this.lblIDCard.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblIDCard.Location = new System.Drawing.Point(20, 32);
            this.lblIDCard.Name = "lblIDCard";
            this.lblIDCard.Text = "读卡器：";
            // 
            // cmbIDCard
            // 
            this.cmbIDCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIDCard.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cmbIDCard.FormattingEnabled = true;
            this.cmbIDCard.Location = new System.Drawing.Point(110, 28);
            this.cmbIDCard.Name = "cmbIDCard";
            this.cmbIDCard.Size = new System.Drawing.Size(150, 27);
            // 
            // grpProtect
            // 
            this.grpProtect.Controls.Add(this.chkProtect);
            this.grpProtect.Controls.Add(this.lblProtectTimeout);
            this.grpProtect.Controls.Add(this.numProtectTimeout);
            this.grpProtect.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.grpProtect.Location = new System.Drawing.Point(20, 385);
            this.grpProtect.Name = "grpProtect";
            this.grpProtect.Size = new System.Drawing.Size(560, 70);
            this.grpProtect.Text = "锁屏";
            // 
            // chkProtect
            // 
            this.chkProtect.AutoSize = true;
            this.chkProtect.BackColor = System.Drawing.Color.Transparent;
            this.chkProtect.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.chkProtect.Location = new System.Drawing.Point(20, 32);
            this.chkProtect.Name = "chkProtect";
            this.chkProtect.Text = "无操作时锁屏";
            this.chkProtect.CheckedChanged += new System.EventHandler(this.chkProtect_CheckedChanged);
            // 
            // lblProtectTimeout
            // 
            this.lblProtectTimeout.AutoSize = true;
            this.lblProtectTimeout.BackColor = System.Drawing.Color.Transparent;
            this.lblProtectTimeout.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblProtectTimeout.Location = new System.Drawing.Point(200, 32);
            this.lblProtectTimeout.Name = "lblProtectTimeout";
            this.lblProtectTimeout.Text = "无操作时长(分钟)：";
            // 
            // numProtectTimeout
            // 
            this.numProtectTimeout.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.numProtectTimeout.Location = new System.Drawing.Point(350, 28);
            this.numProtectTimeout.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.numProtectTimeout.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numProtectTimeout.Name = "numProtectTimeout";
            this.numProtectTimeout.Size = new System.Drawing.Size(100, 26);
            this.numProtectTimeout.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // btnSave
            // 
            this.btnSave.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(170, 475);
            this.btnSave.Name = "btnSave";
            this.btnSave.Radius = 10;
            this.btnSave.Size = new System.Drawing.Size(120, 36);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(310, 475);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new System.Drawing.Size(120, 36);
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSystemSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpPrint);
            this.Controls.Add(this.grpIDCard);
            this.Controls.Add(this.grpProtect);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new System.Drawing.Size(600, 530);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSystemSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            ((System.ComponentModel.ISupportInitialize)(this.numPrintNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProtectTimeout)).EndInit();
            this.grpPrint.ResumeLayout(false);
            this.grpPrint.PerformLayout();
            this.grpIDCard.ResumeLayout(false);
            this.grpIDCard.PerformLayout();
            this.grpProtect.ResumeLayout(false);
            this.grpProtect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpPrint;
        private System.Windows.Forms.Label lblAutoPrint;
        private System.Windows.Forms.ComboBox cmbAutoPrint;
        private System.Windows.Forms.Label lblPrintNumbers;
        private System.Windows.Forms.NumericUpDown numPrintNumbers;
        private System.Windows.Forms.Label lblPrintWidth;
        private System.Windows.Forms.ComboBox cmbPrintWidth;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.CheckBox chkPropagandaText;
        private System.Windows.Forms.TextBox txtPropagandaText;
        private System.Windows.Forms.CheckBox chkToxicityGrate;
        private System.Windows.Forms.CheckBox chkGoodsSpec;
        private System.Windows.Forms.CheckBox chkBillDesc;
        private System.Windows.Forms.CheckBox chkMemberTel;
        private System.Windows.Forms.GroupBox grpIDCard;
        private System.Windows.Forms.Label lblIDCard;
        private System.Windows.Forms.ComboBox cmbIDCard;
        private System.Windows.Forms.GroupBox grpProtect;
        private System.Windows.Forms.CheckBox chkProtect;
        private System.Windows.Forms.Label lblProtectTimeout;
        private System.Windows.Forms.NumericUpDown numProtectTimeout;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSave;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCancel;
    }
}
