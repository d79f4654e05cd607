/*
 * Records a stock adjustment for one goods item, either as an other-outbound bill (type below
 * zero) or an other-inbound bill. The caller passes the stock row and the direction. Load fills
 * the labels and the default price from that row. btnOK_Click checks the quantity and price, then
 * passes them to SaveOtherBack or SaveOtherIn. Each save builds a header, one detail line and a
 * state record that share one generated id, and submits them through the matching business
 * singleton; a non-null return is a failure message. On success the form raises the today-trade
 * update notice and sets DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 其他出入库：对一个商品做其他出库（-1）或其他入库（1），成功返回 OK
    /// </summary>
    public partial class FrmReceiptOther : BaseForm
    {
        /// <summary>
        /// Stock row being adjusted. Load and both save methods read it, so the form must be
        /// created through the two-argument constructor.
        /// </summary>
        private RptStockEntity _stock;
        /// <summary>
        /// Direction flag: any value below zero means outbound. Every other value, including 0 and
        /// the default 1, means inbound.
        /// </summary>
        private int _type = 1;

        public FrmReceiptOther()
        {
            InitializeComponent();
            Load += new EventHandler(FrmReceiptOther_Load);
        }

        /// <param name="stock">库存商品</param>
        /// <param name="type">-1其他出库 1其他入库</param>
        public FrmReceiptOther(RptStockEntity stock, int type)
            : this()
        {
            _stock = stock;
            _type = type;
        }

        private void FrmReceiptOther_Load(object sender, EventArgs e)
        {
            this.Text = _type < 0 ? "其他出库" : "其他入库";
            lblQty.Text = _type < 0 ? "出库数量：" : "入库数量：";
            lblGoodsName.Text = string.Format("商品名称：{0}", _stock.goods_name);
            lblGoodsSpec.Text = string.Format("规格：{0}    品牌：{1}", _stock.goods_spec, _stock.brand_name);
            // The "0.##" format drops trailing zeros, so 12.50 shows as 12.5 and 3.00 as 3.
            lblStockQty.Text = string.Format("当前库存：{0} {1}", _stock.int_qty.ToString("0.##"), _stock.unit_name);
            lblUnit.Text = _stock.unit_name;
            // The stock row's price is filled in as the editable unit price.
            txtPrice.Text = _stock.int_price.ToString("0.##");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Quantity must be strictly positive after rounding. For price below, zero is accepted
            // and only negatives are rejected.
            decimal qty = txtQty.Text.ToDecimal().RoundDecimal();
            if (qty <= 0)
            {
                Warning("请输入正确的数量！");
                txtQty.Focus();
                return;
            }
            decimal price = txtPrice.Text.ToDecimal().RoundDecimal();
            if (price < 0)
            {
                Warning("请输入正确的单价！");
                txtPrice.Focus();
                return;
            }
            try
            {
                // Both save paths return null on success and the business layer's message
                // otherwise. A thrown exception is shown the same way, and either kind of failure
                // keeps the form open without raising the notice.
                string message = _type < 0 ? SaveOtherBack(qty, price) : SaveOtherIn(qty, price);
                if (message != null)
                {
                    Warning(message); return;
                }
            }
            catch (Exception ex)
            {
                Warning(ex.Message); return;
            }
            ShowAutoCloseMessage(_type < 0 ? "出库成功！" : "入库成功！");
            // Raised only after a successful save, so listeners refresh today's trade figures.
            SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 其他入库，失败返回提示
        /// </summary>
        private string SaveOtherIn(decimal qty, decimal price)
        {
            // One timestamp serves as both bill date and creation time for all three records, and
            // the header id also becomes the bill code.
            long now = GlobalData.SystemDataNow.ToTimestamp();
            long inId = IdWorker.Instance.CreateID();
            var main = new po_in_otherEntity()
            {
                in_id = inId,
                in_code = inId.ToString(),
                in_date = now,
                org_id = GlobalData.LoginMessage.OrganizationID,
                in_buyer = GlobalData.LoginMessage.EmployeeID,
                in_department_id = GlobalData.LoginMessage.DepartmentID,
                stock_id = GlobalData.LoginMessage.StockID,
                in_explain = txtComment.Text,
                handlerPerson = GlobalData.LoginMessage.EmployeeID,
                user_shop_id = GlobalData.LoginMessage.ShopID,
                creater = GlobalData.LoginMessage.UserID,
                createdtime = now,
                red = 0
            };
            // Exactly one detail line. Its amount is qty × price rounded, e.g. 3 × 2.5 = 7.5.
            var detail = new List<po_in_other_detailEntity>()
            {
                new po_in_other_detailEntity()
                {
                    in_detail_id = IdWorker.Instance.CreateID(),
                    in_id = inId,
                    stock_id = main.stock_id,
                    goods_id = _stock.goods_id,
                    unit_id = _stock.unit_id,
                    qty = qty,
                    price = price,
                    amount = (qty * price).RoundDecimal(),
                    org_id = main.org_id
                }
            };
            // The state record starts at state_id 0 and links to the header through inId.
            var status = new po_in_other_stateEntity()
            {
                in_state_id = IdWorker.Instance.CreateID(),
                in_id = inId,
                state_id = 0,
                org_id = main.org_id,
                creater = main.creater,
                createtime = now
            };
            var result = OtherInBusiness.Instance.AddOther(main, detail, status);
            return result.type == ResultType.success ? null : result.message;
        }

        /// <summary>
        /// 其他出库，失败返回提示
        /// </summary>
        private string SaveOtherBack(decimal qty, decimal price)
        {
            long now = GlobalData.SystemDataNow.ToTimestamp();
            long backId = IdWorker.Instance.CreateID();
            var main = new po_back_otherEntity()
            {
                back_id = backId,
                back_code = backId.ToString(),
                back_date = now,
                org_id = GlobalData.LoginMessage.OrganizationID,
                back_buyer = GlobalData.LoginMessage.EmployeeID,
                back_department = GlobalData.LoginMessage.DepartmentID,
                stock_id = GlobalData.LoginMessage.StockID,
                back_explain = txtComment.Text,
                handle_man = GlobalData.LoginMessage.EmployeeID,
                user_shop_id = GlobalData.LoginMessage.ShopID,
                creater = GlobalData.LoginMessage.UserID,
                createtime = now,
                other_back_red = 0
            };
            var detail = new List<po_back_other_detailEntity>()
            {
                new po_back_other_detailEntity()
                {
                    // The header's stock_id is nullable here, and .Value throws when it is empty.
                    // That exception reaches the catch in btnOK_Click and is shown as a warning.
                    back_detail_id = IdWorker.Instance.CreateID(),
                    back_id = backId,
                    stock_id = main.stock_id.Value,
                    goods_id = _stock.goods_id,
                    unit_id = _stock.unit_id,
                    qty = qty,
                    price = price,
                    amount = (qty * price).RoundDecimal(),
                    org_id = main.org_id
                }
            };
            // The outbound state uses its own fields (operator_man, opreation_time) in place of
            // creater/createtime, and sets old_back_state_id to 0.
            var status = new po_back_other_stateEntity()
            {
                back_state_id = IdWorker.Instance.CreateID(),
                back_id = backId,
                state_id = 0,
                org_id = main.org_id,
                operator_man = GlobalData.LoginMessage.UserID,
                opreation_time = now,
                old_back_state_id = 0
            };
            var result = OtherBackBusiness.Instance.AddOtherBack(main, detail, status);
            return result.type == ResultType.success ? null : result.message;
        }

        private void btnEsc_Click(object sender, EventArgs e)
        {
            // Returns Cancel without running either save.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
