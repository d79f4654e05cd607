namespace OBTEDEX.WindowsPOS.Client.Integral
{
    partial class FrmIntegralOpreation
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labAllPrice = new System.Windows.Forms.Label();
            this.labNum = new System.Windows.Forms.Label();
            this.price = new System.Windows.Forms.Label();
            this.num = new System.Windows.Forms.Label();
            this.labIntegralExchang = new System.Windows.Forms.Label();
            this.txtIntegralExchang = new System.Windows.Forms.TextBox();
            this.labHandlers = new System.Windows.Forms.Label();
            this.cmbSalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.btnEsc = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // labAllPrice
            // 
            this.labAllPrice.AutoSize = true;
            this.labAllPrice.BackColor = System.Drawing.Color.Transparent;
            this.labAllPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labAllPrice.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labAllPrice.Location = new System.Drawing.Point(71, 133);
            this.labAllPrice.Name = "labAllPrice";
            this.labAllPrice.Size = new System.Drawing.Size(99, 20);
            this.labAllPrice.TabIndex = 4;
            this.labAllPrice.Text = "商品总价值：";
            // 
            // labNum
            // 
            this.labNum.AutoSize = true;
            this.labNum.BackColor = System.Drawing.Color.Transparent;
            this.labNum.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labNum.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labNum.Location = new System.Drawing.Point(85, 78);
            this.labNum.Name = "labNum";
            this.labNum.Size = new System.Drawing.Size(84, 20);
            this.labNum.TabIndex = 7;
            this.labNum.Text = "商品数量：";
            // 
            // price
            // 
            this.price.AutoSize = true;
            this.price.BackColor = System.Drawing.Color.Transparent;
            this.price.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.price.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.price.Location = new System.Drawing.Point(183, 133);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(13, 20);
            this.price.TabIndex = 9;
            this.price.Text = " ";
            // 
            // num
            // 
            this.num.AutoSize = true;
            this.num.BackColor = System.Drawing.Color.Transparent;
            this.num.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.num.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.num.Location = new System.Drawing.Point(183, 78);
            this.num.Name = "num";
            this.num.Size = new System.Drawing.Size(13, 20);
            this.num.TabIndex = 10;
            this.num.Text = " ";
            // 
            // labIntegralExchang
            // 
            this.labIntegralExchang.AutoSize = true;
            this.labIntegralExchang.BackColor = System.Drawing.Color.Transparent;
            this.labIntegralExchang.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labIntegralExchang.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labIntegralExchang.Location = new System.Drawing.Point(87, 193);
            this.labIntegralExchang.Name = "labIntegralExchang";
            this.labIntegralExchang.Size = new System.Drawing.Size(84, 20);
            this.labIntegralExchang.TabIndex = 11;
            this.labIntegralExchang.Text = "兑换积分：";
            // 
            // txtIntegralExchang
            // 
            this.txtIntegralExchang.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIntegralExchang.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtIntegralExchang.Location = new System.Drawing.Point(182, 188);
            this.txtIntegralExchang.Name = "txtIntegralExchang";
            this.txtIntegralExchang.Size = new System.Drawing.Size(152, 30);
            this.txtIntegralExchang.TabIndex = 12;
            this.txtIntegralExchang.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtIntegralExchang_KeyUp);
            // 
            // labHandlers
            // 
            this.labHandlers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labHandlers.AutoSize = true;
            this.labHandlers.BackColor = System.Drawing.Color.Transparent;
            this.labHandlers.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labHandlers.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labHandlers.Location = new System.Drawing.Point(99, 250);
            this.labHandlers.Name = "labHandlers";
            this.labHandlers.Size = new System.Drawing.Size(79, 21);
            this.labHandlers.TabIndex = 17;
            this.labHandlers.Text = "经手人： ";
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSalesMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesMan.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbSalesMan.FormattingEnabled = true;
            this.cmbSalesMan.Location = new System.Drawing.Point(183, 246);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Size = new System.Drawing.Size(151, 28);
            this.cmbSalesMan.TabIndex = 19;
            // 
            // btnEsc
            // 
            this.btnEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEsc.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnEsc.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnEsc.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnEsc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnEsc.Location = new System.Drawing.Point(219, 342);
            this.btnEsc.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnEsc.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Radius = 10;
            this.btnEsc.Size = new System.Drawing.Size(150, 40);
            this.btnEsc.TabIndex = 21;
            this.btnEsc.Text = "取消【Esc】";
            this.btnEsc.UseVisualStyleBackColor = true;
            this.btnEsc.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(46, 342);
            this.btnOK.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnOK.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(150, 40);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "确定【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmIntegralOpreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(412, 439);
            this.Controls.Add(this.btnEsc);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbSalesMan);
            this.Controls.Add(this.labHandlers);
            this.Controls.Add(this.txtIntegralExchang);
            this.Controls.Add(this.labIntegralExchang);
            this.Controls.Add(this.num);
            this.Controls.Add(this.price);
            this.Controls.Add(this.labNum);
            this.Controls.Add(this.labAllPrice);
            this.DockAreas = ((OBTEDEX.WindowsPOS.BaseControls.Controls.Docking.DockAreas)((((((OBTEDEX.WindowsPOS.BaseControls.Controls.Docking.DockAreas.Float | OBTEDEX.WindowsPOS.BaseControls.Controls.Docking.DockAreas.DockLeft) 
            | OBTEDEX.WindowsPOS.BaseControls.Controls.Docking.DockAreas.DockRight) 
            | OBTEDEX.WindowsPOS.BaseControls.Controls.Docking.DockAreas.DockTop) 
            | OBTEDEX.WindowsPOS.BaseControls.Controls.Docking.DockAreas.DockBottom) 
            | OBTEDEX.WindowsPOS.BaseControls.Controls.Docking.DockAreas.Document)));
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIntegralOpreation";
            this.ShowHint = OBTEDEX.WindowsPOS.BaseControls.Controls.Docking.DockState.Unknown;
            this.ShowInTaskbar = false;
            this.Text = "积分兑换";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labAllPrice;
        private System.Windows.Forms.Label labNum;
        private System.Windows.Forms.Label price;
        private System.Windows.Forms.Label num;
        private System.Windows.Forms.Label labIntegralExchang;
        private System.Windows.Forms.TextBox txtIntegralExchang;
        private System.Windows.Forms.Label labHandlers;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbSalesMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEsc;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
    }
}
