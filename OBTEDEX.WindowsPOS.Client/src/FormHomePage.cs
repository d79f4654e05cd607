/*
 * Lays out three equal tiles (goods add, purchase, sale) in one row across the main panel and
 * opens the matching form when a tile's picture or label is clicked. The layout is recomputed on
 * Load and on every SizeChanged, so the tiles follow the panel's current size. Clicks hand a newly
 * built form to SystemNoticeEvent.NoticeShowForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Grids;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Client.Receipt;
using OBTEDEX.WindowsPOS.Client.Sale;
using OBTEDEX.WindowsPOS.Client.Goods;

namespace OBTEDEX.WindowsPOS.Client
{
    public partial class FormHomePage : MainForm
    { 
        public FormHomePage()
        {
            InitializeComponent();
            this.Load += new EventHandler(FormHomePage_Load);
            this.SizeChanged += new EventHandler(FormHomePage_SizeChanged);
        }

        void FormHomePage_SizeChanged(object sender, EventArgs e)
        {
            ControlLocation();
        }
        void FormHomePage_Load(object sender, EventArgs e)
        {
            ControlLocation();
        }

        private void ControlLocation()
        {
            // Splits the leftover width into four equal gaps: left edge, two between tiles, right
            // edge. Example: (1018 - 3×230) / 4 = 82, giving tile X positions 82, 394 and 706. Any
            // remainder from the integer division ends up at the right edge.
            int space = (panelMain.Width - panelGoodsAdd.Width - panelPurchase.Width - panelSale.Width) / 4;
            // Only the goods-add tile's height is used, so the other tiles line up only while all
            // three share a height: (734 - 230) / 2 = 252.
            int topHeight = (panelMain.Height - panelGoodsAdd.Height) / 2;
            panelGoodsAdd.Location = new Point(space, topHeight);
            panelPurchase.Location = new Point(panelGoodsAdd.Location.X + panelGoodsAdd.Width + space, topHeight);
            panelSale.Location = new Point(panelPurchase.Location.X + panelPurchase.Width + space, topHeight);
        }

        private void GoodsAdd_Click(object sender, EventArgs e)
        {


            FrmGoodsOpreation frmGoodsOpreationAdd = new FrmGoodsOpreation(string.Empty);
            // Of the three click handlers, only this one sets PreviousForm on the form it opens.
            frmGoodsOpreationAdd.PreviousForm = this;
            frmGoodsOpreationAdd.Name = "FrmGoodsOpreationAdd";
            SystemNoticeEvent.NoticeShowForm(frmGoodsOpreationAdd);
        }
        private void Purchase_Click(object sender, EventArgs e)
        {
            FrmReceiptInManage frmReceiptInManage = new FrmReceiptInManage();
            SystemNoticeEvent.NoticeShowForm(frmReceiptInManage);
        }
        private void Sale_Click(object sender, EventArgs e)
        {
            FrmRetail frmRetail = new FrmRetail();
            SystemNoticeEvent.NoticeShowForm(frmRetail);
        }

        /// <summary>
        /// All six pictures and labels share this handler, and it sets the cursor on the whole
        /// form.
        /// </summary>
        private void panelOpreation_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void panelOpreation_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
    }
}
