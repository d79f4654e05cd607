namespace OBTEDEX.WindowsPOS.Client.Goods
{
    partial class FrmGoodsCategoryOpreation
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labParent = new System.Windows.Forms.Label();
            this.cmbParent = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.labCategoryName = new System.Windows.Forms.Label();
            this.txtCategoryName = new System.Windows.Forms.TextBox();
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // labParent
            // 
            this.labParent.AutoSize = true;
            this.labParent.BackColor = System.Drawing.Color.Transparent;
            this.labParent.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labParent.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labParent.Location = new System.Drawing.Point(33, 64);
            this.labParent.Name = "labParent";
            this.labParent.Text = "上级分类";
            // 
            // cmbParent
            // 
            this.cmbParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbParent.Location = new System.Drawing.Point(114, 60);
            this.cmbParent.Name = "cmbParent";
            this.cmbParent.Size = new System.Drawing.Size(240, 29);
            this.cmbParent.TabIndex = 0;
            // 
            // labCategoryName
            // 
            this.labCategoryName.AutoSize = true;
            this.labCategoryName.BackColor = System.Drawing.Color.Transparent;
            this.labCategoryName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labCategoryName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labCategoryName.Location = new System.Drawing.Point(33, 112);
            this.labCategoryName.Name = "labCategoryName";
            this.labCategoryName.Text = "分类名称";
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtCategoryName.Location = new System.Drawing.Point(114, 107);
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new System.Drawing.Size(240, 30);
            this.txtCategoryName.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(43, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(130, 39);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定 【Enter】";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(224, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new System.Drawing.Size(130, 39);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消 【Esc】";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmGoodsCategoryOpreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(401, 230);
            this.Controls.Add(this.labParent);
            this.Controls.Add(this.cmbParent);
            this.Controls.Add(this.labCategoryName);
            this.Controls.Add(this.txtCategoryName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGoodsCategoryOpreation";
            this.ShowInTaskbar = false;
            this.Text = "商品分类";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labParent;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbParent;
        private System.Windows.Forms.Label labCategoryName;
        private System.Windows.Forms.TextBox txtCategoryName;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCancel;
    }
}
