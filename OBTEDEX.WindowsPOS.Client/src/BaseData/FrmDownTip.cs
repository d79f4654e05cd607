using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    /// <summary>
    /// 地区下拉框：在输入框下方弹出地区选择，选到最后一级或点到别处时收起
    /// </summary>
    public partial class FrmDownTip : Form
    {
        /// <summary>
        /// 所属输入框
        /// </summary>
        private TextBox _textBox;

        private AreaSearch _areaSearch;

        public FrmDownTip(TextBox textBox, AreaSearch areaSearch)
        {
            InitializeComponent();
            _textBox = textBox;
            _areaSearch = areaSearch;
            _areaSearch.Dock = DockStyle.Fill;
            // The popup is at least as wide as the text box. The docked control fills it.
            this.ClientSize = new Size(Math.Max(_areaSearch.Width, textBox.Width), _areaSearch.Height);
            this.Controls.Add(_areaSearch);
            _areaSearch.ItemClick += AreaSearch_ItemClick;
            // Clicking elsewhere only hides the popup, so it can be shown again with its selection
            // kept.
            this.Deactivate += (s, e) => this.Hide();
        }

        /// <summary>
        /// 在 location（屏幕坐标）处显示
        /// </summary>
        public void ShowTip(Control owner, Point location)
        {
            this.Location = location;
            Form ownerForm = owner == null ? null : owner.FindForm();
            // The owner is set only on the first call, and later owner arguments are ignored.
            if (ownerForm != null && this.Owner == null)
            {
                this.Owner = ownerForm;
            }
            this.Show();
            // Activate gives the popup focus, so Deactivate fires once the user clicks away.
            this.Activate();
        }

        /// <summary>
        /// 没有下级地区时选择结束，收起下拉框
        /// </summary>
        private void AreaSearch_ItemClick(OBTEDEXAreaEntity area)
        {
            // Only an area with no children ends the selection. This is the same child query that
            // AreaSearch runs.
            var result = LocalBussiness.Instance.BaseDataBusiness.GetAreaList(string.Format("parent_id='{0}'", area.area_id));
            if (result == null || result.resultdata == null || !result.resultdata.Any())
            {
                this.Hide();
                _textBox.Focus();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape hides the popup and keeps the current selection.
            if (keyData == Keys.Escape)
            {
                this.Hide();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
