namespace OBTEDEX.WindowsPOS.Client.Policies
{
    partial class PoliciesListManage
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
            this.lblKeyWords = new System.Windows.Forms.Label();
            this.txtKeyWords = new System.Windows.Forms.TextBox();
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.dgvPolicies = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView();
            this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrgansName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPageView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pagePolicies = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.txtDetail = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPolicies)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.AutoSize = true;
            this.lblKeyWords.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyWords.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblKeyWords.Location = new System.Drawing.Point(20, 52);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Text = "关键字：";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtKeyWords.Location = new System.Drawing.Point(90, 48);
            this.txtKeyWords.MaxLength = 50;
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.Size = new System.Drawing.Size(250, 26);
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(360, 44);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(100, 34);
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvPolicies
            // 
            this.dgvPolicies.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTitle,
            this.colTypeName,
            this.colOrgansName,
            this.colCreateTime,
            this.colPageView});
            this.dgvPolicies.AllowUserToAddRows = false;
            this.dgvPolicies.AllowUserToDeleteRows = false;
            this.dgvPolicies.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPolicies.BackgroundColor = System.Drawing.Color.White;
            this.dgvPolicies.ColumnHeadersHeight = 32;
            this.dgvPolicies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPolicies.Location = new System.Drawing.Point(20, 85);
            this.dgvPolicies.MultiSelect = false;
            this.dgvPolicies.Name = "dgvPolicies";
            this.dgvPolicies.ReadOnly = true;
            this.dgvPolicies.RowHeadersVisible = false;
            this.dgvPolicies.RowTemplate.Height = 30;
            this.dgvPolicies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPolicies.Size = new System.Drawing.Size(860, 280);
            this.dgvPolicies.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPolicies_CellDoubleClick);
            // 
            // colTitle
            // 
            this.colTitle.FillWeight = 40F;
            this.colTitle.HeaderText = "标题";
            this.colTitle.Name = "colTitle";
            this.colTitle.ReadOnly = true;
            // 
            // colTypeName
            // 
            this.colTypeName.FillWeight = 15F;
            this.colTypeName.HeaderText = "类型";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.ReadOnly = true;
            // 
            // colOrgansName
            // 
            this.colOrgansName.FillWeight = 20F;
            this.colOrgansName.HeaderText = "发布机构";
            this.colOrgansName.Name = "colOrgansName";
            this.colOrgansName.ReadOnly = true;
            // 
            // colCreateTime
            // 
            this.colCreateTime.FillWeight = 15F;
            this.colCreateTime.HeaderText = "发布时间";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.ReadOnly = true;
            // 
            // colPageView
            // 
            this.colPageView.FillWeight = 10F;
            this.colPageView.HeaderText = "阅读量";
            this.colPageView.Name = "colPageView";
            this.colPageView.ReadOnly = true;
            // 
            // pagePolicies
            // 
            this.pagePolicies.Location = new System.Drawing.Point(20, 370);
            this.pagePolicies.Name = "pagePolicies";
            this.pagePolicies.Size = new System.Drawing.Size(860, 32);
            this.pagePolicies.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pagePolicies_OnPaging);
            // 
            // txtDetail
            // 
            this.txtDetail.BackColor = System.Drawing.Color.White;
            this.txtDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtDetail.Location = new System.Drawing.Point(20, 410);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.ReadOnly = true;
            this.txtDetail.Size = new System.Drawing.Size(860, 135);
            // 
            // PoliciesListManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblKeyWords);
            this.Controls.Add(this.txtKeyWords);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgvPolicies);
            this.Controls.Add(this.pagePolicies);
            this.Controls.Add(this.txtDetail);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.Name = "PoliciesListManage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "政策公告";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPolicies)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblKeyWords;
        private System.Windows.Forms.TextBox txtKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvPolicies;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrgansName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPageView;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pagePolicies;
        private System.Windows.Forms.RichTextBox txtDetail;
    }
}
