/*
 * Exports consume-record data for the chosen date range to an Excel workbook and drives several
 * filter and detail controls of the consume record form. The export click checks the dates and
 * asks for a file path. Inside Waiting it queries up to four report sources, turns each non-empty
 * result into a DataTable, and passes the collected sheets plus a separate points-exchange table
 * to ExcelHelper.TableToExcelForConsume. The member filter combo switches the keyword box, member
 * search and bill-type list between member, non-member and all modes. SetActivityData fills the
 * promotion panel for one bill, and RefreshData reruns the search through Search with SearchData.
 */
using OBTEDEX.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util.Offices;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.PublicData.Enumeration;
using Extensions = OBTEDEX.Util.Extension.Extensions;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 消费记录
    /// </summary>
    public partial class FrmConsumeRecord : BaseForm, IRefreshFormData
    {
        /// <summary>
        /// Validates the range, then builds the workbook inside Waiting. The first sheet uses
        /// _searchModel and the other sources use only shop and range. A sheet is added only when
        /// its source returns rows, and the file is written only when at least one sheet or the
        /// exchange table has rows.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Both sides are compared by Date, so picking the same day with different times still
            // passes.
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                ShowAutoCloseMessage("结束时间不能小于开始时间！");
                return;
            }
            // GlobalData.SystemDataNow is the reference, so neither picker may fall after that
            // day.
            if (dtpFrom.Value.Date > GlobalData.SystemDataNow.Date || dtpTo.Value.Date > GlobalData.SystemDataNow.Date)
            {
                ShowAutoCloseMessage("查询时间不能大于系统当前时间！");
                return;
            }
            // The suggested file name joins the shop name with both dates in yyyy-MM-dd form; the
            // user may replace it in the dialog.
            var fileName = $"{GlobalData.LoginMessage.ShopName}销售台账明细({dtpFrom.Value.Date.ToString("yyyy-MM-dd")}-{dtpTo.Value.Date.ToString("yyyy-MM-dd")})";
            var startTime = dtpFrom.Value.Date.ToTimestamp();
            // The end bound is the last millisecond of the chosen end day (next midnight minus 1
            // ms), so records from the whole end day are included.
            var endTime = dtpTo.Value.Date.AddDays(1).AddMilliseconds(-1).ToTimestamp();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件|*.xls";
            saveFileDialog.FileName = fileName;
            if ((saveFileDialog.ShowDialog() == DialogResult.OK))
            {
                // From here on fileName holds the path the user confirmed, not the suggested name.
                fileName = saveFileDialog.FileName;
                Waiting(new MethodInvoker(() =>
                {
                    try
                    {
                        #region 1.销售台账明细
                        // Only this query receives _searchModel, so the form's current filters
                        // narrow the first sheet but not the member-payment or points sheets.
                        var res = ReportBusiness.Instance.GetConsumeRecordExportData(GlobalData.LoginMessage.ShopID, startTime, endTime, _searchModel);
                        List<Tuple<DataTable, string>> actList = new List<Tuple<DataTable, string>>();
                        if (res != null && res.resultdata != null && res.resultdata.Count > 0)
                        {
                            // The full goods list is fetched once with an empty search key and is
                            // used only to look up the minimum unit weight for each row.
                            var goodList = LocalBussiness.Instance.GoodsBusiness.GetAllGoods(Json.ToJson(new { search_key = "" }));
                            bool showMinW = true;
                            // When no goods come back, showMinW stays false and the minimum unit
                            // weight column is left empty on every row.
                            if (goodList == null || goodList.resultdata == null || goodList.resultdata.Count() == 0)   
                            {
                                showMinW = false;
                            }

                            // Each column name is also the key the row assignments below index by,
                            // so renaming a column needs the matching row["..."] strings changed
                            // too.
                            var dt = new DataTable();
                            dt.Columns.Add("单据类型");
                            dt.Columns.Add("单据时间");
                            dt.Columns.Add("会员名称");
                            dt.Columns.Add("卡号");
                            dt.Columns.Add("手机号");
                            dt.Columns.Add("身份证号");
                            dt.Columns.Add("经手人");
                            dt.Columns.Add("单据编号");
                            dt.Columns.Add("商品编号");
                            dt.Columns.Add("商品名称");
                            dt.Columns.Add("品牌");
                            dt.Columns.Add("规格");
                            dt.Columns.Add("分类");
                            dt.Columns.Add("毒性");
                            dt.Columns.Add("商品成分");
                            dt.Columns.Add("剂型");
                            dt.Columns.Add("含量");
                            dt.Columns.Add("最小单位重量");
                            dt.Columns.Add("登记证号");
                            dt.Columns.Add("登记证持有人");
                            dt.Columns.Add("数量");
                            dt.Columns.Add("单价");
                            dt.Columns.Add("金额");
                            dt.Columns.Add("单位");
                            dt.Columns.Add("商品二维码");
                            dt.Columns.Add("单据说明");
                            dt.Columns.Add("购买人名称");
                            dt.Columns.Add("购买人手机号");
                            dt.Columns.Add("购买人身份证号");

                            foreach (var t in res.resultdata)
                            {
                                // Member, card and goods data are looked up again for every
                                // record, so a bill with many lines repeats the same lookups.
                                var memberInfo = BaseDataHeper.Instance.GetMemberInfoEntity(t.MemberID);
                                var memberCardInfo = BaseDataHeper.Instance.GetMemberCardInfoEntity(t.MemberID);
                                var goodsInfo = BaseDataHeper.Instance.GetGoodsEntity(t.GoodsID);

                                var row = dt.NewRow();
                                row["单据类型"] = EnumHelper.GetDescription<BillType>(t.BillType);
                                row["单据时间"] = t.CreateDate;
                                // Member columns are filled only when both the member and the card
                                // entity are found; otherwise all four stay empty.
                                if (memberInfo != null && memberCardInfo != null)
                                {
                                    row["会员名称"] = memberInfo.member_name;
                                    row["卡号"] = memberCardInfo.card_no;
                                    row["手机号"] = memberInfo.member_tel;
                                    row["身份证号"] = ConvertHelper.CardNoFormat(memberInfo.identification);
                                }
                                row["经手人"] = BaseDataHeper.Instance.GetEmployeeName(t.SalesMan);
                                row["单据编号"] = t.BillCode;
                                // With no goods entity, every goods-related column, including
                                // registration data and minimum weight, stays empty.
                                if (goodsInfo != null)
                                {
                                    row["商品编号"] = goodsInfo.goods_code;
                                    row["商品名称"] = goodsInfo.goods_name;
                                    row["品牌"] = BaseDataHeper.Instance.GetGoodsBrandName(goodsInfo.brand_id);
                                    row["规格"] = goodsInfo.goods_spec;
                                    row["分类"] = BaseDataHeper.Instance.GetGoodsCategoryName(goodsInfo.goods_class_id);
                                    // toxicity_grade_id is nullable; a missing grade gives an
                                    // empty cell instead of a name lookup.
                                    row["毒性"] = goodsInfo.toxicity_grade_id == null ? "" : BaseDataHeper.Instance.GetGoodsToxicityGradeName(goodsInfo.toxicity_grade_id.Value);
                                    row["商品成分"] = goodsInfo.goods_ingredient;
                                    row["剂型"] = goodsInfo.dosage_forms;
                                    row["含量"] = goodsInfo.contents;
                                    if (showMinW)
                                    {
                                        // Takes the first goods entry with the same goods_id. A
                                        // weight of 0 or no match yields an empty cell, and a
                                        // weight of 12.5 yields "12.5g".
                                        var good = goodList.resultdata.FindAll(g => g.goods_id == goodsInfo.goods_id).FirstOrDefault();
                                        row["最小单位重量"] = (good == null ? "" : (good.min_unit_weight == 0 ? "" : (Convert.ToString(good.min_unit_weight) + "g")));
                                    }
                                    row["登记证持有人"] = goodsInfo.registration_holder;
                                    row["登记证号"] = goodsInfo.registration_number;
                                }
                                row["商品二维码"] = t.qr_code;
                                // The "0.##" format keeps at most two decimals and drops trailing
                                // zeros, so 3.456 becomes "3.46" and 2 becomes "2".
                                row["数量"] = t.QTY.ToString("0.##");
                                row["单价"] = t.Price.ToString("0.##");
                                row["金额"] = t.Amount.ToString("0.##");
                                row["单位"] = BaseDataHeper.Instance.GetGoodsUnitName(t.UnitID);
                                row["单据说明"] = t.Explain;
                                row["购买人名称"] = t.retail_customer_name;
                                row["购买人手机号"] = t.retail_customer_tel;
                                // The buyer's identification goes through the same CardNoFormat
                                // helper as the member identification column.
                                row["购买人身份证号"] = ConvertHelper.CardNoFormat(t.retail_customer_identification);
                                dt.Rows.Add(row);
                            }

                            actList.Add(Tuple.Create(dt, "销售台账明细"));
                        }
                        #endregion

                        #region 3.会员收付款明细
                        var res3 = ReportBusiness.Instance.GetMemberRepaymentExportData(GlobalData.LoginMessage.ShopID, startTime, endTime);
                        var res4 = ReportBusiness.Instance.GetMbRechargeExportData(GlobalData.LoginMessage.ShopID, startTime, endTime);
                        // One sheet holds both repayment and recharge rows; it is created if
                        // either source has rows, with repayments listed before recharges.
                        if ((res3 != null && res3.resultdata != null && res3.resultdata.Count > 0) || (res4 != null && res4.resultdata != null && res4.resultdata.Count > 0))
                        {
                            var dt = new DataTable();
                            dt.Columns.Add("单据类型");
                            dt.Columns.Add("单据时间");
                            dt.Columns.Add("会员名称");
                            dt.Columns.Add("卡号");
                            dt.Columns.Add("手机号");
                            dt.Columns.Add("身份证号");
                            dt.Columns.Add("经手人");
                            dt.Columns.Add("单据编号");
                            dt.Columns.Add("单据发生额");
                            dt.Columns.Add("单据说明");

                            if (res3 != null && res3.resultdata != null && res3.resultdata.Count > 0)
                            {
                                // The type label is resolved once from BillType value 999 and
                                // written on every repayment row.
                                var billType = EnumHelper.GetDescription<BillType>(999);
                                foreach (var t in res3.resultdata)
                                {
                                    var row = dt.NewRow();
                                    row["单据类型"] = billType;
                                    // Unlike the first sheet, which writes CreateDate as returned,
                                    // these timestamps are converted and formatted as yyyy-MM-dd
                                    // HH:mm:ss.
                                    row["单据时间"] = t.bill_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss");
                                    row["会员名称"] = t.member_name;
                                    row["卡号"] = t.card_no;
                                    row["手机号"] = t.member_tel;
                                    row["身份证号"] = t.identification;
                                    row["经手人"] = BaseDataHeper.Instance.GetEmployeeName(t.salesman);
                                    row["单据编号"] = t.bill_code;
                                    row["单据发生额"] = t.repayment_money.ToString();
                                    row["单据说明"] = t.explain;
                                    dt.Rows.Add(row);
                                }
                            }
                            if (res4 != null && res4.resultdata != null && res4.resultdata.Count > 0)
                            {
                                // Recharge rows all take the label of BillType value 1.
                                var billType = EnumHelper.GetDescription<BillType>(1);
                                foreach (var t in res4.resultdata)
                                {
                                    var row = dt.NewRow();
                                    row["单据类型"] = billType;
                                    row["单据时间"] = t.recharge_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss");
                                    row["会员名称"] = t.member_name;
                                    row["卡号"] = t.card_no;
                                    row["手机号"] = t.member_tel;
                                    row["身份证号"] = t.identification;
                                    // recharge_man is nullable; a missing value leaves the handler
                                    // column empty instead of calling GetEmployeeName.
                                    row["经手人"] = t.recharge_man == null ? string.Empty : BaseDataHeper.Instance.GetEmployeeName(t.recharge_man.Value);
                                    row["单据编号"] = t.recharge_code;
                                    row["单据发生额"] = t.recharge_amount.ToString();
                                    row["单据说明"] = t.recharge_explain;
                                    dt.Rows.Add(row);
                                }
                            }

                            actList.Add(Tuple.Create(dt, "会员收付款明细"));
                        }
                        #endregion

                        #region 4.积分兑换单明细
                        var res5 = ReportBusiness.Instance.GetIntegralExportData(GlobalData.LoginMessage.ShopID, startTime, endTime);
                        // The exchange table is kept outside actList and stays null when there is
                        // no data, so the export check below tests it separately.
                        DataTable dt3 = null;
                        if (res5 != null && res5.resultdata != null && res5.resultdata.Count > 0)
                        {
                            dt3 = new DataTable();
                            dt3.Columns.Add("单据编号");
                            dt3.Columns.Add("单据时间");
                            dt3.Columns.Add("会员名称");
                            dt3.Columns.Add("卡号");
                            dt3.Columns.Add("手机号");
                            dt3.Columns.Add("身份证号");
                            dt3.Columns.Add("经手人");
                            dt3.Columns.Add("兑换积分");
                            dt3.Columns.Add("商品编号");
                            dt3.Columns.Add("商品名称");
                            dt3.Columns.Add("品牌");
                            dt3.Columns.Add("规格");
                            dt3.Columns.Add("分类");
                            dt3.Columns.Add("单位");
                            dt3.Columns.Add("数量");
                            dt3.Columns.Add("单价");
                            dt3.Columns.Add("金额");

                            foreach (var t in res5.resultdata)
                            {
                                // Exchange bills with no detail lines contribute no rows at all.
                                if (t.MbIntegralDetailViews != null && t.MbIntegralDetailViews.Any())
                                {
                                    for (var i = 0; i < t.MbIntegralDetailViews.Count; i++)
                                    {
                                        var row = dt3.NewRow();
                                        // Bill-level fields go only on the first detail row of
                                        // each bill. A bill with three items gives three rows, and
                                        // only the first shows code, date, member, handler and
                                        // points.
                                        if (i == 0)
                                        {
                                            row["单据编号"] = t.integral_code;
                                            row["单据时间"] = t.integral_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss");
                                            row["会员名称"] = t.member_name;
                                            row["卡号"] = t.card_no;
                                            row["手机号"] = t.member_tel;
                                            row["身份证号"] = t.identification;
                                            row["经手人"] = t.integral_man == null ? string.Empty : BaseDataHeper.Instance.GetEmployeeName(t.integral_man.Value);
                                            row["兑换积分"] = t.integral_amount.ToString(); ;
                                        }
                                        else
                                        {
                                            row["单据编号"] = string.Empty;
                                            row["单据时间"] = string.Empty;
                                            row["会员名称"] = string.Empty;
                                            row["卡号"] = string.Empty;
                                            row["手机号"] = string.Empty;
                                            row["身份证号"] = string.Empty;
                                            row["经手人"] = string.Empty;
                                            row["兑换积分"] = string.Empty;
                                        }
                                        row["商品编号"] = t.MbIntegralDetailViews[i].goods_code;
                                        row["商品名称"] = t.MbIntegralDetailViews[i].goods_name;
                                        row["品牌"] = t.MbIntegralDetailViews[i].brand_name;
                                        row["规格"] = t.MbIntegralDetailViews[i].goods_spec;
                                        row["分类"] = t.MbIntegralDetailViews[i].goods_category_name;
                                        row["单位"] = t.MbIntegralDetailViews[i].unit_name;
                                        row["数量"] = t.MbIntegralDetailViews[i].exchange_qty.ToString();
                                        row["单价"] = t.MbIntegralDetailViews[i].discount_price.ToString();
                                        row["金额"] = t.MbIntegralDetailViews[i].integral_amount.ToString();
                                        dt3.Rows.Add(row);
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 导出
                        // The workbook is written only when actList holds at least one sheet or
                        // dt3 holds at least one row.
                        if (actList.Any() || (dt3 != null && dt3.Rows.Count > 0))
                        {
                            // The gathered sheets, the exchange table with its own sheet name, the
                            // value 8, the chosen path and true are passed unchanged to the Excel
                            // helper.
                            ExcelHelper.TableToExcelForConsume(actList, dt3, "积分兑换单明细", 8, fileName, true);
                            // The success message is raised through CrossThreadCalls on this form
                            // instead of directly from the waiting callback.
                            CrossThreadCalls(this, new System.Threading.ThreadStart(() =>
                            { ShowAutoCloseMessage("导出成功！"); }));
                        }
                        else
                        {
                            ShowAutoCloseMessage("未查到数据！");
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the queries, the lookups or the file write ends the
                        // export and shows only its message.
                        CrossThreadCalls(this, new System.Threading.ThreadStart(() =>
                        { ShowAutoCloseMessage(ex.Message); }));
                    }
                }));
            }
        }
        /// <summary>
        /// Reconfigures the keyword box, member search and bill-type list for the selected member
        /// mode, then rebinds cmbBillType through a fresh BindingSource.
        /// </summary>
        private void cmbIsMember_SelectedValueChanged(object sender, EventArgs e)
        {
            BindingSource bs = new BindingSource();
            // Value 1 clears and locks the keyword box and attaches the MouseMove handler that
            // shows the No cursor over it.
            if (Extensions.ToInt(cmbIsMember.SelectedValue) == 1)//有会员          
            {
                this.txtKeyWords.Text = "";
                this.txtKeyWords.ReadOnly = true;
                this.txtKeyWords.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtKeyWords_MouseMove);
                this.memberSearch1.SearchEnable(true, false);
                // Only the -1 mode asks dicBillType for the true variant; both other modes use
                // false.
                bs.DataSource = this.dicBillType(false);
                this.cmbBillType.DataSource = bs;
            }
            else if (Extensions.ToInt(cmbIsMember.SelectedValue) == -1)//无会员
            {
                // Value -1 unlocks the keyword box, detaches the cursor handler and passes the
                // opposite flags to SearchEnable.
                this.txtKeyWords.ReadOnly = false;
                // Removing with a new delegate works because delegate equality compares target and
                // method, not the instance.
                this.txtKeyWords.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.txtKeyWords_MouseMove);
                this.memberSearch1.SearchEnable(false, true);
                bs.DataSource = this.dicBillType(true);
                this.cmbBillType.DataSource = bs;
            }
            else//全部
            {
                // Any other value, including an unparsed one, is treated as the all mode: the box
                // is editable but member search is enabled as in mode 1.
                this.txtKeyWords.ReadOnly = false;
                this.txtKeyWords.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.txtKeyWords_MouseMove);
                this.memberSearch1.SearchEnable(true, false);
                bs.DataSource = this.dicBillType(false);
                this.cmbBillType.DataSource = bs;
            }
            // DisplayMember and ValueMember are set after the DataSource in every branch, so the
            // list shows Value and returns Key.
            this.cmbBillType.DisplayMember = "Value";
            this.cmbBillType.ValueMember = "Key";
        }
        /// <summary>
        /// Runs only while the handler is attached in member mode, signalling that the locked
        /// keyword box cannot be used.
        /// </summary>
        private void txtKeyWords_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.No;
        }

        /// <summary>
        /// Resets the promotion panel, loads the activity for mainId, and shows it only when it
        /// grants stored value, points or gift goods.
        /// </summary>
        private void SetActivityData(long mainId)
        {
            txtActivity.Text = string.Empty;
            txtActivity.Visible = false;
            dgvActivityGoods.Rows.Clear();
            dgvActivityGoods.Visible = false;
            // The reset happens on every call, so an early return leaves the text and grid hidden
            // and the panel at 155.
            pal_activityContent.Height = 155;
            var res = ActivityBusiness.Instance.GetActivityByMainBillId(mainId);
            var activityModel = res.resultdata;
            // A null or empty activity result stops here with the panel still in its reset state.
            if (activityModel == null || !activityModel.Any()) return;
            var height = 0;
            StringBuilder stringBuilder = new StringBuilder();
            if (activityModel.rechargeValue > 0) stringBuilder.AppendFormat("赠送储值 {0} 元", activityModel.rechargeValue);
            // The separator is added only when earlier text exists, so the points phrase never
            // starts with a comma.
            if (activityModel.integralValue > 0) stringBuilder.AppendFormat("{0}赠送积分 {1} 分", string.IsNullOrEmpty(stringBuilder.ToString()) ? string.Empty : "， ", activityModel.integralValue);
            // Text alone sets the panel height to 30; the gift list below can raise it.
            if (!string.IsNullOrEmpty(stringBuilder.ToString())) height = 30;
            if (activityModel.retailGoodsDetailList != null && activityModel.retailGoodsDetailList.Any())
            {
                // The gift goods heading reuses the same separator rule as the points phrase.
                stringBuilder.AppendFormat("{0}赠送商品：", string.IsNullOrEmpty(stringBuilder.ToString()) ? string.Empty : "， ");
                foreach (var detail in activityModel.retailGoodsDetailList)
                {
                    var goodEntity = BaseDataHeper.Instance.GetGoodsEntity(detail.goods_id);
                    // Gifts whose goods entity is missing are skipped. The number cell uses
                    // rowIndex + 1, so visible numbering stays consecutive.
                    if (goodEntity == null) continue;
                    var rowIndex = dgvActivityGoods.Rows.Add();
                    var row = dgvActivityGoods.Rows[rowIndex];
                    row.Cells[0].Value = rowIndex + 1;
                    row.Cells[0].ReadOnly = true;
                    row.Cells[1].Value = goodEntity.goods_name;
                    row.Cells[1].ReadOnly = true;
                    row.Cells[2].Value = goodEntity.goods_spec;
                    row.Cells[2].ReadOnly = true;
                    row.Cells[3].Value = detail.qty;
                    row.Cells[3].ReadOnly = true;
                    row.Cells[4].Value = BaseDataHeper.Instance.GetGoodsUnitName(goodEntity.base_unit_id);
                    row.Cells[4].ReadOnly = true;
                }
                dgvActivityGoods.Visible = true;
                // A gift list overrides the height to 165 even if every gift was skipped and the
                // grid is empty.
                height = 165;
            }
            // The text box and panel are shown only when something set a height; otherwise they
            // keep their reset values.
            if (height > 0)
            {
                txtActivity.Text = stringBuilder.ToString();
                txtActivity.Visible = true;
                pal_activityContent.Height = height;
                pal_activityContent.Visible = true;
            }
        }

        private void btnBillType_VisibleChanged(object sender, EventArgs e)
        {
            // Rebinding happens only when the combo already has a data source, and it always
            // restores the false list regardless of the member mode.
            if (this.cmbBillType.DataSource == null) return;
            BindingSource bs = new BindingSource();
            bs.DataSource = this.dicBillType(false);
            this.cmbBillType.DataSource = bs;
        }

        /// <summary>
        /// Part of IRefreshFormData: reruns the form's query by passing SearchData to Search.
        /// </summary>
        public void RefreshData()
        {
            SearchDataHandler handler = new SearchDataHandler(SearchData);
            Search(handler);
        }

        /// <summary>
        /// Disposes the designer components container when disposing managed resources, then defers
        /// to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
