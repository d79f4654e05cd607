namespace OBTEDEX.WindowsPOS.Client.Member
{
    partial class FrmMemberManage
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
            this.gridview = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.card_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remaining_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.give_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bounty_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.owing_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.integral_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recharge_value_sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumptionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageMember = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelTool = new System.Windows.Forms.Panel();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblKeyWords = new System.Windows.Forms.Label();
            this.txtKeyWords = new System.Windows.Forms.TextBox();
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_Edit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnRepayment = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnEnable = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnDelete = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnImport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            this.panelTool.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridview
            // 
            this.gridview.AllowUserToAddRows = false;
            this.gridview.AllowUserToDeleteRows = false;
            this.gridview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridview.BackgroundColor = System.Drawing.Color.White;
            this.gridview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.member_name,
            this.member_tel,
            this.card_no,
            this.remaining_value,
            this.give_value,
            this.bounty_value,
            this.owing_value,
            this.integral_value,
            this.recharge_value_sum,
            this.ConsumptionAmount,
            this.status});
            this.gridview.MultiSelect = false;
            this.gridview.ReadOnly = true;
            this.gridview.RowHeadersVisible = false;
            this.gridview.RowTemplate.Height = 32;
            this.gridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridview.Name = "gridview";
            this.gridview.TabIndex = 0;
            this.gridview.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridview_CellDoubleClick);
            this.gridview.SelectionChanged += new System.EventHandler(this.gridview_SelectionChanged);
            // 
            // num
            // 
            this.num.HeaderText = "序号";
            this.num.Name = "num";
            this.num.ReadOnly = true;
            this.num.FillWeight = 40F;
            // 
            // member_name
            // 
            this.member_name.HeaderText = "会员名称";
            this.member_name.Name = "member_name";
            this.member_name.ReadOnly = true;
            this.member_name.FillWeight = 100F;
            // 
            // member_tel
            // 
            this.member_tel.HeaderText = "手机号";
            this.member_tel.Name = "member_tel";
            this.member_tel.ReadOnly = true;
            this.member_tel.FillWeight = 110F;
            // 
            // card_no
            // 
            this.card_no.HeaderText = "卡号";
            this.card_no.Name = "card_no";
            this.card_no.ReadOnly = true;
            this.card_no.FillWeight = 100F;
            // 
            // remaining_value
            // 
            this.remaining_value.HeaderText = "储值余额";
            this.remaining_value.Name = "remaining_value";
            this.remaining_value.ReadOnly = true;
            this.remaining_value.FillWeight = 80F;
            // 
            // give_value
            // 
            this.give_value.HeaderText = "赠送余额";
            this.give_value.Name = "give_value";
            this.give_value.ReadOnly = true;
            this.give_value.FillWeight = 80F;
            // 
            // bounty_value
            // 
            this.bounty_value.HeaderText = "奖励金";
            this.bounty_value.Name = "bounty_value";
            this.bounty_value.ReadOnly = true;
            this.bounty_value.FillWeight = 70F;
            // 
            // owing_value
            // 
            this.owing_value.HeaderText = "欠款金额";
            this.owing_value.Name = "owing_value";
            this.owing_value.ReadOnly = true;
            this.owing_value.FillWeight = 80F;
            // 
            // integral_value
            // 
            this.integral_value.HeaderText = "积分";
            this.integral_value.Name = "integral_value";
            this.integral_value.ReadOnly = true;
            this.integral_value.FillWeight = 70F;
            // 
            // recharge_value_sum
            // 
            this.recharge_value_sum.HeaderText = "累计充值";
            this.recharge_value_sum.Name = "recharge_value_sum";
            this.recharge_value_sum.ReadOnly = true;
            this.recharge_value_sum.FillWeight = 80F;
            // 
            // ConsumptionAmount
            // 
            this.ConsumptionAmount.HeaderText = "累计消费";
            this.ConsumptionAmount.Name = "ConsumptionAmount";
            this.ConsumptionAmount.ReadOnly = true;
            this.ConsumptionAmount.FillWeight = 80F;
            // 
            // status
            // 
            this.status.HeaderText = "状态";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.FillWeight = 50F;
            // 
            // pageMember
            // 
            this.pageMember.PageSize = 20;
            this.pageMember.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageMember.Name = "pageMember";
            this.pageMember.Size = new System.Drawing.Size(1024, 30);
            this.pageMember.TabIndex = 1;
            this.pageMember.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageMember_OnPaging);
            // 
            // panelTool
            // 
            this.panelTool.Controls.Add(this.btn_Edit);
            this.panelTool.Controls.Add(this.btnRepayment);
            this.panelTool.Controls.Add(this.btnEnable);
            this.panelTool.Controls.Add(this.btnDelete);
            this.panelTool.Controls.Add(this.btnImport);
            this.panelTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTool.Name = "panelTool";
            this.panelTool.Size = new System.Drawing.Size(1024, 50);
            this.panelTool.TabIndex = 2;
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.lblKeyWords);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.btnReset);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1024, 55);
            this.panelSearch.TabIndex = 3;
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.AutoSize = true;
            this.lblKeyWords.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyWords.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblKeyWords.Location = new System.Drawing.Point(20, 17);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new System.Drawing.Size(90, 21);
            this.lblKeyWords.TabIndex = 4;
            this.lblKeyWords.Text = "关键字：";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtKeyWords.MaxLength = 30;
            this.txtKeyWords.Location = new System.Drawing.Point(95, 13);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.Size = new System.Drawing.Size(240, 30);
            this.txtKeyWords.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnSearch.Radius = 10;
            this.btnSearch.Location = new System.Drawing.Point(350, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 30);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnReset.ForeColor = System.Drawing.Color.Black;
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnReset.Radius = 10;
            this.btnReset.Location = new System.Drawing.Point(455, 13);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(90, 30);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_Edit.ForeColor = System.Drawing.Color.White;
            this.btn_Edit.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn_Edit.Radius = 10;
            this.btn_Edit.Location = new System.Drawing.Point(20, 8);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(90, 34);
            this.btn_Edit.TabIndex = 8;
            this.btn_Edit.Text = "编辑";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btnRepayment
            // 
            this.btnRepayment.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnRepayment.ForeColor = System.Drawing.Color.White;
            this.btnRepayment.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnRepayment.Radius = 10;
            this.btnRepayment.Location = new System.Drawing.Point(125, 8);
            this.btnRepayment.Name = "btnRepayment";
            this.btnRepayment.Size = new System.Drawing.Size(90, 34);
            this.btnRepayment.TabIndex = 9;
            this.btnRepayment.Text = "还款";
            this.btnRepayment.UseVisualStyleBackColor = true;
            this.btnRepayment.Click += new System.EventHandler(this.btnRepayment_Click);
            // 
            // btnEnable
            // 
            this.btnEnable.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnEnable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnEnable.ForeColor = System.Drawing.Color.Black;
            this.btnEnable.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnEnable.Radius = 10;
            this.btnEnable.Location = new System.Drawing.Point(230, 8);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new System.Drawing.Size(90, 34);
            this.btnEnable.TabIndex = 10;
            this.btnEnable.Text = "停用";
            this.btnEnable.UseVisualStyleBackColor = true;
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnDelete.Radius = 10;
            this.btnDelete.Location = new System.Drawing.Point(335, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 34);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnImport
            // 
            this.btnImport.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnImport.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnImport.ForeColor = System.Drawing.Color.Black;
            this.btnImport.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnImport.Radius = 10;
            this.btnImport.Location = new System.Drawing.Point(440, 8);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(90, 34);
            this.btnImport.TabIndex = 12;
            this.btnImport.Text = "导入";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // FrmMemberManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.gridview);
            this.Controls.Add(this.pageMember);
            this.Controls.Add(this.panelTool);
            this.Controls.Add(this.panelSearch);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberManage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "会员列表";
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            this.panelTool.ResumeLayout(false);
            this.panelTool.PerformLayout();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView gridview;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn card_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn remaining_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn give_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn bounty_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn owing_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn integral_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn recharge_value_sum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumptionAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageMember;
        private System.Windows.Forms.Panel panelTool;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label lblKeyWords;
        private System.Windows.Forms.TextBox txtKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_Edit;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnRepayment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEnable;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnDelete;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnImport;
    }
}
