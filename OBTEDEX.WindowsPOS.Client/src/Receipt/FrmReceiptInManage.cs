/*
 * Builds a purchase receipt: the operator picks a supplier, adds goods through the search box,
 * edits price and quantity in the grid, and may enter a rounding-off amount. _detail holds one
 * line per goods id, and _listGoodsDetail caches the goods data looked up for those lines.
 * ShowDetail rebuilds the grid from _detail, and CalculationTotal recomputes the totals;
 * _isSystemSetData stops the change handlers from reacting while code writes to controls. Checkout
 * hands a copy of the lines to the settlement dialog, and on OK the form notifies supplier
 * listeners and clears itself. A form with lines can be parked in a shared list, and an empty form
 * takes back the first parked entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Receipt
{
    /// <summary>
    /// 采购入库：选择供应商，录入商品、数量、进价，抹零后到 FrmReceiptInManageAccount 结算；可挂单/取单
    /// </summary>
    public partial class FrmReceiptInManage : BaseForm
    {
        #region 静态常量信息
        /// <summary>
        /// These indices must match the grid's column order. The argument order of Rows.Add in
        /// ShowDetail writes the cells in the same order.
        /// </summary>
        private const int PRICECOLUMNINDEX = 3;
        private const int NUMBERCOLUMNINDEX = 4;
        private const int AMOUNTCOLUMNINDEX = 5;
        private const int DELETECOLUMNINDEX = 6;
        #endregion

        /// <summary>
        /// 程序自己改写控件时为 true，改变事件不再重算
        /// </summary>
        private bool _isSystemSetData = false;

        /// <summary>
        /// 采购入库单明细（一个商品一行）
        /// </summary>
        private List<po_in_receipt_detailEntity> _detail = new List<po_in_receipt_detailEntity>();

        /// <summary>
        /// 明细商品详情
        /// </summary>
        private List<SearchGoodsReturnParam> _listGoodsDetail = new List<SearchGoodsReturnParam>();

        /// <summary>
        /// The supplier-update event is reached through its type name, so it holds a reference to
        /// this form. FormClosed removes the handler so a closed form is not kept alive or
        /// reloaded.
        /// </summary>
        public FrmReceiptInManage()
        {
            InitializeComponent();
            Load += FrmReceiptInManage_Load;
            FormClosed += FrmReceiptInManage_FormClosed;
            SystemNoticeEvent.NoticeSupplierUpdateEvent += LoadSupplier;
        }

        private void FrmReceiptInManage_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemNoticeEvent.NoticeSupplierUpdateEvent -= LoadSupplier;
            // This removes the handler that the Load event adds, so a closed form no longer
            // receives permission reloads.
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;//释放权限控制的引用
        }

        /// <summary> 负责权限加载 </summary>
        void LoadPermission()
        {
            // btnAccount_Click returns early when the checkout button is not visible, so the
            // visibility set here is what blocks checkout.
            PermissionCheck.Instance.SetPermissions(txtRemoveZero, btnAccount, this);
        }

        private void FrmReceiptInManage_Load(object sender, EventArgs e)
        {
            LoadPermission();
            // Subscribing after the first call means later permission reloads apply the rules to
            // this form again.
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;
            LoadSupplier();
            ShowDetail();
        }

        /// <summary>
        /// 加载启用的供应商，保留当前选择
        /// </summary>
        private void LoadSupplier()
        {
            // The current selection is read before DataSource is replaced, because replacing it
            // resets the selection; it is restored at the end.
            long selected = cmbSupplier.SelectedValue.ToLong();
            // The placeholder sits at index 0, and ClearFormData selects index 0 to reset the
            // supplier.
            List<base_supplierEntity> list = new List<base_supplierEntity>() { new base_supplierEntity() { supplier_name = "请选择供应商" } };
            var result = LocalBussiness.Instance.SupplierBusiness.BaseSupplierList(string.Empty);
            if (result != null && result.resultdata != null)
                list.AddRange(result.resultdata.Where(T => T.status != 0));
            cmbSupplier.DisplayMember = "supplier_name";
            cmbSupplier.ValueMember = "supplier_id";
            cmbSupplier.DataSource = list;
            cmbSupplier.SelectedValue = selected;
        }

        #region 商品录入
        private void goodsSearchBox_AddGoodsToListShowEvent(SearchGoodsReturnParam goodsData)
        {
            if (goodsData == null || goodsData.goods == null) return;
            // The grid keeps one line per goods id. Adding the same goods again raises its qty by
            // 1 and keeps the unit and price set on the first add.
            po_in_receipt_detailEntity item = _detail.Find(T => T.goods_id == goodsData.goods.goods_id);
            // 已经存在则数量加一
            if (item != null)
            {
                item.qty += 1;
            }
            else
            {
                // RemoveAll before Add keeps at most one cached entry per goods id.
                _listGoodsDetail.RemoveAll(T => T.goods.goods_id == goodsData.goods.goods_id);
                _listGoodsDetail.Add(goodsData);
                long unitId = GetPurchaseUnitId(goodsData);
                _detail.Add(new po_in_receipt_detailEntity()
                {
                    goods_id = goodsData.goods.goods_id,
                    unit_id = unitId,
                    qty = 1,
                    price = GetPurchasePrice(goodsData, unitId)
                });
            }
            ShowDetail();
        }

        /// <summary>
        /// 默认采购单位（商品的多单位中有时），否则基本单位
        /// </summary>
        internal static long GetPurchaseUnitId(SearchGoodsReturnParam goodsData)
        {
            // The default purchase unit is used only if it appears in the goods' multiUnits. For
            // example, if it is missing or multiUnits is null, the base unit is returned.
            if (goodsData.multiUnits != null && goodsData.multiUnits.Exists(T => T.unit_id == goodsData.goods.purchase_unit_id_defult))
                return goodsData.goods.purchase_unit_id_defult;
            return goodsData.goods.base_unit_id;
        }

        /// <summary>
        /// 进价：门店价格优先，其次多单位的采购价
        /// </summary>
        internal static decimal GetPurchasePrice(SearchGoodsReturnParam goodsData, long unitId)
        {
            // A shop price for this unit with a purchase_price set wins. If there is none, the
            // multi-unit purchase price for the unit is used, and if that is missing too the price
            // is 0.
            ShopGoodsPriceEntity shopPrice = goodsData.shopGoodsPrice == null ? null : goodsData.shopGoodsPrice.Find(T => T.unit_id == unitId);
            if (shopPrice != null && shopPrice.purchase_price != null)
                return shopPrice.purchase_price.Value;
            GoodsMultiUnitsEntity multiUnits = goodsData.multiUnits == null ? null : goodsData.multiUnits.Find(T => T.unit_id == unitId);
            return multiUnits == null || multiUnits.purchase_price == null ? 0 : multiUnits.purchase_price.Value;
        }

        /// <summary>
        /// 重新显示明细并计算合计
        /// </summary>
        private void ShowDetail()
        {
            // The flag stays set while rows are rebuilt, so CellEndEdit ignores the rebuild. It is
            // cleared before CalculationTotal, which manages the flag itself.
            _isSystemSetData = true;
            dgvProductList.Rows.Clear();
            foreach (var item in _detail)
            {
                SearchGoodsReturnParam goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == item.goods_id);
                // When the cache has no entry for the goods, it is looked up through
                // BaseDataHeper. A null result gives blank name and spec cells.
                GoodsEntity goods = goodsData != null ? goodsData.goods : BaseDataHeper.Instance.GetGoodsEntity(item.goods_id);
                int index = dgvProductList.Rows.Add(goods == null ? string.Empty : goods.goods_name,
                    goods == null ? string.Empty : goods.goods_spec,
                    BaseDataHeper.Instance.GetGoodsUnitName(item.unit_id),
                    (item.price ?? 0).ToString("0.##"),
                    item.qty.ToString("0.##"),
                    (item.qty * (item.price ?? 0)).RoundDecimal().ToString("0.##"),
                    "删除"); // 删除链接的文字随行写入：Mono 不按列的 UseColumnTextForLinkValue 显示列文字，链接为空时点不到
                // The Tag carries the goods id. CellEndEdit and the delete link use it to find the
                // detail line, not the row index.
                dgvProductList.Rows[index].Tag = item.goods_id;
            }
            _isSystemSetData = false;
            CalculationTotal();
        }

        /// <summary>
        /// 计算合计，抹零限制在 0 到合计之间，返回应付金额
        /// </summary>
        private decimal CalculationTotal()
        {
            // Each line is rounded before summing, the same way the amount column is, so the shown
            // line amounts add up to the total.
            decimal total = _detail.Sum(T => (T.qty * (T.price ?? 0)).RoundDecimal());
            decimal removeZero = txtRemoveZero.Text.ToDecimal().RoundDecimal();
            // The rounding-off amount is kept between 0 and the total. For example, with a total
            // of 98.5, an entry of 100 becomes 98.5 (payable 0) and -2 becomes 0. The corrected
            // text is written under the flag so TextChanged does not run again.
            if (removeZero < 0 || removeZero > total)
            {
                removeZero = removeZero < 0 ? 0 : total;
                _isSystemSetData = true;
                txtRemoveZero.Text = removeZero.ToString("0.##");
                _isSystemSetData = false;
            }
            lblQty.Text = string.Format("数量：{0}", _detail.Sum(T => T.qty).ToString("0.##"));
            lblTotal.Text = string.Format("应付：¥ {0}", (total - removeZero).ToString("0.##"));
            return total - removeZero;
        }

        private void txtRemoveZero_TextChanged(object sender, EventArgs e)
        {
            // Ignores text written by code, such as the correction made in CalculationTotal or the
            // reset in ClearFormData.
            if (_isSystemSetData) return;
            CalculationTotal();
        }

        private void dgvProductList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex < 0 is the header row.
            if (_isSystemSetData || e.RowIndex < 0) return;
            DataGridViewRow row = dgvProductList.Rows[e.RowIndex];
            po_in_receipt_detailEntity item = _detail.Find(T => T.goods_id == row.Tag.ToLong());
            if (item == null) return;
            // Negative input becomes 0. Only the price and qty columns update the entity; for
            // example, typing -3 as qty stores 0, and checkout then refuses the receipt.
            decimal value = row.Cells[e.ColumnIndex].Value.ToDecimal().RoundDecimal();
            if (value < 0) value = 0;
            if (e.ColumnIndex == PRICECOLUMNINDEX) item.price = value;
            else if (e.ColumnIndex == NUMBERCOLUMNINDEX) item.qty = value;
            // All three cells are rewritten from the entity under the flag, so the grid shows the
            // stored values formatted the same way as in ShowDetail.
            _isSystemSetData = true;
            row.Cells[PRICECOLUMNINDEX].Value = (item.price ?? 0).ToString("0.##");
            row.Cells[NUMBERCOLUMNINDEX].Value = item.qty.ToString("0.##");
            row.Cells[AMOUNTCOLUMNINDEX].Value = (item.qty * (item.price ?? 0)).RoundDecimal().ToString("0.##");
            _isSystemSetData = false;
            CalculationTotal();
        }

        private void dgvProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the delete link column remove a line.
            if (e.RowIndex < 0 || e.ColumnIndex != DELETECOLUMNINDEX) return;
            long goodsId = dgvProductList.Rows[e.RowIndex].Tag.ToLong();
            _detail.RemoveAll(T => T.goods_id == goodsId);
            _listGoodsDetail.RemoveAll(T => T.goods.goods_id == goodsId);
            // Only this row is removed instead of rebuilding the grid, so the other rows'
            // positions are unaffected.
            dgvProductList.Rows.RemoveAt(e.RowIndex);
            CalculationTotal();
        }
        #endregion

        #region 结算与挂单
        private void btnAccount_Click(object sender, EventArgs e)
        {
            if (!btnAccount.Visible) return;
            long supplierId = cmbSupplier.SelectedValue.ToLong();
            if (supplierId <= 0)
            {
                Warning("请选择供应商！");
                cmbSupplier.Focus();
                return;
            }
            if (_detail.Count == 0)
            {
                Warning("请先录入采购商品！");
                return;
            }
            // A line whose qty was edited to 0 stops checkout here.
            if (_detail.Exists(T => T.qty <= 0))
            {
                Warning("采购数量必须大于0！");
                return;
            }
            po_in_receiptEntity main = new po_in_receiptEntity()
            {
                in_id = IdWorker.Instance.CreateID(),
                in_date = GlobalData.SystemDataNow.ToTimestamp(),
                in_org_id = GlobalData.LoginMessage.OrganizationID,
                in_offer_id = supplierId,
                in_buyer = GlobalData.LoginMessage.EmployeeID,
                handlerPerson = GlobalData.LoginMessage.EmployeeID,
                stock_id = GlobalData.LoginMessage.StockID,
                in_erased = CalculationTotal()
            };
            // The receipt code is the text form of the new id.
            main.in_code = main.in_id.ToString();
            // The dialog gets a Json copy of the lines, so if it is cancelled the form's own lines
            // stay as they were.
            FrmReceiptInManageAccount frm = new FrmReceiptInManageAccount(main, Json.Copy(_detail));
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // 应付余额已变，通知供应商列表刷新
                SystemNoticeEvent.NoticeSupplierUpdate();
                ClearFormData();
            }
        }

        /// <summary>
        /// 没有明细时取出最早的挂单，否则把当前单据挂起
        /// </summary>
        private void btnGetPutOrder_Click(object sender, EventArgs e)
        {
            // An empty form takes back a parked entry; a form with lines is parked.
            if (_detail.Count == 0)
            {
                if (Common.CommomData.ReceiptDetailTemp.Count == 0)
                {
                    Info("当前没有挂单信息！");
                    return;
                }
                // Index 0 is the first entry in the shared list. It is removed before its lists
                // are used, so the form owns them.
                ReceiptDetailTempData order = Common.CommomData.ReceiptDetailTemp[0];
                Common.CommomData.ReceiptDetailTemp.Remove(order);
                _detail = order.detail;
                _listGoodsDetail = order.goodlist;
                cmbSupplier.SelectedValue = order.SupplierId;
                ShowDetail();
            }
            else if (Question("确认挂单？") == DialogResult.OK)
            {
                // The stored lists are Json copies, separate from the form's lists, which
                // ClearFormData then replaces.
                Common.CommomData.ReceiptDetailTemp.Add(new ReceiptDetailTempData()
                {
                    OrderID = IdWorker.Instance.CreateID(),
                    OrderDateTime = GlobalData.SystemDataNow,
                    SupplierId = cmbSupplier.SelectedValue.ToLong(),
                    SupplierName = cmbSupplier.Text,
                    detail = Json.Copy(_detail),
                    goodlist = Json.Copy(_listGoodsDetail)
                });
                ClearFormData();
                Info("挂单成功！");
            }
        }

        /// <summary>
        /// 清空当前界面信息
        /// </summary>
        private void ClearFormData()
        {
            _detail = new List<po_in_receipt_detailEntity>();
            _listGoodsDetail = new List<SearchGoodsReturnParam>();
            // Clearing the text under the flag avoids a recalculation from TextChanged. ShowDetail
            // recalculates afterward with an empty text, which gives a rounding-off of 0.
            _isSystemSetData = true;
            txtRemoveZero.Text = string.Empty;
            _isSystemSetData = false;
            // Index 0 is the placeholder entry added by LoadSupplier.
            if (cmbSupplier.Items.Count > 0) cmbSupplier.SelectedIndex = 0;
            ShowDetail();
            goodsSearchBox.ClearFormData();
            goodsSearchBox.Focus();
        }
        #endregion
    }
}
