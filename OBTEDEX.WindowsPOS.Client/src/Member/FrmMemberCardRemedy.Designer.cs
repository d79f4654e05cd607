namespace OBTEDEX.WindowsPOS.Client.Member
{
    partial class FrmMemberCardRemedy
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
            this.lblMember = new System.Windows.Forms.Label();
            this.lblOldCardNo = new System.Windows.Forms.Label();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.btnReadCard = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // lblMember
            // 
            this.lblMember.AutoSize = true;
            this.lblMember.BackColor = System.Drawing.Color.Transparent;
            this.lblMember.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblMember.Location = new System.Drawing.Point(40, 50);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(90, 21);
            this.lblMember.TabIndex = 0;
            this.lblMember.Text = "会员：";
            // 
            // lblOldCardNo
            // 
            this.lblOldCardNo.AutoSize = true;
            this.lblOldCardNo.BackColor = System.Drawing.Color.Transparent;
            this.lblOldCardNo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblOldCardNo.Location = new System.Drawing.Point(40, 85);
            this.lblOldCardNo.Name = "lblOldCardNo";
            this.lblOldCardNo.Size = new System.Drawing.Size(90, 21);
            this.lblOldCardNo.TabIndex = 1;
            this.lblOldCardNo.Text = "原卡号：";
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCardNo.Location = new System.Drawing.Point(40, 130);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(90, 21);
            this.lblCardNo.TabIndex = 2;
            this.lblCardNo.Text = "新卡号：";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtCardNo.MaxLength = 20;
            this.txtCardNo.Location = new System.Drawing.Point(130, 126);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(200, 30);
            this.txtCardNo.TabIndex = 3;
            // 
            // btnReadCard
            // 
            this.btnReadCard.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnReadCard.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnReadCard.ForeColor = System.Drawing.Color.Black;
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnReadCard.Radius = 10;
            this.btnReadCard.Location = new System.Drawing.Point(340, 126);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(100, 30);
            this.btnReadCard.TabIndex = 4;
            this.btnReadCard.Text = "读卡【End】";
            this.btnReadCard.UseVisualStyleBackColor = true;
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.Radius = 10;
            this.btnOK.Location = new System.Drawing.Point(80, 195);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(134, 39);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定 【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancel.Radius = 10;
            this.btnCancel.Location = new System.Drawing.Point(240, 195);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 39);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消 【Esc】";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmMemberCardRemedy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 260);
            this.Controls.Add(this.lblMember);
            this.Controls.Add(this.lblOldCardNo);
            this.Controls.Add(this.lblCardNo);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.btnReadCard);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberCardRemedy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员补卡";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMember;
        private System.Windows.Forms.Label lblOldCardNo;
        private System.Windows.Forms.Label lblCardNo;
        private System.Windows.Forms.TextBox txtCardNo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReadCard;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCancel;
    }
}
