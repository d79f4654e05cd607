namespace OBTEDEX.WindowsPOS.Client.Integral
{
    partial class FrmIntegralExchange
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMemberMessage = new System.Windows.Forms.Panel();
            this.memberSearchBox = new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch();
            this.lblMemberInfo = new System.Windows.Forms.Label();
            this.btnEditMember = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.dgvProductList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brands = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.panelAccount = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.lblCostDiscount = new System.Windows.Forms.Label();
            this.lblQtyDiscount = new System.Windows.Forms.Label();
            this.btnAccount = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.goodsSearchBox = new OBTEDEX.WindowsPOS.Client.BaseData.GoodsSearch();
            this.panelMemberMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.panelAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMemberMessage
            // 
            this.panelMemberMessage.BackColor = System.Drawing.Color.Transparent;
            this.panelMemberMessage.Controls.Add(this.memberSearchBox);
            this.panelMemberMessage.Controls.Add(this.lblMemberInfo);
            this.panelMemberMessage.Controls.Add(this.btnEditMember);
            this.panelMemberMessage.Location = new System.Drawing.Point(20, 40);
            this.panelMemberMessage.Name = "panelMemberMessage";
            this.panelMemberMessage.Size = new System.Drawing.Size(984, 30);
            this.panelMemberMessage.TabIndex = 10;
            // 
            // memberSearchBox
            // 
            this.memberSearchBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.memberSearchBox.Location = new System.Drawing.Point(0, 0);
            this.memberSearchBox.Margin = new System.Windows.Forms.Padding(4);
            this.memberSearchBox.MaximumSize = new System.Drawing.Size(290, 30);
            this.memberSearchBox.Name = "memberSearchBox";
            this.memberSearchBox.SearchText = "";
            this.memberSearchBox.Size = new System.Drawing.Size(290, 30);
            this.memberSearchBox.TabIndex = 11;
            this.memberSearchBox.Value = null;
            // 
            // lblMemberInfo
            // 
            this.lblMemberInfo.AutoSize = true;
            this.lblMemberInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberInfo.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberInfo.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMemberInfo.Location = new System.Drawing.Point(382, 5);
            this.lblMemberInfo.Name = "lblMemberInfo";
            this.lblMemberInfo.Size = new System.Drawing.Size(410, 19);
            this.lblMemberInfo.TabIndex = 4;
            this.lblMemberInfo.Text = "会员：示例会员   余额：888.88     积分：888    赊欠：88.88   ";
            // 
            // btnEditMember
            // 
            this.btnEditMember.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEditMember.BaseColor = System.Drawing.Color.Transparent;
            this.btnEditMember.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnEditMember.BorderWidth = 0;
            this.btnEditMember.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.icon_bianjihuiyuan_01;
            this.btnEditMember.Location = new System.Drawing.Point(345, 0);
            this.btnEditMember.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnEditMember.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnEditMember.Name = "btnEditMember";
            this.btnEditMember.Radius = 4;
            this.btnEditMember.Size = new System.Drawing.Size(23, 30);
            this.btnEditMember.TabIndex = 3;
            this.btnEditMember.UseVisualStyleBackColor = true;
            this.btnEditMember.Visible = false;
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeColumns = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dgvProductList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductList.ColumnHeadersHeight = 50;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Brands,
            this.Specification,
            this.Unit,
            this.CostPrice,
            this.DiscountRate,
            this.DiscountPrice,
            this.Qty,
            this.Amount,
            this.clmDelete});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductList.EnableHeadersVisualStyles = false;
            this.dgvProductList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvProductList.Location = new System.Drawing.Point(20, 80);
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.Height = 45;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.Size = new System.Drawing.Size(884, 321);
            this.dgvProductList.TabIndex = 9;
            this.dgvProductList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellClick);
            this.dgvProductList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellContentClick);
            this.dgvProductList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellEnter);
            this.dgvProductList.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellLeave);
            this.dgvProductList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvProductList_CellPainting);
            this.dgvProductList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
            this.dgvProductList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvProductList_EditingControlShowing);
            this.dgvProductList.SizeChanged += new System.EventHandler(this.dgvProductList_SizeChanged);
            // 
            // ProductName
            // 
            this.ProductName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.ProductName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ProductName.HeaderText = "商品名";
            this.ProductName.MinimumWidth = 140;
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Brands
            // 
            this.Brands.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.Brands.DefaultCellStyle = dataGridViewCellStyle5;
            this.Brands.HeaderText = "品牌";
            this.Brands.MinimumWidth = 140;
            this.Brands.Name = "Brands";
            this.Brands.ReadOnly = true;
            this.Brands.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Specification
            // 
            this.Specification.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.Specification.DefaultCellStyle = dataGridViewCellStyle6;
            this.Specification.HeaderText = "规格";
            this.Specification.MinimumWidth = 140;
            this.Specification.Name = "Specification";
            this.Specification.ReadOnly = true;
            this.Specification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.Unit.DefaultCellStyle = dataGridViewCellStyle7;
            this.Unit.HeaderText = "单位";
            this.Unit.MinimumWidth = 70;
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CostPrice
            // 
            this.CostPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CostPrice.DataPropertyName = "CostPrice";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CostPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.CostPrice.HeaderText = "单价";
            this.CostPrice.MinimumWidth = 70;
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.ReadOnly = true;
            this.CostPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DiscountRate
            // 
            this.DiscountRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(243, 118, 16);
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(243, 118, 16);
            this.DiscountRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.DiscountRate.HeaderText = "折扣率";
            this.DiscountRate.MinimumWidth = 70;
            this.DiscountRate.Name = "DiscountRate";
            this.DiscountRate.ReadOnly = true;
            this.DiscountRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DiscountPrice
            // 
            this.DiscountPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(146, 36, 36);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(146, 36, 36);
            this.DiscountPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.DiscountPrice.HeaderText = "折后价";
            this.DiscountPrice.MinimumWidth = 70;
            this.DiscountPrice.Name = "DiscountPrice";
            this.DiscountPrice.ReadOnly = true;
            this.DiscountPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Qty
            // 
            this.Qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle11;
            this.Qty.HeaderText = "数量";
            this.Qty.MinimumWidth = 70;
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(207, 37, 84);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(207, 37, 84);
            this.Amount.DefaultCellStyle = dataGridViewCellStyle12;
            this.Amount.HeaderText = "金额";
            this.Amount.MinimumWidth = 70;
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmDelete
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = null;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            this.clmDelete.DefaultCellStyle = dataGridViewCellStyle13;
            this.clmDelete.HeaderText = "";
            this.clmDelete.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.icon_shanchu_01;
            this.clmDelete.MinimumWidth = 50;
            this.clmDelete.Name = "clmDelete";
            this.clmDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmDelete.Width = 50;
            // 
            // panelAccount
            // 
            this.panelAccount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelAccount.AutoSize = true;
            this.panelAccount.BackColor = System.Drawing.Color.FromArgb(255, 255, 187);
            this.panelAccount.BoderColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.panelAccount.BoderWidth = 1;
            this.panelAccount.Controls.Add(this.lblCostDiscount);
            this.panelAccount.Controls.Add(this.lblQtyDiscount);
            this.panelAccount.Controls.Add(this.btnAccount);
            this.panelAccount.Location = new System.Drawing.Point(586, 407);
            this.panelAccount.Name = "panelAccount";
            this.panelAccount.Radius = 8;
            this.panelAccount.Size = new System.Drawing.Size(321, 262);
            this.panelAccount.TabIndex = 7;
            // 
            // lblCostDiscount
            // 
            this.lblCostDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblCostDiscount.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCostDiscount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblCostDiscount.Location = new System.Drawing.Point(7, 118);
            this.lblCostDiscount.Name = "lblCostDiscount";
            this.lblCostDiscount.Size = new System.Drawing.Size(311, 31);
            this.lblCostDiscount.TabIndex = 1;
            this.lblCostDiscount.Text = "金额：¥ 0.00  ";
            this.lblCostDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQtyDiscount
            // 
            this.lblQtyDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblQtyDiscount.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQtyDiscount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblQtyDiscount.Location = new System.Drawing.Point(1, 45);
            this.lblQtyDiscount.Name = "lblQtyDiscount";
            this.lblQtyDiscount.Size = new System.Drawing.Size(317, 31);
            this.lblQtyDiscount.TabIndex = 1;
            this.lblQtyDiscount.Text = "商品数量：0 ";
            this.lblQtyDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAccount
            // 
            this.btnAccount.AutoSize = true;
            this.btnAccount.BaseColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnAccount.BorderColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccount.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.btnAccount.ForeColor = System.Drawing.Color.White;
            this.btnAccount.Location = new System.Drawing.Point(64, 185);
            this.btnAccount.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnAccount.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Radius = 10;
            this.btnAccount.Size = new System.Drawing.Size(213, 50);
            this.btnAccount.TabIndex = 0;
            this.btnAccount.Text = "积分兑换";
            this.btnAccount.UseVisualStyleBackColor = true;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // goodsSearchBox
            // 
            this.goodsSearchBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.goodsSearchBox.AutoSize = true;
            this.goodsSearchBox.Location = new System.Drawing.Point(20, 407);
            this.goodsSearchBox.Margin = new System.Windows.Forms.Padding(4);
            this.goodsSearchBox.Name = "goodsSearchBox";
            this.goodsSearchBox.Size = new System.Drawing.Size(549, 262);
            this.goodsSearchBox.TabIndex = 0;
            this.goodsSearchBox.AddGoodsToListShowEvent += new OBTEDEX.WindowsPOS.Client.BaseData.GoodsSearch.DelAddGoodsToListShow(this.goodsSearchBox_AddGoodsToListShowEvent);
            // 
            // FrmIntegralExchange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(920, 681);
            this.Controls.Add(this.goodsSearchBox);
            this.Controls.Add(this.panelMemberMessage);
            this.Controls.Add(this.dgvProductList);
            this.Controls.Add(this.panelAccount);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(10000, 10000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(920, 600);
            this.Name = "FrmIntegralExchange";
            this.ShowInTaskbar = false;
            this.Text = "积分兑换";
            this.Load += new System.EventHandler(this.FrmIntegralExchange_Load);
            this.SizeChanged += new System.EventHandler(this.FrmIntegralExchange_SizeChanged);
            this.panelMemberMessage.ResumeLayout(false);
            this.panelMemberMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.panelAccount.ResumeLayout(false);
            this.panelAccount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelMemberMessage;
        private System.Windows.Forms.Label lblMemberInfo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEditMember;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvProductList;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel panelAccount;
        private System.Windows.Forms.Label lblCostDiscount;
        private System.Windows.Forms.Label lblQtyDiscount;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnAccount;
        private OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch memberSearchBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brands;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewImageColumn clmDelete;
        private OBTEDEX.WindowsPOS.Client.BaseData.GoodsSearch goodsSearchBox;
    }
}
