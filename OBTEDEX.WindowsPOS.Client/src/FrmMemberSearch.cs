/*
 * Shows a small dialog around a MemberSearch control and hands its result back through MemberInfo
 * and MemberCard. The control's SearchMemberEvent stores both entities. When a member was found,
 * it also sets DialogResult to OK, which closes a dialog opened with ShowDialog, and the caller
 * then reads the two properties. Pressing End asks the control to read a card instead of passing
 * the key on as normal input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.WindowsPOS.Client.BaseData;

namespace OBTEDEX.WindowsPOS.Client
{
    public class FrmMemberSearch : BaseForm
    {
        private IContainer components = null;
        private MemberSearch memberSearchBox;
        public FrmMemberSearch()
        {
            InitializeComponent();
        }
        private mb_member_infoEntity _MemberInfo;
        /// <summary>
        /// 会员信息
        /// </summary>
        public mb_member_infoEntity MemberInfo
        {
            get { return _MemberInfo; }
            set { _MemberInfo = value; }
        }
        private mb_cardEntity _MemberCard;
        /// <summary>
        /// 会员卡信息
        /// </summary>
        public mb_cardEntity MemberCard
        {
            get { return _MemberCard; }
            set { _MemberCard = value; }
        }
        private void memberSearchBox_SearchMemberEvent(mb_member_infoEntity memberInfo, mb_cardEntity memberCard)
        {
            _MemberInfo = memberInfo;
            _MemberCard = memberCard;
            // A null member leaves the dialog open, but both fields are still overwritten, so a
            // card can be stored without a member.
            if (memberInfo != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                // The second style bit and the Opacity assignment apply only when IsXpOr2003 is
                // true. The first bit is added on every system.
                if (this.IsXpOr2003)
                {
                    cp.ExStyle |= 0x80000;
                    this.Opacity = 1;
                }
                return cp;
            }
        }
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version version = os.Version;
                // Version 5.1 or 5.2 on the NT platform gives true. Version 5.0 gives false
                // because Minor is 0, and 6.x or later gives false because Major is not 5.
                if (os.Platform == PlatformID.Win32NT)
                    if (version.Major == 5 && version.Minor != 0)
                        return true;
                    else return false;
                else
                    return false;
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool KeyFlag = false;
            switch (keyData)
            {
                case Keys.End:
                    memberSearchBox.ReadCard();
                    KeyFlag = true;
                    break;
            }
            // Returning true marks End as handled so it goes no further. Every other key falls
            // through to the base handling.
            if (KeyFlag)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.memberSearchBox = new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch();
            this.SuspendLayout();
            // 
            // memberSearchBox
            // 
            this.memberSearchBox.Location = new System.Drawing.Point(83, 72);
            this.memberSearchBox.MaximumSize = new System.Drawing.Size(330, 30);
            this.memberSearchBox.Name = "memberSearchBox";
            this.memberSearchBox.SearchText = "";
            this.memberSearchBox.Size = new System.Drawing.Size(330, 30);
            this.memberSearchBox.TabIndex = 0;
            this.memberSearchBox.Value = null;
            this.memberSearchBox.SearchMemberEvent += new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch.DelSearchMember(this.memberSearchBox_SearchMemberEvent);
            // 
            // FrmMemberSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(500, 163);
            this.Controls.Add(this.memberSearchBox);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.窗体类型1;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberSearch";
            this.ShowInTaskbar = false;
            this.Text = "会员搜索";
            this.ResumeLayout(false);

        }
        #endregion


    }
}
