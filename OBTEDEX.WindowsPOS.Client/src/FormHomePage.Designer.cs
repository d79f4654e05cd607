namespace OBTEDEX.WindowsPOS.Client
{
    partial class FormHomePage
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

        private void InitializeComponent()
        {
            this.picGoodsAdd = new System.Windows.Forms.PictureBox();
            this.lblGoodsAdd = new System.Windows.Forms.Label();
            this.picPurchase = new System.Windows.Forms.PictureBox();
            this.lblPurchase = new System.Windows.Forms.Label();
            this.picSale = new System.Windows.Forms.PictureBox();
            this.labSale = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelGoodsAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.panelPurchase = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.panelSale = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSale)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelGoodsAdd.SuspendLayout();
            this.panelPurchase.SuspendLayout();
            this.panelSale.SuspendLayout();
            this.SuspendLayout();
            // 
            // picGoodsAdd
            // 
            this.picGoodsAdd.BackColor = System.Drawing.Color.Transparent;
            this.picGoodsAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picGoodsAdd.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.goodsadd_homepage;
            this.picGoodsAdd.Location = new System.Drawing.Point(0, 0);
            this.picGoodsAdd.Margin = new System.Windows.Forms.Padding(0);
            this.picGoodsAdd.Name = "picGoodsAdd";
            this.picGoodsAdd.Size = new System.Drawing.Size(230, 190);
            this.picGoodsAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGoodsAdd.TabIndex = 1;
            this.picGoodsAdd.TabStop = false;
            this.picGoodsAdd.Click += new System.EventHandler(this.GoodsAdd_Click);
            this.picGoodsAdd.MouseEnter += new System.EventHandler(this.panelOpreation_MouseEnter);
            this.picGoodsAdd.MouseLeave += new System.EventHandler(this.panelOpreation_MouseLeave);
            // 
            // lblGoodsAdd
            // 
            this.lblGoodsAdd.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblGoodsAdd.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsAdd.ForeColor = System.Drawing.Color.Yellow;
            this.lblGoodsAdd.Location = new System.Drawing.Point(0, 190);
            this.lblGoodsAdd.Name = "lblGoodsAdd";
            this.lblGoodsAdd.Size = new System.Drawing.Size(230, 40);
            this.lblGoodsAdd.TabIndex = 0;
            this.lblGoodsAdd.Text = "第一步：商品新增";
            this.lblGoodsAdd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGoodsAdd.Click += new System.EventHandler(this.GoodsAdd_Click);
            this.lblGoodsAdd.MouseEnter += new System.EventHandler(this.panelOpreation_MouseEnter);
            this.lblGoodsAdd.MouseLeave += new System.EventHandler(this.panelOpreation_MouseLeave);
            // 
            // picPurchase
            // 
            this.picPurchase.BackColor = System.Drawing.Color.Transparent;
            this.picPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPurchase.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.purchase_homepage;
            this.picPurchase.Location = new System.Drawing.Point(0, 0);
            this.picPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.picPurchase.Name = "picPurchase";
            this.picPurchase.Size = new System.Drawing.Size(230, 190);
            this.picPurchase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPurchase.TabIndex = 1;
            this.picPurchase.TabStop = false;
            this.picPurchase.Click += new System.EventHandler(this.Purchase_Click);
            this.picPurchase.MouseEnter += new System.EventHandler(this.panelOpreation_MouseEnter);
            this.picPurchase.MouseLeave += new System.EventHandler(this.panelOpreation_MouseLeave);
            // 
            // lblPurchase
            // 
            this.lblPurchase.BackColor = System.Drawing.Color.Transparent;
            this.lblPurchase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPurchase.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPurchase.ForeColor = System.Drawing.Color.Yellow;
            this.lblPurchase.Location = new System.Drawing.Point(0, 190);
            this.lblPurchase.Name = "lblPurchase";
            this.lblPurchase.Size = new System.Drawing.Size(230, 40);
            this.lblPurchase.TabIndex = 0;
            this.lblPurchase.Text = "第二步：采购入库";
            this.lblPurchase.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPurchase.Click += new System.EventHandler(this.Purchase_Click);
            this.lblPurchase.MouseEnter += new System.EventHandler(this.panelOpreation_MouseEnter);
            this.lblPurchase.MouseLeave += new System.EventHandler(this.panelOpreation_MouseLeave);
            // 
            // picSale
            // 
            this.picSale.BackColor = System.Drawing.Color.Transparent;
            this.picSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSale.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.sale_homepage;
            this.picSale.Location = new System.Drawing.Point(0, 0);
            this.picSale.Margin = new System.Windows.Forms.Padding(0);
            this.picSale.Name = "picSale";
            this.picSale.Size = new System.Drawing.Size(230, 190);
            this.picSale.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSale.TabIndex = 1;
            this.picSale.TabStop = false;
            this.picSale.Click += new System.EventHandler(this.Sale_Click);
            this.picSale.MouseEnter += new System.EventHandler(this.panelOpreation_MouseEnter);
            this.picSale.MouseLeave += new System.EventHandler(this.panelOpreation_MouseLeave);
            // 
            // labSale
            // 
            this.labSale.BackColor = System.Drawing.Color.Transparent;
            this.labSale.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labSale.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labSale.ForeColor = System.Drawing.Color.Yellow;
            this.labSale.Location = new System.Drawing.Point(0, 190);
            this.labSale.Name = "labSale";
            this.labSale.Size = new System.Drawing.Size(230, 40);
            this.labSale.TabIndex = 0;
            this.labSale.Text = "第三步：开单销售";
            this.labSale.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labSale.Click += new System.EventHandler(this.Sale_Click);
            this.labSale.MouseEnter += new System.EventHandler(this.panelOpreation_MouseEnter);
            this.labSale.MouseLeave += new System.EventHandler(this.panelOpreation_MouseLeave);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelMain.Controls.Add(this.panelGoodsAdd);
            this.panelMain.Controls.Add(this.panelPurchase);
            this.panelMain.Controls.Add(this.panelSale);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(3, 31);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1018, 734);
            this.panelMain.TabIndex = 3;
            // 
            // panelGoodsAdd
            // 
            this.panelGoodsAdd.BackBeginColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.panelGoodsAdd.BackColor = System.Drawing.Color.Transparent;
            this.panelGoodsAdd.BackEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.panelGoodsAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.panelGoodsAdd.Controls.Add(this.picGoodsAdd);
            this.panelGoodsAdd.Controls.Add(this.lblGoodsAdd);
            this.panelGoodsAdd.CornerRadius = 20;
            this.panelGoodsAdd.Location = new System.Drawing.Point(158, 347);
            this.panelGoodsAdd.Name = "panelGoodsAdd";
            this.panelGoodsAdd.Size = new System.Drawing.Size(230, 230);
            this.panelGoodsAdd.TabIndex = 4;
            // 
            // panelPurchase
            // 
            this.panelPurchase.BackBeginColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.panelPurchase.BackColor = System.Drawing.Color.Transparent;
            this.panelPurchase.BackEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.panelPurchase.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.panelPurchase.Controls.Add(this.picPurchase);
            this.panelPurchase.Controls.Add(this.lblPurchase);
            this.panelPurchase.CornerRadius = 20;
            this.panelPurchase.Location = new System.Drawing.Point(658, 55);
            this.panelPurchase.Name = "panelPurchase";
            this.panelPurchase.Size = new System.Drawing.Size(230, 230);
            this.panelPurchase.TabIndex = 4;
            // 
            // panelSale
            // 
            this.panelSale.BackBeginColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.panelSale.BackColor = System.Drawing.Color.Transparent;
            this.panelSale.BackEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.panelSale.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.panelSale.Controls.Add(this.picSale);
            this.panelSale.Controls.Add(this.labSale);
            this.panelSale.CornerRadius = 20;
            this.panelSale.Location = new System.Drawing.Point(588, 318);
            this.panelSale.Name = "panelSale";
            this.panelSale.Size = new System.Drawing.Size(230, 230);
            this.panelSale.TabIndex = 3;
            // 
            // FormHomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormHomePage";
            this.Text = "首页";
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSale)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelGoodsAdd.ResumeLayout(false);
            this.panelPurchase.ResumeLayout(false);
            this.panelSale.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picGoodsAdd;
        private System.Windows.Forms.Label lblGoodsAdd;
        private System.Windows.Forms.PictureBox picPurchase;
        private System.Windows.Forms.Label lblPurchase;
        private System.Windows.Forms.PictureBox picSale;
        private System.Windows.Forms.Label labSale;
        private System.Windows.Forms.Panel panelMain;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel panelSale;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel panelGoodsAdd;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel panelPurchase;
    }
}
