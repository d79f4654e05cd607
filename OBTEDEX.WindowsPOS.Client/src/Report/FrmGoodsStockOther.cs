/*
 * Shows a paged stock report for the logged-in store's stock location on a chosen date, and lets
 * the user open a receipt form to add or remove stock for the selected row. SearchData builds a
 * JSON filter from the keyword box, the checked brand, category and 毒性 nodes, the status combo and
 * the date. It sends that filter with a Pagination to the report service, fills the grid and
 * pager, and then asks for the cost total. BindSearchData builds the same filter but returns
 * string rows for Excel export instead of touching the grid. The sortField, sort and columnIndex
 * fields carry the last header-click sort into every later search, paging, add and reduce refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.Util;
using System.Threading;
using System.Collections;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    public partial class FrmGoodsStockOther : BaseForm, IRefreshFormData
    {
        /// <summary>
        /// Server-side sort column. Only the header click sets it, to one of int_qty, int_price or
        /// int_amout.
        /// </summary>
        string sortField = string.Empty;    //排序字段
        /// <summary>
        /// Holds "asc", "desc" or empty. It is passed to the query as sord together with sortField.
        /// </summary>
        string sort = string.Empty;//排序方向
        /// <summary>
        /// Index of the last sortable header clicked (7, 13 or 14). It is compared with the next
        /// click to decide whether the direction flips.
        /// </summary>
        int columnIndex = 0;//记录点击的列
        private List<po_in_receipt_detailEntity> _detail = new List<po_in_receipt_detailEntity>();
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumptionAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn recharge_value_sum;
        private System.Windows.Forms.DataGridViewTextBoxColumn initMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn integral_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn owing_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn give_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn remaining_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_level_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn card_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_date;

        #region 初始化
        public FrmGoodsStockOther()
        {
            InitializeComponent();

            // The data load is hooked to Load rather than run here, so the controls already exist
            // and the date limits are set before the first query.
            this.Load += new EventHandler(FrmGoodsStockOther_Load);
        }

        /// <summary>
        /// 加载权限
        /// </summary>
        private void LoadPermission()
        {
            // Hands the search, export, add and reduce buttons, the quantity and cost columns, and
            // the form itself to PermissionCheck in a single call.
            PermissionCheck.Instance.SetPermissions(new object[] { 
            btnSearch,
            btn_OutPut,
            btn_reduce,
            btn_add,
            this.dgvGoodsStockList.Columns["int_qty"],
            this.dgvGoodsStockList.Columns["stock_int_qty"],
            this.dgvGoodsStockList.Columns["Inventory_status"],
            this.dgvGoodsStockList.Columns["int_price"],
            this.dgvGoodsStockList.Columns["int_amout"], 
            this});
        }

        /// <summary>
        /// 窗体已加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmGoodsStockOther_Load(object sender, EventArgs e)
        {
            // The upper limit is the last millisecond of today. Today's date can still be picked,
            // but no later day can.
            this.dtpDate.MaxDate = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1);
            // The report starts on today's date. The query only sends the date part, formatted as
            // yyyy-MM-dd.
            this.dtpDate.Value = DateTime.Now.Date;
            //加载分类
            this.BindGoodsCategory();
            //绑定品牌
            this.BindBrand();
            //绑定毒性
            this.BindToxicityGrade();

            //创建分页对象
            Pagination pagina = CreateSearchPage(this.pageGoodsStock.PageIndex, this.pageGoodsStock.PageSize, string.Empty, string.Empty);
            //加载商品
            SearchData(null, pagina);
        }

        /// <summary>
        /// 创建查询分页
        /// </summary>
        /// <param name="index"></param>
        /// <param name="size"></param>
        /// <param name="field"></param>
        /// <param name="desc"></param>
        /// <returns></returns>
        Pagination CreateSearchPage(int index, int size, string field, string desc)
        {
            // Maps the pager values onto the service's Pagination fields: page, rows, sidx for the
            // sort field and sord for the direction.
            Pagination page = new Pagination()
            {
                page = index,
                rows = size,
                sidx = field,
                sord = desc
            };

            return page;
        }

        /// <summary>
        /// 参数处理
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="pagina"></param>
        /// <returns></returns>
        List<string[]> BindSearchData(string codes, Pagination pagina, ref List<RptStockSimpleEntity> RptStock)
        {
            // Export counterpart of SearchData. It builds the same query but returns one
            // 18-element string array per row, in the same column order as dgvGoodsStockList, so
            // the export can reuse the grid's headers. It returns null when the service reports a
            // failure.
            long stockID = GlobalData.LoginMessage.StockID;
            string brandsIDStr = string.Empty;

            // A non-empty codes value means a scanned goods ID. The keyword, category and brand
            // filters are cleared so that only that ID narrows the query.
            if (!string.IsNullOrEmpty(codes))
            {
                
                this.txtKeyWords.Text = string.Empty;
                this.treeCMBGoodsCategory.Text = "";
                // The count is read once and node 0 is unchecked on each pass. This empties the
                // set only as long as unchecking a node drops it from CheckedNodes.
                int CheckedNodesCount = this.treeCMBGoodsCategory.CheckedNodes.Count;
                for (int i = 0; i < CheckedNodesCount; i++)
                {
                    if (i <= CheckedNodesCount)
                     treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
                }

                cmbBrand.Text = string.Empty;
            }

            string keywords = this.txtKeyWords.Text;
            string[] brandIDs = cmbBrand.CheckedValues;
            string[] categoryIDs = treeCMBGoodsCategory.CheckedValues; //取当前节点
            string goodsCategoryIdStr = string.Empty;

            // Category IDs count only while the combo shows text, so cleared text means all
            // categories. For example, checked IDs 3 and 7 become "3,7".
            if (categoryIDs != null && categoryIDs.Length > 0 && treeCMBGoodsCategory.Text != "")
            {
                foreach (string id in categoryIDs)
                {
                    goodsCategoryIdStr += id + ","; ;
                }
            }
            // Removes the trailing comma. With nothing checked the value stays empty.
            goodsCategoryIdStr = goodsCategoryIdStr.TrimEnd(',');

            // Brand IDs are joined the same way, and again only when the brand combo shows text.
            if (!string.IsNullOrEmpty(cmbBrand.Text) && brandIDs != null && brandIDs.Count() > 0)
            {
                for (int i = 0; i < brandIDs.Count(); i++)
                {
                    brandsIDStr += brandIDs[i] + ",";
                }
            }


            // The status combo holds 全部, 启用 and 停用. Index 1 sends 1, index 2 sends 0, and 全部 or no
            // selection sends -1.
            int status = -1;
            if (cmbStatus.SelectedIndex == 1)
            {
                status = 1;
            }
            else if (cmbStatus.SelectedIndex == 2)
            {
                status = 0;
            }

            // Drops the last character, the trailing comma. For example, "5,9," becomes "5,9".
            brandsIDStr = string.IsNullOrEmpty(brandsIDStr) ? "" : brandsIDStr.Substring(0, brandsIDStr.Length - 1);

            string toxicityGradeIDStr = string.Empty;
            // 毒性 IDs are collected only when the combo shows text and has checked values.
            if (!(string.IsNullOrEmpty(this.cmbToxicityGrade.Text)) && cmbToxicityGrade.CheckedValues != null && cmbToxicityGrade.CheckedValues.Length > 0)
            {
                for (int i = 0; i < cmbToxicityGrade.CheckedValues.Length; i++)
                {
                    toxicityGradeIDStr += cmbToxicityGrade.CheckedValues[i] + ",";
                }
            }
            toxicityGradeIDStr = toxicityGradeIDStr.TrimEnd(',');

            // The filter sent to the service. goodsIDs carries the scanned code (null for a normal
            // search), storageID is the login's StockID, and guige and isO2O are always sent
            // empty.
            var queryJson = Json.ToJson(new { keywords = keywords, brandIDs = brandsIDStr, goodsCategoryIdStr = goodsCategoryIdStr, goodsIDs = codes, sidx = pagina.sidx, sord = pagina.sord, storageID = stockID, status = status, guige = "", isO2O = "", goodsToxicityGrade = toxicityGradeIDStr, date = this.dtpDate.Value.Date.ToString("yyyy-MM-dd") });
            // This local Pagination is only used to number the rows. It takes its page and size
            // from the pager control, not from pagina.
            Pagination pagination = new Pagination() { page = this.pageGoodsStock.PageIndex, rows = this.pageGoodsStock.PageSize, sidx = "created_time", sord = "asc" };
            List<string[]> data = new List<string[]>();

            // The page query uses pagina, so paging and sort come from the caller. The export
            // passes page 1 with 9999 rows.
            var pageDataSimple = WebBussiness.Instance.ReportBusiness.GetGoodsStockPageListSimple(pagina, queryJson);
            if (pageDataSimple.type != ResultType.Success)
            {
                CrossThreadCalls(this, new ThreadStart(() =>
                {
                    Error(string.Format("查询报表出现错误：{0}", pageDataSimple.message));
                }));
                // A failed query shows the message and returns null, so the caller gets no rows.
                return null;
            }

            // The multi-unit table is loaded once per call and searched per row for the stock
            // unit's conversion rate.
            var goodsMultiUnitsList = LocalBussiness.Instance.GoodsBusiness.GoodsMultiUnitsList(GlobalData.LoginMessage.OrganizationID);
            var resultStatistical = WebBussiness.Instance.ReportBusiness.GetGoodsStockStatistical(queryJson);//调用出库成本统计

            if (pageDataSimple != null && pageDataSimple.resultdata != null)
            {
                RptStock = pageDataSimple.resultdata.data.ToList();
                // Row numbers continue across pages. For example, page 3 with 20 rows starts at
                // 41.
                int rowIndex = (pagination.page - 1) * pagination.rows + 1;
                foreach (RptStockSimpleEntity goodsStockTemp in pageDataSimple.resultdata.data)
                {
                    // The goods entity provides the registration number, the holder and the
                    // status. Rows with no local goods entity get empty strings in those cells.
                    GoodsEntity goodsTemp = BaseDataHeper.Instance.GetGoodsEntity(goodsStockTemp.goods_id);
                    //根据商品ID和单位ID获取其多单位换算系数
                    decimal conversion_rate = (goodsMultiUnitsList.resultdata != null && goodsMultiUnitsList.resultdata.Count > 0) ?
                        goodsMultiUnitsList.resultdata.Where(t => t.goods_id == goodsStockTemp.goods_id && t.unit_id == goodsStockTemp.stockunit_id).FirstOrDefault() == null ? 0 :
                        decimal.Parse(goodsMultiUnitsList.resultdata.Where(t => t.goods_id == goodsStockTemp.goods_id && t.unit_id == goodsStockTemp.stockunit_id).FirstOrDefault().conversion_rate.ToString())
                        : 0;
                    //单位数量
                    decimal integer = conversion_rate == 0 ? 0 : Math.Floor(goodsStockTemp.int_qty / conversion_rate);
                    //剩余基本单量
                    decimal remainder = goodsStockTemp.int_qty - integer * conversion_rate;

                    // Layout: 0 row number, 1–3 code, name and spec, 4 brand, 5 category, 6 毒性, 7
                    // base quantity, 8 base unit, 9 quantity in stock units, 10 stock unit, 11
                    // conversion text, 12 mixed-unit text, 13–14 price and amount, 15–16
                    // registration fields, 17 status.
                    string[] sData = new string[18];
                    sData[0] = rowIndex.ToString();
                    sData[1] = goodsStockTemp.goods_code;
                    sData[2] = goodsStockTemp.goods_name;
                    sData[3] = goodsStockTemp.goods_spec;
                    sData[4] = BaseDataHeper.Instance.GetGoodsBrandName(goodsStockTemp.brand_id);
                    sData[5] = BaseDataHeper.Instance.GetGoodsCategoryName(goodsStockTemp.goods_category_id);
                    sData[6] = BaseDataHeper.Instance.GetGoodsToxicityGradeNameByGoodsID(goodsStockTemp.goods_id); ;
                    sData[7] = Convert.ToString(goodsStockTemp.int_qty);
                    sData[8] = BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id);
                    // Quantity in stock units with two decimals. For example, 30 base units at
                    // rate 12 gives "2.50". A rate of 0 (no multi-unit record found) gives "0".
                    sData[9] = conversion_rate == 0 ? "0" : (goodsStockTemp.int_qty / conversion_rate).ToString("0.00");
                    sData[10] = BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.stockunit_id);
                    // Conversion text in the form "1<stock unit>=<rate><base unit>". For example,
                    // a rate of 12 gives 1 box = 12 pieces.
                    sData[11] = "1" + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.stockunit_id) + "=" + conversion_rate + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id);
                    // Shows whole stock units plus leftover base units. At rate 12: 25 gives 2
                    // stock and 1 base, 24 gives 2 stock only, and 5 gives 5 base. At rate 0 the
                    // whole int_qty is shown in the base unit. Here remainder keeps fractions, so
                    // 25.5 at rate 12 exports 2 stock units and 1.5 base units.
                    sData[12] = integer > 0 ? integer + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.stockunit_id) + (remainder > 0 ? remainder + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id) : "") : remainder + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id);
                    sData[13] = goodsStockTemp.int_price.ToString("0.00");
                    sData[14] = goodsStockTemp.int_amout.ToString("0.00");
                    sData[15] = goodsTemp == null ? "" : goodsTemp.registration_number;
                    sData[16] = goodsTemp == null ? "" : goodsTemp.registration_holder;
                    // Turns the numeric goods status into the Status enum's description. This
                    // reads status.Value directly.
                    sData[17] = goodsTemp == null ? "" : EnumHelper.GetDescription<Status>((Status)goodsTemp.status.Value);

                    data.Add(sData);
                    rowIndex++;
                }
                // The total record count is copied back onto the caller's Pagination.
                pagina.records = pageDataSimple.resultdata.records;

                // The cost total text travels back in conversionJson. It falls back to "0" when
                // the statistics call returns no data.
                pagina.conditionJson = string.Format("成本金额合计：{0}", resultStatistical.resultdata != null?resultStatistical.resultdata.int_amout.ToString("0.00"):"0");
                return data;
            }
            else
            {
                // A successful reply without resultdata gives an empty list, not null.
                return data;
            }
        }

        /// <summary>
        /// 查询统计报表数据
        /// </summary>
        /// <param name="pagina"></param>
        public void SearchData(string codes, Pagination pagina)
        {
            // Builds the filter on the calling thread, then runs the queries inside Waiting. Every
            // grid, pager and label change is wrapped in CrossThreadCalls. Existing grid rows are
            // reused and overwritten, and surplus rows are then trimmed.
            long stockID = GlobalData.LoginMessage.StockID;
            string brandsIDStr = string.Empty;

            // Same clearing of the keyword, category and brand filters as in BindSearchData when a
            // scanned goods ID is given.
            if (!string.IsNullOrEmpty(codes))
            {

                this.txtKeyWords.Text = string.Empty;
                this.treeCMBGoodsCategory.Text = "";
                int CheckedNodesCount = this.treeCMBGoodsCategory.CheckedNodes.Count;
                for (int i = 0; i < CheckedNodesCount; i++)
                {
                    if (i <= CheckedNodesCount)
                        treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
                }

                cmbBrand.Text = string.Empty;
            }
            string keywords = this.txtKeyWords.Text;
            string[] brandIDs = cmbBrand.CheckedValues;
            string[] categoryIDs = treeCMBGoodsCategory.CheckedValues; //取当前节点
            string goodsCategoryIdStr = string.Empty;

            if (categoryIDs != null && categoryIDs.Length > 0 && treeCMBGoodsCategory.Text != "")
            {
                foreach (string id in categoryIDs)
                {
                    goodsCategoryIdStr += id + ","; ;
                }
            }

            goodsCategoryIdStr = goodsCategoryIdStr.TrimEnd(',');

            if (!string.IsNullOrEmpty(cmbBrand.Text) && brandIDs != null && brandIDs.Count() > 0)
            {
                for (int i = 0; i < brandIDs.Count(); i++)
                {
                    brandsIDStr += brandIDs[i] + ",";
                }
            }

            int status = -1;
            if (cmbStatus.SelectedIndex == 1)
            {
                status = 1;
            }
            else if (cmbStatus.SelectedIndex == 2)
            {
                status = 0;
            }

            brandsIDStr = string.IsNullOrEmpty(brandsIDStr) ? "" : brandsIDStr.Substring(0, brandsIDStr.Length - 1);

            string toxicityGradeIDStr = string.Empty;
            if (!(string.IsNullOrEmpty(this.cmbToxicityGrade.Text)) && cmbToxicityGrade.CheckedValues != null && cmbToxicityGrade.CheckedValues.Length > 0)
            {
                for (int i = 0; i < cmbToxicityGrade.CheckedValues.Length; i++)
                {
                    toxicityGradeIDStr += cmbToxicityGrade.CheckedValues[i] + ",";
                }
            }
            toxicityGradeIDStr = toxicityGradeIDStr.TrimEnd(',');

            
            // Same filter shape as the export query. Keep the two in step when adding a filter.
            var queryJson = Json.ToJson(new { keywords = keywords, brandIDs = brandsIDStr, goodsCategoryIdStr = goodsCategoryIdStr, goodsIDs = codes, sidx = pagina.sidx, sord = pagina.sord, storageID = stockID, status = status, guige = "", isO2O = "", goodsToxicityGrade = toxicityGradeIDStr, date = this.dtpDate.Value.Date.ToString("yyyy-MM-dd") });
            Pagination pagination = new Pagination() { page = this.pageGoodsStock.PageIndex, rows = this.pageGoodsStock.PageSize, sidx = "created_time", sord = "asc" };

            // Everything from here runs inside the Waiting callback, including both service calls.
            Waiting(new MethodInvoker(() =>
            {


                var pageDataSimple = WebBussiness.Instance.ReportBusiness.GetGoodsStockPageListSimple(pagina, queryJson);
                if (pageDataSimple.type != ResultType.Success)
                {
                    CrossThreadCalls(this, new ThreadStart(() => 
                    {
                        Error(string.Format("查询报表出现错误：{0}", pageDataSimple.message));
                    }));
                    return;
                }

                // A successful reply with no data list falls to the else branch, which clears the
                // grid.
                if (pageDataSimple != null && pageDataSimple.resultdata != null && pageDataSimple.resultdata.data != null)
                {
                    //加载基础数据
                    var goodsMultiUnits = LocalBussiness.Instance.GoodsBusiness.GoodsMultiUnitsList(GlobalData.LoginMessage.OrganizationID);

                    // Counts the rows written. It is used as the target row index and afterwards
                    // as the number of rows to keep.
                    int rowIndex = 0;
                    foreach (RptStockSimpleEntity dataTemp in pageDataSimple.resultdata.data)
                    {
                        // This per-row calculation matches BindSearchData, except that the whole
                        // stock-unit count is floored through double and then parsed back to
                        // decimal.
                        GoodsEntity goodsTemp = BaseDataHeper.Instance.GetGoodsEntity(dataTemp.goods_id);
                        //根据商品ID和单位ID获取其多单位换算系数
                        decimal conversion_rate = (goodsMultiUnits.resultdata != null && goodsMultiUnits.resultdata.Count > 0) ?
                            goodsMultiUnits.resultdata.Where(t => t.goods_id == dataTemp.goods_id && t.unit_id == dataTemp.stockunit_id).FirstOrDefault() == null ? 0 :
                            decimal.Parse(goodsMultiUnits.resultdata.Where(t => t.goods_id == dataTemp.goods_id && t.unit_id == dataTemp.stockunit_id).FirstOrDefault().conversion_rate.ToString())
                            : 0;
                        //单位数量
                        decimal integer = conversion_rate == 0 ? 0 : decimal.Parse(Math.Floor(Convert.ToDouble(dataTemp.int_qty / conversion_rate)).ToString());
                        //剩余基本单量
                        decimal remainder = decimal.Parse(dataTemp.int_qty.ToString()) - integer * decimal.Parse(conversion_rate.ToString());

                        CrossThreadCalls(this, new ThreadStart(() =>
                            {
                                // Adds a row only when the grid is shorter than needed. The row's
                                // Tag keeps the RptStockSimpleEntity that btn_add and btn_reduce
                                // read later.
                                if (this.dgvGoodsStockList.Rows.Count <= rowIndex)
                                {
                                    //插入一行数据
                                    this.dgvGoodsStockList.Rows.Add();
                                }

                                //附值序号
                                this.dgvGoodsStockList.Rows[rowIndex].Tag = dataTemp;
                                // The number is computed from the pager's page and size. For
                                // example, page 2 with size 20 starts at 21.
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[0].Value = ((pagination.page - 1) * pagination.rows + 1 + rowIndex).ToString();
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[1].Value = goodsTemp == null ? "" : goodsTemp.goods_code;
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[2].Value = goodsTemp == null ? "" : goodsTemp.goods_name;
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[3].Value = goodsTemp == null ? "" : goodsTemp.goods_spec;
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[4].Value = BaseDataHeper.Instance.GetGoodsBrandName(dataTemp.brand_id); ;
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[5].Value = BaseDataHeper.Instance.GetGoodsCategoryName(dataTemp.goods_category_id);
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[6].Value = BaseDataHeper.Instance.GetGoodsToxicityGradeNameByGoodsID(dataTemp.goods_id);
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[7].Value = Convert.ToString(dataTemp.int_qty);
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[8].Value = BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id);
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[9].Value = conversion_rate == 0 ? "0" : (dataTemp.int_qty / conversion_rate).ToString("0.00");
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[10].Value = BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.stockunit_id);
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[11].Value = "1" + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.stockunit_id) + "=" + conversion_rate + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id);
                                // Same mixed-unit text as the export. For example, 25 base units
                                // at rate 12 shows 2 stock units and 1 base unit.
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[12].Value = integer > 0 ? integer + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.stockunit_id) + (remainder > 0 ? remainder + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id) : "") : remainder + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id);
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[13].Value = dataTemp.int_price.ToString("0.00");
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[14].Value = dataTemp.int_amout.ToString("0.00");
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[15].Value = goodsTemp == null ? "" : goodsTemp.registration_number;
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[16].Value = goodsTemp == null ? "" : goodsTemp.registration_holder;
                                this.dgvGoodsStockList.Rows[rowIndex].Cells[17].Value = goodsTemp == null ? "" : EnumHelper.GetDescription<Status>((Status)goodsTemp.status.Value);
                            }));
                        rowIndex++;
                    }

                    // Deletes from the bottom until only rowIndex rows remain. For example, 20 old
                    // rows and 7 new ones removes rows 19 down to 7.
                    CrossThreadCalls(this, new ThreadStart(() =>
                        {
                            for (int index = this.dgvGoodsStockList.Rows.Count; index > rowIndex; index--)
                            {
                                this.dgvGoodsStockList.Rows.RemoveAt(index - 1);
                            }
                        }));
                }
                else
                {
                    // An empty reply removes every row instead of trimming.
                    CrossThreadCalls(this, new ThreadStart(() =>
                    {
                        this.dgvGoodsStockList.Rows.Clear();
                    }));
                }

                CrossThreadCalls(this, new ThreadStart(() =>
                {
                    // The pager total is 0 when resultdata is null. The page size follows the
                    // Pagination that was requested.
                    this.pageGoodsStock.Total = pageDataSimple.resultdata != null ? pageDataSimple.resultdata.records : 0;
                    this.pageGoodsStock.PageSize = pagina.rows;

                    // The cost total is requested with the same filter but without paging, so it
                    // covers all matching rows, not just this page.
                    var resultStatistical = WebBussiness.Instance.ReportBusiness.GetGoodsStockStatistical(queryJson);//调用出库成本统计

                    this.lblCostDiscount.Text = string.Format("成本金额合计：{0}", resultStatistical.resultdata!=null?resultStatistical.resultdata.int_amout.ToString("0.00"):"0");
                }));
            }));

        }


        /// <summary>
        /// 分页导航事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageGoodsStock_OnPaging(object sender, PagerEventArgs e)
        {

            // Paging keeps the current header sort and reads the new page from the pager.
            Pagination pagina = CreateSearchPage(this.pageGoodsStock.PageIndex, this.pageGoodsStock.PageSize, sortField, sort);
            //加载商品
            SearchData(null, pagina);
        }

        /// <summary>
        /// 绑定毒性
        /// </summary>
        public void BindToxicityGrade()
        {
            // 毒性 grades are bound as a flat list. Nothing is bound when the list is null or empty.
            List<base_toxicity_gradeEntity> nodeList = BaseDataHeper.Instance.GetToxicityGradeList();
            //绑定毒性
            if (nodeList != null && nodeList.Count > 0)
            {
                List<TreeComboBoxSourceModel<base_toxicity_gradeEntity>> toxicityGradeDataSource = new List<TreeComboBoxSourceModel<base_toxicity_gradeEntity>>();

                // All grades become top-level nodes.
                ToxicityGradeBinding(toxicityGradeDataSource, nodeList, 0);

                this.cmbToxicityGrade.BindingDataSource(toxicityGradeDataSource);
            }
        }

        /// <summary>
        /// 毒性绑定动态结构数据
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="currentID"></param>
        private void ToxicityGradeBinding(List<TreeComboBoxSourceModel<base_toxicity_gradeEntity>> dataSource, IEnumerable<base_toxicity_gradeEntity> goodsToxicityGrade, long currentID)
        {
            if (goodsToxicityGrade == null) return;

            // One node per entity. The display is the grade name, the value is the grade ID, and
            // the entity is kept as SourceDataModel.
            foreach (base_toxicity_gradeEntity entity in goodsToxicityGrade)
            {
                TreeComboBoxSourceModel<base_toxicity_gradeEntity> node = new TreeComboBoxSourceModel<base_toxicity_gradeEntity>();
                node.DisplayMember = entity.toxicity_grade_name;
                node.ValueMember = entity.toxicity_grade_id;
                node.SourceDataModel = entity;
                dataSource.Add(node);
            }
        }
        /// <summary>
        /// 绑定品牌数据
        /// </summary>
        public void BindBrand()
        {
            List<base_brandEntity> goodsBrandDataSource = BaseDataHeper.Instance.GetGoodsBrandList();

            //绑定品牌
            if (goodsBrandDataSource != null && goodsBrandDataSource.Count > 0)
            {
                List<TreeComboBoxSourceModel<base_brandEntity>> nodes = new List<TreeComboBoxSourceModel<base_brandEntity>>();

                // Brands are bound flat, the same way as the 毒性 grades.
                GoodsBrandBinding(nodes, goodsBrandDataSource, 0);

                this.cmbBrand.BindingDataSource(nodes);
            }
        }

        /// <summary>
        /// 商品品牌绑定动态结构数据
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="currentID"></param>
        private void GoodsBrandBinding(List<TreeComboBoxSourceModel<base_brandEntity>> dataSource, IEnumerable<base_brandEntity> goodsBrandData, long currentID)
        {
            // Turns each brand into a top-level node. The value is brand_id, which is what
            // cmbBrand.CheckedValues returns to the query.
            if (goodsBrandData == null) return;

            foreach (base_brandEntity entity in goodsBrandData)
            {
                TreeComboBoxSourceModel<base_brandEntity> node = new TreeComboBoxSourceModel<base_brandEntity>();
                node.DisplayMember = entity.brand_name;
                node.ValueMember = entity.brand_id;
                node.SourceDataModel = entity;
                dataSource.Add(node);
            }
        }
        //加载商品分类
        private void BindGoodsCategory()
        {
            List<sys_goods_categoryEntity> goodsCategoryDataSource = BaseDataHeper.Instance.GetGoodsCategoryList();

            //绑定分类
            if (goodsCategoryDataSource != null && goodsCategoryDataSource.Count > 0)
            {
                List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> nodes = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();

                GoodsCategoryBinding(nodes, goodsCategoryDataSource, 0);

                this.treeCMBGoodsCategory.BindingDataSource(nodes);
            }
        }

        private void GoodsCategoryBinding(List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> dataSource, IEnumerable<sys_goods_categoryEntity> goodsCategoryData, long currentID)
        {
            if (goodsCategoryData == null) return;

            // Builds the category tree by recursion from parent 0. Each level scans the whole list
            // for children of currentID. For example, A(id 1, parent 0) and B(id 2, parent 1) give
            // A at the top with B under it. A category whose parent chain never reaches 0 is not
            // shown.
            var goodsCategorys = goodsCategoryData.Where(T => T.parent_id == currentID);

            foreach (sys_goods_categoryEntity entity in goodsCategorys)
            {
                TreeComboBoxSourceModel<sys_goods_categoryEntity> node = new TreeComboBoxSourceModel<sys_goods_categoryEntity>();
                node.DisplayMember = entity.goods_category_name;
                node.ValueMember = entity.goods_category_id;
                node.SourceDataModel = entity;
                node.MultiLevelDataSourceMember = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();

                // Children are filled before the node is added to its parent list.
                GoodsCategoryBinding(node.MultiLevelDataSourceMember, goodsCategoryData, entity.goods_category_id);

                dataSource.Add(node);
            }
        }

        #endregion

        #region 窗体样式
        /// <summary>
        /// 双缓冲绘制，XP/2003 下启用分层窗体
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED asks Windows to paint the form and its children
                // double-buffered.
                cp.ExStyle |= 0x02000000;
                if (IsXpOr2003)
                {
                    // On these systems WS_EX_LAYERED is also added, and the opacity is set to 1.
                    cp.ExStyle |= 0x00080000;
                    this.Opacity = 1;
                }
                return cp;
            }
        }

        /// <summary>
        /// 是否为 XP 或 2003 系统
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version version = os.Version;
                // Major version 5 with a non-zero minor version covers 5.1 and 5.2. Version 5.0 is
                // left out.
                return os.Platform == PlatformID.Win32NT && version.Major == 5 && version.Minor != 0;
            }
        }
        #endregion

        #region 快捷键监听
        /// <summary>
        /// 快捷键监听
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            bool result = false;
            switch (keyData)
            {
                // Escape closes the form when IsOldVersion is set. Otherwise it shows PreviousForm
                // through SystemNoticeEvent. Either way, the key counts as handled.
                case System.Windows.Forms.Keys.Escape:
                    if (Common.CommomData.IsOldVersion)
                    {
                        this.Close(); result = true;
                    }
                    else
                    {
                        SystemNoticeEvent.NoticeShowForm(this.PreviousForm); result = true; break;
                    }
                    break;
                // End and Return are not handled here. They fall through to the base processing.
                case System.Windows.Forms.Keys.End:
                    break;
                case System.Windows.Forms.Keys.Return://回车查询
                    break;
                default:

                    break;
            }
            // Only a handled Escape stops the base class from seeing the key.
            if (result) return true; return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion 键盘快捷键


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Searches with the current pager page and the last header sort.
            Pagination pagina = CreateSearchPage(this.pageGoodsStock.PageIndex, this.pageGoodsStock.PageSize, sortField, sort);
            //加载商品
            SearchData(null, pagina);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the brand, 毒性 and category selections and the keyword, but does not search
            // again. The status and date are left as they are.
            this.txtKeyWords.Text = string.Empty;
            cmbBrand.Text = string.Empty;
            // Same pattern as the other clears: the count is read once and node 0 is unchecked on
            // each pass.
            int CheckedNodesCount = this.cmbBrand.CheckedNodes.Count;
            for (int i = 0; i < CheckedNodesCount; i++)
            {
                cmbBrand.CheckedNodes[0].Checked = false;
            }

            cmbToxicityGrade.Text = string.Empty;
            CheckedNodesCount = this.cmbToxicityGrade.CheckedNodes.Count;
            for (int i = 0; i < CheckedNodesCount; i++)
            {
                cmbToxicityGrade.CheckedNodes[0].Checked = false;
            }

            this.treeCMBGoodsCategory.Text = "";
            CheckedNodesCount = this.treeCMBGoodsCategory.CheckedNodes.Count;
            for (int i = 0; i < CheckedNodesCount; i++)
            {
                treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
            }


        }

        private void txtKeyWords_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches only when the text is a QR code URL. Plain keywords are searched with
            // the 查询 button instead.
            if (e.KeyCode == Keys.Enter)
            {
                string kw = this.txtKeyWords.Text;
                //判断是否是二维码扫描
                if (ValidateUtil.IsQRCodeURL(kw))
                {
                    // Only the first goods ID found is used. If none is found, the search runs
                    // with codes null, so the URL text stays in the keyword filter.
                    List<string> goodsIds = ValidateUtil.GetQRCodeInURL(kw);
                    Pagination pagina = CreateSearchPage(this.pageGoodsStock.PageIndex, this.pageGoodsStock.PageSize, string.Empty, string.Empty);
                    if (goodsIds.Count > 0)
                    {
                        SearchData(goodsIds[0], pagina);
                    }
                    else
                    {
                        SearchData(null, pagina);
                    }

                }
            }
        }

        private void txtKeyWords_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the typed character is added. The check therefore sees the
            // text as it was before this key.
            string kw = this.txtKeyWords.Text;
            //判断是否是二维码扫描
            if (ValidateUtil.IsQRCodeURL(kw))
            {
                List<string> goodsIds = ValidateUtil.GetQRCodeInURL(kw);
                Pagination pagina = CreateSearchPage(this.pageGoodsStock.PageIndex, this.pageGoodsStock.PageSize, string.Empty, string.Empty);
                if (goodsIds.Count > 0)
                {
                    if (goodsIds.Count > 0)
                    {
                        SearchData(goodsIds[0], pagina);
                    }
                    else
                    {
                        SearchData(null, pagina);
                    }
                }
            }

        }

        private void dgvGoodsStockList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on a different column starts with desc, and a click on the same column flips
            // the direction. For example, clicking 7, then 7, then 13 gives desc, asc, desc.
            if (columnIndex != e.ColumnIndex)
                sort = "desc";//如果Grid中非同一列点击，则首先设置其排序为desc
            else
            {
                if (sort == "desc")//如果同一列中点击，判断之前的排序，如果为desc则变为asc
                    sort = "asc";
                else
                    sort = "desc";
            }

            // Only base quantity (7), cost price (13) and cost amount (14) change the sort field.
            // Clicks on other columns leave sortField and columnIndex as they were.
            if (e.ColumnIndex == 7)
            {
                columnIndex = 7;
                this.sortField = "int_qty";
            }
            else if (e.ColumnIndex == 13)
            {
                columnIndex = 13;
                this.sortField = "int_price";
            }else if(e.ColumnIndex == 14){
                columnIndex = 14;
                this.sortField = "int_amout";
            }

            // Re-queries the current page with the new sort.
            Pagination pagina = CreateSearchPage(this.pageGoodsStock.PageIndex, this.pageGoodsStock.PageSize, this.sortField, sort);
            //加载商品
            SearchData(null, pagina);
        }

        private void btn_reduce_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and rows are selected as a whole, so at most one row is picked.
            if (this.dgvGoodsStockList.SelectedRows.Count < 1)
            {
                base.ShowAutoCloseMessage("请先选中一个需要减少库存的商品！");
            }
            else
            {
                // Reads the row's Tag set by SearchData. Names and units are looked up again from
                // the IDs stored there.
                var model = (RptStockSimpleEntity)(this.dgvGoodsStockList.SelectedRows[0]).Tag;
                RptStockEntity data = new RptStockEntity()
                {
                    goods_id = model.goods_id,
                    goods_code = BaseDataHeper.Instance.GetGoodsCode(model.goods_id),
                    goods_name = BaseDataHeper.Instance.GetGoodsName(model.goods_id),
                    goods_spec = BaseDataHeper.Instance.GetGoodsSpec(model.goods_id),
                    brand_name = BaseDataHeper.Instance.GetGoodsBrandName(model.brand_id),
                    goods_category_name = BaseDataHeper.Instance.GetGoodsCategoryName(model.goods_category_id),
                    unit_id = model.unit_id,
                    stockunit_id = model.stockunit_id,
                    int_qty = model.int_qty,
                    unit_name = BaseDataHeper.Instance.GetGoodsUnitName(model.unit_id),
                    int_price = model.int_price,
                    stockunitname = BaseDataHeper.Instance.GetGoodsUnitName(model.stockunit_id),
                    int_amout = model.int_amout            
                };

                // The second argument is -1 for reduce and 1 for add. The grid is refreshed only
                // when the dialog returns OK.
                FrmReceiptOther frm = new FrmReceiptOther(data, -1);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    //刷新数据

                    Pagination pagina = CreateSearchPage(this.pageGoodsStock.PageIndex, this.pageGoodsStock.PageSize, sortField, sort);
                    //加载商品
                    SearchData(null, pagina);
                }
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (this.dgvGoodsStockList.SelectedRows.Count < 1)
            {
                base.ShowAutoCloseMessage("请先选中一个需要增加库存的商品！");
            }
            else
            {
                var model = (RptStockSimpleEntity)(this.dgvGoodsStockList.SelectedRows[0]).Tag;
                RptStockEntity data = new RptStockEntity()
                {
                    goods_id = model.goods_id,
                    goods_code = BaseDataHeper.Instance.GetGoodsCode(model.goods_id),
                    goods_name = BaseDataHeper.Instance.GetGoodsName(model.goods_id),
                    goods_spec = BaseDataHeper.Instance.GetGoodsSpec(model.goods_id),
                    brand_name = BaseDataHeper.Instance.GetGoodsBrandName(model.brand_id),
                    goods_category_name = BaseDataHeper.Instance.GetGoodsCategoryName(model.goods_category_id),
                    unit_id = model.unit_id,
                    stockunit_id = model.stockunit_id,

                    int_qty = model.int_qty,
                    unit_name = BaseDataHeper.Instance.GetGoodsUnitName(model.unit_id),
                    int_price = model.int_price,
                    stockunitname = BaseDataHeper.Instance.GetGoodsUnitName(model.stockunit_id),
                    int_amout = model.int_amout
                };

                // Same model as reduce, opened with 1. On OK the current page is reloaded with the
                // current sort.
                FrmReceiptOther frm = new FrmReceiptOther(data,1);
                //新增入库事件
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    //刷新数据
                    Pagination pagina = CreateSearchPage(this.pageGoodsStock.PageIndex, this.pageGoodsStock.PageSize, sortField, sort);
                    //加载商品
                    SearchData(null, pagina);
                }
            }
        }

        private void btn_OutPut_Click(object sender, EventArgs e)
        {
            // The workbook name is the shop name plus the report date. For example, the date part
            // reads "(2024-01-01)" style after formatting as yyyy-MM-dd.
            string sheetName = "{0}商品库存状态表({1})";

            string shopname = GlobalData.LoginMessage.ShopName;
            string excelName = string.Format(sheetName, shopname, this.dtpDate.Value.Date.ToString("yyyy-MM-dd"));

            // Exports up to 9999 rows from page 1 with no sort, using the current filters and
            // date.
            Pagination pagina = CreateSearchPage(1, 9999, string.Empty, string.Empty);
            List<RptStockSimpleEntity> goodsStockList = null;
            List<string[]> data = BindSearchData(null, pagina, ref goodsStockList);
            // Exports the rows with the grid's columns as the template. A non-empty return is
            // shown to the user as the error.
            string error = DataGridViewExtend.ExportDataList(this.dgvGoodsStockList, excelName, data, new List<int>());
            if (!string.IsNullOrEmpty(error))
            {
                base.ShowAutoCloseMessage(error);
            }
        }

        #region IRefreshFormData 成员

        public void RefreshData()
        {
            // Refreshes the current page but sends an empty sort, while leaving sortField and sort
            // unchanged for later searches.
            Pagination pagina = CreateSearchPage(this.pageGoodsStock.PageIndex, this.pageGoodsStock.PageSize, string.Empty, string.Empty);
            //加载商品
            SearchData(null, pagina);
        }

        #endregion
    }
}
