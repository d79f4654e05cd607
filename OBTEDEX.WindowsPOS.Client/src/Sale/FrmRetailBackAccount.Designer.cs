namespace OBTEDEX.WindowsPOS.Client.Sale
{
    partial class FrmRetailBackAccount
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.lblMemberMessage = new System.Windows.Forms.Label();
            this.lblCostDiscount = new System.Windows.Forms.Label();
            this.lblBackAmount = new System.Windows.Forms.Label();
            this.lblStorePay = new System.Windows.Forms.Label();
            this.txtStorePay = new System.Windows.Forms.TextBox();
            this.lblCashPay = new System.Windows.Forms.Label();
            this.txtCashPay = new System.Windows.Forms.TextBox();
            this.lblRepayment = new System.Windows.Forms.Label();
            this.lblSalesMan = new System.Windows.Forms.Label();
            this.cmbSalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnEsc = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // lblMemberMessage
            // 
            this.lblMemberMessage.AutoSize = true;
            this.lblMemberMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberMessage.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblMemberMessage.Location = new System.Drawing.Point(40, 45);
            this.lblMemberMessage.Name = "lblMemberMessage";
            this.lblMemberMessage.Size = new System.Drawing.Size(50, 20);
            this.lblMemberMessage.TabIndex = 0;
            this.lblMemberMessage.Text = "会员：";
            // 
            // lblCostDiscount
            // 
            this.lblCostDiscount.AutoSize = true;
            this.lblCostDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblCostDiscount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblCostDiscount.Location = new System.Drawing.Point(40, 75);
            this.lblCostDiscount.Name = "lblCostDiscount";
            this.lblCostDiscount.Size = new System.Drawing.Size(80, 20);
            this.lblCostDiscount.TabIndex = 1;
            this.lblCostDiscount.Text = "折前金额：";
            // 
            // lblBackAmount
            // 
            this.lblBackAmount.AutoSize = true;
            this.lblBackAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblBackAmount.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.lblBackAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.lblBackAmount.Location = new System.Drawing.Point(40, 105);
            this.lblBackAmount.Name = "lblBackAmount";
            this.lblBackAmount.Size = new System.Drawing.Size(80, 31);
            this.lblBackAmount.TabIndex = 2;
            this.lblBackAmount.Text = "应退：";
            // 
            // lblStorePay
            // 
            this.lblStorePay.AutoSize = true;
            this.lblStorePay.BackColor = System.Drawing.Color.Transparent;
            this.lblStorePay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblStorePay.Location = new System.Drawing.Point(40, 155);
            this.lblStorePay.Name = "lblStorePay";
            this.lblStorePay.Size = new System.Drawing.Size(90, 21);
            this.lblStorePay.TabIndex = 3;
            this.lblStorePay.Text = "退回储值：";
            // 
            // txtStorePay
            // 
            this.txtStorePay.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtStorePay.Location = new System.Drawing.Point(140, 151);
            this.txtStorePay.MaxLength = 12;
            this.txtStorePay.Name = "txtStorePay";
            this.txtStorePay.Size = new System.Drawing.Size(180, 30);
            this.txtStorePay.TabIndex = 4;
            this.txtStorePay.TextChanged += new System.EventHandler(this.txtStorePay_TextChanged);
            // 
            // lblCashPay
            // 
            this.lblCashPay.AutoSize = true;
            this.lblCashPay.BackColor = System.Drawing.Color.Transparent;
            this.lblCashPay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCashPay.Location = new System.Drawing.Point(40, 200);
            this.lblCashPay.Name = "lblCashPay";
            this.lblCashPay.Size = new System.Drawing.Size(90, 21);
            this.lblCashPay.TabIndex = 5;
            this.lblCashPay.Text = "退现金：";
            // 
            // txtCashPay
            // 
            this.txtCashPay.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtCashPay.Location = new System.Drawing.Point(140, 196);
            this.txtCashPay.Name = "txtCashPay";
            this.txtCashPay.ReadOnly = true;
            this.txtCashPay.Size = new System.Drawing.Size(180, 30);
            this.txtCashPay.TabIndex = 6;
            // 
            // lblRepayment
            // 
            this.lblRepayment.AutoSize = true;
            this.lblRepayment.BackColor = System.Drawing.Color.Transparent;
            this.lblRepayment.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblRepayment.ForeColor = System.Drawing.Color.Red;
            this.lblRepayment.Location = new System.Drawing.Point(40, 240);
            this.lblRepayment.Name = "lblRepayment";
            this.lblRepayment.Size = new System.Drawing.Size(80, 20);
            this.lblRepayment.TabIndex = 7;
            this.lblRepayment.Text = "还欠款：";
            // 
            // lblSalesMan
            // 
            this.lblSalesMan.AutoSize = true;
            this.lblSalesMan.BackColor = System.Drawing.Color.Transparent;
            this.lblSalesMan.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblSalesMan.Location = new System.Drawing.Point(40, 275);
            this.lblSalesMan.Name = "lblSalesMan";
            this.lblSalesMan.Size = new System.Drawing.Size(74, 21);
            this.lblSalesMan.TabIndex = 8;
            this.lblSalesMan.Text = "经手人：";
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesMan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbSalesMan.FormattingEnabled = true;
            this.cmbSalesMan.Location = new System.Drawing.Point(140, 272);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Size = new System.Drawing.Size(180, 28);
            this.cmbSalesMan.TabIndex = 9;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.BackColor = System.Drawing.Color.Transparent;
            this.lblComment.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblComment.Location = new System.Drawing.Point(40, 318);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(58, 21);
            this.lblComment.TabIndex = 10;
            this.lblComment.Text = "说明：";
            // 
            // txtComment
            // 
            this.txtComment.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtComment.Location = new System.Drawing.Point(140, 315);
            this.txtComment.MaxLength = 100;
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(300, 60);
            this.txtComment.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(100, 395);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(134, 39);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "确定 【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnEsc
            // 
            this.btnEsc.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnEsc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnEsc.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnEsc.ForeColor = System.Drawing.Color.Black;
            this.btnEsc.Location = new System.Drawing.Point(260, 395);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Radius = 10;
            this.btnEsc.Size = new System.Drawing.Size(130, 39);
            this.btnEsc.TabIndex = 13;
            this.btnEsc.Text = "取消 【Esc】";
            this.btnEsc.UseVisualStyleBackColor = true;
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // FrmRetailBackAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 455);
            this.Controls.Add(this.lblMemberMessage);
            this.Controls.Add(this.lblCostDiscount);
            this.Controls.Add(this.lblBackAmount);
            this.Controls.Add(this.lblStorePay);
            this.Controls.Add(this.txtStorePay);
            this.Controls.Add(this.lblCashPay);
            this.Controls.Add(this.txtCashPay);
            this.Controls.Add(this.lblRepayment);
            this.Controls.Add(this.lblSalesMan);
            this.Controls.Add(this.cmbSalesMan);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnEsc);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRetailBackAccount";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "退货结算";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMemberMessage;
        private System.Windows.Forms.Label lblCostDiscount;
        private System.Windows.Forms.Label lblBackAmount;
        private System.Windows.Forms.Label lblStorePay;
        private System.Windows.Forms.TextBox txtStorePay;
        private System.Windows.Forms.Label lblCashPay;
        private System.Windows.Forms.TextBox txtCashPay;
        private System.Windows.Forms.Label lblRepayment;
        private System.Windows.Forms.Label lblSalesMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbSalesMan;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEsc;
    }
}
