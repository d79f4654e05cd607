namespace OBTEDEX.WindowsPOS.Client.OfflineUpload
{
    partial class FrmOfflineUploadManage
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
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvOffline = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView();
            this.colChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExplain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRefresh = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnUpload = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnUploadAll = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnClose = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOffline)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblCount.Location = new System.Drawing.Point(20, 50);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "未上传单据：0 条";
            // 
            // dgvOffline
            // 
            this.dgvOffline.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChecked,
            this.colBillType,
            this.colBillCode,
            this.colBillTime,
            this.colExplain});
            this.dgvOffline.AllowUserToAddRows = false;
            this.dgvOffline.AllowUserToDeleteRows = false;
            this.dgvOffline.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOffline.BackgroundColor = System.Drawing.Color.White;
            this.dgvOffline.ColumnHeadersHeight = 32;
            this.dgvOffline.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOffline.Location = new System.Drawing.Point(20, 85);
            this.dgvOffline.MultiSelect = false;
            this.dgvOffline.Name = "dgvOffline";
            this.dgvOffline.RowHeadersVisible = false;
            this.dgvOffline.RowTemplate.Height = 30;
            this.dgvOffline.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOffline.Size = new System.Drawing.Size(760, 355);
            // 
            // colChecked
            // 
            this.colChecked.FillWeight = 10F;
            this.colChecked.HeaderText = "选择";
            this.colChecked.Name = "colChecked";
            // 
            // colBillType
            // 
            this.colBillType.FillWeight = 15F;
            this.colBillType.HeaderText = "单据类型";
            this.colBillType.Name = "colBillType";
            this.colBillType.ReadOnly = true;
            // 
            // colBillCode
            // 
            this.colBillCode.FillWeight = 25F;
            this.colBillCode.HeaderText = "单据编号";
            this.colBillCode.Name = "colBillCode";
            this.colBillCode.ReadOnly = true;
            // 
            // colBillTime
            // 
            this.colBillTime.FillWeight = 20F;
            this.colBillTime.HeaderText = "离线时间";
            this.colBillTime.Name = "colBillTime";
            this.colBillTime.ReadOnly = true;
            // 
            // colExplain
            // 
            this.colExplain.FillWeight = 30F;
            this.colExplain.HeaderText = "说明";
            this.colExplain.Name = "colExplain";
            this.colExplain.ReadOnly = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnRefresh.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnRefresh.ForeColor = System.Drawing.Color.Black;
            this.btnRefresh.Location = new System.Drawing.Point(150, 460);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Radius = 10;
            this.btnRefresh.Size = new System.Drawing.Size(110, 39);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnUpload.ForeColor = System.Drawing.Color.White;
            this.btnUpload.Location = new System.Drawing.Point(280, 460);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Radius = 10;
            this.btnUpload.Size = new System.Drawing.Size(110, 39);
            this.btnUpload.Text = "上传选中";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnUploadAll
            // 
            this.btnUploadAll.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnUploadAll.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnUploadAll.ForeColor = System.Drawing.Color.White;
            this.btnUploadAll.Location = new System.Drawing.Point(410, 460);
            this.btnUploadAll.Name = "btnUploadAll";
            this.btnUploadAll.Radius = 10;
            this.btnUploadAll.Size = new System.Drawing.Size(110, 39);
            this.btnUploadAll.Text = "全部上传";
            this.btnUploadAll.UseVisualStyleBackColor = true;
            this.btnUploadAll.Click += new System.EventHandler(this.btnUploadAll_Click);
            // 
            // btnClose
            // 
            this.btnClose.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(540, 460);
            this.btnClose.Name = "btnClose";
            this.btnClose.Radius = 10;
            this.btnClose.Size = new System.Drawing.Size(110, 39);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmOfflineUploadManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.dgvOffline);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnUploadAll);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOfflineUploadManage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "离线数据";
            ((System.ComponentModel.ISupportInitialize)(this.dgvOffline)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCount;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvOffline;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExplain;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnRefresh;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnUpload;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnUploadAll;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnClose;
    }
}
