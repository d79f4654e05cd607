/*
 * Shows a report of goods stock for the logged-in stock ID. The list can be filtered by keyword or
 * scanned code, brand, category tree, toxicity grade, status and date, and is paged and sorted by
 * a web report service. Load binds the three filter combos, caps the date picker at today and runs
 * a first search. The search button, pager, header clicks, RefreshData and the add and reduce
 * dialogs all build a Pagination with CreateSearchPage and pass it to SearchData, which fills the
 * grid in place and updates the pager and cost label. The export instead calls BindSearchData,
 * which builds the same query and returns rows as string arrays. The fields sort and sortField
 * keep the last header-click sort between these calls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Client.Common;
using System.Linq;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Client.BaseData;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 描述：商品库存统计
    /// </summary>
    public class FrmGoodsStockRecod : OBTEDEX.WindowsPOS.BaseControls.Forms.BaseForm, IRefreshFormData
    {
        /// <summary>
        /// 描  述：构造函数
        /// </summary>
        public FrmGoodsStockRecod()
        {
            // InitializeComponent creates every control and column the rest of the class uses
            // through its fields, so it has to run before any of them are touched.
            InitializeComponent();

            // The title is set here only outside the old version. The designer sets the same text.
            if (!Common.CommomData.IsOldVersion)
            {
                this.Text = "商品库存统计";
            }

            // The data work is tied to Load, not done in the constructor, so the combos,
            // permissions and first search run when the form is first shown.
            this.Load += FrmGoodsStockRecod_Load;
        }

        /// <summary>
        /// Hands the search button, the export button, five grid columns looked up by Name and the
        /// form itself to PermissionCheck. The same method is attached to LoadPermissionEvent on
        /// Load.
        /// </summary>
        private void LoadPermission()
        {
            // Permissions apply only in the old version.
            if (!Common.CommomData.IsOldVersion)
                return;

            // Columns are found by name, so renaming these grid columns would break the permission
            // mapping.
            PermissionCheck.Instance.SetPermissions(this.btnSearch, this.btn_OutPut, this.dgvGoodsStockList.Columns["int_qty"],
                this.dgvGoodsStockList.Columns["stock_int_qty"], this.dgvGoodsStockList.Columns["Inventory_status"], this.dgvGoodsStockList.Columns["int_price"],
                this.dgvGoodsStockList.Columns["int_amout"], this);
        }

        #region 界面加载
        /// <summary>
        /// 描述：界面加载
        /// </summary>
        private void FrmGoodsStockRecod_Load(object sender, EventArgs e)
        {
            // Permissions are applied once directly, before the handler is attached, so the first
            // state does not depend on the event firing.
            this.LoadPermission();
            // Permissions are applied again every time LoadPermissionEvent fires.
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;

            // The filter combos are bound before the first search, because SearchData reads their
            // Text and CheckedValues while it builds the query.
            BindGoodsCategory();
            BindBrand();
            BindToxicityGrade();

            // The upper limit is the last millisecond of today (today 00:00 plus one day minus 1
            // ms, so 23:59:59.999), so any time today can be picked but no later date.
            dtpDate.MaxDate = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1d);

            // The picker starts at today 00:00, and the searches send only its date part as
            // yyyy-MM-dd.
            dtpDate.Value = DateTime.Now.Date;

            // The first load sends no sort field or order.
            Pagination pagina = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, string.Empty,string.Empty);
            //绑定输出结果
            SearchData(null, pagina);
        }
        #endregion

        /// <summary>
        /// An empty field and order mean no sort is sent.
        /// </summary>
        private Pagination CreateSearchPage(int index,int size,string field,string desc)
        {
            // page and rows normally come from the pager. sidx and sord are written into the query
            // JSON by the searches, and the whole object is also passed to the list service call.
            Pagination pagina = new Pagination
            {
                page = index,
                rows = size,
                sidx = field,
                sord = desc
            };
            return pagina;
        }

        #region 获取搜索条件
        /// <summary>
        /// Builds the same filter JSON as SearchData, but runs the list and total calls on the
        /// calling thread and returns the rows as string arrays for the export instead of writing
        /// to the grid. RptStock receives the raw entities of the page. The result is null when the
        /// list call fails, and an empty list when it succeeds without resultdata. Unlike
        /// SearchData, a scanned code here does not clear the toxicity grade combo.
        /// </summary>
        private List<string[]> BindSearchData(string codes, Pagination pagina, ref List<RptStockSimpleEntity> RptStock)
        {
            // Every query carries the stock ID from the login message, so the report covers only
            // the stock the user is logged into.
            long curStockID = GlobalData.LoginMessage.StockID;
            var brandIds = string.Empty;
            var businessNames = string.Empty;
            // A scanned code replaces the other filters. Keyword, category and brand are cleared,
            // so the query matches on the code alone.
            if (!string.IsNullOrEmpty(codes))
            {
                this.txtKeyWords.Text = string.Empty;
                this.treeCMBGoodsCategory.Text = "";
                var curCheckedNodeCount = this.treeCMBGoodsCategory.CheckedNodes.Count;
                // The node count is read once and index 0 is unchecked each pass. This relies on
                // unchecking a node removing it from CheckedNodes, so the first entry is always
                // the next one still checked.
                for (var i = 0; i < curCheckedNodeCount; i++)
                {
                    if (i > curCheckedNodeCount)
                        continue;
                    this.treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
                }
                this.cmbBrand.Text = string.Empty;
            }
            // Read after the clearing above, so when a code is given the keyword sent is empty and
            // only goodsCodes narrows the result.
            string keyWords = this.txtKeyWords.Text;
            string[] selBrandIds = cmbBrand.CheckedValues;
            string[] selBusiness = treeCMBGoodsCategory.CheckedValues;
            string selBusinessName = string.Empty;
            // Checked categories are sent only while the combo shows text. Clearing the Text alone
            // is enough to drop the category filter.
            if (selBusiness != null && selBusiness.Length > 0 && this.treeCMBGoodsCategory.Text != "")
            {
                foreach (var business in selBusiness)
                {
                    selBusinessName += business + ",";
                }
            }
            // This drops the trailing separator, so "a,b," becomes "a,b".
            selBusinessName = selBusinessName.TrimEnd(',');
            // Brands are sent only while the combo shows text, so clearing the Text drops the
            // brand filter even if nodes stay checked.
            if (!string.IsNullOrEmpty(cmbBrand.Text) && selBrandIds != null && selBrandIds.Length > 0)
            {
                for (int i = 0; i < selBrandIds.Count(); i++)
                {
                    brandIds += selBrandIds[i] + ",";
                }
            }

            var tox_grade_id = string.Empty;
            // Toxicity grades are sent only while the combo shows text.
            if (!string.IsNullOrEmpty(cmbToxicityGrade.Text) && cmbToxicityGrade.CheckedValues != null && cmbToxicityGrade.CheckedValues.Length > 0)
            {
                for (int i = 0; i < cmbToxicityGrade.CheckedValues.Length; i++)
                {
                    tox_grade_id += cmbToxicityGrade.CheckedValues[i] + ",";
                }
            }
            // TrimEnd removes the trailing comma, while brandIds below has its last character cut
            // with Substring. Both end up as a plain comma list, or an empty string when nothing
            // is checked.
            tox_grade_id = tox_grade_id.TrimEnd(',');

            // The status index follows the item order set in the designer: 全部, 启用, 停用. "All", or
            // no selection, sends −1, 启用 sends 1 and 停用 sends 0. Reordering the items changes the
            // filter.
            int goodsStatus = -1;
            if (cmbStatus.SelectedIndex == 1)
            {
                goodsStatus = 1;
            }
            else if (cmbStatus.SelectedIndex == 2)
            {
                goodsStatus = 0;
            }

            // This drops the trailing comma, so "3,7," becomes "3,7". An empty list stays "".
            brandIds = string.IsNullOrEmpty(brandIds) ? "" : brandIds.Substring(0, brandIds.Length - 1);
            // The query goes to the report service as one JSON object with the keys keyWords,
            // brandIds, businessNames, goodsCodes, sidx, sord, stockID, status, tox_grade_id and
            // date. Each list is a comma-joined string and an unused filter is an empty string.
            // goodsCodes holds whatever codes was passed, null for the export.
            var curQueryJson = Json.ToJson(new
            {
                keyWords,
                brandIds,
                businessNames = selBusinessName,
                goodsCodes = codes,
                sidx = pagina.sidx,
                sord = pagina.sord,
                stockID = curStockID,
                status = goodsStatus,
                tox_grade_id,
                date = dtpDate.Value.Date.ToString("yyyy-MM-dd"),    //考虑to  sql  type  date，故反格式化一下
            });

            // This second Pagination takes page and size from the pager and is used only to number
            // the rows. Its sidx and sord are never sent anywhere.
            Pagination pagination = new Pagination
            {
                page = pageGoodsStock.PageIndex,
                rows = pageGoodsStock.PageSize,
                sidx = "created_time",
                sord = "asc"
            };

            List<string[]> goodsDatalist = new List<string[]>();
            // The service call gets pagina, so its page, size and sort, for the export page 1 with
            // 9999 rows and no sort, decide which rows come back. curQueryJson carries the
            // filters.
            var result = WebBussiness.Instance.ReportBusiness.GetGoodsStockPageListSimple(pagina, curQueryJson);

            // On failure the error is shown on the UI thread and null is returned instead of a
            // list.
            if (result.type != ResultType.success)
            {
                CrossThreadCalls(this,()=> this.Error(string.Format("查询报表出现错误：{0}", result.message)));
                return null;
            }

            // The multi-unit list for the organization is fetched once per call from local data
            // and then searched for each row by goods_id and stock unit id.
            var curUnitsResult = LocalBussiness.Instance.GoodsBusiness.GoodsMultiUnitsList(GlobalData.LoginMessage.OrganizationID);

            // The totals call gets only the filter JSON and no paging, so its sum covers every
            // matching row, not just the page shown.
            var sumResult = WebBussiness.Instance.ReportBusiness.GetGoodsStockStatistical(curQueryJson);

            if (result != null && result.resultdata != null)
            {
                // RptStock is replaced by the page's entities. When resultdata is null the
                // caller's value is left as it was, which is null for the export.
                RptStock = result.resultdata.data.ToList();
                // Row numbers come from the pager's current page and size, not from pagina. On
                // page 2 of size 20, numbering starts at 21.
                int count = ((pagination.page - 1) * pagination.rows) + 1;
                // Each entity becomes one text row. Base-data lookups turn the brand, category,
                // toxicity and unit ids into names. The goods entity supplies registration number,
                // holder and status, and those three cells stay empty when it is not found.
                foreach (RptStockSimpleEntity goodsStockTemp in result.resultdata.data)
                {
                    // The conversion rate is 0 whenever the unit list is empty or has no entry for
                    // this goods and stock unit. A rate of 0 makes the split quantity 0 and the
                    // stock-unit quantity "0", and avoids dividing by zero.
                    var curGoodsEntity=BaseDataHeper.Instance.GetGoodsEntity(goodsStockTemp.goods_id);
                    //多单位换算关系
                    decimal curNumber = (curUnitsResult.resultdata != null && curUnitsResult.resultdata.Count > 0) ? (curUnitsResult.resultdata.Where(t => t.goods_id == goodsStockTemp.goods_id && t.unit_id == goodsStockTemp.stockunit_id).FirstOrDefault() == null ? 0M : decimal.Parse(curUnitsResult.resultdata.Where(t => t.goods_id == goodsStockTemp.goods_id && t.unit_id == goodsStockTemp.stockunit_id).FirstOrDefault().conversion_rate.ToString())) : 0M;

                    //拆零数量  
                    int intCurNum = curNumber == 0 ? 0 : int.Parse(Math.Floor(Convert.ToDouble(goodsStockTemp.int_qty / curNumber)).ToString());
                    // The leftover base units after whole stock units are taken out. For int_qty
                    // 25.7 and rate 10: 25.7 minus 2 × 10 leaves 5.7, as in SearchData.
                    decimal intCurNum1 = goodsStockTemp.int_qty - (intCurNum * curNumber);

                    // The element order must match the grid's column order, because the export
                    // takes its headers from dgvGoodsStockList.
                    string[] rowData = new string[]{
						count.ToString(),// 编号
						goodsStockTemp.goods_code,//药品编码 
                        goodsStockTemp.goods_name,//药品名称 
                        goodsStockTemp.goods_spec,//规格
                        BaseDataHeper.Instance.GetGoodsBrandName(goodsStockTemp.brand_id),//商品品牌
                        BaseDataHeper.Instance.GetGoodsCategoryName(goodsStockTemp.goods_category_id),//商品分类
                        BaseDataHeper.Instance.GetGoodsToxicityGradeNameByGoodsID(goodsStockTemp.goods_id),//毒性分类 
                        Convert.ToString(goodsStockTemp.int_qty),//库存单位各数
                        BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id),//基本单位
                        curNumber == 0 ? "0" : (goodsStockTemp.int_qty / curNumber).ToString("0.00"),//库存基本数量
                        BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.stockunit_id), //库存单位
                        "1"+BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.stockunit_id) + "=" + curNumber + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id),//换算关系
                        intCurNum>0?intCurNum + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.stockunit_id)+(intCurNum1>0? intCurNum1 + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id):""):intCurNum1 + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id),//库存状况
                        goodsStockTemp.int_price.ToString("0.00"),//当前价格
                        goodsStockTemp.int_amout.ToString("0.00"),//当前成本总价
                       curGoodsEntity==null?"":curGoodsEntity.registration_number,//登记证号
                       curGoodsEntity==null?"":curGoodsEntity.registration_holder,//登记证持有人
                       curGoodsEntity==null?"":EnumHelper.GetDescription<Status>(curGoodsEntity.status.Value)//状态
                    };
                    // Worked row for int_qty 30 and a conversion rate of 12: the whole stock units
                    // are 2, the leftover is 30 − 24 = 6, the stock-unit quantity cell is "2.50",
                    // and the stock status reads 2 with the stock unit name followed by 6 with the
                    // base unit name.
                    goodsDatalist.Add(rowData);
                    // count grows by one per added row, so the numbers are consecutive within the
                    // page and carry on from the previous pages.
                    count++;
                }
                // records is the total number of matching rows reported by the service. It is
                // copied onto the caller's Pagination alongside the cost text.
                pagina.records = result.resultdata.records;
                // conditionJson carries the display text of the cost total, not JSON.
                pagina.conditionJson = string.Format("成本金额合计：{0}",sumResult.resultdata == null?"0":sumResult.resultdata.int_amout.ToString("0.00"));//成本合计
            }
            // The export receives this list. It is empty rather than null when the call succeeded
            // but resultdata was missing.
            return goodsDatalist;
        }

        /// <summary>
        /// 描述：初始化页表,查询数据
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="pagina"></param>
        public void SearchData(string codes,Pagination pagina)
        {
            //当前登陆药房ID
            long curStockID = GlobalData.LoginMessage.StockID;

            // SearchData repeats the filter building of BindSearchData on the calling thread. It
            // then runs the list call, the per-row unit conversion and the grid writes inside
            // Waiting, updates the pager, and finally fetches and shows the cost total.
            var brandIds = string.Empty;
            var businessNames = string.Empty;
            // A scanned code replaces the other filters. Keyword, category, brand and toxicity
            // grade are all cleared before the query is built.
            if (!string.IsNullOrEmpty(codes))
            {
                this.txtKeyWords.Text = string.Empty;
                this.treeCMBGoodsCategory.Text = "";
                var curCheckedNodeCount = this.treeCMBGoodsCategory.CheckedNodes.Count;
                for (var i = 0; i < curCheckedNodeCount; i++)
                {
                    if (i > curCheckedNodeCount)
                        continue;
                    this.treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
                }
                this.cmbBrand.Text = string.Empty;
                // Only this path also empties the toxicity grade text, so a scanned-code search
                // sends no toxicity filter.
                this.cmbToxicityGrade.Text = string.Empty;
            }

            string keyWords = this.txtKeyWords.Text;
            string[] selBrandIds = cmbBrand.CheckedValues;
            string[] selBusiness = treeCMBGoodsCategory.CheckedValues;
            string selBusinessName = string.Empty;
            if (selBusiness != null && selBusiness.Length > 0 && this.treeCMBGoodsCategory.Text != "")
            {
                foreach (var business in selBusiness)
                {
                    selBusinessName += business + ",";
                }
            }
            selBusinessName = selBusinessName.TrimEnd(',');
            if (!string.IsNullOrEmpty(cmbBrand.Text) && selBrandIds != null && selBrandIds.Count() > 0)
            {
                for (int i = 0; i < selBrandIds.Count(); i++)
                {
                    brandIds += selBrandIds[i] + ",";
                }
            }
            brandIds = string.IsNullOrEmpty(brandIds) ? "" : brandIds.Substring(0, brandIds.Length - 1);
            var tox_grade_id = string.Empty;
            if (!string.IsNullOrEmpty(cmbToxicityGrade.Text) && cmbToxicityGrade.CheckedValues != null && cmbToxicityGrade.CheckedValues.Length > 0)
            {
                for (int i = 0; i < cmbToxicityGrade.CheckedValues.Length; i++)
                {
                    tox_grade_id += cmbToxicityGrade.CheckedValues[i] + ",";
                }
            }
            tox_grade_id = tox_grade_id.TrimEnd(',');
            int goodsStatus = -1;
            if (cmbStatus.SelectedIndex == 1)
            {
                goodsStatus = 1;
            }
            else if (cmbStatus.SelectedIndex == 2)
            {
                goodsStatus = 0;
            }


            // The JSON is built before Waiting runs, so every filter control is read here. The
            // lambda below uses only this string, pagina and pagination for its queries.
            var queryJson = Json.ToJson(new
            {
                keyWords,
                brandIds,
                businessNames = selBusinessName,
                goodsCodes = codes,
                sidx = pagina.sidx,
                sord = pagina.sord,
                stockID = curStockID,
                status = goodsStatus,
                tox_grade_id,
                date = dtpDate.Value.Date.ToString("yyyy-MM-dd"),    //考虑to  sql  type  date，故反格式化一下
            });

            // Only page and rows of this object are used, inside the UI callbacks, to number the
            // grid rows.
            Pagination pagination = new Pagination
            {
                page = pageGoodsStock.PageIndex,
                rows = pageGoodsStock.PageSize,
                sidx = "created_time",
                sord = "asc"
            };

            List<string[]> goodsDatalist = new List<string[]>();

            // The work inside runs through Waiting. Every grid or label change in it goes through
            // CrossThreadCalls.
            Waiting(() =>
            {
                // pagina goes to the service unchanged, so its page, rows, sidx and sord decide
                // which page comes back and in what order.
                var result = WebBussiness.Instance.ReportBusiness.GetGoodsStockPageListSimple(pagina, queryJson);

                // On failure the lambda returns before the grid, pager and cost label are touched,
                // so the previous rows and totals stay on screen.
                if (result.type != ResultType.success)
                {
                    CrossThreadCalls(this, () =>
                    {
                        Error(string.Format("查询报表出现错误：{0}", result.message));
                    });
                    return;
                }

                // A null data list counts as no result and clears the grid in the else branch, the
                // same as a missing resultdata.
                if (result != null && result.resultdata != null && result.resultdata.data!=null)
                {
                    // The unit list is loaded only when there is data to show.
                    var curUnitsResult = LocalBussiness.Instance.GoodsBusiness.GoodsMultiUnitsList(GlobalData.LoginMessage.OrganizationID);
                    
                    // rowIndex is the grid row to fill for the current entity. After the loop it
                    // is also the number of rows to keep.
                    int rowIndex = 0;
                    // For each entity the goods entity, the rate between stock unit and base unit
                    // and the split into whole stock units plus a remainder are computed first.
                    // The UI callback then writes all 18 cells of the row.
                    foreach (RptStockSimpleEntity dataTemp in result.resultdata.data)
                    {
                        //商品详情
                        var goodsTemp = BaseDataHeper.Instance.GetGoodsEntity(dataTemp.goods_id);// 药品信息

                        //多单位换算关系
                        decimal conversion_rate = (curUnitsResult.resultdata != null && curUnitsResult.resultdata.Count > 0) ? ((curUnitsResult.resultdata.Where(t => t.goods_id == dataTemp.goods_id && t.unit_id == dataTemp.stockunit_id).FirstOrDefault() == null ? 0M : decimal.Parse(curUnitsResult.resultdata.Where(t => t.goods_id == dataTemp.goods_id && t.unit_id == dataTemp.stockunit_id).FirstOrDefault().conversion_rate.ToString()))) : 0M;
                        //拆零数量  
                        var integer = conversion_rate == 0 ? 0 : decimal.Parse(Math.Floor(Convert.ToDouble(dataTemp.int_qty / conversion_rate)).ToString());
                        // The remainder keeps any fractional quantity. For int_qty 25.5 and rate
                        // 10, integer is 2 and remainder is 5.5.
                        decimal remainder = decimal.Parse(dataTemp.int_qty.ToString()) - integer * decimal.Parse(conversion_rate.ToString());
                        
                        // Cells are written by column index, so the column order set in
                        // InitializeComponent must stay as it is. Index 0 is the row number, 7 the
                        // base quantity, 9 the stock-unit quantity, 12 the stock status, 13 the
                        // average cost and 14 the cost amount.
                        CrossThreadCalls(this,()=>
                        {
                            // Grid rows are reused in place. A row is added only when the grid has
                            // fewer rows than the current index.
                            if (this.dgvGoodsStockList.Rows.Count <= rowIndex)
                            {
                                // The grid has exactly rowIndex rows at this point, so Rows.Add
                                // creates the row at rowIndex that the lines below address.
                                this.dgvGoodsStockList.Rows.Add();
                            }
                            // The Tag carries the report entity for the row. btn_add_Click and
                            // btn_reduce_Click cast it back to RptStockSimpleEntity, so it must
                            // stay that type.
                            dgvGoodsStockList.Rows[rowIndex].Tag = dataTemp;
                            // The row number continues across pages: (page − 1) × rows + 1 +
                            // rowIndex. On page 3 with 20 rows per page, the first row is 41.
                            dgvGoodsStockList.Rows[rowIndex].Cells[0].Value = ((pagination.page - 1) * pagination.rows + 1 + rowIndex).ToString();
                            // Here code, name and spec come from the local goods entity, and are
                            // empty when it is missing. The export rows take them from the report
                            // entity instead.
                            dgvGoodsStockList.Rows[rowIndex].Cells[1].Value = goodsTemp == null ? "" : goodsTemp.goods_code;
                            dgvGoodsStockList.Rows[rowIndex].Cells[2].Value = goodsTemp == null ? "" : goodsTemp.goods_name;
                            dgvGoodsStockList.Rows[rowIndex].Cells[3].Value = goodsTemp == null ? "" : goodsTemp.goods_spec;
                            dgvGoodsStockList.Rows[rowIndex].Cells[4].Value = BaseDataHeper.Instance.GetGoodsBrandName(dataTemp.brand_id);
                            dgvGoodsStockList.Rows[rowIndex].Cells[5].Value = BaseDataHeper.Instance.GetGoodsCategoryName(dataTemp.goods_category_id);
                            dgvGoodsStockList.Rows[rowIndex].Cells[6].Value = BaseDataHeper.Instance.GetGoodsToxicityGradeNameByGoodsID(dataTemp.goods_id);
                            // The base-unit quantity is shown as the raw decimal text, while price
                            // and cost below are formatted with two decimals.
                            dgvGoodsStockList.Rows[rowIndex].Cells[7].Value = Convert.ToString(dataTemp.int_qty);
                            dgvGoodsStockList.Rows[rowIndex].Cells[8].Value = BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id);
                            // With int_qty 30 and rate 12 this cell shows "2.50". When no matching
                            // unit entry exists the rate is 0 and the cell shows "0".
                            dgvGoodsStockList.Rows[rowIndex].Cells[9].Value = conversion_rate == 0 ? "0" : (dataTemp.int_qty / conversion_rate).ToString("0.00");
                            dgvGoodsStockList.Rows[rowIndex].Cells[10].Value = BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.stockunit_id);
                            dgvGoodsStockList.Rows[rowIndex].Cells[11].Value = "1"+BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.stockunit_id) + "=" + conversion_rate + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id);
                            // The stock status text is whole stock units, then leftover base
                            // units. With int_qty 25 and rate 10 it is "2" plus the stock unit,
                            // then "5" plus the base unit. When the remainder is 0 only the stock
                            // part shows. When integer is 0 only the remainder and base unit show.
                            dgvGoodsStockList.Rows[rowIndex].Cells[12].Value = integer > 0 ? integer + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.stockunit_id) + (remainder > 0 ? remainder + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id) : "") : remainder + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id);
                            dgvGoodsStockList.Rows[rowIndex].Cells[13].Value = dataTemp.int_price.ToString("0.00");
                            dgvGoodsStockList.Rows[rowIndex].Cells[14].Value = dataTemp.int_amout.ToString("0.00");
                            dgvGoodsStockList.Rows[rowIndex].Cells[15].Value = goodsTemp == null ? "" : goodsTemp.registration_number;
                            dgvGoodsStockList.Rows[rowIndex].Cells[16].Value = goodsTemp == null ? "" : goodsTemp.registration_holder;
                            // EnumHelper turns the goods status value into the description text of
                            // the Status enum.
                            dgvGoodsStockList.Rows[rowIndex].Cells[17].Value = goodsTemp == null ? "" : EnumHelper.GetDescription<Status>(goodsTemp.status.Value);
                        });

                       
                        // rowIndex advances once per entity, so after the loop it equals the
                        // number of rows in the page just loaded.
                        rowIndex++;
                    }

                    // Rows left over from a longer earlier result are removed from the bottom up,
                    // so each RemoveAt index is still valid. A grid of 20 rows with 7 new results
                    // loses 13 rows.
                    CrossThreadCalls(this, () =>
                    {
                        for (var i = this.dgvGoodsStockList.Rows.Count; i > rowIndex; i--)
                        {
                            this.dgvGoodsStockList.Rows.RemoveAt(i - 1);
                        }
                    });
                }
                else
                {
                    CrossThreadCalls(this, () =>
                    {
                        // When the result has no data, the grid is emptied.
                        this.dgvGoodsStockList.Rows.Clear();
                    });
                }
                // The pager and cost label are updated even when the list was empty, and Total
                // becomes 0 when resultdata is null. The totals service call runs inside this same
                // callback, after the pager is set.
                CrossThreadCalls(this, () =>
                {
                    this.pageGoodsStock.Total = result.resultdata == null ? 0 : result.resultdata.records;
                    // Total and PageSize are set from the result and from pagina, so the pager
                    // matches the page just loaded.
                    this.pageGoodsStock.PageSize = pagina.rows;

                    // The cost total is queried with the same filters as the list. It is shown
                    // under the grid in lblCostDiscount.
                    var sumResult = WebBussiness.Instance.ReportBusiness.GetGoodsStockStatistical(queryJson);
                    // A missing total shows 0. Otherwise the sum is formatted with two decimals
                    // after the fixed prefix text.
                    this.lblCostDiscount.Text = string.Format("成本金额合计：{0}", sumResult.resultdata == null ? "0" : sumResult.resultdata.int_amout.ToString("0.00"));//成本合计
                });
            });
        }
        #endregion

        #region 商品库存分页
        /// <summary>
        /// 描述：商品库存分页
        /// </summary>
        private void pageGoodsStock_OnPaging(object sender, PagerEventArgs e)
        {
            // Paging keeps the sort field and order from the last header click.
            var pagina = CreateSearchPage(this.pageGoodsStock.PageIndex, this.pageGoodsStock.PageSize, sortField, sort);
            //绑定输出结果
            SearchData(null, pagina);
        }
        #endregion

        #region 品牌下拉列表数据绑定
        /// <summary>
        /// 描述：品牌下拉列表绑定
        /// </summary>
        public void BindBrand()
        {
            // The brand list comes from BaseDataHeper. When it is null or empty the combo is left
            // unbound and shows no brands.
            List<base_brandEntity> goodsBrands = BaseDataHeper.Instance.GetGoodsBrandList();
            if (goodsBrands != null && goodsBrands.Count > 0)
            {
                List<TreeComboBoxSourceModel<base_brandEntity>> dataSource = new List<TreeComboBoxSourceModel<base_brandEntity>>();
                // Each brand becomes one top-level entry. Brands have no nesting.
                GoodsBrandBinding(dataSource, goodsBrands, 0);
                // Binding happens once, from Load. Later searches and refreshes do not rebuild the
                // brand list.
                cmbBrand.BindingDataSource<base_brandEntity>(dataSource);
            }
        }

        /// <summary>
        /// Items keep the order of the source list. brand_name is the display text, brand_id the
        /// value, and the entity itself is kept as SourceDataModel. A null list adds nothing.
        /// </summary>
        private void GoodsBrandBinding(List<TreeComboBoxSourceModel<base_brandEntity>> dataSource, IEnumerable<base_brandEntity> goodsBrandData, long currentID)
        {
            if (goodsBrandData == null) return;
            foreach (var item in goodsBrandData)
            {
                TreeComboBoxSourceModel<base_brandEntity> treeModel = new TreeComboBoxSourceModel<base_brandEntity>();
                treeModel.DisplayMember = item.brand_name;
                treeModel.ValueMember = item.brand_id;
                treeModel.SourceDataModel = item;
                dataSource.Add(treeModel);
            }
        }
        #endregion
        #region 商品毒性分类添加到下拉列表
        /// <summary>
        /// 描述：商品毒性分类添加到下拉列表
        /// </summary>
        public void BindToxicityGrade()
        {
            // Follows the same pattern as BindBrand. A null or empty toxicity list leaves the
            // combo unbound.
            List<base_toxicity_gradeEntity> goodsToxicityGrade = BaseDataHeper.Instance.GetToxicityGradeList();
            if (goodsToxicityGrade != null && goodsToxicityGrade.Count > 0)
            {
                List<TreeComboBoxSourceModel<base_toxicity_gradeEntity>> dataSource = new List<TreeComboBoxSourceModel<base_toxicity_gradeEntity>>();
                // Each toxicity grade becomes one top-level entry.
                ToxicityGradeBinding(dataSource, goodsToxicityGrade, 0);
                cmbToxicityGrade.BindingDataSource<base_toxicity_gradeEntity>(dataSource);
            }
        }

        /// <summary>
        /// Items keep the source order. toxicity_grade_name is the display text and
        /// toxicity_grade_id the value. A null list adds nothing.
        /// </summary>
        private void ToxicityGradeBinding(List<TreeComboBoxSourceModel<base_toxicity_gradeEntity>> dataSource, IEnumerable<base_toxicity_gradeEntity> goodsToxicityGrade, long currentID)
        {
            if (goodsToxicityGrade == null) return;
            foreach (var item in goodsToxicityGrade)
            {
                TreeComboBoxSourceModel<base_toxicity_gradeEntity> treeModel = new TreeComboBoxSourceModel<base_toxicity_gradeEntity>();
                treeModel.DisplayMember = item.toxicity_grade_name;
                treeModel.ValueMember = item.toxicity_grade_id;
                treeModel.SourceDataModel = item;
                dataSource.Add(treeModel);
            }
        }
        #endregion
        #region 商品分类添加到下拉列表
        /// <summary>
        /// 描述：商品分类添加到下拉列表
        /// </summary>
        private void BindGoodsCategory()
        {
            // Categories arrive as one flat list. They are nested by parent_id in
            // GoodsCategoryBinding before the tree combo is bound.
            List<sys_goods_categoryEntity> goodsCategoryTree = BaseDataHeper.Instance.GetGoodsCategoryList();
            if (goodsCategoryTree != null && goodsCategoryTree.Count > 0)
            {
                List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> dataSource = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                // Starting with 0 picks the root categories. Each recursive call then fills the
                // children of the node it just created.
                GoodsCategoryBinding(dataSource, goodsCategoryTree, 0);
                treeCMBGoodsCategory.BindingDataSource<sys_goods_categoryEntity>(dataSource);
            }
        }

        /// <summary>
        /// Example: for categories A (id 1, parent 0), B (id 2, parent 1) and C (id 3, parent 0),
        /// the roots are A and C in list order and B becomes A's only child. Each level scans the
        /// whole list again for matching parent_id values.
        /// </summary>
        private void GoodsCategoryBinding(List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> dataSource, IEnumerable<sys_goods_categoryEntity> goodsCategoryData, long currentID)
        {
            if (goodsCategoryData == null) return;
            // Categories are nested by parent_id, and the roots have parent_id 0. The parent links
            // must form a tree, because a category that is its own ancestor would make this
            // recursion never end.
            foreach (var item in goodsCategoryData.Where(T=>T.parent_id==currentID))
            {
                TreeComboBoxSourceModel<sys_goods_categoryEntity> treeModel = new TreeComboBoxSourceModel<sys_goods_categoryEntity>();
                treeModel.DisplayMember = item.goods_category_name;
                treeModel.ValueMember = item.goods_category_id;
                treeModel.SourceDataModel = item;
                // Every node gets its own child list before recursing, so a leaf ends up with an
                // empty list rather than null.
                treeModel.MultiLevelDataSourceMember = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                GoodsCategoryBinding(treeModel.MultiLevelDataSourceMember, goodsCategoryData, item.goods_category_id);
                // A node is added only after its children are filled, so the parent list always
                // receives a finished subtree.
                dataSource.Add(treeModel);
            }
        }
        #endregion

        /// <summary>
        /// 设置窗口样式
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // WinForms reads this property when the window handle is created. The base values
                // are kept and extra extended-style bits are OR-ed in.
                CreateParams cp = base.CreateParams;
                // This bit is added on every system, whatever IsXpOr2003 returns.
                cp.ExStyle |= 0x02000000;
                // On those systems an extra style bit is added and Opacity is reset to 1.
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000;
                    // Opacity is set inside the getter, so it is reset to 1 each time the handle
                    // is created on those systems.
                    this.Opacity = 1;
                }
                return cp;
            }
        }
        /// <summary>
        /// 检查系统版本 Xp 2003 True/false
        /// </summary>
        private bool IsXpOr2003
        {
            // Computed again from Environment.OSVersion on every read. The result is not cached.
            get
            {
                System.OperatingSystem osInfo = System.Environment.OSVersion;
                System.Version osVersion = osInfo.Version;
                // This is true only on NT with major version 5 and a nonzero minor version. For
                // example, 5.1 and 5.2 pass and 5.0 does not.
                if (osInfo.Platform == PlatformID.Win32NT)
                    if (osVersion.Major == 5 && osVersion.Minor != 0)
                        return true;
                    else
                        return false;
                else
                    return false;
            }
        }

        #region 多键采集
        /// <summary>
        /// 描述：多键采集
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // isHandle becomes true only for Escape in the old version.
            bool isHandle = false;
            switch (keyData)
            {
                case Keys.Escape:
                    // In the old version Escape closes the form and is swallowed. Otherwise the
                    // previous form is shown and the key still passes to the base handler.
                    if (Common.CommomData.IsOldVersion)
                    {
                        this.Close();
                        isHandle = true;
                    }
                    else
                    {
                        SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
                    }
                    break;
                // These keys are not handled here and fall through to base.ProcessCmdKey.
                case Keys.F9:
                    break;
                case Keys.End:
                    break;
                case Keys.Add:
                    break;
                case Keys.Subtract:
                    break;
                case Keys.NumLock:
                    break;
                case Keys.Divide:
                    break;
                case Keys.Return:
                    break;
                default:
                    break;
            }

            // Returning true tells WinForms the key was used up, so the base form and the focused
            // control do not process it again.
            if (isHandle)
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region 查询 商品
        /// <summary>
        /// 描述：查询商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Searching keeps the current page and the current sort.
            Pagination pagina = CreateSearchPage(pageGoodsStock.PageIndex,pageGoodsStock.PageSize, sortField,sort);
            //绑定输出结果
            SearchData(null,pagina);
        }
        #endregion

        #region 重置
        /// <summary>
        /// 描述：重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset clears keyword, brand, toxicity grade and category. It leaves status and date
            // alone and does not search again.
            txtKeyWords.Text = string.Empty;
            // Each combo's Text is cleared first. Then all of its checked nodes are unchecked by
            // repeatedly unchecking the first one, so both the shown text and the checked state
            // are reset.
            cmbBrand.Text = string.Empty;
            var curCheckedNodeCount = this.cmbBrand.CheckedNodes.Count;
            for (var i = 0; i < curCheckedNodeCount; i++)
            {
                this.cmbBrand.CheckedNodes[0].Checked = false;
            }
            cmbToxicityGrade.Text = string.Empty;
            curCheckedNodeCount = this.cmbToxicityGrade.CheckedNodes.Count;
            for (var i = 0; i < curCheckedNodeCount; i++)
            {
                this.cmbToxicityGrade.CheckedNodes[0].Checked = false;
            }
            treeCMBGoodsCategory.Text = "";
            curCheckedNodeCount = this.treeCMBGoodsCategory.CheckedNodes.Count;
            for (var i = 0; i < curCheckedNodeCount; i++)
            {
                this.treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
            }
        }
        #endregion        
        
        #region 效验输入框内容
        /// <summary>
        /// 描述：效验输入框内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtKeyWords_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled here. Any other key passes through unchanged.
            if (e.KeyCode == Keys.Return)
            {
                var searchText = txtKeyWords.Text;
                // Enter searches only when the text is a QR code URL. The first code found is
                // used, and a URL without codes searches with the current filters.
                if (ValidateUtil.IsQRCodeURL(searchText))
                {
                    var qrCodes = ValidateUtil.GetQRCodeInURL(searchText);
                    // A scanned search sends no sort but keeps the pager's current page index.
                    Pagination pagina = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, string.Empty, string.Empty);
                    if (qrCodes.Count > 0)
                    {
                        SearchData(qrCodes[0],pagina);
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
            var searchText = txtKeyWords.Text;
            // This runs on every key press and checks the text as it was before the pressed key is
            // added. Once the box holds a QR code URL, each further key press searches again.
            if (ValidateUtil.IsQRCodeURL(searchText))
            {
                var qrCodes = ValidateUtil.GetQRCodeInURL(searchText);
                // Builds the same Pagination as the Enter path: the current page and size, with no
                // sort field or order.
                Pagination pagina = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, string.Empty, string.Empty);
                if (qrCodes.Count > 0)
                    if (qrCodes.Count > 0)
                    {
                        SearchData(qrCodes[0], pagina);
                    }
                    else
                    {
                        SearchData(null, pagina);
                    }
            }
        }
        #endregion

        /// <summary>
        /// sort and sortField start empty, so searches before any header click send no order. The
        /// search button, paging and the stock dialogs all reuse the last values set here.
        /// </summary>
        string sort = string.Empty;
        string sortField = string.Empty;
        /// <summary>
        /// columnIndex starts at 0, the row-number column. A first click on column 7, 13 or 14
        /// therefore counts as a new column and sorts descending.
        /// </summary>
        int columnIndex = 0;
        private void dgvGoodsStockList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A new column starts in descending order, and clicking the same column again flips
            // between desc and asc.
            if (columnIndex != e.ColumnIndex)
            {
                sort = "desc";
            }
            else
            {
                if (sort == "desc")
                    sort = "asc";
                else
                    sort = "desc";
            }

            // Only columns 7, 13 and 14 set a sort field. Any other header resets the order to
            // desc and queries again with the previous field.
            if (e.ColumnIndex == 7)
            {
                columnIndex = 7;
                sortField = "int_qty";
            }
            else if (e.ColumnIndex == 13)
            {
                columnIndex = 13;
                sortField = "int_price";
            }
            else if (e.ColumnIndex == 14)
            {
                columnIndex = 14;
                sortField = "int_amout";
            }
            // The sorted search keeps the pager's current page and does not jump back to page 1.
            var pagina = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, sortField, sort);
            //绑定输出结果
            SearchData(null, pagina);
        }

        List<po_in_receipt_detailEntity> _detail = new List<po_in_receipt_detailEntity>();
        private void btn_reduce_Click(object sender, EventArgs e)
        {
            // The grid has MultiSelect off and selects full rows, so at most one row is selected
            // and index 0 is that row.
            if (dgvGoodsStockList.SelectedRows.Count < 1)
            {
                ShowAutoCloseMessage("请先选中一个需要减少库存的商品！");
                return;
            }
            // The selected row's Tag was set by SearchData to the row's report entity.
            var rptStock = (RptStockSimpleEntity)dgvGoodsStockList.SelectedRows[0].Tag;
            // Code, name, spec, brand, category and unit names are looked up from base data by id.
            // Quantity, price and cost come straight from the selected report row.
            RptStockEntity searchGoodsList = new RptStockEntity
            {
                goods_id = rptStock.goods_id,
                goods_code = BaseDataHeper.Instance.GetGoodsCode(rptStock.goods_id),
                goods_name = BaseDataHeper.Instance.GetGoodsName(rptStock.goods_id),
                goods_spec = BaseDataHeper.Instance.GetGoodsSpec(rptStock.goods_id),
                brand_name = BaseDataHeper.Instance.GetGoodsBrandName(rptStock.brand_id),
                goods_category_name = BaseDataHeper.Instance.GetGoodsCategoryName(rptStock.goods_category_id),
                unit_id = rptStock.unit_id,
                stockunit_id = rptStock.stockunit_id,
                int_qty = rptStock.int_qty,
                unit_name = BaseDataHeper.Instance.GetGoodsUnitName(rptStock.unit_id),
                int_price = rptStock.int_price,
                stockunitname = BaseDataHeper.Instance.GetGoodsUnitName(rptStock.stockunit_id),
                int_amout = rptStock.int_amout
            };
            // The second argument gives the direction: −1 lowers stock and 1 raises it. The list
            // is re-queried only when the dialog returns OK.
            FrmReceiptOther frm = new FrmReceiptOther(searchGoodsList, -1);
            // ShowDialog with this form as owner blocks until the dialog closes. Any result other
            // than OK leaves the list as it is.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                var pagina = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, sortField, sort);
                //绑定输出结果
                SearchData(null, pagina);
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // Uses the same checks and builds the same entity as btn_reduce_Click. Only the
            // message text and the direction passed to FrmReceiptOther differ.
            if (dgvGoodsStockList.SelectedRows.Count < 1)
            {
                ShowAutoCloseMessage("请先选中一个需要增加库存的商品！");
                return;
            }
            var rptStock = (RptStockSimpleEntity)dgvGoodsStockList.SelectedRows[0].Tag;
            RptStockEntity searchGoodsList = new RptStockEntity
            {
                goods_id = rptStock.goods_id,
                goods_code = BaseDataHeper.Instance.GetGoodsCode(rptStock.goods_id),
                goods_name = BaseDataHeper.Instance.GetGoodsName(rptStock.goods_id),
                goods_spec = BaseDataHeper.Instance.GetGoodsSpec(rptStock.goods_id),
                brand_name = BaseDataHeper.Instance.GetGoodsBrandName(rptStock.brand_id),
                goods_category_name = BaseDataHeper.Instance.GetGoodsCategoryName(rptStock.goods_category_id),
                unit_id = rptStock.unit_id,
                stockunit_id = rptStock.stockunit_id,
                int_qty = rptStock.int_qty,
                unit_name = BaseDataHeper.Instance.GetGoodsUnitName(rptStock.unit_id),
                int_price = rptStock.int_price,
                stockunitname = BaseDataHeper.Instance.GetGoodsUnitName(rptStock.stockunit_id),
                int_amout = rptStock.int_amout
            };
            // The second argument 1 raises stock. The list is reloaded only after OK, keeping page
            // and sort.
            FrmReceiptOther frm = new FrmReceiptOther(searchGoodsList, 1);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                var pagina = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, sortField, sort);
                //绑定输出结果
                SearchData(null, pagina);
            }
        }

        private void btn_OutPut_Click(object sender, EventArgs e)
        {
            // {0} is filled with the shop name from the login message and {1} with the picked date
            // as yyyy-MM-dd.
            var titleFormat = "{0}商品库存状态表({1})";

            var curPharmacyName = CommomData.GlobalData.LoginMessage.ShopName;
            var curTitle = string.Format(titleFormat, curPharmacyName, dtpDate.Value.Date.ToString("yyyy-MM-dd"));
            // The export asks for page 1 with up to 9999 rows and no sort, whatever page the grid
            // shows.
            Pagination pagination = new Pagination
            {
                page = 1,
                rows =9999,
                sidx =  string.Empty,
                sord = string.Empty
            };

            // Passed by ref only to receive the page's entities. The export itself uses the text
            // rows returned by BindSearchData.
            List<RptStockSimpleEntity> rptStock = null;
            // BindSearchData runs on this thread and returns rows as text arrays without touching
            // the grid.
            var datalist = BindSearchData(null, pagination,ref rptStock);

            // The title, the text rows and an empty index list are passed along with the grid.
            var result = DataGridViewExtend.ExportDataList(this.dgvGoodsStockList, curTitle, datalist, new List<int>());
            // A non-empty result string is shown as an auto-closing message. An empty or null
            // result shows nothing.
            if (!string.IsNullOrEmpty(result))
            {
                ShowAutoCloseMessage(result);
            }
        }

        /// <summary>
        /// 刷新表单数据：快捷键刷新当前窗体获取最新的数据
        /// </summary>
        public void RefreshData()
        {
            // Refresh keeps the page but sends no sort field or order.
            Pagination pagina = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, string.Empty, string.Empty);
            //绑定输出结果
            SearchData(null, pagina);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds the components created with this.components, such as the date picker, the three
        /// buttons, the keyword box and the grid, so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and column, sets layout and styles, and wires the Click, KeyDown,
        /// KeyPress, ColumnHeaderMouseClick and OnPaging handlers used above. The grid's 18 columns
        /// are added in the order that the cell indexes in SearchData and the column indexes in the
        /// header-click handler rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ConsumptionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recharge_value_sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.initMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.integral_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.owing_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.give_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remaining_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_level_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.card_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.cmbStatus = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpDate = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.treeCMBGoodsCategory = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.btn_OutPut = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmbToxicityGrade = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.cmbBrand = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.labBrand = new System.Windows.Forms.Label();
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.毒性 = new System.Windows.Forms.Label();
            this.GoodsCategory = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.GoodsName = new System.Windows.Forms.Label();
            this.dgvGoodsStockList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_category_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.int_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_int_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inventory_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.int_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.int_amout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCostDiscount = new System.Windows.Forms.Label();
            this.pageGoodsStock = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsStockList)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConsumptionAmount
            // 
            this.ConsumptionAmount.HeaderText = "累计消费";
            this.ConsumptionAmount.MinimumWidth = 90;
            this.ConsumptionAmount.Name = "ConsumptionAmount";
            // 
            // recharge_value_sum
            // 
            this.recharge_value_sum.HeaderText = "累计储值";
            this.recharge_value_sum.MinimumWidth = 90;
            this.recharge_value_sum.Name = "recharge_value_sum";
            // 
            // initMoney
            // 
            this.initMoney.HeaderText = "期初";
            this.initMoney.Name = "initMoney";
            // 
            // integral_value
            // 
            this.integral_value.HeaderText = "积分";
            this.integral_value.Name = "integral_value";
            // 
            // owing_value
            // 
            this.owing_value.HeaderText = "欠款";
            this.owing_value.Name = "owing_value";
            // 
            // give_value
            // 
            this.give_value.HeaderText = "赠送余额";
            this.give_value.MinimumWidth = 90;
            this.give_value.Name = "give_value";
            // 
            // remaining_value
            // 
            this.remaining_value.HeaderText = "余额";
            this.remaining_value.Name = "remaining_value";
            // 
            // member_level_id
            // 
            this.member_level_id.HeaderText = "等级";
            this.member_level_id.Name = "member_level_id";
            // 
            // member_tel
            // 
            this.member_tel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.member_tel.DefaultCellStyle = dataGridViewCellStyle1;
            this.member_tel.HeaderText = "手机";
            this.member_tel.MinimumWidth = 140;
            this.member_tel.Name = "member_tel";
            this.member_tel.ReadOnly = true;
            this.member_tel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // member_name
            // 
            this.member_name.HeaderText = "会员姓名";
            this.member_name.MinimumWidth = 90;
            this.member_name.Name = "member_name";
            // 
            // card_no
            // 
            this.card_no.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.card_no.DataPropertyName = "card_no";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.card_no.DefaultCellStyle = dataGridViewCellStyle2;
            this.card_no.HeaderText = "会员卡号";
            this.card_no.MinimumWidth = 90;
            this.card_no.Name = "card_no";
            this.card_no.ReadOnly = true;
            this.card_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // member_id
            // 
            this.member_id.HeaderText = "会员id";
            this.member_id.Name = "member_id";
            this.member_id.Visible = false;
            // 
            // SN
            // 
            this.SN.HeaderText = "序号";
            this.SN.Name = "SN";
            // 
            // created_date
            // 
            this.created_date.HeaderText = "注册时间";
            this.created_date.MinimumWidth = 90;
            this.created_date.Name = "created_date";
            // 
            // panelSearch
            // 
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.BackColor = System.Drawing.Color.White;
            this.panelSearch.Controls.Add(this.cmbStatus);
            this.panelSearch.Controls.Add(this.label7);
            this.panelSearch.Controls.Add(this.dtpDate);
            this.panelSearch.Controls.Add(this.treeCMBGoodsCategory);
            this.panelSearch.Controls.Add(this.btn_OutPut);
            this.panelSearch.Controls.Add(this.cmbToxicityGrade);
            this.panelSearch.Controls.Add(this.cmbBrand);
            this.panelSearch.Controls.Add(this.labBrand);
            this.panelSearch.Controls.Add(this.btnReset);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.label2);
            this.panelSearch.Controls.Add(this.毒性);
            this.panelSearch.Controls.Add(this.GoodsCategory);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.GoodsName);
            this.panelSearch.Location = new System.Drawing.Point(3, 30);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1408, 86);
            this.panelSearch.TabIndex = 7;
            // 
            // cmbStatus
            // 
            this.cmbStatus.AutoCompleteCustomSource.AddRange(new string[] {
            "全部",
            "启用",
            "停用"});
            this.cmbStatus.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "全部",
            "启用",
            "停用"});
            this.cmbStatus.Location = new System.Drawing.Point(386, 16);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(111, 28);
            this.cmbStatus.TabIndex = 77;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(333, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 20);
            this.label7.TabIndex = 78;
            this.label7.Text = "状态： ";
            // 
            // dtpDate
            // 
            this.dtpDate.CalendarFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dtpDate.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dtpDate.Location = new System.Drawing.Point(1252, 14);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(140, 25);
            this.dtpDate.TabIndex = 72;
            // 
            // treeCMBGoodsCategory
            // 
            this.treeCMBGoodsCategory.CheckBox = true;
            this.treeCMBGoodsCategory.CheckedValues = null;
            this.treeCMBGoodsCategory.DefaultNodeText = "";
            this.treeCMBGoodsCategory.DoubleSelecteEnable = true;
            this.treeCMBGoodsCategory.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.treeCMBGoodsCategory.FormattingEnabled = true;
            this.treeCMBGoodsCategory.IsInsertDefaultNode = false;
            this.treeCMBGoodsCategory.IsOnlyLeafNodeCheck = false;
            this.treeCMBGoodsCategory.Location = new System.Drawing.Point(788, 15);
            this.treeCMBGoodsCategory.MultiLevelDataSourceMember = "";
            this.treeCMBGoodsCategory.Name = "treeCMBGoodsCategory";
            this.treeCMBGoodsCategory.PathSeparator = " ";
            this.treeCMBGoodsCategory.SelectedNode = null;
            this.treeCMBGoodsCategory.SelectedValue = "";
            this.treeCMBGoodsCategory.ShowFullPathText = true;
            this.treeCMBGoodsCategory.Size = new System.Drawing.Size(151, 28);
            this.treeCMBGoodsCategory.TabIndex = 71;
            this.treeCMBGoodsCategory.TreeMaxDegree = 0;
            // 
            // btn_OutPut
            // 
            this.btn_OutPut.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_OutPut.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_OutPut.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_OutPut.ForeColor = System.Drawing.Color.White;
            this.btn_OutPut.Location = new System.Drawing.Point(1296, 50);
            this.btn_OutPut.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_OutPut.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_OutPut.Name = "btn_OutPut";
            this.btn_OutPut.Radius = 10;
            this.btn_OutPut.Size = new System.Drawing.Size(100, 27);
            this.btn_OutPut.TabIndex = 50;
            this.btn_OutPut.Text = "导出";
            this.btn_OutPut.UseVisualStyleBackColor = true;
            this.btn_OutPut.Click += new System.EventHandler(this.btn_OutPut_Click);
            // 
            // cmbToxicityGrade
            // 
            this.cmbToxicityGrade.AutoCompleteCustomSource.AddRange(new string[] {
            "全部"});
            this.cmbToxicityGrade.CheckBox = true;
            this.cmbToxicityGrade.CheckedValues = null;
            this.cmbToxicityGrade.DefaultNodeText = "";
            this.cmbToxicityGrade.DoubleSelecteEnable = true;
            this.cmbToxicityGrade.DoubleSelectNodeLevel = 1;
            this.cmbToxicityGrade.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbToxicityGrade.FormattingEnabled = true;
            this.cmbToxicityGrade.IsInsertDefaultNode = true;
            this.cmbToxicityGrade.IsOnlyLeafNodeCheck = false;
            this.cmbToxicityGrade.Location = new System.Drawing.Point(1019, 14);
            this.cmbToxicityGrade.MultiLevelDataSourceMember = "";
            this.cmbToxicityGrade.Name = "cmbToxicityGrade";
            this.cmbToxicityGrade.PathSeparator = " ";
            this.cmbToxicityGrade.SelectedNode = null;
            this.cmbToxicityGrade.SelectedValue = "";
            this.cmbToxicityGrade.ShowFullPathText = true;
            this.cmbToxicityGrade.Size = new System.Drawing.Size(145, 28);
            this.cmbToxicityGrade.TabIndex = 47;
            this.cmbToxicityGrade.TreeMaxDegree = 1;
            // 
            // cmbBrand
            // 
            this.cmbBrand.AutoCompleteCustomSource.AddRange(new string[] {
            "全部"});
            this.cmbBrand.CheckBox = true;
            this.cmbBrand.CheckedValues = null;
            this.cmbBrand.DefaultNodeText = "";
            this.cmbBrand.DoubleSelecteEnable = true;
            this.cmbBrand.DoubleSelectNodeLevel = 1;
            this.cmbBrand.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.IsInsertDefaultNode = true;
            this.cmbBrand.IsOnlyLeafNodeCheck = false;
            this.cmbBrand.Location = new System.Drawing.Point(568, 15);
            this.cmbBrand.MultiLevelDataSourceMember = "";
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.PathSeparator = " ";
            this.cmbBrand.SelectedNode = null;
            this.cmbBrand.SelectedValue = "";
            this.cmbBrand.ShowFullPathText = true;
            this.cmbBrand.Size = new System.Drawing.Size(132, 28);
            this.cmbBrand.TabIndex = 47;
            this.cmbBrand.TreeMaxDegree = 1;
            // 
            // labBrand
            // 
            this.labBrand.AutoSize = true;
            this.labBrand.BackColor = System.Drawing.Color.Transparent;
            this.labBrand.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labBrand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labBrand.Location = new System.Drawing.Point(638, 21);
            this.labBrand.Name = "labBrand";
            this.labBrand.Size = new System.Drawing.Size(0, 20);
            this.labBrand.TabIndex = 45;
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(1174, 50);
            this.btnReset.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnReset.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(100, 27);
            this.btnReset.TabIndex = 34;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(1053, 50);
            this.btnSearch.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnSearch.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(100, 27);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Location = new System.Drawing.Point(1192, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 20);
            this.label2.TabIndex = 31;
            this.label2.Text = "日期： ";
            // 
            // 毒性
            // 
            this.毒性.AutoSize = true;
            this.毒性.BackColor = System.Drawing.Color.Transparent;
            this.毒性.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.毒性.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.毒性.Location = new System.Drawing.Point(966, 18);
            this.毒性.Name = "毒性";
            this.毒性.Size = new System.Drawing.Size(58, 20);
            this.毒性.TabIndex = 32;
            this.毒性.Text = "毒性： ";
            // 
            // GoodsCategory
            // 
            this.GoodsCategory.AutoSize = true;
            this.GoodsCategory.BackColor = System.Drawing.Color.Transparent;
            this.GoodsCategory.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.GoodsCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.GoodsCategory.Location = new System.Drawing.Point(732, 21);
            this.GoodsCategory.Name = "GoodsCategory";
            this.GoodsCategory.Size = new System.Drawing.Size(58, 20);
            this.GoodsCategory.TabIndex = 31;
            this.GoodsCategory.Text = "分类： ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(516, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 20);
            this.label1.TabIndex = 32;
            this.label1.Text = "品牌： ";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKeyWords.Location = new System.Drawing.Point(75, 17);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.OldText = null;
            this.txtKeyWords.PromptColor = System.Drawing.Color.Gray;
            this.txtKeyWords.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtKeyWords.PromptText = "扫码/编号/关键字/首字母";
            this.txtKeyWords.Size = new System.Drawing.Size(238, 27);
            this.txtKeyWords.TabIndex = 27;
            this.txtKeyWords.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyWords_KeyDown);
            this.txtKeyWords.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyWords_KeyPress);
            // 
            // GoodsName
            // 
            this.GoodsName.AutoSize = true;
            this.GoodsName.BackColor = System.Drawing.Color.Transparent;
            this.GoodsName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.GoodsName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.GoodsName.Location = new System.Drawing.Point(12, 21);
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.Size = new System.Drawing.Size(73, 20);
            this.GoodsName.TabIndex = 26;
            this.GoodsName.Text = "关键字： ";
            // 
            // dgvGoodsStockList
            // 
            this.dgvGoodsStockList.AllowUserToAddRows = false;
            this.dgvGoodsStockList.AllowUserToDeleteRows = false;
            this.dgvGoodsStockList.AllowUserToResizeColumns = false;
            this.dgvGoodsStockList.AllowUserToResizeRows = false;
            this.dgvGoodsStockList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGoodsStockList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGoodsStockList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvGoodsStockList.BackgroundColor = System.Drawing.Color.White;
            this.dgvGoodsStockList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGoodsStockList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvGoodsStockList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodsStockList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGoodsStockList.ColumnHeadersHeight = 30;
            this.dgvGoodsStockList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGoodsStockList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.goods_code,
            this.goods_name,
            this.goods_spec,
            this.brand_name,
            this.goods_category_name,
            this.Column1,
            this.int_qty,
            this.unit_name,
            this.stock_int_qty,
            this.stock_unit_name,
            this.conversion,
            this.Inventory_status,
            this.int_price,
            this.int_amout,
            this.Column2,
            this.Column3,
            this.goodsStatus});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoodsStockList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGoodsStockList.EnableHeadersVisualStyles = false;
            this.dgvGoodsStockList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGoodsStockList.Location = new System.Drawing.Point(3, 3);
            this.dgvGoodsStockList.MultiSelect = false;
            this.dgvGoodsStockList.Name = "dgvGoodsStockList";
            this.dgvGoodsStockList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodsStockList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGoodsStockList.RowHeadersVisible = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodsStockList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGoodsStockList.RowTemplate.Height = 30;
            this.dgvGoodsStockList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoodsStockList.Size = new System.Drawing.Size(1402, 518);
            this.dgvGoodsStockList.TabIndex = 12;
            this.dgvGoodsStockList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGoodsStockList_ColumnHeaderMouseClick);
            // 
            // number
            // 
            this.number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.number.DefaultCellStyle = dataGridViewCellStyle7;
            this.number.HeaderText = "序号";
            this.number.MinimumWidth = 60;
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.number.Width = 60;
            // 
            // goods_code
            // 
            this.goods_code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_code.DefaultCellStyle = dataGridViewCellStyle8;
            this.goods_code.HeaderText = "编码";
            this.goods_code.MinimumWidth = 200;
            this.goods_code.Name = "goods_code";
            this.goods_code.ReadOnly = true;
            this.goods_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // goods_name
            // 
            this.goods_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.goods_name.HeaderText = "商品名称";
            this.goods_name.MinimumWidth = 100;
            this.goods_name.Name = "goods_name";
            this.goods_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // goods_spec
            // 
            this.goods_spec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_spec.DefaultCellStyle = dataGridViewCellStyle9;
            this.goods_spec.HeaderText = "规格";
            this.goods_spec.MinimumWidth = 100;
            this.goods_spec.Name = "goods_spec";
            this.goods_spec.ReadOnly = true;
            this.goods_spec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // brand_name
            // 
            this.brand_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.brand_name.HeaderText = "品牌";
            this.brand_name.MinimumWidth = 90;
            this.brand_name.Name = "brand_name";
            this.brand_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.brand_name.Width = 90;
            // 
            // goods_category_name
            // 
            this.goods_category_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.goods_category_name.HeaderText = "分类";
            this.goods_category_name.MinimumWidth = 90;
            this.goods_category_name.Name = "goods_category_name";
            this.goods_category_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.goods_category_name.Width = 90;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "毒性";
            this.Column1.MinimumWidth = 80;
            this.Column1.Name = "Column1";
            // 
            // int_qty
            // 
            this.int_qty.HeaderText = "基本单位数量";
            this.int_qty.MinimumWidth = 110;
            this.int_qty.Name = "int_qty";
            this.int_qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // unit_name
            // 
            this.unit_name.HeaderText = "基本单位";
            this.unit_name.MinimumWidth = 80;
            this.unit_name.Name = "unit_name";
            // 
            // stock_int_qty
            // 
            this.stock_int_qty.HeaderText = "库存单位数量";
            this.stock_int_qty.MinimumWidth = 110;
            this.stock_int_qty.Name = "stock_int_qty";
            this.stock_int_qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stock_unit_name
            // 
            this.stock_unit_name.HeaderText = "库存单位";
            this.stock_unit_name.MinimumWidth = 80;
            this.stock_unit_name.Name = "stock_unit_name";
            this.stock_unit_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // conversion
            // 
            this.conversion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.conversion.HeaderText = "换算关系";
            this.conversion.MinimumWidth = 80;
            this.conversion.Name = "conversion";
            this.conversion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conversion.Width = 80;
            // 
            // Inventory_status
            // 
            this.Inventory_status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Inventory_status.HeaderText = "库存状况";
            this.Inventory_status.MinimumWidth = 80;
            this.Inventory_status.Name = "Inventory_status";
            this.Inventory_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Inventory_status.Width = 80;
            // 
            // int_price
            // 
            this.int_price.HeaderText = "成本均价";
            this.int_price.MinimumWidth = 80;
            this.int_price.Name = "int_price";
            this.int_price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // int_amout
            // 
            this.int_amout.HeaderText = "成本金额";
            this.int_amout.MinimumWidth = 80;
            this.int_amout.Name = "int_amout";
            this.int_amout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "登记证号";
            this.Column2.MinimumWidth = 80;
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "登记证持有人";
            this.Column3.MinimumWidth = 150;
            this.Column3.Name = "Column3";
            // 
            // goodsStatus
            // 
            this.goodsStatus.HeaderText = "状态";
            this.goodsStatus.Name = "goodsStatus";
            // 
            // lblCostDiscount
            // 
            this.lblCostDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCostDiscount.AutoSize = true;
            this.lblCostDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblCostDiscount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblCostDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCostDiscount.Location = new System.Drawing.Point(3, 527);
            this.lblCostDiscount.Name = "lblCostDiscount";
            this.lblCostDiscount.Size = new System.Drawing.Size(123, 20);
            this.lblCostDiscount.TabIndex = 14;
            this.lblCostDiscount.Text = "成本金额合计：0";
            // 
            // pageGoodsStock
            // 
            this.pageGoodsStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pageGoodsStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.pageGoodsStock.Location = new System.Drawing.Point(5, 547);
            this.pageGoodsStock.Name = "pageGoodsStock";
            this.pageGoodsStock.PageSize = 20;
            this.pageGoodsStock.Size = new System.Drawing.Size(478, 29);
            this.pageGoodsStock.TabIndex = 13;
            this.pageGoodsStock.Total = 0D;
            this.pageGoodsStock.OnPaging += new System.EventHandler<PagerEventArgs>(this.pageGoodsStock_OnPaging);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.dgvGoodsStockList);
            this.panel2.Controls.Add(this.pageGoodsStock);
            this.panel2.Controls.Add(this.lblCostDiscount);
            this.panel2.Location = new System.Drawing.Point(3, 113);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1408, 580);
            this.panel2.TabIndex = 15;
            // 
            // FrmGoodsStockRecod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1414, 697);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelSearch);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1850, 697);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1141, 697);
            this.Name = "FrmGoodsStockRecod";
            this.ShowInTaskbar = false;
            this.Text = "商品库存统计";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsStockList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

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
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label labBrand;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private System.Windows.Forms.Label GoodsCategory;
        private System.Windows.Forms.Label label1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private System.Windows.Forms.Label GoodsName;
        /// <summary>
        /// The grid whose columns LoadPermission looks up by Name, whose rows SearchData fills by
        /// index, and whose selected row's Tag the stock dialogs read.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvGoodsStockList;
        private System.Windows.Forms.Label lblCostDiscount;
        /// <summary>
        /// Its PageIndex and PageSize feed every CreateSearchPage call, and the designer sets
        /// PageSize to 20 before SearchData changes it.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageGoodsStock;
        /// <summary>
        /// Multi-select tree combo for brands. Its Text and CheckedValues together decide the
        /// brandIds sent with each search.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox cmbBrand;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_OutPut;
        /// <summary>
        /// Category tree combo that is filled by the recursive binding. Its CheckedValues are
        /// joined into businessNames only while its Text is non-empty.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox treeCMBGoodsCategory;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Its maximum is set on Load to the last millisecond of today, and only its date part is
        /// sent and used in the export title.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dtpDate;
        private System.Windows.Forms.Label label2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbStatus;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Toxicity grade combo. Its CheckedValues are joined into tox_grade_id, and a scanned-code
        /// search in SearchData clears its Text.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox cmbToxicityGrade;
        private System.Windows.Forms.Label 毒性;
        /// <summary>
        /// The 18 columns declared from here on are the grid's columns in display order. Five of
        /// them are found by Name for permissions, and 7, 13 and 14 are the sortable ones.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn brand_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_category_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn int_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_int_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_unit_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn conversion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Inventory_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn int_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn int_amout;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsStatus;

        #endregion
    }
}
