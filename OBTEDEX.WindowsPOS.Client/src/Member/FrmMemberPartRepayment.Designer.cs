using OBTEDEX.WindowsPOS.Bussiness;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    partial class FrmMemberPartRepayment
    {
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
            this.panelTwo = new System.Windows.Forms.Panel();
            this.labAmountsOwedMoney = new System.Windows.Forms.Label();
            this.labYuan = new System.Windows.Forms.Label();
            this.txtRemark = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.cmbSalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.labInstructions = new System.Windows.Forms.Label();
            this.labHandlers = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labred = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.labReimbursementAmount = new System.Windows.Forms.Label();
            this.labNewAmountsOwed = new System.Windows.Forms.Label();
            this.btnCancelConfirm = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.labMebName = new System.Windows.Forms.Label();
            this.labRedone = new System.Windows.Forms.Label();
            this.labMeb = new System.Windows.Forms.Label();
            this.labAmountsOwed = new System.Windows.Forms.Label();
            this.txtRepaymentMoney = new System.Windows.Forms.TextBox();
            this.panelTwo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTwo
            // 
            this.panelTwo.BackColor = System.Drawing.Color.Transparent;
            this.panelTwo.Controls.Add(this.txtRepaymentMoney);
            this.panelTwo.Controls.Add(this.labAmountsOwedMoney);
            this.panelTwo.Controls.Add(this.labYuan);
            this.panelTwo.Controls.Add(this.txtRemark);
            this.panelTwo.Controls.Add(this.cmbSalesMan);
            this.panelTwo.Controls.Add(this.labInstructions);
            this.panelTwo.Controls.Add(this.labHandlers);
            this.panelTwo.Controls.Add(this.label1);
            this.panelTwo.Controls.Add(this.labred);
            this.panelTwo.Controls.Add(this.label2);
            this.panelTwo.Controls.Add(this.btnOK);
            this.panelTwo.Controls.Add(this.labReimbursementAmount);
            this.panelTwo.Controls.Add(this.labNewAmountsOwed);
            this.panelTwo.Controls.Add(this.btnCancelConfirm);
            this.panelTwo.Controls.Add(this.labMebName);
            this.panelTwo.Controls.Add(this.labRedone);
            this.panelTwo.Controls.Add(this.labMeb);
            this.panelTwo.Controls.Add(this.labAmountsOwed);
            this.panelTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTwo.Location = new System.Drawing.Point(3, 30);
            this.panelTwo.Name = "panelTwo";
            this.panelTwo.Size = new System.Drawing.Size(728, 527);
            this.panelTwo.TabIndex = 36;
            // 
            // labAmountsOwedMoney
            // 
            this.labAmountsOwedMoney.AutoSize = true;
            this.labAmountsOwedMoney.BackColor = System.Drawing.Color.Transparent;
            this.labAmountsOwedMoney.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labAmountsOwedMoney.ForeColor = System.Drawing.Color.Black;
            this.labAmountsOwedMoney.Location = new System.Drawing.Point(223, 186);
            this.labAmountsOwedMoney.Name = "labAmountsOwedMoney";
            this.labAmountsOwedMoney.Size = new System.Drawing.Size(33, 20);
            this.labAmountsOwedMoney.TabIndex = 49;
            this.labAmountsOwedMoney.Text = "0元";
            // 
            // labYuan
            // 
            this.labYuan.AutoSize = true;
            this.labYuan.BackColor = System.Drawing.Color.Transparent;
            this.labYuan.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labYuan.ForeColor = System.Drawing.Color.Black;
            this.labYuan.Location = new System.Drawing.Point(380, 144);
            this.labYuan.Name = "labYuan";
            this.labYuan.Size = new System.Drawing.Size(24, 20);
            this.labYuan.TabIndex = 48;
            this.labYuan.Text = "元";
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.txtRemark.CornerRadius = 3;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtRemark.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRemark.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txtRemark.Image = null;
            this.txtRemark.ImageSize = new System.Drawing.Size(0, 0);
            this.txtRemark.Location = new System.Drawing.Point(224, 279);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Padding = new System.Windows.Forms.Padding(2);
            this.txtRemark.PasswordChar = '\0';
            this.txtRemark.Required = false;
            this.txtRemark.Size = new System.Drawing.Size(374, 116);
            this.txtRemark.TabIndex = 46;
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesMan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbSalesMan.FormattingEnabled = true;
            this.cmbSalesMan.Location = new System.Drawing.Point(224, 225);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Size = new System.Drawing.Size(150, 28);
            this.cmbSalesMan.TabIndex = 39;
            // 
            // labInstructions
            // 
            this.labInstructions.AutoSize = true;
            this.labInstructions.BackColor = System.Drawing.Color.Transparent;
            this.labInstructions.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labInstructions.ForeColor = System.Drawing.Color.Black;
            this.labInstructions.Location = new System.Drawing.Point(159, 279);
            this.labInstructions.Name = "labInstructions";
            this.labInstructions.Size = new System.Drawing.Size(54, 20);
            this.labInstructions.TabIndex = 38;
            this.labInstructions.Text = "说明：";
            // 
            // labHandlers
            // 
            this.labHandlers.AutoSize = true;
            this.labHandlers.BackColor = System.Drawing.Color.Transparent;
            this.labHandlers.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labHandlers.ForeColor = System.Drawing.Color.Black;
            this.labHandlers.Location = new System.Drawing.Point(144, 228);
            this.labHandlers.Name = "labHandlers";
            this.labHandlers.Size = new System.Drawing.Size(69, 20);
            this.labHandlers.TabIndex = 37;
            this.labHandlers.Text = "经手人：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(130, 230);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 20);
            this.label1.TabIndex = 36;
            this.label1.Text = "*";
            // 
            // labred
            // 
            this.labred.AutoSize = true;
            this.labred.BackColor = System.Drawing.Color.Transparent;
            this.labred.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labred.ForeColor = System.Drawing.Color.Red;
            this.labred.Location = new System.Drawing.Point(87, 145);
            this.labred.Name = "labred";
            this.labred.Size = new System.Drawing.Size(16, 20);
            this.labred.TabIndex = 35;
            this.labred.Text = "*";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Location = new System.Drawing.Point(2, 434);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(725, 1);
            this.label2.TabIndex = 34;
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(224, 458);
            this.btnOK.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnOK.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(134, 39);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "确定 【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labReimbursementAmount
            // 
            this.labReimbursementAmount.AutoSize = true;
            this.labReimbursementAmount.BackColor = System.Drawing.Color.Transparent;
            this.labReimbursementAmount.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labReimbursementAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labReimbursementAmount.Location = new System.Drawing.Point(99, 143);
            this.labReimbursementAmount.Name = "labReimbursementAmount";
            this.labReimbursementAmount.Size = new System.Drawing.Size(114, 20);
            this.labReimbursementAmount.TabIndex = 28;
            this.labReimbursementAmount.Text = "本次还款金额：";
            // 
            // labNewAmountsOwed
            // 
            this.labNewAmountsOwed.AutoSize = true;
            this.labNewAmountsOwed.BackColor = System.Drawing.Color.Transparent;
            this.labNewAmountsOwed.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNewAmountsOwed.ForeColor = System.Drawing.Color.Black;
            this.labNewAmountsOwed.Location = new System.Drawing.Point(84, 186);
            this.labNewAmountsOwed.Name = "labNewAmountsOwed";
            this.labNewAmountsOwed.Size = new System.Drawing.Size(129, 20);
            this.labNewAmountsOwed.TabIndex = 30;
            this.labNewAmountsOwed.Text = "还款后欠款金额：";
            // 
            // btnCancelConfirm
            // 
            this.btnCancelConfirm.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancelConfirm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCancelConfirm.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancelConfirm.ForeColor = System.Drawing.Color.Black;
            this.btnCancelConfirm.Location = new System.Drawing.Point(399, 458);
            this.btnCancelConfirm.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnCancelConfirm.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnCancelConfirm.Name = "btnCancelConfirm";
            this.btnCancelConfirm.Radius = 10;
            this.btnCancelConfirm.Size = new System.Drawing.Size(130, 39);
            this.btnCancelConfirm.TabIndex = 31;
            this.btnCancelConfirm.Text = "取消 【Esc】";
            this.btnCancelConfirm.UseVisualStyleBackColor = true;
            this.btnCancelConfirm.Click += new System.EventHandler(this.btnCancelConfirm_Click);
            // 
            // labMebName
            // 
            this.labMebName.AutoSize = true;
            this.labMebName.BackColor = System.Drawing.Color.Transparent;
            this.labMebName.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labMebName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labMebName.Location = new System.Drawing.Point(223, 54);
            this.labMebName.Name = "labMebName";
            this.labMebName.Size = new System.Drawing.Size(39, 20);
            this.labMebName.TabIndex = 33;
            this.labMebName.Text = "张三";
            // 
            // labRedone
            // 
            this.labRedone.AutoSize = true;
            this.labRedone.BackColor = System.Drawing.Color.Transparent;
            this.labRedone.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRedone.ForeColor = System.Drawing.Color.Black;
            this.labRedone.Location = new System.Drawing.Point(220, 99);
            this.labRedone.Name = "labRedone";
            this.labRedone.Size = new System.Drawing.Size(33, 20);
            this.labRedone.TabIndex = 29;
            this.labRedone.Text = "0元";
            // 
            // labMeb
            // 
            this.labMeb.AutoSize = true;
            this.labMeb.BackColor = System.Drawing.Color.Transparent;
            this.labMeb.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labMeb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labMeb.Location = new System.Drawing.Point(127, 53);
            this.labMeb.Name = "labMeb";
            this.labMeb.Size = new System.Drawing.Size(90, 21);
            this.labMeb.TabIndex = 25;
            this.labMeb.Text = "还款会员：";
            // 
            // labAmountsOwed
            // 
            this.labAmountsOwed.AutoSize = true;
            this.labAmountsOwed.BackColor = System.Drawing.Color.Transparent;
            this.labAmountsOwed.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labAmountsOwed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labAmountsOwed.Location = new System.Drawing.Point(125, 99);
            this.labAmountsOwed.Name = "labAmountsOwed";
            this.labAmountsOwed.Size = new System.Drawing.Size(90, 21);
            this.labAmountsOwed.TabIndex = 27;
            this.labAmountsOwed.Text = "欠款金额：";
            // 
            // txtRepaymentMoney
            // 
            this.txtRepaymentMoney.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtRepaymentMoney.Location = new System.Drawing.Point(224, 140);
            this.txtRepaymentMoney.Name = "txtRepaymentMoney";
            this.txtRepaymentMoney.Size = new System.Drawing.Size(151, 30);
            this.txtRepaymentMoney.TabIndex = 51;
            this.txtRepaymentMoney.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRepaymentMoney_KeyUp);
            // 
            // FrmMemberPartRepayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 560);
            this.Controls.Add(this.panelTwo);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberPartRepayment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "会员还款";
            this.Load += new System.EventHandler(this.FrmMemberPartRepayment_Load);
            this.panelTwo.ResumeLayout(false);
            this.panelTwo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private long _memberID;
        private string _memberName;
        private decimal _memberOwing;
        private BaseControls.Controls.CircularButton btnRepaymentAll;
        private BaseControls.Controls.CircularButton btnRepaymentPartBill;
        private System.Windows.Forms.Label lblSelectedMoney;
        private System.Windows.Forms.Label lblSelectedBillNumber;
        private BaseControls.Controls.CircularButton btnRepaymentPartTime;
        private BaseControls.Controls.CircularButton btnSearch;
        private BaseControls.Controls.DateTimePickerBase dtEnd;
        private System.Windows.Forms.Label label5;
        private BaseControls.Controls.DateTimePickerBase dtStart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMemberMessage;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private BaseControls.Controls.OBTEDEXDataGridView dgvData;
        private BaseControls.Controls.TXPager pageData;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private BaseControls.Controls.TXCheckBox chkEndDate;
        private BaseControls.Controls.TXCheckBox chkStartDate;
        private System.Windows.Forms.Panel panelTwo;
        private BaseControls.Controls.CircularButton btnOK;
        private System.Windows.Forms.Label labReimbursementAmount;
        private System.Windows.Forms.Label labNewAmountsOwed;
        private BaseControls.Controls.CircularButton btnCancelConfirm;
        private System.Windows.Forms.Label labMebName;
        private System.Windows.Forms.Label labRedone;
        private System.Windows.Forms.Label labMeb;
        private System.Windows.Forms.Label labAmountsOwed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labred;
        private System.Windows.Forms.Label labInstructions;
        private System.Windows.Forms.Label labHandlers;
        private System.Windows.Forms.Label label1;
        private BaseControls.Controls.TXComboBox cmbSalesMan;
        private BaseControls.Controls.TXTextBox txtRemark;
        private System.Windows.Forms.Label labYuan;
        private System.Windows.Forms.Label labAmountsOwedMoney;
        private System.Windows.Forms.TextBox txtRepaymentMoney;

    }
}
