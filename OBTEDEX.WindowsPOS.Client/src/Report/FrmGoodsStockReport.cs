/*
 * Shows a paged stock ledger for the logged-in user's stock location on one chosen date. Load
 * binds the category, brand and toxicity grade filter combos, then runs the first query.
 * SearchData turns the filter controls into one JSON query and fetches a page from the report
 * service. It converts each base quantity into stock units using the local multi-unit rates, fills
 * the grid in place, and updates the pager and the total-cost label. Paging, header sorting, the
 * search button, QR scans and refresh all build a Pagination through CreateSearchPage and call
 * SearchData, sharing the stored sort fields. Export reruns the same query through BindSearchData
 * for up to 9999 rows; the add and reduce buttons open an adjustment dialog for the selected row
 * and re-query when it returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.PublicData.Enumeration;
using Panel = System.Windows.Forms.Panel;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    ///  库存台账
    /// </summary>
    public class FrmGoodsStockReport : BaseForm, IRefreshFormData
    {
        private DataGridViewTextBoxColumn ConsumptionAmount;    //累积消费  ConsumptionAmount
        private DataGridViewTextBoxColumn recharge_value_sum;   //累计储值 recharge_value_sum
        private DataGridViewTextBoxColumn initMoney;            //期初：开账金额 initMoney
        private DataGridViewTextBoxColumn integral_value;       //会员积分  integral_value
        private DataGridViewTextBoxColumn owing_value;          //欠款 owing_value
        private DataGridViewTextBoxColumn give_value;           //赠送余额 
        private DataGridViewTextBoxColumn remaining_value;      //余额 remaining_value
        private DataGridViewTextBoxColumn member_level_id;      //等级 member_level_id
        private DataGridViewTextBoxColumn member_tel;           //手机 member_tel
        private DataGridViewTextBoxColumn member_name;          //会员姓名
        private DataGridViewTextBoxColumn card_no;              //会员卡号 card_no
        private DataGridViewTextBoxColumn member_id;            //会员id  member_id
        private DataGridViewTextBoxColumn SN;                   //序号
        private DataGridViewTextBoxColumn created_date;         //注册时间 created_date

        #region 属性

        /// <summary>
        /// 查询条件
        /// </summary>
        private Panel panelSearch;
        private Label labBrand;

        /// <summary>
        /// 重置按钮
        /// </summary>
        private CircularButton btnReset;

        /// <summary>
        /// 搜索按钮
        /// </summary>
        private CircularButton btnSearch;

        /// <summary>
        /// Caption label reading "分类：" placed beside the category tree combo.
        /// </summary>
        private Label GoodsCategory;

        /// <summary>
        /// 品牌
        /// </summary>
        private Label label1;

        /// <summary>
        /// 关键字模糊查询
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        /// <summary>
        /// Caption label reading "关键字：" placed beside the keyword box.
        /// </summary>
        private Label GoodsName;
        /// <summary>
        /// The report grid. SearchData fills its 18 cells by index, and each row's Tag holds the
        /// stock entity that the add and reduce handlers read back.
        /// </summary>
        private OBTEDEXDataGridView dgvGoodsStockList;
        /// <summary>
        /// Shows the total cost amount text, which SearchData rewrites after each successful query.
        /// </summary>
        private Label lblCostDiscount;

        /// <summary>
        /// Pager whose PageIndex and PageSize feed every query. Its OnPaging event re-queries, and
        /// SearchData sets its Total from the record count returned.
        /// </summary>
        private TXPager pageGoodsStock;

        /// <summary>
        /// 品牌选择控件
        /// </summary>
        private TXTreeComboBox cmbBrand;
        /// <summary>
        /// Reduce-stock button. The designer sets it to Visible false, and LoadPermission includes
        /// it in the permission check.
        /// </summary>
        private CircularButton btn_reduce;
        /// <summary>
        /// Add-stock button. Like the reduce button, it starts hidden and is included in the
        /// permission check.
        /// </summary>
        private CircularButton btn_add;
        /// <summary>
        /// Export button. It writes up to 9999 rows of the current filters to a file named after
        /// the shop and the picked date.
        /// </summary>
        private CircularButton btn_OutPut;
        /// <summary>
        /// Category filter shown as a checkbox tree. Its checked ids are sent as
        /// goods_category_idlist, but only while the combo text is not empty.
        /// </summary>
        private TXTreeComboBox treeCMBGoodsCategory;
        /// <summary>
        /// Container for the grid, the pager and the total-cost label. It is anchored on all sides
        /// so it stretches with the form.
        /// </summary>
        private Panel panel2;
        /// <summary>
        /// Report date. Only its date part is sent, and Load caps it at the end of today.
        /// </summary>
        private DateTimePickerBase dtpDate;
        private Label label2;
        /// <summary>
        /// Status filter whose items are 全部, 启用 and 停用. Its selected index maps to the status value
        /// sent: -1, 1 or 0.
        /// </summary>
        private TXComboBox cmbStatus;
        private Label label7;
        /// <summary>
        /// Toxicity grade filter, a one-level checkbox list. Its checked values are joined with
        /// commas and sent as toxicity_grade_id.
        /// </summary>
        private TXTreeComboBox cmbToxicityGrade;
        /// <summary>
        /// Caption label reading "毒性：" placed beside the toxicity grade combo.
        /// </summary>
        private Label 毒性;
        /// <summary>
        /// The columns from here to goodsStatus are added to the grid in this order. That order
        /// fixes cell indexes 0 to 17, which SearchData writes and the export rows follow.
        /// </summary>
        private DataGridViewTextBoxColumn number;
        private DataGridViewTextBoxColumn goods_code;
        private DataGridViewTextBoxColumn goods_name;
        private DataGridViewTextBoxColumn goods_spec;
        private DataGridViewTextBoxColumn brand_name;
        private DataGridViewTextBoxColumn goods_category_name;
        /// <summary>
        /// Cell 6, showing the toxicity grade name for the row's goods.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Cell 7, the quantity in base units. Its sort mode is Programmatic, and a header click on
        /// it sorts by int_qty on the server.
        /// </summary>
        private DataGridViewTextBoxColumn int_qty;
        private DataGridViewTextBoxColumn unit_name;
        /// <summary>
        /// Cell 9, the quantity expressed in stock units to two decimals, or "0" when no conversion
        /// rate is found.
        /// </summary>
        private DataGridViewTextBoxColumn stock_int_qty;
        private DataGridViewTextBoxColumn stock_unit_name;
        /// <summary>
        /// Cell 11, the conversion text in the form 1 stock unit = rate base units.
        /// </summary>
        private DataGridViewTextBoxColumn conversion;
        /// <summary>
        /// Cell 12, the stock shown as whole stock units plus leftover base units.
        /// </summary>
        private DataGridViewTextBoxColumn Inventory_status;
        /// <summary>
        /// Cell 13, the cost price. It is hidden in the designer and passed to the permission
        /// check, and a header click sorts by int_price.
        /// </summary>
        private DataGridViewTextBoxColumn int_price;
        /// <summary>
        /// Cell 14, the cost amount. It is hidden in the designer and passed to the permission
        /// check, and a header click sorts by int_amout.
        /// </summary>
        private DataGridViewTextBoxColumn int_amout;
        /// <summary>
        /// Cell 15, the registration number taken from the local goods entity, or empty when that
        /// entity is not found.
        /// </summary>
        private DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// Cell 16, the registration holder taken from the local goods entity, or empty when that
        /// entity is not found.
        /// </summary>
        private DataGridViewTextBoxColumn Column3;
        /// <summary>
        /// Cell 17, the description of the goods Status enum value from the local goods entity.
        /// </summary>
        private DataGridViewTextBoxColumn goodsStatus;

        /// <summary>
        /// 排序字段
        /// </summary>
        private string sortField = string.Empty;

        /// <summary>
        /// 排序方式
        /// </summary>
        private string sort = string.Empty;

        /// <summary>
        /// 列索引
        /// </summary>
        private int columnIndex = 0;

        /// <summary>
        /// 商品明细
        /// </summary>
        private List<po_in_receipt_detailEntity> _detail = new List<po_in_receipt_detailEntity>();

        /// <summary>
        /// Container created at the start of InitializeComponent and passed to the date picker,
        /// buttons, text box and grid. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Load is attached only after InitializeComponent, so the first query runs once every
        /// control it reads already exists.
        /// </summary>
        public FrmGoodsStockReport()
        {
            InitializeComponent();
            this.Load += FrmGoodsStockRecod_Load;
        }

        /// <summary>
        /// 设置权限
        /// </summary>
        private void LoadPermission()
        {
            // Each grid column is looked up through its field's Name, so the columns handed to the
            // permission check match the designer names even if the cell order changes. The form
            // itself is passed last.
            PermissionCheck.Instance.SetPermissions(btnSearch, btn_OutPut, btn_reduce, this.btn_add, this.dgvGoodsStockList.Columns[int_qty.Name]
                , this.dgvGoodsStockList.Columns[stock_int_qty.Name]
                , this.dgvGoodsStockList.Columns[Inventory_status.Name]
                , this.dgvGoodsStockList.Columns[int_price.Name]
                , this.dgvGoodsStockList.Columns[int_amout.Name]
                , this);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void FrmGoodsStockRecod_Load(object sender, EventArgs e)
        {
            // The latest pickable moment is one millisecond before tomorrow, so any time today is
            // allowed and future dates are not.
            this.dtpDate.MaxDate = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1);
            // Set after MaxDate, so the default value of today's midnight falls inside the allowed
            // range.
            this.dtpDate.Value = DateTime.Now.Date;
            // The filter combos are bound before the first search, so it runs with no brand,
            // category or grade chosen.
            BindGoodsCategory();
            BindBrand();
            BindToxicityGrade();
            // The first query uses the pager's current index and its designer PageSize of 20, with
            // no sort field or direction.
            Pagination pagination = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, string.Empty, string.Empty);
            SearchData(null, pagination);
        }


        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="index"></param>
        /// <param name="size"></param>
        /// <param name="field"></param>
        /// <param name="desc"></param>
        /// <returns></returns>
        Pagination CreateSearchPage(int index, int size, string field, string desc)
        {
            // Copies the arguments into a Pagination and nothing more. For example, a second click
            // on the base-quantity header gives field "int_qty" with direction "asc".
            Pagination pagination = new Pagination()
            {
                page = index,//设置页码
                rows = size,  //每页多少行
                sidx = field, //排序字段
                sord = desc
            };

            return pagination;
        }


        /// <summary>
        /// 查询数据
        /// </summary>
        private List<string[]> BindSearchData(string codes, Pagination pagination, ref List<RptStockSimpleEntity> RptStock)
        {
            // The stock id from the login message limits every query to the current user's stock
            // location.
            long stockid = GlobalData.LoginMessage.StockID;
            var Brand = string.Empty;
            var Category = string.Empty;

            // A scanned code search clears the keyword, category and brand first, so the code is
            // not narrowed by earlier filters. Status, toxicity grade and date are kept.
            if (!string.IsNullOrEmpty(codes))
            {
                this.txtKeyWords.Text = string.Empty;
                this.treeCMBGoodsCategory.Text = "";
                int checkElementCount = this.treeCMBGoodsCategory.CheckedNodes.Count;
                for (int i = 0; i < checkElementCount; i++)
                {
                    if (i > checkElementCount)//报错：当i值等于指定控件的控件集合ControlCollection（每次checked选中后会多添加一个相同的CheckedListBoxItemCollection的值） 中多添加一个相同值的时候会越界。 
                    {
                        continue;
                    }
                    if (checkElementCount > 0)
                    {
                        // Always unchecks index 0, so this relies on each uncheck taking that node
                        // out of CheckedNodes. The count is read before the loop for the same
                        // reason.
                        this.treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
                    }
                }
                // Only the brand text is cleared here; the checked brand nodes stay checked. The
                // brand filter is still dropped, because brands are sent only when the combo text
                // is not empty.
                this.cmbBrand.Text = string.Empty;
            }

            // These three reads happen after any clearing above, so a code search sees the emptied
            // keyword and category text.
            string key = this.txtKeyWords.Text;
            string[] brand = this.cmbBrand.CheckedValues;
            string[] category = this.treeCMBGoodsCategory.CheckedValues;
            string goods_category_idlist = string.Empty;
            // Checked categories are sent only while the combo shows text. For example, ids 3 and
            // 7 become "3,7" once the trailing comma is trimmed.
            if (category != null && category.Length > 0 && this.treeCMBGoodsCategory.Text != "")
            {
                foreach (var id in category)
                {
                    goods_category_idlist += id + ",";
                }
            }
            goods_category_idlist = goods_category_idlist.TrimEnd(',');
            // Brands follow the same rule: checked values count only when the combo text is not
            // empty.
            if (!string.IsNullOrEmpty(this.cmbBrand.Text))
            {
                // Count() on the array returns the same value as Length. Each checked brand value
                // is appended with a trailing comma.
                if (brand != null && brand.Count() > 0)
                {
                    for (int i = 0; i < brand.Count(); i++)
                    {
                        Brand = Brand + brand[i] + ",";
                    }
                }
            }
            // The combo index maps to the status filter: 0 "all" or no selection gives -1, 1
            // "enabled" gives 1, and 2 "disabled" gives 0.
            int statusIndex = -1;//全部
            if (this.cmbStatus.SelectedIndex == 1)
            {
                statusIndex = 1;//启用
            }
            else if (this.cmbStatus.SelectedIndex == 2)
            {
                statusIndex = 0;//禁用
            }
            // Removes the trailing comma. An empty string stays empty, which sends no brand
            // filter.
            Brand = (string.IsNullOrEmpty(Brand) ? "" : Brand.Substring(0, Brand.Length - 1));
            // Stays empty when no grade is checked or the combo text is empty, so no toxicity
            // filter is sent.
            var ToxicityGradeBasedID = string.Empty;
            // Toxicity grades are likewise sent only when the combo shows text, joined by commas.
            if (!string.IsNullOrEmpty(this.cmbToxicityGrade.Text))
            {
                if (this.cmbToxicityGrade.CheckedValues != null && this.cmbToxicityGrade.CheckedValues.Length > 0)
                {
                    for (int i = 0; i < this.cmbToxicityGrade.CheckedValues.Length; i++)
                    {
                        ToxicityGradeBasedID = ToxicityGradeBasedID + this.cmbToxicityGrade.CheckedValues[i] + ",";
                    }
                }
            }
            // Drops the last comma. For example, grades 2 and 4 become "2,4".
            ToxicityGradeBasedID = ToxicityGradeBasedID.TrimEnd(',');
            // This same JSON feeds both the page query and the total-cost query, so both see
            // identical filters. Only the date part of the picker is sent, as yyyy-MM-dd.
            var queryJson = Json.ToJson(new
            {
                keyWords = key,
                BrandIDlist = Brand,
                goods_category_idlist = goods_category_idlist,
                code = codes,
                sord = pagination.sidx,
                sidx = pagination.sord,
                stock_id = stockid,
                status = statusIndex,
                toxicity_grade_id = ToxicityGradeBasedID,
                queryDatetime = this.dtpDate.Value.Date.ToString("yyyy-MM-dd")
            });

            // Only page and rows of this object are used, for row numbering. They come from the
            // pager, not from the pagination passed in.
            Pagination _pagination = new Pagination()
            {
                page = this.pageGoodsStock.PageIndex,//设置页码
                rows = this.pageGoodsStock.PageSize,  //每页多少行
                sidx = "created_time", //降序的时间
                sord = "asc"
            };

            List<string[]> result = new List<string[]>();
            // The page query uses the pagination passed in, which for export is page 1 with 9999
            // rows. The pager's own page settings are used only for row numbers.
            var queryResult = WebBussiness.Instance.ReportBusiness.GetGoodsStockPageListSimple(pagination, queryJson);
            // The result type is checked before anything reads resultdata, so a failed call never
            // reaches the row loop.
            if (queryResult.type != ResultType.Successful)
            {
                this.CrossThreadCalls(this, () =>
                {
                    Error(string.Format("查询报表出现错误：{0}", queryResult.message));
                });
                // Returns null on a failed query, after showing the error.
                return null;
            }
            // The multi-unit list is loaded once per call from the local store for the login
            // organization and reused for every row below.
            AjaxResult<List<GoodsMultiUnitsEntity>> GoodsmultiUnits = LocalBussiness.Instance.GoodsBusiness.GoodsMultiUnitsList(GlobalData.LoginMessage.OrganizationID);
            // The total cost covers every filtered row, not only the rows fetched here. It shows
            // "0" when the statistical query returns no data.
            AjaxResult<RptStockEntity> SumQueryResult = WebBussiness.Instance.ReportBusiness.GetGoodsStockStatistical(queryJson);

            // When the call succeeds but resultdata is null, no rows are built and the empty list
            // is returned with the records count unchanged.
            if (queryResult != null && queryResult.resultdata != null)
            {
                // The caller also gets the raw entities through the ref list.
                RptStock = queryResult.resultdata.data.ToList();
                // Row numbers continue across pages. For example, page 3 with 20 rows per page
                // starts at 41.
                int rowIndex = (_pagination.page - 1) * _pagination.rows + 1;
                foreach (var goodsStockTemp in queryResult.resultdata.data)
                {
                    // Local goods data may be missing. Only the registration and status fields
                    // depend on it and fall back to empty text.
                    var goodsTemp = BaseDataHeper.Instance.GetGoodsEntity(goodsStockTemp.goods_id);
                    // The same Where filter runs twice, once to test for a match and once to read
                    // conversion_rate, which is converted through its string form. With no list or
                    // no match the rate is 0.
                    decimal stockUnitConversionRate = (GoodsmultiUnits.resultdata != null && GoodsmultiUnits.resultdata.Count > 0) ?
                        (GoodsmultiUnits.resultdata.Where(t => t.goods_id == goodsStockTemp.goods_id && t.unit_id == goodsStockTemp.stockunit_id).FirstOrDefault() == null ? 0 : decimal.Parse(GoodsmultiUnits.resultdata.Where(t => t.goods_id == goodsStockTemp.goods_id && t.unit_id == goodsStockTemp.stockunit_id).FirstOrDefault().conversion_rate.ToString())) : 0;
                    // The base-unit quantity is split into whole stock units plus leftover base
                    // units. For example, quantity 25 with rate 12 gives integer 2 and remainder
                    // 1. With rate 0, integer is 0 and the whole quantity stays in the remainder.
                    decimal integer = stockUnitConversionRate == 0 ? 0 : decimal.Parse(Math.Floor(Convert.ToDouble(goodsStockTemp.int_qty / stockUnitConversionRate)).ToString());
                    // The remainder keeps any fractional quantity, so 25.5 with rate 12 gives
                    // remainder 1.5, as in the grid.
                    decimal remainder = decimal.Parse(goodsStockTemp.int_qty.ToString()) - integer * decimal.Parse(stockUnitConversionRate.ToString());

                    // The array order matches grid cells 0 to 17. Unlike the grid, code, name and
                    // spec come straight from the stock entity rather than from local goods data.
                    result.Add(new string[]
                        {
                            rowIndex.ToString(),
                            goodsStockTemp.goods_code,
                            goodsStockTemp.goods_name,
                            goodsStockTemp.goods_spec,
                            BaseDataHeper.Instance.GetGoodsBrandName(goodsStockTemp.brand_id),
                            BaseDataHeper.Instance.GetGoodsCategoryName(goodsStockTemp.goods_category_id),
                            BaseDataHeper.Instance.GetGoodsToxicityGradeNameByGoodsID(goodsStockTemp.goods_id),
                            System.Convert.ToString(goodsStockTemp.int_qty),
                            BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id),
                            stockUnitConversionRate == 0 ? "0" : (goodsStockTemp.int_qty / stockUnitConversionRate).ToString("0.00"),
                            BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.stockunit_id),
                            "1"+BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.stockunit_id)+"="+stockUnitConversionRate+BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id),
                            integer>0 ? integer + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.stockunit_id) + (remainder>0 ? remainder + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id):""):remainder + BaseDataHeper.Instance.GetGoodsUnitName(goodsStockTemp.unit_id),
                            goodsStockTemp.int_price.ToString("0.00"),
                            goodsStockTemp.int_amout.ToString("0.00"),
                            goodsTemp == null ? "" : goodsTemp.registration_number,
                            goodsTemp == null?"":goodsTemp.registration_holder,
                            goodsTemp == null ? "" : EnumHelper.GetDescription<Status>(goodsTemp.status.Value)
                        });
                    // Moves on to the next row number, so each array in the page gets a
                    // consecutive number.
                    rowIndex++;
                }
                // Record count and total text are handed back through the pagination object the
                // caller passed in.
                pagination.records = queryResult.resultdata.records;
                // Formats the total to two decimals, for example 1234.5 becomes "1234.50". The
                // caller reads this text from pagination.conditionJson.
                pagination.conditionJson = string.Format("成本金额合计：{0}", SumQueryResult.resultdata != null ? SumQueryResult.resultdata.int_amout.ToString("0.00") : "0");
            }
            // On success the list holds one string array per stock entity, in the order the server
            // returned them.
            return result;
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public void SearchData(string codes, Pagination pagination)
        {
            // The stock id limits the query to the current login's stock location. The same value
            // goes into the JSON below.
            long stockid = GlobalData.LoginMessage.StockID;
            var Brand = string.Empty;
            var Category = string.Empty;

            // A scanned code search clears the keyword, category and brand first, so the code is
            // not narrowed by earlier filters. Status, toxicity grade and date are kept.
            if (!string.IsNullOrEmpty(codes))
            {
                this.txtKeyWords.Text = string.Empty;
                this.treeCMBGoodsCategory.Text = "";
                int checkElementCount = this.treeCMBGoodsCategory.CheckedNodes.Count;
                for (int i = 0; i < checkElementCount; i++)
                {
                    if (i > checkElementCount)//报错：当i值等于指定控件的控件集合ControlCollection（每次checked选中后会多添加一个相同的CheckedListBoxItemCollection的值） 中多添加一个相同值的时候会越界。 
                    {
                        continue;
                    }
                    if (checkElementCount > 0)
                    {
                        // Always unchecks index 0, so this relies on each uncheck taking that node
                        // out of CheckedNodes. The count is read before the loop for the same
                        // reason.
                        this.treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
                    }
                }
                // The checked brand nodes are left as they are. The brand filter still drops out,
                // because its text is now empty.
                this.cmbBrand.Text = string.Empty;
            }

            // The filters are read after any clearing above, so a scanned code search sends an
            // empty keyword.
            string key = this.txtKeyWords.Text;
            string[] brand = this.cmbBrand.CheckedValues;
            string[] category = this.treeCMBGoodsCategory.CheckedValues;
            string goods_category_idlist = string.Empty;
            // Checked categories are sent only while the combo shows text. For example, ids 3 and
            // 7 become "3,7" once the trailing comma is trimmed.
            if (category != null && category.Length > 0 && this.treeCMBGoodsCategory.Text != "")
            {
                foreach (var id in category)
                {
                    goods_category_idlist += id + ",";
                }
            }
            goods_category_idlist = goods_category_idlist.TrimEnd(',');
            // Brands follow the same rule: checked values count only when the combo text is not
            // empty.
            if (!string.IsNullOrEmpty(this.cmbBrand.Text))
            {
                // Builds a comma-terminated list of the checked brand values. The trailing comma
                // is removed further down.
                if (brand != null && brand.Count() > 0)
                {
                    for (int i = 0; i < brand.Count(); i++)
                    {
                        Brand = Brand + brand[i] + ",";
                    }
                }
            }
            // The combo index maps to the status filter: 0 "all" or no selection gives -1, 1
            // "enabled" gives 1, and 2 "disabled" gives 0.
            int statusIndex = -1;//全部
            if (this.cmbStatus.SelectedIndex == 1)
            {
                statusIndex = 1;//启用
            }
            else if (this.cmbStatus.SelectedIndex == 2)
            {
                statusIndex = 0;//禁用
            }
            // Drops the trailing comma. For example, brands "5,8," become "5,8". An empty list
            // stays empty and sends no brand filter.
            Brand = (string.IsNullOrEmpty(Brand) ? "" : Brand.Substring(0, Brand.Length - 1));
            // Toxicity grades count only when the combo shows text and values are checked. They
            // are joined by commas.
            var ToxicityGradeBasedID = string.Empty;
            if (!string.IsNullOrEmpty(this.cmbToxicityGrade.Text))
            {
                if (this.cmbToxicityGrade.CheckedValues != null && this.cmbToxicityGrade.CheckedValues.Length > 0)
                {
                    for (int i = 0; i < this.cmbToxicityGrade.CheckedValues.Length; i++)
                    {
                        ToxicityGradeBasedID = ToxicityGradeBasedID + this.cmbToxicityGrade.CheckedValues[i] + ",";
                    }
                }
            }
            // For example, checked grades 2 and 4 give "2,4". When nothing qualifies, the result
            // stays empty.
            ToxicityGradeBasedID = ToxicityGradeBasedID.TrimEnd(',');
            // This same JSON feeds both the page query and the total-cost query, so both see
            // identical filters. Only the date part of the picker is sent, as yyyy-MM-dd.
            var queryJson = Json.ToJson(new
            {
                keyWords = key,
                BrandIDlist = Brand,
                goods_category_idlist = goods_category_idlist,
                code = codes,
                sord = pagination.sidx,
                sidx = pagination.sord,
                stock_id = stockid,
                status = statusIndex,
                toxicity_grade_id = ToxicityGradeBasedID,
                queryDatetime = dtpDate.Value.Date.ToString("yyyy-MM-dd")
            });

            // Only page and rows of this object are used, for row numbering. They come from the
            // pager, not from the pagination passed in.
            Pagination _pagination = new Pagination()
            {
                page = this.pageGoodsStock.PageIndex,//设置页码
                rows = this.pageGoodsStock.PageSize,  //每页多少行
                sidx = "created_time", //降序的时间
                sord = "asc"
            };

            List<string[]> result = new List<string[]>();

            // Rows are filled while the wait runs. Every control update inside goes through
            // CrossThreadCalls.
            Waiting(() =>
            {
                // The page query and the rest of the work run inside the delegate handed to
                // Waiting.
                var queryResult = WebBussiness.Instance.ReportBusiness.GetGoodsStockPageListSimple(pagination, queryJson);
                // The type is checked first, so on failure the code reaches neither resultdata nor
                // any control.
                if (queryResult.type != ResultType.Successful)
                {
                    this.CrossThreadCalls(this, () =>
                    {
                        Error(string.Format("查询报表出现错误：{0}", queryResult.message));
                    });
                    // On a failed query the error is shown and the grid, pager and total keep
                    // their previous values.
                    return;
                }

                // Unlike the export path, a null data list is also checked here. It counts as no
                // data and clears the grid.
                if (queryResult != null && queryResult.resultdata != null && queryResult.resultdata.data != null)
                {
                    // The multi-unit list is loaded once per search and only when there is data,
                    // then shared by every row.
                    AjaxResult<List<GoodsMultiUnitsEntity>> multiUnits = LocalBussiness.Instance.GoodsBusiness.GoodsMultiUnitsList(GlobalData.LoginMessage.OrganizationID);
                    // rowIndex serves as the grid row index, the offset for row numbers, and,
                    // after the loop, the number of rows kept.
                    int rowIndex = 0;
                    foreach (var dataTemp in queryResult.resultdata.data)
                    {
                        // Local goods data gives code, name, spec, registration fields and status.
                        // Each falls back to empty text when the entity is not found.
                        var goodsTemp = BaseDataHeper.Instance.GetGoodsEntity(dataTemp.goods_id);
                        // The stock-unit conversion rate is the first multi-unit entry whose goods
                        // id matches this row and whose unit id is the row's stock unit. When the
                        // list is empty or no entry matches, the rate is 0, and every later step
                        // treats 0 as "no stock unit".
                        decimal stockUnitConversionRate = (multiUnits.resultdata != null && multiUnits.resultdata.Count > 0) ?
                            (multiUnits.resultdata.Where(t => t.goods_id == dataTemp.goods_id && t.unit_id == dataTemp.stockunit_id).FirstOrDefault() == null ? 0 : decimal.Parse(multiUnits.resultdata.Where(t => t.goods_id == dataTemp.goods_id && t.unit_id == dataTemp.stockunit_id).FirstOrDefault().conversion_rate.ToString())) : 0;
                        // The base-unit quantity is split into whole stock units plus leftover
                        // base units. For example, quantity 25 with rate 12 gives integer 2 and
                        // remainder 1. With rate 0, integer is 0 and the whole quantity stays in
                        // the remainder.
                        decimal integer = stockUnitConversionRate == 0 ? 0 : decimal.Parse(Math.Floor(Convert.ToDouble(dataTemp.int_qty / stockUnitConversionRate)).ToString());
                        // Unlike the export path, the quantity is not floored here, so 25.5 with
                        // rate 12 leaves remainder 1.5.
                        decimal remainder = decimal.Parse(dataTemp.int_qty.ToString()) - integer * decimal.Parse(stockUnitConversionRate.ToString());

                        // The closure reads rowIndex, which is incremented right after this call.
                        // So it depends on CrossThreadCalls running the delegate before returning.
                        this.CrossThreadCalls(this, () =>
                        {
                            // Existing rows are reused and a row is added only when the page has
                            // more items than the grid. This keeps the grid from being cleared and
                            // redrawn on every search.
                            if (this.dgvGoodsStockList.Rows.Count <= rowIndex)
                            {
                                // Only one row is added at a time, and only when the grid is
                                // short, so rowIndex always points at an existing row below.
                                this.dgvGoodsStockList.Rows.Add();
                            }
                            // The row Tag holds the raw stock entity. The add and reduce handlers
                            // cast SelectedRows[0].Tag back to RptStockSimpleEntity, so the Tag
                            // must stay this type.
                            this.dgvGoodsStockList.Rows[rowIndex].Tag = dataTemp;
                            // Cell indexes 0 to 17 follow the column order given to
                            // Columns.AddRange. Adding, removing or moving a grid column means
                            // renumbering every cell here and in the header sort handler.
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[0].Value = ((_pagination.page - 1) * _pagination.rows + 1 + rowIndex).ToString();
                            // Row numbers continue across pages. For example, page 2 with 20 rows
                            // per page gives 21 for rowIndex 0.
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[1].Value = goodsTemp == null ? "" : goodsTemp.goods_code;
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[2].Value = goodsTemp == null ? "" : goodsTemp.goods_name;
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[3].Value = goodsTemp == null ? "" : goodsTemp.goods_spec;
                            // Brand, category and toxicity grade names are looked up by id in the
                            // shared base data, not read from the stock entity.
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[4].Value = BaseDataHeper.Instance.GetGoodsBrandName(dataTemp.brand_id);
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[5].Value = BaseDataHeper.Instance.GetGoodsCategoryName(dataTemp.goods_category_id);
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[6].Value = BaseDataHeper.Instance.GetGoodsToxicityGradeNameByGoodsID(dataTemp.goods_id);

                            // The base quantity is written with its default string form, with no
                            // fixed number of decimals.
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[7].Value = System.Convert.ToString(dataTemp.int_qty);
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[8].Value = BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id);
                            // Stock-unit quantity to two decimals. For example, 25 / 12 gives
                            // "2.08". Without a rate it shows "0" rather than dividing.
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[9].Value = stockUnitConversionRate == 0 ? "0" : (dataTemp.int_qty / stockUnitConversionRate).ToString("0.00");
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[10].Value = BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.stockunit_id);
                            // Conversion text reads as "1", stock unit name, "=", rate, base unit
                            // name. For example, a rate of 12 reads 1 stock unit = 12 base units.
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[11].Value = "1" + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.stockunit_id) + "=" + stockUnitConversionRate + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id);
                            // Shows "2 stock units + 1 base unit" as integer, stock unit name,
                            // remainder, base unit name. The remainder part is dropped when it is
                            // 0. When there is no whole stock unit, only the remainder in base
                            // units is shown, which can be "0" plus the unit name.
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[12].Value = integer > 0 ? integer + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.stockunit_id) + (remainder > 0 ? remainder + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id) : "") : remainder + BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id);
                            // Cost price and amount are formatted to two decimals. Their columns
                            // are hidden in the designer.
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[13].Value = dataTemp.int_price.ToString("0.00");
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[14].Value = dataTemp.int_amout.ToString("0.00");
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[15].Value = goodsTemp == null ? "" : goodsTemp.registration_number;
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[16].Value = goodsTemp == null ? "" : goodsTemp.registration_holder;
                            this.dgvGoodsStockList.Rows[rowIndex].Cells[17].Value = goodsTemp == null ? "" : EnumHelper.GetDescription<Status>(goodsTemp.status.Value);
                        });
                        // Incremented after the row is written, so it ends equal to the number of
                        // items on this page.
                        rowIndex++;
                    }
                    // Rows left over from a longer previous page are removed from the end down to
                    // rowIndex, so the grid ends with exactly as many rows as this page returned.
                    this.CrossThreadCalls(this, () =>
                    {
                        //删除多余的行
                        for (int i = this.dgvGoodsStockList.Rows.Count; i > rowIndex; i--)
                        {
                            // Rows are removed from the end so the remaining indexes stay valid.
                            // For example, 20 old rows and 7 new ones remove indexes 19 down to 7.
                            this.dgvGoodsStockList.Rows.RemoveAt(i - 1);
                        }
                    });
                }
                else
                {
                    // With no data in the result, the grid is emptied.
                    this.CrossThreadCalls(this, () =>
                    {
                        // Reached when the call succeeded but returned no data list, so a stale
                        // page is not left showing.
                        this.dgvGoodsStockList.Rows.Clear();
                    });
                }
                this.CrossThreadCalls(this, () =>
                {
                    // Record count for the pager, or 0 when resultdata is null.
                    this.pageGoodsStock.Total = queryResult.resultdata == null ? 0 : queryResult.resultdata.records;
                    // The pager takes its page size from the pagination that was queried.
                    this.pageGoodsStock.PageSize = pagination.rows;

                    // The total comes from a separate statistical query over all filtered rows,
                    // not just this page. It shows "0" when that query returns no data.
                    AjaxResult<RptStockEntity> query = WebBussiness.Instance.ReportBusiness.GetGoodsStockStatistical(queryJson);
                    // The statistical query runs inside this UI callback, after the grid is
                    // filled, and uses the same filters as the page query.
                    lblCostDiscount.Text = string.Format("成本金额合计：{0}", query.resultdata != null ? query.resultdata.int_amout.ToString("0.00") : "0");
                });
            });
        }

        //页码改变
        private void pageGoodsStock_OnPaging(object sender, PagerEventArgs e)
        {
            // Paging reuses the stored sort field and direction, so the order holds across pages.
            Pagination pagination = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, sortField, sort);
            // No scanned code is passed, so the current filter controls decide the page contents.
            SearchData(null, pagination);
        }

        /// <summary>  
        /// 绑定毒性选择控件  
        /// </summary>  
        public void BindToxicityGrade()
        {
            // The grade list comes from shared base data. When it is null or empty, the combo is
            // left unbound.
            var PermissioninfomationList = BaseDataHeper.Instance.GetToxicityGradeList();
            if (PermissioninfomationList != null && PermissioninfomationList.Count > 0)
            {
                List<TreeComboBoxSourceModel<base_toxicity_gradeEntity>> dataSource = new List<TreeComboBoxSourceModel<base_toxicity_gradeEntity>>();
                // Fills dataSource with one node for each grade, all at the top level.
                ToxicityGradeBinding(dataSource, PermissioninfomationList, 0);
                this.cmbToxicityGrade.BindingDataSource(dataSource);
            }
        }

        ///<summary>
        /// 毒性名称绑定数据
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="goodsToxicityGrade"></param>
        /// <param name="currentID"></param>
        private void ToxicityGradeBinding(List<TreeComboBoxSourceModel<base_toxicity_gradeEntity>> dataSource, IEnumerable<base_toxicity_gradeEntity> goodsToxicityGrade, long currentID)
        {
            // A null sequence adds nothing. Each grade becomes one flat node with no child list.
            if (goodsToxicityGrade == null) return;
            foreach (var categoryTemp in goodsToxicityGrade)
            {
                TreeComboBoxSourceModel<base_toxicity_gradeEntity> node = new TreeComboBoxSourceModel<base_toxicity_gradeEntity>();
                node.DisplayMember = categoryTemp.toxicity_grade_name;
                // The node's value is the grade id and its display text is the grade name.
                node.ValueMember = categoryTemp.toxicity_grade_id;
                node.SourceDataModel = categoryTemp;
                dataSource.Add(node);
            }
        }

        /// <summary>  
        /// 绑定品牌选择控件  
        /// </summary>  
        public void BindBrand()
        {
            // The brand list comes from shared base data. When it is null or empty, the brand
            // combo is left unbound.
            var BrandInfomationList = BaseDataHeper.Instance.GetGoodsBrandList();
            if (BrandInfomationList != null && BrandInfomationList.Count > 0)
            {
                List<TreeComboBoxSourceModel<base_brandEntity>> brandDataSource = new List<TreeComboBoxSourceModel<base_brandEntity>>();
                // Fills brandDataSource with one top-level node for each brand.
                GoodsBrandBinding(brandDataSource, BrandInfomationList, 0);
                this.cmbBrand.BindingDataSource(brandDataSource);
            }
        }
        ///<summary>
        /// 商品品牌绑定数据
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="goodsBrandData"></param>
        /// <param name="currentID"></param>
        private void GoodsBrandBinding(List<TreeComboBoxSourceModel<base_brandEntity>> dataSource, IEnumerable<base_brandEntity> goodsBrandData, long currentID)
        {
            // A null sequence adds nothing. Brands are flat, so each node gets no child list.
            if (goodsBrandData == null) return;
            foreach (var categoryTemp in goodsBrandData)
            {
                TreeComboBoxSourceModel<base_brandEntity> node = new TreeComboBoxSourceModel<base_brandEntity>();
                node.DisplayMember = categoryTemp.brand_name;
                // The node's value is the brand id and its display text is the brand name.
                node.ValueMember = categoryTemp.brand_id;
                node.SourceDataModel = categoryTemp;
                dataSource.Add(node);
            }
        }

        /// <summary>
        /// 绑定商品分类数据到树型下拉控件
        /// </summary>
        private void BindGoodsCategory()
        {
            // The category list comes from shared base data and is turned into a tree below.
            var goodsCategoryData = BaseDataHeper.Instance.GetGoodsCategoryList();
            // With a null or empty list the combo is left unbound.
            if (goodsCategoryData != null && goodsCategoryData.Count > 0)
            {
                List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> categoryDataSource = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                // Starts the recursion at parent id 0, so only root categories become top-level
                // nodes.
                GoodsCategoryBinding(categoryDataSource, goodsCategoryData, 0);
                this.treeCMBGoodsCategory.BindingDataSource(categoryDataSource);
            }
        }
        /// <summary>
        /// Adds every category whose parent_id equals currentID, and recurses into each one. For
        /// example, 1 (parent 0), 5 (parent 1) and 9 (parent 5) nest as 1 &gt; 5 &gt; 9.
        /// </summary>
        private void GoodsCategoryBinding(List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> dataSource, IEnumerable<sys_goods_categoryEntity> goodsCategoryData, long currentID)
        {
            if (goodsCategoryData == null) return;
            // Builds the tree from parent id 0 downward, filtering the whole list at each level. A
            // category whose parent chain never reaches 0 does not appear.
            foreach (var categoryTemp in goodsCategoryData.Where(T => T.parent_id == currentID))
            {
                TreeComboBoxSourceModel<sys_goods_categoryEntity> node = new TreeComboBoxSourceModel<sys_goods_categoryEntity>();
                node.DisplayMember = categoryTemp.goods_category_name;
                node.ValueMember = categoryTemp.goods_category_id;
                node.SourceDataModel = categoryTemp;
                node.MultiLevelDataSourceMember = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                // The children are filled before the node is added, so each node reaches
                // dataSource with its subtree complete.
                GoodsCategoryBinding(node.MultiLevelDataSourceMember, goodsCategoryData, categoryTemp.goods_category_id);
                dataSource.Add(node);

            }
        }

        /// <summary>
        /// Called when the window handle is created. It adds extended window style bits on top of
        /// the base form's parameters.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // This bit is added on every platform.
                cp.ExStyle |= 0x02000000;
                // Only on the OS version matched by IsXpOr2003 is a second style bit added, with
                // Opacity set to 1.
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000;
                    this.Opacity = 1;
                }
                return cp;
            }
        }

        /// <summary>
        /// Reads Environment.OSVersion each time it is evaluated. For example, version 5.1 on
        /// Win32NT gives true, while 5.0 or 6.1 give false.
        /// </summary>
        private bool IsXpOr2003
        {
            // True only on the NT platform with major version 5 and a minor version other than 0.
            get { var os = Environment.OSVersion; var ver = os.Version; return ((os.Platform == PlatformID.Win32NT) ? (((ver.Major == 5) && (ver.Minor != 0)) ? true : false) : false); }
        }

        /// <summary>
        /// Handles keys at the form level, before the focused control sees them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Stays false unless Escape closes the form. Only then is the key kept from the base
            // class.
            bool isProcessKey = false;
            switch (keyData)
            {
                // In old-version mode Escape closes the form and is marked handled. Otherwise the
                // previous form is shown and the key still goes on to the base class.
                case Keys.Escape:
                    if (OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion)
                    {
                        this.Close();
                        isProcessKey = true;
                    }
                    else
                    {
                        // In the newer mode the form is not closed. The shared notice event is
                        // asked to show PreviousForm instead.
                        SystemNoticeEvent.NoticeShowForm(PreviousForm);
                    }
                    break;
                // End and Enter do nothing here and fall through to the base class.
                case Keys.End:
                    break;
                case Keys.Enter:
                    break;
            }
            // Returning true marks the key handled. Any other result passes the key on to
            // BaseForm's handling.
            if (isProcessKey)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);

        }

        /// <summary>
        /// Keeps the current pager page and the stored header sort, so a changed filter is applied
        /// to the page already shown.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Pagination pagination = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, sortField, sort);
            SearchData(null, pagination);
        }

        /// <summary>
        /// Reset only clears keyword, brand, toxicity grade and category. It does not re-query, and
        /// it leaves status and date as they are.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The text is cleared first. The check loops then uncheck node 0 once for each node
            // counted before the loop.
            this.txtKeyWords.Text = string.Empty;
            this.cmbBrand.Text = string.Empty;
            // The count is taken before unchecking, because each uncheck is expected to shrink
            // CheckedNodes.
            var nodescount = this.cmbBrand.CheckedNodes.Count;
            for (int i = 0; i < nodescount; i++)
            {
                this.cmbBrand.CheckedNodes[0].Checked = false;
            }

            this.cmbToxicityGrade.Text = string.Empty;
            // The same count-then-uncheck-node-0 pattern is used for the toxicity grade checks.
            nodescount = this.cmbToxicityGrade.CheckedNodes.Count;
            for (int i = 0; i < nodescount; i++)
            {
                this.cmbToxicityGrade.CheckedNodes[0].Checked = false;
            }

            this.treeCMBGoodsCategory.Text = "";
            // The category checks are cleared the same way, so the next search sends no category
            // filter.
            var checknodescount = this.treeCMBGoodsCategory.CheckedNodes.Count;
            for (int i = 0; i < checknodescount; i++)
            {
                this.treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
            }
        }

        /// <summary>
        /// Handles only Enter. Other keys are left to the text box and to the KeyPress handler.
        /// </summary>
        private void txtKeyWords_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches only when the text is a QR code URL, using the first code found in
            // it. Plain keywords are searched through the search button.
            if (e.KeyCode == Keys.Enter)
            {
                string key = this.txtKeyWords.Text;
                // Only a text that ValidateUtil accepts as a QR code URL triggers a search here.
                if (ValidateUtil.IsQRCodeURL(key))
                {
                    List<string> listBarCode = ValidateUtil.GetQRCodeInURL(key);
                    // Scan searches keep the pager's current page but send no sort field or
                    // direction.
                    Pagination pagination = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, string.Empty, string.Empty);
                    if (listBarCode.Count > 0)
                    {
                        // Only the first extracted code is searched, and SearchData clears the
                        // keyword, category and brand first.
                        SearchData(listBarCode[0], pagination);
                    }
                    else
                    {
                        // A QR URL with no extractable code searches with the current filters and
                        // no code.
                        SearchData(null, pagination);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every key press, so a pasted or scanned QR code URL searches at once without
        /// Enter. Scan searches use no sort.
        /// </summary>
        private void txtKeyWords_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Reads the text as it is when the event fires and tests it the same way the Enter
            // handler does.
            string key = this.txtKeyWords.Text;
            if (ValidateUtil.IsQRCodeURL(key))
            {
                List<string> listBarCode = ValidateUtil.GetQRCodeInURL(key);
                // Same pagination as the Enter path: current page and no sort.
                Pagination pagination = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, string.Empty, string.Empty);
                if (listBarCode.Count > 0)
                {
                    if ((listBarCode.Count > 0))
                    {
                        SearchData(listBarCode[0], pagination);
                    }
                    else
                    {
                        SearchData(null, pagination);
                    }
                }
            }
        }



        /// <summary>
        /// The same header clicked again flips between desc and asc. A different header starts at
        /// desc.
        /// </summary>
        private void dgvGoodsStockList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //头部排序 begin ===========================================================================================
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
            // Only columns 7, 13 and 14 (base quantity, cost price, cost amount) set a sort field.
            // Clicking any other header keeps the previous field, resets the direction to desc,
            // and re-queries.
            if (e.ColumnIndex == 7)
            {
                // columnIndex remembers the last sortable header, so the next click on it flips
                // the direction.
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
            // Re-queries the current page with the stored field and the new direction.
            Pagination pagination = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, sortField, sort);
            SearchData(null, pagination);
            //头部排序 end ===========================================================================================
        }

        /// <summary>
        /// Opens the stock adjustment dialog in reduce mode for the selected row.
        /// </summary>
        private void btn_reduce_Click(object sender, EventArgs e)
        {
            // A row must be selected. With MultiSelect off, SelectedRows[0] is the single selected
            // row.
            if (this.dgvGoodsStockList.SelectedRows.Count < 1)
            {
                ShowAutoCloseMessage("请先选中一个需要减少库存的商品！");
                return;
            }
            // The Tag was set by SearchData when the row was filled, so the cast matches the
            // grid's data.
            var dataTemp = (RptStockSimpleEntity)this.dgvGoodsStockList.SelectedRows[0].Tag;

            // Ids, quantity, price and amount are copied from the stock entity. Code, name, spec,
            // brand, category and unit names are looked up again by id.
            var entity = new RptStockEntity
            {
                goods_id = dataTemp.goods_id,
                goods_code = BaseDataHeper.Instance.GetGoodsCode(dataTemp.goods_id),
                goods_name = BaseDataHeper.Instance.GetGoodsName(dataTemp.goods_id),
                goods_spec = BaseDataHeper.Instance.GetGoodsSpec(dataTemp.goods_id),
                brand_name = BaseDataHeper.Instance.GetGoodsBrandName(dataTemp.brand_id),
                goods_category_name = BaseDataHeper.Instance.GetGoodsCategoryName(dataTemp.goods_category_id),
                unit_id = dataTemp.unit_id,
                stockunit_id = dataTemp.stockunit_id,
                int_qty = dataTemp.int_qty,
                unit_name = BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id),

                int_price = dataTemp.int_price,//成本均价
                stockunitname = BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.stockunit_id),
                int_amout = dataTemp.int_amout

            };
            // The second argument is -1 for reducing stock here and 1 in the add handler. The grid
            // reloads with the same page and sort only when the dialog returns OK.
            var frm = new FrmReceiptOther(entity, -1);
            // The dialog is modal over this form. Cancel or any result other than OK leaves the
            // grid as it is.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                var pagination = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, sortField, sort);
                SearchData(null, pagination);
            }
        }

        /// <summary>
        /// Same flow as the reduce handler, but the dialog is opened with 1 to add stock.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (this.dgvGoodsStockList.SelectedRows.Count < 1)
            {
                ShowAutoCloseMessage("请先选中一个需要增加库存的商品！");
                return;
            }
            // Reads the raw stock entity that SearchData stored in the selected row's Tag.
            var dataTemp = (RptStockSimpleEntity)this.dgvGoodsStockList.SelectedRows[0].Tag;

            // Built field for field like the reduce entity, so the dialog gets the same data in
            // both modes.
            RptStockEntity entity = new RptStockEntity
            {
                goods_id = dataTemp.goods_id,
                goods_code = BaseDataHeper.Instance.GetGoodsCode(dataTemp.goods_id),
                goods_name = BaseDataHeper.Instance.GetGoodsName(dataTemp.goods_id),
                goods_spec = BaseDataHeper.Instance.GetGoodsSpec(dataTemp.goods_id),
                brand_name = BaseDataHeper.Instance.GetGoodsBrandName(dataTemp.brand_id),
                goods_category_name = BaseDataHeper.Instance.GetGoodsCategoryName(dataTemp.goods_category_id),
                unit_id = dataTemp.unit_id,
                stockunit_id = dataTemp.stockunit_id,
                int_qty = dataTemp.int_qty,
                unit_name = BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.unit_id),

                int_price = dataTemp.int_price,//成本均价
                stockunitname = BaseDataHeper.Instance.GetGoodsUnitName(dataTemp.stockunit_id),
                int_amout = dataTemp.int_amout

            };

            // 1 opens the dialog for adding stock. The grid reloads only when the dialog returns
            // OK.
            var frm = new FrmReceiptOther(entity, 1);
            // On OK the grid reloads with the current page and the stored sort.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                var pagination = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, sortField, sort);
                SearchData(null, pagination);

            }
        }

        /// <summary>
        /// Export uses the current filter controls and date but its own page settings.
        /// </summary>
        private void btn_OutPut_Click(object sender, EventArgs e)
        {
            string preFileName = "{0}商品库存状态表({1})";
            string shopName = GlobalData.LoginMessage.ShopName;
            // The first placeholder is the shop name and the second the picked date in yyyy-MM-dd
            // form.
            string FileName = string.Format(preFileName, shopName, dtpDate.Value.Date.ToString("yyyy-MM-dd"));
            // Export asks for page 1 with up to 9999 rows and no sort, independent of the page on
            // screen. Rows past 9999 are not exported.
            Pagination pagination = new Pagination()
            {
                page = 1,//设置页码
                rows = 9999,  //每页多少行
                sidx = string.Empty,
                sord = string.Empty
            };
            // Filled through ref by BindSearchData but not passed to the export call below.
            List<RptStockSimpleEntity> RptStock = null;
            // This query runs on the calling thread, unlike SearchData. Its string arrays hold the
            // same 18 values in the same order as the grid cells.
            List<string[]> QueryResult = this.BindSearchData(null, pagination, ref RptStock);
            // The grid, the file name, the row arrays and an empty list of ints are passed to the
            // shared export helper, which returns a message string.
            string Mesg = DataGridViewExtend.ExportDataList(dgvGoodsStockList, FileName, QueryResult, new List<int>());
            // A message is shown only when the export returns one.
            if (!string.IsNullOrEmpty(Mesg))
            {
                ShowAutoCloseMessage(Mesg);
            }

        }

        #region <<IRefreshFormData>>
        /// <summary>
        /// Part of IRefreshFormData, so callers holding the interface can reload this report.
        /// </summary>
        public void RefreshData()
        {
            // A refresh keeps the current page but drops any header sort.
            Pagination pagination = CreateSearchPage(pageGoodsStock.PageIndex, pageGoodsStock.PageSize, string.Empty, string.Empty);
            SearchData(null, pagination);
        }
        #endregion


        /// <summary>
        /// Disposes the designer container only when called from Dispose() rather than from a
        /// finalizer, then lets BaseForm release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, styles and event wiring. The Columns.AddRange order fixes the grid
        /// cell indexes. The pager starts at PageSize 20, and cmbStatus gets the three items that
        /// SearchData maps by index. The add and reduce buttons start hidden, as do the cost price
        /// and amount columns. Only int_qty, int_price and int_amout use Programmatic sort mode.
        /// The handlers for paging, header click, key input and the buttons are attached here.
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
            this.cmbToxicityGrade = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.毒性 = new System.Windows.Forms.Label();
            this.cmbStatus = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpDate = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.treeCMBGoodsCategory = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.btn_OutPut = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_reduce = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_add = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmbBrand = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.labBrand = new System.Windows.Forms.Label();
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.GoodsCategory = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.GoodsName = new System.Windows.Forms.Label();
            this.dgvGoodsStockList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.lblCostDiscount = new System.Windows.Forms.Label();
            this.pageGoodsStock = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panel2 = new System.Windows.Forms.Panel();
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
            this.panelSearch.Controls.Add(this.cmbToxicityGrade);
            this.panelSearch.Controls.Add(this.毒性);
            this.panelSearch.Controls.Add(this.cmbStatus);
            this.panelSearch.Controls.Add(this.label7);
            this.panelSearch.Controls.Add(this.dtpDate);
            this.panelSearch.Controls.Add(this.treeCMBGoodsCategory);
            this.panelSearch.Controls.Add(this.btn_OutPut);
            this.panelSearch.Controls.Add(this.btn_reduce);
            this.panelSearch.Controls.Add(this.btn_add);
            this.panelSearch.Controls.Add(this.cmbBrand);
            this.panelSearch.Controls.Add(this.labBrand);
            this.panelSearch.Controls.Add(this.btnReset);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.label2);
            this.panelSearch.Controls.Add(this.GoodsCategory);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.GoodsName);
            this.panelSearch.Location = new System.Drawing.Point(3, 30);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1135, 86);
            this.panelSearch.TabIndex = 7;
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
            this.cmbToxicityGrade.Location = new System.Drawing.Point(809, 15);
            this.cmbToxicityGrade.MultiLevelDataSourceMember = "";
            this.cmbToxicityGrade.Name = "cmbToxicityGrade";
            this.cmbToxicityGrade.PathSeparator = " ";
            this.cmbToxicityGrade.SelectedNode = null;
            this.cmbToxicityGrade.SelectedValue = "";
            this.cmbToxicityGrade.ShowFullPathText = true;
            this.cmbToxicityGrade.Size = new System.Drawing.Size(90, 28);
            this.cmbToxicityGrade.TabIndex = 78;
            this.cmbToxicityGrade.TreeMaxDegree = 1;
            // 
            // 毒性
            // 
            this.毒性.AutoSize = true;
            this.毒性.BackColor = System.Drawing.Color.Transparent;
            this.毒性.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.毒性.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.毒性.Location = new System.Drawing.Point(763, 19);
            this.毒性.Name = "毒性";
            this.毒性.Size = new System.Drawing.Size(58, 20);
            this.毒性.TabIndex = 77;
            this.毒性.Text = "毒性： ";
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
            this.cmbStatus.Location = new System.Drawing.Point(325, 16);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(90, 28);
            this.cmbStatus.TabIndex = 75;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(272, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 20);
            this.label7.TabIndex = 76;
            this.label7.Text = "状态： ";
            // 
            // dtpDate
            // 
            this.dtpDate.CalendarFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dtpDate.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dtpDate.Location = new System.Drawing.Point(979, 16);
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
            this.treeCMBGoodsCategory.Location = new System.Drawing.Point(619, 15);
            this.treeCMBGoodsCategory.MultiLevelDataSourceMember = "";
            this.treeCMBGoodsCategory.Name = "treeCMBGoodsCategory";
            this.treeCMBGoodsCategory.PathSeparator = " ";
            this.treeCMBGoodsCategory.SelectedNode = null;
            this.treeCMBGoodsCategory.SelectedValue = "";
            this.treeCMBGoodsCategory.ShowFullPathText = true;
            this.treeCMBGoodsCategory.Size = new System.Drawing.Size(132, 28);
            this.treeCMBGoodsCategory.TabIndex = 71;
            this.treeCMBGoodsCategory.TreeMaxDegree = 0;
            // 
            // btn_OutPut
            // 
            this.btn_OutPut.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_OutPut.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_OutPut.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_OutPut.ForeColor = System.Drawing.Color.White;
            this.btn_OutPut.Location = new System.Drawing.Point(1031, 54);
            this.btn_OutPut.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_OutPut.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_OutPut.Name = "btn_OutPut";
            this.btn_OutPut.Radius = 10;
            this.btn_OutPut.Size = new System.Drawing.Size(88, 27);
            this.btn_OutPut.TabIndex = 50;
            this.btn_OutPut.Text = "导出";
            this.btn_OutPut.UseVisualStyleBackColor = true;
            this.btn_OutPut.Click += new System.EventHandler(this.btn_OutPut_Click);
            // 
            // btn_reduce
            // 
            this.btn_reduce.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_reduce.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_reduce.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_reduce.ForeColor = System.Drawing.Color.White;
            this.btn_reduce.Location = new System.Drawing.Point(15, 54);
            this.btn_reduce.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_reduce.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_reduce.Name = "btn_reduce";
            this.btn_reduce.Radius = 10;
            this.btn_reduce.Size = new System.Drawing.Size(95, 30);
            this.btn_reduce.TabIndex = 49;
            this.btn_reduce.Text = "-减少库存";
            this.btn_reduce.UseVisualStyleBackColor = true;
            this.btn_reduce.Visible = false;
            this.btn_reduce.Click += new System.EventHandler(this.btn_reduce_Click);
            // 
            // btn_add
            // 
            this.btn_add.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_add.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_add.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_add.ForeColor = System.Drawing.Color.White;
            this.btn_add.Location = new System.Drawing.Point(115, 54);
            this.btn_add.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_add.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_add.Name = "btn_add";
            this.btn_add.Radius = 10;
            this.btn_add.Size = new System.Drawing.Size(95, 30);
            this.btn_add.TabIndex = 48;
            this.btn_add.Text = "+增加库存";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Visible = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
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
            this.cmbBrand.Location = new System.Drawing.Point(475, 17);
            this.cmbBrand.MultiLevelDataSourceMember = "";
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.PathSeparator = " ";
            this.cmbBrand.SelectedNode = null;
            this.cmbBrand.SelectedValue = "";
            this.cmbBrand.ShowFullPathText = true;
            this.cmbBrand.Size = new System.Drawing.Size(90, 28);
            this.cmbBrand.TabIndex = 47;
            this.cmbBrand.TreeMaxDegree = 1;
            // 
            // labBrand
            // 
            this.labBrand.AutoSize = true;
            this.labBrand.BackColor = System.Drawing.Color.Transparent;
            this.labBrand.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labBrand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labBrand.Location = new System.Drawing.Point(734, 21);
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
            this.btnReset.Location = new System.Drawing.Point(931, 54);
            this.btnReset.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnReset.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(88, 27);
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
            this.btnSearch.Location = new System.Drawing.Point(830, 54);
            this.btnSearch.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnSearch.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(88, 27);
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
            this.label2.Location = new System.Drawing.Point(915, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 20);
            this.label2.TabIndex = 31;
            this.label2.Text = "日期： ";
            // 
            // GoodsCategory
            // 
            this.GoodsCategory.AutoSize = true;
            this.GoodsCategory.BackColor = System.Drawing.Color.Transparent;
            this.GoodsCategory.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.GoodsCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.GoodsCategory.Location = new System.Drawing.Point(573, 21);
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
            this.label1.Location = new System.Drawing.Point(429, 21);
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
            this.txtKeyWords.Size = new System.Drawing.Size(178, 27);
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 11F);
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 11F);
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
            this.dgvGoodsStockList.Size = new System.Drawing.Size(1129, 518);
            this.dgvGoodsStockList.TabIndex = 12;
            this.dgvGoodsStockList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGoodsStockList_ColumnHeaderMouseClick);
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
            this.pageGoodsStock.Total = ((long)(0));
            this.pageGoodsStock.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageGoodsStock_OnPaging);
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
            this.panel2.Size = new System.Drawing.Size(1135, 580);
            this.panel2.TabIndex = 15;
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
            this.goods_code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_code.DefaultCellStyle = dataGridViewCellStyle8;
            this.goods_code.HeaderText = "编码";
            this.goods_code.MinimumWidth = 100;
            this.goods_code.Name = "goods_code";
            this.goods_code.ReadOnly = true;
            this.goods_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // goods_name
            // 
            this.goods_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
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
            this.int_price.Visible = false;
            // 
            // int_amout
            // 
            this.int_amout.HeaderText = "成本金额";
            this.int_amout.MinimumWidth = 80;
            this.int_amout.Name = "int_amout";
            this.int_amout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.int_amout.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "登记证号";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "登记证持有人";
            this.Column3.MinimumWidth = 120;
            this.Column3.Name = "Column3";
            // 
            // goodsStatus
            // 
            this.goodsStatus.HeaderText = "状态";
            this.goodsStatus.MinimumWidth = 50;
            this.goodsStatus.Name = "goodsStatus";
            // 
            // FrmGoodsStockReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1141, 697);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelSearch);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.WhiteBordInSkyBlueBack;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1700, 697);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1141, 697);
            this.Name = "FrmGoodsStockReport";
            this.ShowInTaskbar = false;
            this.Text = "库存台账";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsStockList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }


    }
}
