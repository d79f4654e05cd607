namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmGoodsCategorySelect
    {
        /// <summary>
        /// 必需的设计器变量。Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。Clean up all resources being used.
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。True if managed resources should be released; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。The designer support required method - do not
        /// modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.txtGoodsCategoryName = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeViewGoodsCategory = new System.Windows.Forms.TreeView();
            this.btn_SelectCategory = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.roundPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundPanel1
            // 
            this.roundPanel1.BackColor = System.Drawing.Color.White;
            this.roundPanel1.BoderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.roundPanel1.BoderWidth = 1;
            this.roundPanel1.Controls.Add(this.label10);
            this.roundPanel1.Controls.Add(this.btnSearch);
            this.roundPanel1.Controls.Add(this.txtGoodsCategoryName);
            this.roundPanel1.Location = new System.Drawing.Point(4, 37);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Radius = 8;
            this.roundPanel1.Size = new System.Drawing.Size(200, 30);
            this.roundPanel1.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.label10.Location = new System.Drawing.Point(164, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 30);
            this.label10.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch.BaseColor = System.Drawing.Color.Transparent;
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearch.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.shurukuang_icon_sousuo_01;
            this.btnSearch.Location = new System.Drawing.Point(170, 4);
            this.btnSearch.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnSearch.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 4;
            this.btnSearch.Size = new System.Drawing.Size(23, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtGoodsCategoryName
            // 
            this.txtGoodsCategoryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGoodsCategoryName.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtGoodsCategoryName.Location = new System.Drawing.Point(3, 3);
            this.txtGoodsCategoryName.Name = "txtGoodsCategoryName";
            this.txtGoodsCategoryName.OldText = null;
            this.txtGoodsCategoryName.PromptColor = System.Drawing.Color.Gray;
            this.txtGoodsCategoryName.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtGoodsCategoryName.PromptText = "请输入名称";
            this.txtGoodsCategoryName.Size = new System.Drawing.Size(161, 23);
            this.txtGoodsCategoryName.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeViewGoodsCategory);
            this.panel1.Location = new System.Drawing.Point(3, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(267, 424);
            this.panel1.TabIndex = 9;
            // 
            // treeViewGoodsCategory
            // 
            this.treeViewGoodsCategory.CheckBoxes = true;
            this.treeViewGoodsCategory.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.treeViewGoodsCategory.Location = new System.Drawing.Point(1, 0);
            this.treeViewGoodsCategory.Name = "treeViewGoodsCategory";
            this.treeViewGoodsCategory.Size = new System.Drawing.Size(262, 428);
            this.treeViewGoodsCategory.TabIndex = 8;
            this.treeViewGoodsCategory.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewGoodsCategory_AfterCheck);
            // 
            // btn_SelectCategory
            // 
            this.btn_SelectCategory.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_SelectCategory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_SelectCategory.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_SelectCategory.ForeColor = System.Drawing.Color.White;
            this.btn_SelectCategory.Location = new System.Drawing.Point(210, 37);
            this.btn_SelectCategory.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_SelectCategory.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_SelectCategory.Name = "btn_SelectCategory";
            this.btn_SelectCategory.Radius = 10;
            this.btn_SelectCategory.Size = new System.Drawing.Size(60, 30);
            this.btn_SelectCategory.TabIndex = 12;
            this.btn_SelectCategory.Text = "确定";
            this.btn_SelectCategory.UseVisualStyleBackColor = true;
            this.btn_SelectCategory.Click += new System.EventHandler(this.btn_SelectCategory_Click);
            // 
            // FrmGoodsCategorySelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(272, 499);
            this.Controls.Add(this.btn_SelectCategory);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.roundPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Setting;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGoodsCategorySelect";
            this.ShowInTaskbar = false;
            this.Text = "请选择商品分类";
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel roundPanel1;
        private System.Windows.Forms.Label label10;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtGoodsCategoryName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView treeViewGoodsCategory;
        private BaseControls.Controls.CircularButton btn_SelectCategory;
    }
}
