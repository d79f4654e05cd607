/*
 * Runs the purchase-return screen: the user picks a supplier, adds goods through goodsSearchBox
 * and edits price and quantity in dgvProductList, and then settles. _detail is the source of truth
 * for the return lines, and _listGoodsDetail caches the matching search results so that names and
 * specs can be shown. ShowDetail rebuilds the grid from _detail, and CalculationTotal recomputes
 * the sums after every change. _isSystemSetData must be set around every programmatic write to a
 * control, so that the change handlers do not recalculate midway. On settlement, btnAccount_Click
 * validates the input, shows FrmReceiptAccount, saves the bill with ReceiptBackBusiness and then
 * resets the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.PublicData.Enumeration;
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
    /// 采购退货：选择供应商，录入退货商品、数量、退货价，抹零，现金退款之外的金额冲减应付
    /// </summary>
    public partial class FrmReceiptBackManege : BaseForm
    {
        #region 静态常量信息
        /// <summary>
        /// Cell indexes follow the order of values passed to Rows.Add in ShowDetail: price at 3,
        /// quantity at 4, line amount at 5 and the delete link at 6.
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
        /// 采购退货单明细（一个商品一行）
        /// </summary>
        private List<po_back_receipt_detailEntity> _detail = new List<po_back_receipt_detailEntity>();

        /// <summary>
        /// 明细商品详情
        /// </summary>
        private List<SearchGoodsReturnParam> _listGoodsDetail = new List<SearchGoodsReturnParam>();

        public FrmReceiptBackManege()
        {
            InitializeComponent();
            Load += FrmReceiptBackManege_Load;
            FormClosed += FrmReceiptBackManege_FormClosed;
            // This handler is removed in FormClosed, so supplier notices no longer reach a closed
            // form.
            SystemNoticeEvent.NoticeSupplierUpdateEvent += LoadSupplier;
        }

        private void FrmReceiptBackManege_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemNoticeEvent.NoticeSupplierUpdateEvent -= LoadSupplier;
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;//释放权限控制的引用
        }

        /// <summary> 负责权限加载 </summary>
        void LoadPermission()
        {
            PermissionCheck.Instance.SetPermissions(txtNoSmallChange, btnAccount, this);
        }

        private void FrmReceiptBackManege_Load(object sender, EventArgs e)
        {
            LoadPermission();
            // Permissions are applied once, and then again whenever PermissionCheck raises its
            // event. The subscription is released in FormClosed.
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;
            LoadSupplier();
            ShowDetail();
        }

        /// <summary>
        /// 加载启用的供应商，保留当前选择
        /// </summary>
        private void LoadSupplier()
        {
            // The selection is read before rebinding, because setting DataSource resets
            // SelectedValue.
            long selected = cmbSupplier.SelectedValue.ToLong();
            // The placeholder entry sets no supplier_id, so ShowSupplierBalance and
            // btnAccount_Click treat it as "no supplier" through their supplierId <= 0 checks.
            List<base_supplierEntity> list = new List<base_supplierEntity>() { new base_supplierEntity() { supplier_name = "请选择供应商" } };
            var result = LocalBussiness.Instance.SupplierBusiness.BaseSupplierList(string.Empty);
            if (result != null && result.resultdata != null)
                list.AddRange(result.resultdata.Where(T => T.status != 0));
            cmbSupplier.DisplayMember = "supplier_name";
            cmbSupplier.ValueMember = "supplier_id";
            cmbSupplier.DataSource = list;
            cmbSupplier.SelectedValue = selected;
            ShowSupplierBalance();
        }

        private void cmbSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSupplierBalance();
        }

        /// <summary>
        /// 显示所选供应商的累计应付
        /// </summary>
        private void ShowSupplierBalance()
        {
            long supplierId = cmbSupplier.SelectedValue.ToLong();
            // The label is cleared first, so a stale balance from the previous supplier never
            // stays visible.
            lblPayable.Text = string.Empty;
            if (supplierId <= 0) return;
            try
            {
                var result = ReceiptBackBusiness.Instance.GetSupplierBalance(GlobalData.LoginMessage.OrganizationID, supplierId);
                if (result != null && result.type == ResultType.success && result.resultdata != null)
                    lblPayable.Text = string.Format("累计应付：¥ {0}", (result.resultdata.payables_total ?? 0).RoundDecimal(2).ToString("0.##"));
            }
            catch (Exception ex)
            {
                // A lookup failure is shown in place of the balance, not in a dialog.
                lblPayable.Text = ex.Message;
            }
        }

        #region 商品录入
        private void goodsSearchBox_AddGoodsToListShowEvent(SearchGoodsReturnParam goodsData)
        {
            if (goodsData == null || goodsData.goods == null) return;
            // Rows are keyed by goods_id, so scanning the same item twice adds 1 to its quantity
            // instead of adding a second line.
            po_back_receipt_detailEntity item = _detail.Find(T => T.goods_id == goodsData.goods.goods_id);
            // 已经存在则数量加一
            if (item != null)
            {
                item.qty += 1;
            }
            else
            {
                // Removing any earlier cached entry before adding keeps one search result per
                // goods_id in _listGoodsDetail.
                _listGoodsDetail.RemoveAll(T => T.goods.goods_id == goodsData.goods.goods_id);
                _listGoodsDetail.Add(goodsData);
                // The unit and price of a new line come from FrmReceiptInManage's purchase
                // helpers.
                long unitId = FrmReceiptInManage.GetPurchaseUnitId(goodsData);
                _detail.Add(new po_back_receipt_detailEntity()
                {
                    goods_id = goodsData.goods.goods_id,
                    unit_id = unitId,
                    qty = 1,
                    price = FrmReceiptInManage.GetPurchasePrice(goodsData, unitId)
                });
            }
            ShowDetail();
        }

        /// <summary>
        /// 重新显示明细并计算合计
        /// </summary>
        private void ShowDetail()
        {
            // Rows.Add and Clear can raise grid events, so the flag keeps CellEndEdit from acting
            // during the rebuild.
            _isSystemSetData = true;
            dgvProductList.Rows.Clear();
            foreach (var item in _detail)
            {
                SearchGoodsReturnParam goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == item.goods_id);
                // Goods that are not in the search cache fall back to BaseDataHeper for their name
                // and spec.
                GoodsEntity goods = goodsData != null ? goodsData.goods : BaseDataHeper.Instance.GetGoodsEntity(item.goods_id);
                int index = dgvProductList.Rows.Add(goods == null ? string.Empty : goods.goods_name,
                    goods == null ? string.Empty : goods.goods_spec,
                    BaseDataHeper.Instance.GetGoodsUnitName(item.unit_id),
                    (item.price ?? 0).ToString("0.##"),
                    item.qty.ToString("0.##"),
                    (item.qty * (item.price ?? 0)).RoundDecimal().ToString("0.##"),
                    "删除"); // 删除链接的文字随行写入：Mono 不按列的 UseColumnTextForLinkValue 显示列文字，链接为空时点不到
                // The row Tag holds goods_id. The edit and delete handlers use it to find the
                // matching _detail entry.
                dgvProductList.Rows[index].Tag = item.goods_id;
            }
            _isSystemSetData = false;
            CalculationTotal();
        }

        /// <summary>
        /// 计算合计，抹零限制在 0 到合计之间，返回应退金额
        /// </summary>
        private decimal CalculationTotal()
        {
            // Each line amount is rounded before summing, so the total equals the sum of the
            // amounts shown in the grid.
            decimal total = _detail.Sum(T => (T.qty * (T.price ?? 0)).RoundDecimal());
            decimal noSmallChange = txtNoSmallChange.Text.ToDecimal().RoundDecimal();
            if (noSmallChange < 0 || noSmallChange > total)
            {
                // Out-of-range values are clamped and written back to the box. For example, with a
                // total of 100, an entry of 120 becomes 100, so the refund is 0, and an entry of
                // -5 becomes 0.
                noSmallChange = noSmallChange < 0 ? 0 : total;
                // The flag stops txtNoSmallChange_TextChanged from calling this method again while
                // the text is being rewritten.
                _isSystemSetData = true;
                txtNoSmallChange.Text = noSmallChange.ToString("0.##");
                _isSystemSetData = false;
            }
            lblQty.Text = string.Format("数量：{0}", _detail.Sum(T => T.qty).ToString("0.##"));
            lblTotal.Text = string.Format("应退：¥ {0}", (total - noSmallChange).ToString("0.##"));
            return total - noSmallChange;
        }

        private void txtNoSmallChange_TextChanged(object sender, EventArgs e)
        {
            if (_isSystemSetData) return;
            CalculationTotal();
        }

        private void dgvProductList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits made while the form itself is filling cells, and header rows, are ignored.
            if (_isSystemSetData || e.RowIndex < 0) return;
            DataGridViewRow row = dgvProductList.Rows[e.RowIndex];
            po_back_receipt_detailEntity item = _detail.Find(T => T.goods_id == row.Tag.ToLong());
            if (item == null) return;
            // Negative input is clamped to 0. Only the price and quantity columns update the
            // entry; an edit in any other column only reformats the row.
            decimal value = row.Cells[e.ColumnIndex].Value.ToDecimal().RoundDecimal();
            if (value < 0) value = 0;
            if (e.ColumnIndex == PRICECOLUMNINDEX) item.price = value;
            else if (e.ColumnIndex == NUMBERCOLUMNINDEX) item.qty = value;
            _isSystemSetData = true;
            // All three numeric cells are rewritten in "0.##" form. For example, a quantity of 2
            // and a price of 3.5 give an amount of 7.
            row.Cells[PRICECOLUMNINDEX].Value = (item.price ?? 0).ToString("0.##");
            row.Cells[NUMBERCOLUMNINDEX].Value = item.qty.ToString("0.##");
            row.Cells[AMOUNTCOLUMNINDEX].Value = (item.qty * (item.price ?? 0)).RoundDecimal().ToString("0.##");
            _isSystemSetData = false;
            CalculationTotal();
        }

        private void dgvProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != DELETECOLUMNINDEX) return;
            long goodsId = dgvProductList.Rows[e.RowIndex].Tag.ToLong();
            // The line is dropped from both lists and its grid row is removed directly, without a
            // full rebuild. Totals are then recomputed.
            _detail.RemoveAll(T => T.goods_id == goodsId);
            _listGoodsDetail.RemoveAll(T => T.goods.goods_id == goodsId);
            dgvProductList.Rows.RemoveAt(e.RowIndex);
            CalculationTotal();
        }
        #endregion

        #region 结算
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
                Warning("请先录入退货商品！");
                return;
            }
            // Zero quantities can appear because CellEndEdit clamps negative edits to 0.
            if (_detail.Exists(T => T.qty <= 0))
            {
                Warning("退货数量必须大于0！");
                return;
            }
            // The total is recalculated here, so the rounding-off clamp is applied before cash is
            // compared against it.
            decimal total = CalculationTotal();
            // 现金退款不超过应退金额，其余冲减应付
            decimal cash = txtCashBack.Text.ToDecimal().RoundDecimal();
            // Cash is kept between 0 and the refund. For example, with a refund of 80, cash of 100
            // becomes 80, and cash of 30 leaves 50 to be passed on below as total - cash.
            if (cash < 0) cash = 0;
            if (cash > total) cash = total;
            // The second argument is cash minus the refund, so it is zero or negative. With the
            // numbers above, it is 30 - 80 = -50.
            FrmReceiptAccount frm = new FrmReceiptAccount(cash, cash - total, BillType.PurchaseBack);
            // If the dialog is cancelled, nothing is saved and the entered data stays on the form.
            if (frm.ShowDialog(this) != DialogResult.OK) return;

            // One timestamp is shared by the bill and its account line.
            long now = GlobalData.SystemDataNow.ToTimestamp();
            po_back_receiptEntity backEntity = new po_back_receiptEntity()
            {
                back_id = IdWorker.Instance.CreateID(),
                back_date = now,
                back_org_id = GlobalData.LoginMessage.OrganizationID,
                back_offer_id = supplierId,
                back_buyer = GlobalData.LoginMessage.EmployeeID,
                stock_id = GlobalData.LoginMessage.StockID,
                back_erased = total,
                back_actucal_pay = cash
            };
            // The bill code is the generated id as text.
            backEntity.back_code = backEntity.back_id.ToString();
            List<po_back_receipt_accountEntity> accountList = new List<po_back_receipt_accountEntity>();
            // A payment record is added only when cash is refunded, and it books the amount to the
            // login's cash account.
            if (cash > 0)
            {
                accountList.Add(new po_back_receipt_accountEntity()
                {
                    back_accout_id = IdWorker.Instance.CreateID(),
                    back_id = backEntity.back_id,
                    account_id = GlobalData.LoginMessage.cash_id,
                    pay_method = 0,
                    pay_amount = cash,
                    creater = GlobalData.LoginMessage.UserID,
                    createdtime = now
                });
            }
            try
            {
                // The details go through Json.Copy, together with the non-cash remainder total -
                // cash.
                AjaxResult<bool> result = ReceiptBackBusiness.Instance.SaveReceilpBackBillCheck(backEntity, Json.Copy(_detail), accountList, total - cash, GlobalData.LoginMessage.token);
                // On a failed result or an exception, the method warns and returns before
                // clearing, so the user can retry with the same data.
                if (result.type != ResultType.success)
                {
                    Warning(result.message);
                    return;
                }
            }
            catch (Exception ex)
            {
                Warning(ex.Message);
                return;
            }
            ShowAutoCloseMessage("退货成功！");
            // 应付余额已变，通知供应商列表刷新
            SystemNoticeEvent.NoticeSupplierUpdate();
            ClearFormData();
        }

        /// <summary>
        /// 清空当前界面信息
        /// </summary>
        private void ClearFormData()
        {
            // The lists are replaced with new instances rather than cleared.
            _detail = new List<po_back_receipt_detailEntity>();
            _listGoodsDetail = new List<SearchGoodsReturnParam>();
            // The flag keeps the TextChanged handler quiet while the boxes are emptied. ShowDetail
            // then recalculates the totals once.
            _isSystemSetData = true;
            txtNoSmallChange.Text = string.Empty;
            txtCashBack.Text = string.Empty;
            _isSystemSetData = false;
            // Index 0 is the "select supplier" placeholder that LoadSupplier inserts.
            if (cmbSupplier.Items.Count > 0) cmbSupplier.SelectedIndex = 0;
            ShowDetail();
            goodsSearchBox.ClearFormData();
            goodsSearchBox.Focus();
        }
        #endregion
    }
}
