namespace OBTEDEX.WindowsPOS.Client
{
    partial class FrmSocialCreditCode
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
            this.lblOrgName = new System.Windows.Forms.Label();
            this.txtOrgName = new System.Windows.Forms.TextBox();
            this.lblCreditCode = new System.Windows.Forms.Label();
            this.txtCreditCode = new System.Windows.Forms.TextBox();
            this.lblLegalPerson = new System.Windows.Forms.Label();
            this.txtLegalPerson = new System.Windows.Forms.TextBox();
            this.lblLinkMan = new System.Windows.Forms.Label();
            this.txtLinkMan = new System.Windows.Forms.TextBox();
            this.lblLinkTel = new System.Windows.Forms.Label();
            this.txtLinkTel = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.btnSave = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // lblOrgName
            // 
            this.lblOrgName.AutoSize = true;
            this.lblOrgName.BackColor = System.Drawing.Color.Transparent;
            this.lblOrgName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblOrgName.Location = new System.Drawing.Point(40, 59);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Text = "组织名称：";
            // 
            // txtOrgName
            // 
            this.txtOrgName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtOrgName.Location = new System.Drawing.Point(150, 55);
            this.txtOrgName.MaxLength = 50;
            this.txtOrgName.Name = "txtOrgName";
            this.txtOrgName.ReadOnly = true;
            this.txtOrgName.Size = new System.Drawing.Size(320, 26);
            // 
            // lblCreditCode
            // 
            this.lblCreditCode.AutoSize = true;
            this.lblCreditCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCreditCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblCreditCode.Location = new System.Drawing.Point(40, 101);
            this.lblCreditCode.Name = "lblCreditCode";
            this.lblCreditCode.Text = "*信用代码：";
            // 
            // txtCreditCode
            // 
            this.txtCreditCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtCreditCode.Location = new System.Drawing.Point(150, 97);
            this.txtCreditCode.MaxLength = 18;
            this.txtCreditCode.Name = "txtCreditCode";
            this.txtCreditCode.Size = new System.Drawing.Size(320, 26);
            // 
            // lblLegalPerson
            // 
            this.lblLegalPerson.AutoSize = true;
            this.lblLegalPerson.BackColor = System.Drawing.Color.Transparent;
            this.lblLegalPerson.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblLegalPerson.Location = new System.Drawing.Point(40, 143);
            this.lblLegalPerson.Name = "lblLegalPerson";
            this.lblLegalPerson.Text = "*法人姓名：";
            // 
            // txtLegalPerson
            // 
            this.txtLegalPerson.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtLegalPerson.Location = new System.Drawing.Point(150, 139);
            this.txtLegalPerson.MaxLength = 50;
            this.txtLegalPerson.Name = "txtLegalPerson";
            this.txtLegalPerson.Size = new System.Drawing.Size(320, 26);
            // 
            // lblLinkMan
            // 
            this.lblLinkMan.AutoSize = true;
            this.lblLinkMan.BackColor = System.Drawing.Color.Transparent;
            this.lblLinkMan.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblLinkMan.Location = new System.Drawing.Point(40, 185);
            this.lblLinkMan.Name = "lblLinkMan";
            this.lblLinkMan.Text = "联 系 人：";
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtLinkMan.Location = new System.Drawing.Point(150, 181);
            this.txtLinkMan.MaxLength = 50;
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.Size = new System.Drawing.Size(320, 26);
            // 
            // lblLinkTel
            // 
            this.lblLinkTel.AutoSize = true;
            this.lblLinkTel.BackColor = System.Drawing.Color.Transparent;
            this.lblLinkTel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblLinkTel.Location = new System.Drawing.Point(40, 227);
            this.lblLinkTel.Name = "lblLinkTel";
            this.lblLinkTel.Text = "联系电话：";
            // 
            // txtLinkTel
            // 
            this.txtLinkTel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtLinkTel.Location = new System.Drawing.Point(150, 223);
            this.txtLinkTel.MaxLength = 50;
            this.txtLinkTel.Name = "txtLinkTel";
            this.txtLinkTel.Size = new System.Drawing.Size(320, 26);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblAddress.Location = new System.Drawing.Point(40, 269);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "详细地址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtAddress.Location = new System.Drawing.Point(150, 265);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(320, 26);
            // 
            // btnSave
            // 
            this.btnSave.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(130, 320);
            this.btnSave.Name = "btnSave";
            this.btnSave.Radius = 10;
            this.btnSave.Size = new System.Drawing.Size(120, 39);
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
            this.btnCancel.Location = new System.Drawing.Point(270, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new System.Drawing.Size(120, 39);
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSocialCreditCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblOrgName);
            this.Controls.Add(this.txtOrgName);
            this.Controls.Add(this.lblCreditCode);
            this.Controls.Add(this.txtCreditCode);
            this.Controls.Add(this.lblLegalPerson);
            this.Controls.Add(this.txtLegalPerson);
            this.Controls.Add(this.lblLinkMan);
            this.Controls.Add(this.txtLinkMan);
            this.Controls.Add(this.lblLinkTel);
            this.Controls.Add(this.txtLinkTel);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new System.Drawing.Size(520, 380);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSocialCreditCode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "统一社会信用代码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblOrgName;
        private System.Windows.Forms.TextBox txtOrgName;
        private System.Windows.Forms.Label lblCreditCode;
        private System.Windows.Forms.TextBox txtCreditCode;
        private System.Windows.Forms.Label lblLegalPerson;
        private System.Windows.Forms.TextBox txtLegalPerson;
        private System.Windows.Forms.Label lblLinkMan;
        private System.Windows.Forms.TextBox txtLinkMan;
        private System.Windows.Forms.Label lblLinkTel;
        private System.Windows.Forms.TextBox txtLinkTel;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSave;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCancel;
    }
}
