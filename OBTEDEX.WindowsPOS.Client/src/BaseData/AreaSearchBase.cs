/*
 * A text box with a "…" button that opens a drop-down tip form just under the text box, built over
 * one shared AreaSearch object. Clicking either the box or the button calls ShowTip. When
 * AreaSearch reports a pick, the box shows its AreaText and the area is passed on to ItemClick
 * subscribers. That relay is wired in Load, so picks made before the control loads are not
 * forwarded.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.Model;
using System.Drawing;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    public partial class AreaSearchBase : UserControl
    {
        public delegate void delItemClick(OBTEDEXAreaEntity area);
        private event delItemClick _ItemClick = null;
        public event delItemClick ItemClick
        {
            add { _ItemClick += value; }
            remove { _ItemClick -= value; }
        }

        public long SelectedAreaID
        {
            get
            {
                return areaSearch.SelectedAreaID;
            }

            // Pushes the ID into areaSearch first and then copies its AreaText, so the box shows
            // the name for the new selection.
            set
            {
                areaSearch.SelectedAreaID = value;

                txtAeraName.Text = areaSearch.AreaText;
            }
        }
        FrmDownTip _frmdownTip = null;
        AreaSearch areaSearch = new AreaSearch();
        public AreaSearchBase()
        {
            InitializeComponent();

            txtAeraName.Click += TxtAeraName_Click;
            this.Load += AreaSearchBase_Load;
        }

        private void AreaSearchBase_Load(object sender, EventArgs e)
        {
            areaSearch.ItemClick += AreaSearch_ItemClick;
        }

        private void AreaSearch_ItemClick(OBTEDEXAreaEntity area)
        {
            this.txtAeraName.Text = areaSearch.AreaText;

            if (_ItemClick != null)
            {
                _ItemClick(area);
            }
        }

        private void TxtAeraName_Click(object sender, EventArgs e)
        {
             ShowTip();
        }

        private void txtAeraName_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnSpan_Click(object sender, EventArgs e)
        {
            ShowTip();
        }

        private void ShowTip()
        {            
            // The text box's top-left corner in screen coordinates, moved down by the box's
            // height, puts the tip directly below the box.
            Point pLocalp = txtAeraName.PointToScreen(new Point(0, 0));
            Point location = new Point(pLocalp.X, pLocalp.Y + txtAeraName.Height);
            if (_frmdownTip == null)
            {
              // The tip form is created on first use and reused afterwards.
              _frmdownTip = new FrmDownTip(txtAeraName, areaSearch);
            }
            // A click while the tip is already showing does nothing.
            if (_frmdownTip.Visible) return;            
            _frmdownTip.ShowTip(this, location);
        }
    }
}
