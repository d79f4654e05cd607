namespace OBTEDEX.WindowsPOS.Client.Member
{
    partial class FrmMemberImportError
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BtnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.BtnDataTemple = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSave = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.gridview = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picture_path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_level_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.card_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.integral_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remaining_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.owing_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recharge_value_sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumptionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageNav = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(3, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1218, 1);
            this.label5.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(3, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1218, 1);
            this.label6.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.BtnCancel);
            this.panel2.Controls.Add(this.BtnDataTemple);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.gridview);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1218, 613);
            this.panel2.TabIndex = 4;
            // 
            // BtnCancel
            // 
            this.BtnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.BtnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.BtnCancel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.BtnCancel.ForeColor = System.Drawing.Color.White;
            this.BtnCancel.Location = new System.Drawing.Point(957, 12);
            this.BtnCancel.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.BtnCancel.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Radius = 10;
            this.BtnCancel.Size = new System.Drawing.Size(69, 30);
            this.BtnCancel.TabIndex = 12;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnDataTemple
            // 
            this.BtnDataTemple.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.BtnDataTemple.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.BtnDataTemple.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.BtnDataTemple.ForeColor = System.Drawing.Color.White;
            this.BtnDataTemple.Location = new System.Drawing.Point(641, 12);
            this.BtnDataTemple.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.BtnDataTemple.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.BtnDataTemple.Name = "BtnDataTemple";
            this.BtnDataTemple.Radius = 10;
            this.BtnDataTemple.Size = new System.Drawing.Size(137, 30);
            this.BtnDataTemple.TabIndex = 12;
            this.BtnDataTemple.Text = "合法数据参照模板";
            this.BtnDataTemple.UseVisualStyleBackColor = true;
            this.BtnDataTemple.Click += new System.EventHandler(this.BtnDataTemple_Click);
            // 
            // btnSave
            // 
            this.btnSave.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnSave.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(863, 12);
            this.btnSave.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnSave.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnSave.Name = "btnSave";
            this.btnSave.Radius = 10;
            this.btnSave.Size = new System.Drawing.Size(69, 30);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "继续导入";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridview
            // 
            this.gridview.AllowUserToAddRows = false;
            this.gridview.AllowUserToDeleteRows = false;
            this.gridview.AllowUserToResizeColumns = false;
            this.gridview.AllowUserToResizeRows = false;
            this.gridview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridview.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridview.BackgroundColor = System.Drawing.Color.White;
            this.gridview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridview.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridview.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.gridview.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridview.ColumnHeadersHeight = 30;
            this.gridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SN,
            this.member_name,
            this.member_tel,
            this.identification,
            this.picture_path,
            this.member_level_id,
            this.card_no,
            this.integral_value,
            this.remaining_value,
            this.owing_value,
            this.recharge_value_sum,
            this.ConsumptionAmount,
            this.created_date,
            this.member_id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridview.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridview.EnableHeadersVisualStyles = false;
            this.gridview.GridColor = System.Drawing.Color.WhiteSmoke;
            this.gridview.Location = new System.Drawing.Point(0, 53);
            this.gridview.MultiSelect = false;
            this.gridview.Name = "gridview";
            this.gridview.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridview.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridview.RowHeadersVisible = false;
            this.gridview.RowTemplate.Height = 30;
            this.gridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridview.Size = new System.Drawing.Size(1218, 560);
            this.gridview.TabIndex = 6;
            this.gridview.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridview_CellClick);
            this.gridview.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.gridview_RowPrePaint);
            // 
            // SN
            // 
            this.SN.HeaderText = "序号";
            this.SN.MinimumWidth = 56;
            this.SN.Name = "SN";
            this.SN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // member_name
            // 
            this.member_name.DataPropertyName = "member_name";
            this.member_name.HeaderText = "姓名";
            this.member_name.MinimumWidth = 90;
            this.member_name.Name = "member_name";
            this.member_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // member_tel
            // 
            this.member_tel.DataPropertyName = "member_tel";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.member_tel.DefaultCellStyle = dataGridViewCellStyle4;
            this.member_tel.HeaderText = "手机号";
            this.member_tel.MinimumWidth = 140;
            this.member_tel.Name = "member_tel";
            this.member_tel.ReadOnly = true;
            this.member_tel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // identification
            // 
            this.identification.DataPropertyName = "identification";
            this.identification.HeaderText = "身份证";
            this.identification.MinimumWidth = 150;
            this.identification.Name = "identification";
            this.identification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // picture_path
            // 
            this.picture_path.DataPropertyName = "picture_path";
            this.picture_path.HeaderText = "地址";
            this.picture_path.MinimumWidth = 150;
            this.picture_path.Name = "picture_path";
            // 
            // member_level_id
            // 
            this.member_level_id.DataPropertyName = "member_level_id";
            this.member_level_id.HeaderText = "等级";
            this.member_level_id.MinimumWidth = 43;
            this.member_level_id.Name = "member_level_id";
            this.member_level_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // card_no
            // 
            this.card_no.DataPropertyName = "card_no";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.card_no.DefaultCellStyle = dataGridViewCellStyle5;
            this.card_no.HeaderText = "卡号";
            this.card_no.MinimumWidth = 103;
            this.card_no.Name = "card_no";
            this.card_no.ReadOnly = true;
            this.card_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // integral_value
            // 
            this.integral_value.DataPropertyName = "integral_value";
            this.integral_value.HeaderText = "积分";
            this.integral_value.MinimumWidth = 120;
            this.integral_value.Name = "integral_value";
            // 
            // remaining_value
            // 
            this.remaining_value.DataPropertyName = "remaining_value";
            this.remaining_value.HeaderText = "余额";
            this.remaining_value.MinimumWidth = 120;
            this.remaining_value.Name = "remaining_value";
            // 
            // owing_value
            // 
            this.owing_value.DataPropertyName = "owing_value";
            this.owing_value.HeaderText = "欠款";
            this.owing_value.MinimumWidth = 120;
            this.owing_value.Name = "owing_value";
            // 
            // recharge_value_sum
            // 
            this.recharge_value_sum.HeaderText = "累计储值";
            this.recharge_value_sum.MinimumWidth = 90;
            this.recharge_value_sum.Name = "recharge_value_sum";
            this.recharge_value_sum.Visible = false;
            // 
            // ConsumptionAmount
            // 
            this.ConsumptionAmount.HeaderText = "累计消费";
            this.ConsumptionAmount.MinimumWidth = 90;
            this.ConsumptionAmount.Name = "ConsumptionAmount";
            this.ConsumptionAmount.Visible = false;
            // 
            // created_date
            // 
            this.created_date.HeaderText = "注册时间";
            this.created_date.MinimumWidth = 90;
            this.created_date.Name = "created_date";
            this.created_date.Visible = false;
            // 
            // member_id
            // 
            this.member_id.HeaderText = "会员id";
            this.member_id.Name = "member_id";
            this.member_id.Visible = false;
            // 
            // pageNav
            // 
            this.pageNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.pageNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageNav.Location = new System.Drawing.Point(3, 645);
            this.pageNav.Name = "pageNav";
            this.pageNav.PageSize = 20;
            this.pageNav.Size = new System.Drawing.Size(1218, 28);
            this.pageNav.TabIndex = 5;
            this.pageNav.Total = 0D;
            this.pageNav.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageGoods_OnPaging);
            // 
            // FrmMemberImportError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1224, 676);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pageNav);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberImportError";
            this.ShowInTaskbar = false;
            this.Text = "导入过程中系统发现存在非法数据请修改";
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView gridview;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageNav;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSave;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton BtnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn identification;
        private System.Windows.Forms.DataGridViewTextBoxColumn picture_path;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_level_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn card_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn integral_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn remaining_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn owing_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn recharge_value_sum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumptionAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_id;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton BtnDataTemple;
    }
}
