namespace OBTEDEX.WindowsPOS.Client.Sale
{
    partial class FrmRepaymentShow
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
            this.lblOwing = new System.Windows.Forms.Label();
            this.lblRepayment = new System.Windows.Forms.Label();
            this.txtRepayment = new System.Windows.Forms.TextBox();
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // lblOwing
            // 
            this.lblOwing.AutoSize = true;
            this.lblOwing.BackColor = System.Drawing.Color.Transparent;
            this.lblOwing.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblOwing.Location = new System.Drawing.Point(60, 60);
            this.lblOwing.Name = "lblOwing";
            this.lblOwing.Size = new System.Drawing.Size(90, 21);
            this.lblOwing.TabIndex = 0;
            this.lblOwing.Text = "欠款金额：";
            // 
            // lblRepayment
            // 
            this.lblRepayment.AutoSize = true;
            this.lblRepayment.BackColor = System.Drawing.Color.Transparent;
            this.lblRepayment.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblRepayment.Location = new System.Drawing.Point(60, 105);
            this.lblRepayment.Name = "lblRepayment";
            this.lblRepayment.Size = new System.Drawing.Size(90, 21);
            this.lblRepayment.TabIndex = 1;
            this.lblRepayment.Text = "还款金额：";
            // 
            // txtRepayment
            // 
            this.txtRepayment.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtRepayment.Location = new System.Drawing.Point(155, 101);
            this.txtRepayment.MaxLength = 12;
            this.txtRepayment.Name = "txtRepayment";
            this.txtRepayment.Size = new System.Drawing.Size(150, 30);
            this.txtRepayment.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(60, 165);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(134, 39);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定 【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(210, 165);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new System.Drawing.Size(130, 39);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消 【Esc】";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmRepaymentShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 230);
            this.Controls.Add(this.lblOwing);
            this.Controls.Add(this.lblRepayment);
            this.Controls.Add(this.txtRepayment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepaymentShow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "欠款还款";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblOwing;
        private System.Windows.Forms.Label lblRepayment;
        private System.Windows.Forms.TextBox txtRepayment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCancel;
    }
}
