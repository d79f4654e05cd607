namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    partial class MemberSearch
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.txtMemberKeyword = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.btnSearchMember = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnReadCard = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.toolTipMember = new System.Windows.Forms.ToolTip(this.components);
            this.roundPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundPanel1
            // 
            this.roundPanel1.BackColor = System.Drawing.Color.White;
            this.roundPanel1.BoderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.roundPanel1.BoderWidth = 1;
            this.roundPanel1.Controls.Add(this.txtMemberKeyword);
            this.roundPanel1.Controls.Add(this.label10);
            this.roundPanel1.Controls.Add(this.btnSearchMember);
            this.roundPanel1.Location = new System.Drawing.Point(120, 0);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Radius = 8;
            this.roundPanel1.Size = new System.Drawing.Size(230, 30);
            this.roundPanel1.TabIndex = 3;
            // 
            // txtMemberKeyword
            // 
            this.txtMemberKeyword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMemberKeyword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberKeyword.Location = new System.Drawing.Point(7, 4);
            this.txtMemberKeyword.Name = "txtMemberKeyword";
            this.txtMemberKeyword.OldText = null;
            this.txtMemberKeyword.PromptColor = System.Drawing.Color.Gray;
            this.txtMemberKeyword.PromptFont = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberKeyword.PromptText = "输入会员姓名/手机号搜索";
            this.txtMemberKeyword.Size = new System.Drawing.Size(194, 22);
            this.txtMemberKeyword.TabIndex = 1;
            this.txtMemberKeyword.TextChanged += new System.EventHandler(this.txtMemberKeyword_TextChanged);
            this.txtMemberKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemberKeyword_KeyDown);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.label10.Location = new System.Drawing.Point(206, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 30);
            this.label10.TabIndex = 3;
            // 
            // btnSearchMember
            // 
            this.btnSearchMember.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearchMember.BaseColor = System.Drawing.Color.Transparent;
            this.btnSearchMember.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearchMember.BorderWidth = 0;
            this.btnSearchMember.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.shurukuang_icon_sousuo_01;
            this.btnSearchMember.Location = new System.Drawing.Point(207, 0);
            this.btnSearchMember.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnSearchMember.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnSearchMember.Name = "btnSearchMember";
            this.btnSearchMember.Radius = 4;
            this.btnSearchMember.Size = new System.Drawing.Size(23, 30);
            this.btnSearchMember.TabIndex = 2;
            this.btnSearchMember.UseVisualStyleBackColor = true;
            this.btnSearchMember.Click += new System.EventHandler(this.btnSearchMember_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnReadCard.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReadCard.ForeColor = System.Drawing.Color.White;
            this.btnReadCard.Location = new System.Drawing.Point(0, 0);
            this.btnReadCard.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnReadCard.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Radius = 10;
            this.btnReadCard.Size = new System.Drawing.Size(120, 30);
            this.btnReadCard.TabIndex = 4;
            this.btnReadCard.Text = "读卡【END】";
            this.toolTipMember.SetToolTip(this.btnReadCard, "会员卡读卡");
            this.btnReadCard.UseVisualStyleBackColor = true;
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // toolTipMember
            // 
            this.toolTipMember.AutomaticDelay = 100;
            this.toolTipMember.AutoPopDelay = 5000;
            this.toolTipMember.InitialDelay = 100;
            this.toolTipMember.ReshowDelay = 20;
            // 
            // MemberSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundPanel1);
            this.Controls.Add(this.btnReadCard);
            this.Name = "MemberSearch";
            this.Size = new System.Drawing.Size(350, 30);
            this.Load += new System.EventHandler(this.MemberSearch_Load);
            this.SizeChanged += new System.EventHandler(this.MemberSearch_SizeChanged);
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel roundPanel1;
        private System.Windows.Forms.Label label10;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearchMember;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtMemberKeyword;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReadCard;
        private System.Windows.Forms.ToolTip toolTipMember;
    }
}
