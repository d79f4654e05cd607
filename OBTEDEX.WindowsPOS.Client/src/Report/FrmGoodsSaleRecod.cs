/*
 * Builds the goods sales statistics screen: a filter panel, a paged grid with one row per product
 * plus a totals row, a detail drill-down and an Excel export. Querying always takes two steps.
 * First the goods filters (keyword, brand, toxicity, category, or a scanned product code) are
 * turned into a list of goods ids through GoodsBusiness. Then that id list, the date range, the
 * chosen salesmen and the member go to ReportBusiness, which returns sale figures grouped by goods
 * id. SearchData feeds ShowData for the grid, and btn_OutPutExcel_Click repeats the same pipeline
 * into a DataTable. Paging, column-header sorting, the search button and RefreshData all rerun
 * SearchData, which reads the sort fields orderFiled and orderDesc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util;
using static OBTEDEX.Equipment.Factory.RFCard;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.GoodsSpec;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.Sms;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 商品销售统计
    /// </summary>
    public partial class FrmGoodsSaleRecod : BaseForm, Common.IRefreshFormData
    {
        /// <summary>
        /// Wires Load and FormClosed here rather than in the designer, so the permission
        /// subscription made in Load is always paired with the unsubscribe on close.
        /// </summary>
        public FrmGoodsSaleRecod()
        {
            InitializeComponent();
            //加载事件
            this.Load += new EventHandler(FrmGoodsSaleRecod_Load);
            // Without this handler the PermissionCheck singleton would keep a reference to the
            // closed form through its LoadPermissionEvent and would keep calling LoadPermission on
            // it.
            this.FormClosed += new FormClosedEventHandler(FrmGoodsSaleRecod_FormClosed);
        }

        private void FrmGoodsSaleRecod_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes exactly the handler that FrmGoodsSaleRecod_Load adds, so each open form
            // subscribes once and unsubscribes once.
            OBTEDEX.WindowsPOS.Client.Common.PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }

        /// <summary>
        /// Hands the price, cost, profit and operation columns, the search and export buttons and
        /// the form itself to PermissionCheck. It runs once on load and again whenever
        /// PermissionCheck raises LoadPermissionEvent.
        /// </summary>
        private void LoadPermission()
        {
            // Permissions are applied only when IsOldVersion is true. In the other mode the
            // columns and buttons keep their designer visibility.
            if (!Common.CommomData.IsOldVersion)
                return;
            //设置单元格权限
            OBTEDEX.WindowsPOS.Client.Common.PermissionCheck.Instance.SetPermissions(
                dgvProductList.Columns["GoodsSaleAVGPrice"],
                dgvProductList.Columns["GoodsDiscountPreAmount"],
                dgvProductList.Columns["GoodsDiscountAftAmount"],
                dgvProductList.Columns["GoodsCostPrice"],
                dgvProductList.Columns["GoodsCostAmount"],
                dgvProductList.Columns["GoodsAVGProfit"],
                dgvProductList.Columns["GoodsProfitMargin"],
                dgvProductList.Columns["GoodsSaleOpreation"],
                btnGoodsSearch, btnGoodsExport, this);
        }

        /// <summary>
        /// Intercepts keys before the focused control sees them. Only Escape changes behaviour; End
        /// and Enter are listed but pass through to the base class unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool processed = false;
            switch (keyData)
            {
                case Keys.Escape:
                    // In old-version mode Escape closes the form and is consumed. Otherwise
                    // processed stays false, so after the notice call the key still reaches
                    // base.ProcessCmdKey.
                    if (Common.CommomData.IsOldVersion)
                    {
                        this.Close();
                        processed = true;
                    }
                    else
                    {
                        // In the new mode Escape does not close this form. It asks
                        // SystemNoticeEvent to show PreviousForm instead.
                        SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
                    }
                   
                    break;
              
                case Keys.End:
                    break;
                case Keys.Enter:
                    break;
                default:
                    break;
            }
            // Returning true stops further handling of the key. Any other key falls back to the
            // default WinForms processing.
            if (processed)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 创建ajax的分页
        /// </summary>
        /// <param name="index"></param>
        /// <param name="size"></param>
        /// <param name="field"></param>
        /// <param name="desc"></param>
        /// <returns></returns>
        private Pagination CreateSearchPage(int index, int size, string field, string desc)
        {
            // Fills a Pagination with the page number (index), rows per page (size), sort field
            // (sidx) and sort direction (sord). SearchData and the export build the same object
            // inline.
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
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmGoodsSaleRecod_Load(object sender, EventArgs e)
        {
            // Permissions are applied before the first SearchData. SearchData returns early when
            // btnGoodsSearch is hidden, so its visibility must already be settled.
            LoadPermission();
            // Subscribes to later permission reloads; FrmGoodsSaleRecod_FormClosed undoes this.
            OBTEDEX.WindowsPOS.Client.Common.PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;
            // Init sets both dates to today before any query runs, so the first search covers only
            // today's sales.
            Init();
            BindBrand();
            BindEmpoyee();
            BindToxicity(cmbToxicity);
            BindGoodsCategory();
            // All filter controls are bound first. SearchData then reads them with nothing
            // checked, which gives an unfiltered query for today.
            SearchData();
        }

        /// <summary>
        /// Reruns the query with the current filters, page index and sort settings.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Returns every filter to its initial state. It does not run a search itself.
            txtKeyWords.Text = string.Empty;
            treeCMBGoodsCategory.Text= string.Empty;
            memberSearch1.SearchText = string.Empty;
            // MaxDate is reset before Value because dtpFrom_MouseHover may have lowered
            // dtpFrom.MaxDate to an earlier To date, and assigning a Value above MaxDate would be
            // rejected.
            dtpFrom.MaxDate = GlobalData.SystemDataNow.Date;
            dtpFrom.Value = GlobalData.SystemDataNow.Date;
            dtpTo.Value = GlobalData.SystemDataNow.Date;
            // Clearing these member labels, especially lblMember_id, makes the next search fall
            // back to customer_type 0 with an empty member_id.
            lblCardNo_txt.Text = string.Empty;
            lblMenberName_txt.Text = string.Empty;
            lblMember_id.Text = string.Empty;
            lblTel_txt.Text = string.Empty;
            lblCardNo_txt.Text = string.Empty;
            lab_category.Text = string.Empty;
            // lab_qrcode must be cleared here. While it holds a scanned code, SearchData ignores
            // keyword, brand, toxicity and category and queries by product_code alone.
            lab_qrcode.Text = string.Empty;
            cmbBrand.Text = string.Empty;
            // The count is taken once, and the first checked node is unchecked that many times.
            // This clears every node only because each uncheck is expected to remove that node
            // from CheckedNodes; with 3 checked nodes, index 0 is unchecked three times.
            int n = cmbBrand.CheckedNodes.Count;
            for (int i = 0; i < n; i++)
            {
                if (i <= n)
                {
                    cmbBrand.CheckedNodes[0].Checked = false;
                }
            }
            // Category nodes are cleared the same way as brands: the first checked node, as many
            // times as there were checked nodes at the start.
            treeCMBGoodsCategory.Text = "";
            int j = treeCMBGoodsCategory.CheckedNodes.Count;
            for (int i = 0; i < j; i++)
            {
                if (i <= j)
                {
                    treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
                }
            }
            // Unchecks every salesman, so GetEmpoyee returns an empty salesman_list on the next
            // search.
            ResetEmpoyee(this.cmb_SalesMan);

            ResetMultiselectComboBox(cmbToxicity);
        }

        /// <summary>
        /// The pager has already updated PageIndex when this fires, and SearchData reads it into
        /// pagination.page.
        /// </summary>
        private void pageGoods_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Runs the two-step query for the page selected in pageGoods and hands the results to
        /// ShowData. The goods lookup runs before Waiting; the report call and ShowData run inside
        /// the Waiting callback.
        /// </summary>
        private void SearchData()
        {
            // The search button's visibility acts as the permission gate for every caller: load,
            // button, paging, sorting and RefreshData.
            if (!btnGoodsSearch.Visible)
                return;
            string keyWords = txtKeyWords.Text;
            // Selects and focuses the keyword box so the next scan or typed entry replaces the old
            // keyword.
            txtKeyWords.SelectAll();
            txtKeyWords.Focus();

            string[] brandList = this.cmbBrand.CheckedValues;
            string brand = string.Empty;
            string str_qrcode = this.lab_qrcode.Text;
            // Checked brand ids are used only when the combo also shows text. Checked values with
            // an empty Text give an empty brand_list, which means no brand filter.
            if (brandList != null && brandList.Length > 0 && this.cmbBrand.Text != "")
            {
                foreach (var item in brandList)
                {
                    brand += item + ",";
                }
            }
            // Removes the trailing comma, so checked ids "3" and "7" become "3,7". With none
            // checked the result is an empty string.
            brand = brand.TrimEnd(',');
            //构造商品分类查询条件
            string[] goodsCategory = this.treeCMBGoodsCategory.CheckedValues;
            string goodsCategoryList = string.Empty;
            if (goodsCategory != null && goodsCategory.Length > 0 && treeCMBGoodsCategory.Text != "")
            {
                foreach (var item in goodsCategory)
                {
                    goodsCategoryList += item + ",";
                }
            }
            // Category ids are joined the same way as brands, for example "12,15", or empty when
            // nothing applies.
            goodsCategoryList = goodsCategoryList.TrimEnd(',');
            string salesman_list = GetEmpoyee(this.cmb_SalesMan);
            string goodName = lab_category.Text.Trim();
            var fromDate = dtpFrom.Value.Date.ToTimestamp();
            // The end bound is the last millisecond of the chosen To day: the next day's midnight
            // minus 1 ms. A sale at 23:59:59 on the To day is therefore included. The start bound
            // is the From day's midnight.
            var toDate = dtpTo.Value.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();
            string toxicityleList = MComboBoxSelectData(cmbToxicity);
            string memberId = lblMember_id.Text;
            // customer_type is 1 when a member has been picked or read from a card (lblMember_id
            // not empty) and 0 otherwise. These match the 0 and 1 keys in dicIsMember.
            int customerType = 0;
            if (!string.IsNullOrEmpty(memberId))
                customerType = 1;
            // A scanned product code takes priority over all other goods filters. Only one of the
            // two JSON shapes is ever sent to GetAllGoods.
            string queryJson = str_qrcode != "" ? Json.ToJson(new { product_code = str_qrcode }) : Json.ToJson(new
            {
                keywords = keyWords,
                brand_list = brand,
                toxicity_grade_id = toxicityleList,
                goods_category_id_list = goodsCategoryList
            });
            // Page and page size come from the pager. The sort field and direction come from the
            // fields that dgvProductList_ColumnHeaderMouseClick updates; they start as
            // "sale_amount" and "desc".
            Pagination pagination = new Pagination();
            pagination.page = this.pageGoods.PageIndex;
            pagination.rows = this.pageGoods.PageSize;
            pagination.sidx = this.orderFiled;
            pagination.sord = this.orderDesc; ;
            // First step: resolves the goods filters to goods entities. Their ids limit the report
            // query below, and the entities supply the names, codes and specs shown in the grid.
            AjaxResult<List<GoodsEntity>> goodsList = LocalBussiness.Instance.GoodsBusiness.GetAllGoods(queryJson);
            this.Waiting(() =>
            {
                string quryJson = "";
                // A non-empty message is shown as a warning and nothing is redrawn, so the grid
                // keeps the previous results.
                if (!string.IsNullOrEmpty(goodsList.message))
                {
                    this.Warning(goodsList.message);
                }
                else if (goodsList == null || goodsList.resultdata == null || goodsList.resultdata.Count() == 0)
                {
                    // No goods match the filters: ShowData with a null list clears the grid and
                    // sets the pager total to 0.
                    ShowData(null, null, 0, pagination.page, pagination.rows, null);
                }
                else
                {
                    // Joins the matched goods ids with commas, for example "101,205,310", so the
                    // report counts sales of these goods only.
                    string goodsIdList = string.Empty;
                    if (!string.IsNullOrEmpty(queryJson.Trim()))
                    {
                        var goodsIdArray = goodsList.resultdata.Select(p => p.goods_id);
                        foreach (var item in goodsIdArray)
                        {
                            goodsIdList += item + ",";
                        }
                        goodsIdList = goodsIdList.TrimEnd(',');
                    }
                    // Second step: the report query groups sales by goods_id within the date
                    // range, optionally narrowed to the chosen salesmen and member.
                    quryJson = Json.ToJson(new
                    {
                        salesman_list = salesman_list,
                        from_date = fromDate,
                        to_date = toDate,
                        goods_id_list = goodsIdList,
                        member_id = memberId,
                        customer_type = customerType,
                        group_by="goods_id"
                    });
                    // records is the total row count used by the pager. data is the current page
                    // of per-goods figures.
                    PaginationResult<SaleReportEntity> goodsAvgSalList = ReportBusiness.Instance.GetSingleSalePageList(pagination, quryJson).resultdata;
                    if (goodsAvgSalList == null)
                    {
                        ShowData(null, null, 0, pagination.page, pagination.rows, null);
                    }
                    else
                        ShowData(goodsAvgSalList.data, goodsList.resultdata, goodsAvgSalList.records, pagination.page, pagination.rows, quryJson);
                }
            });
        }

        /// <summary>
        /// Redraws the grid from one page of report rows. reportlist can be null, which leaves the
        /// grid empty. The work is wrapped in CrossThreadCalls so the grid is only touched through
        /// that call, even when called from the Waiting callback.
        /// </summary>
        private void ShowData(IEnumerable<SaleReportEntity> reportlist, List<GoodsEntity> goodslist, int totalRows, int pageIndex, int pageSize,string queryJson)
        {
            this.CrossThreadCalls(this, new System.Threading.ThreadStart(() =>
            {
                //计算实际行数
                dgvProductList.Rows.Clear();
                // rowCount is both the index of the grid row being filled and the number of rows
                // kept when trimming at the end.
                int rowCount = 0;
                if (reportlist != null && reportlist.Count() > 0)
                {
                    // Collects the weight of the ordinary rows so the totals row can show the
                    // total weight. The report rows themselves carry no weight.
                    decimal TotalKg = 0;
                    foreach (var item in reportlist)
                    {
                        // Matches each report row back to the goods entity from the first step by
                        // goods_id. currentGoods is null when no entity has that id, and the text
                        // cells then fall back to empty or id 0.
                        var currentGoods = goodslist.FirstOrDefault(p => p.goods_id == item.goods_id);
                        // Every figure is read with .Value, so each report row, the totals row
                        // included, is expected to carry all these nullable amounts.
                        decimal _saleAmount = item.sale_amount.Value;
                        decimal _saleQty = item.qty.Value;
                        decimal _discountAfterAmount = item.udiscount_amount.Value;
                        decimal _costAmount = item.cost_amount.Value;
                        decimal _discountAmount = item.discount_amount.Value;
                        decimal _profit = item.profit.Value;
                        // per_profit is a fraction, so it is scaled to a percentage: 0.256 becomes
                        // 25.6 and is shown as "25.6%".
                        decimal profitMargin = item.per_profit.Value * 100;
                        decimal _goodsSaleAVGPrice = item.avg_sale_price.Value;
                        decimal _goodsCostPrice = item.avg_cost_price.Value;
                        // Adds a grid row only when the grid has fewer rows than needed, so
                        // existing rows are reused and the loop below trims any extra ones.
                        if (dgvProductList.Rows.Count < rowCount + 1)
                        {
                            dgvProductList.Rows.Add();
                        }

                        // The last entry of reportlist is drawn as the green totals row (合计). Its
                        // quantity and amount fields are shown as totals, and the weight cell
                        // shows TotalKg summed over the rows before it.
                        if (rowCount == reportlist.Count() - 1)
                        {
                            //设置底色

                            dgvProductList.Rows[rowCount].DefaultCellStyle.ForeColor = Color.White;
                            dgvProductList.Rows[rowCount].DefaultCellStyle.BackColor = Color.Green;
                            //设置数据
                            dgvProductList.Rows[rowCount].Cells[0].Value = "合计";
                            dgvProductList.Rows[rowCount].Cells[1].Value = "";
                            dgvProductList.Rows[rowCount].Cells[2].Value = "";
                            dgvProductList.Rows[rowCount].Cells[3].Value = "";
                            dgvProductList.Rows[rowCount].Cells[4].Value = "";
                            dgvProductList.Rows[rowCount].Cells[5].Value = "";
                            dgvProductList.Rows[rowCount].Cells[6].Value = "";
                            dgvProductList.Rows[rowCount].Cells[7].Value = "";
                            // Cell indexes follow the column order given to
                            // dgvProductList.Columns.AddRange; reordering the columns means
                            // changing every index in this method and in the export.
                            dgvProductList.Rows[rowCount].Cells[8].Value =_saleQty.ToString();//销售总数
                            dgvProductList.Rows[rowCount].Cells[9].Value = TotalKg;//总共KG
                            dgvProductList.Rows[rowCount].Cells[10].Value = "";
                            // "0.##" keeps at most two decimals and drops trailing zeros: 12.50
                            // shows as "12.5", 3.456 as "3.46" and 8 as "8".
                            dgvProductList.Rows[rowCount].Cells[11].Value = _discountAfterAmount.ToString("0.##");
                            dgvProductList.Rows[rowCount].Cells[12].Value = _discountAmount.ToString("0.##");
                            dgvProductList.Rows[rowCount].Cells[13].Value = _saleAmount.ToString("0.##");
                            dgvProductList.Rows[rowCount].Cells[14].Value = "";
                            dgvProductList.Rows[rowCount].Cells[15].Value = _costAmount.ToString("0.##");//总成本
                            dgvProductList.Rows[rowCount].Cells[16].Value = _profit.ToString("0.##");
                            dgvProductList.Rows[rowCount].Cells[17].Value = "";
                            dgvProductList.Rows[rowCount].Cells[18].Value = "";
                            dgvProductList.Rows[rowCount].Cells[19].Value = "";
                            dgvProductList.Rows[rowCount].Cells[20].Value = "";
                            // Cell 21, the hidden goods id, is left empty on the totals row.
                            // ShowGoodsSaleDetail checks that cell, so clicking the totals row
                            // opens no detail.
                            dgvProductList.Rows[rowCount].Cells[21].Value = "";
                        }
                        else
                        {
                            // The serial number continues across pages. With page size 20 on page
                            // 3, the first row shows 1 + 20 × 2 = 41.
                            dgvProductList.Rows[rowCount].Cells[0].Value = rowCount + 1 + pageSize * (pageIndex - 1);
                            dgvProductList.Rows[rowCount].Cells[1].Value = currentGoods == null ? "" : currentGoods.goods_code;
                            dgvProductList.Rows[rowCount].Cells[2].Value = currentGoods == null ? "" : currentGoods.goods_name;
                            // Brand, category, toxicity and unit ids are turned into display names
                            // through BaseDataHeper. A missing goods entity passes id 0.
                            dgvProductList.Rows[rowCount].Cells[3].Value = BaseData.BaseDataHeper.Instance.GetGoodsBrandName(currentGoods == null ? 0 : currentGoods.brand_id);
                            dgvProductList.Rows[rowCount].Cells[4].Value = currentGoods == null ? "" : currentGoods.goods_spec;
                            dgvProductList.Rows[rowCount].Cells[5].Value = BaseData.BaseDataHeper.Instance.GetGoodsCategoryName(currentGoods == null ? 0 : currentGoods.goods_class_id);
                            dgvProductList.Rows[rowCount].Cells[6].Value = BaseData.BaseDataHeper.Instance.GetGoodsToxicityGradeName(currentGoods == null ? 0 : currentGoods.toxicity_grade_id.GetValueOrDefault());
                            dgvProductList.Rows[rowCount].Cells[7].Value = BaseData.BaseDataHeper.Instance.GetGoodsUnitName(currentGoods == null ? 0 : currentGoods.base_unit_id);
                            dgvProductList.Rows[rowCount].Cells[8].Value = _saleQty.ToString();//销售总数
                            // Weight is the sold quantity times the kilograms per unit that
                            // GetGoodsKgBySpec derives from the spec text. For example, 4 units at
                            // 0.5 kg per unit gives 2.
                            decimal totalkg = item.qty.Value*GoodsSpecCommon.GetGoodsKgBySpec(currentGoods.goods_spec);
                            //销售总重量
                            TotalKg = TotalKg + totalkg;
                            dgvProductList.Rows[rowCount].Cells[9].Value = totalkg;//总共KG
                            dgvProductList.Rows[rowCount].Cells[10].Value = _goodsSaleAVGPrice.ToString("0.##");
                            dgvProductList.Rows[rowCount].Cells[11].Value = _discountAfterAmount.ToString("0.##");
                            dgvProductList.Rows[rowCount].Cells[12].Value = _discountAmount.ToString("0.##");
                            dgvProductList.Rows[rowCount].Cells[13].Value = _saleAmount.ToString("0.##");
                            dgvProductList.Rows[rowCount].Cells[14].Value = _goodsCostPrice.ToString("0.##");
                            dgvProductList.Rows[rowCount].Cells[15].Value = _costAmount.ToString("0.##");
                            dgvProductList.Rows[rowCount].Cells[16].Value = _profit.ToString("0.##");
                            // The profit margin cell holds a formatted string with a percent sign,
                            // not a number.
                            dgvProductList.Rows[rowCount].Cells[17].Value = profitMargin.ToString("0.##") + "%";
                            dgvProductList.Rows[rowCount].Cells[18].Value = currentGoods == null ? "" : currentGoods.registration_number;
                            dgvProductList.Rows[rowCount].Cells[19].Value = currentGoods == null ? "" : currentGoods.registration_holder;
                            // The operation column shows the text "详情" in blue. Clicking it goes
                            // through dgvProductList_CellClick to ShowGoodsSaleDetail.
                            dgvProductList.Rows[rowCount].Cells[20].Value = "详情";
                            dgvProductList.Rows[rowCount].Cells[20].Style.ForeColor = Color.Blue;
                            // The goods id kept in hidden cell 21 is what ShowGoodsSaleDetail
                            // reads to open the detail form.
                            dgvProductList.Rows[rowCount].Cells[21].Value = (currentGoods == null ? 0 : currentGoods.goods_id).ToString();
                        }
                        // Each row is made read-only, and the matching goods entity is kept in
                        // Tag; the Tag is null for the totals row and for unmatched goods.
                        dgvProductList.Rows[rowCount].ReadOnly = true;
                        //绑定数据
                        dgvProductList.Rows[rowCount].Tag = currentGoods;
                        rowCount++;
                    }
                }

                //清除多余行
                for (int i = dgvProductList.Rows.Count; i > rowCount; i--)
                {
                    // Removes rows from the bottom until only rowCount rows remain. With 8 rows
                    // drawn and 20 present, rows 20 down to 9 are removed.
                    dgvProductList.Rows.RemoveAt(i - 1);
                }
                // The pager gets the server's total row count and the page size that was used, and
                // works out its page count from these.
                pageGoods.Total = totalRows;
                pageGoods.PageSize = pageSize;
            }));
        }

        /// <summary>
        /// Adds extended window styles when the window handle is created. The first flag is always
        /// added; the second only on systems that IsXpOr2003 accepts.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                if (IsXpOr2003)
                {
                    // On those systems the form's Opacity is also set to 1 alongside the extra
                    // style.
                    cp.ExStyle |= 0x00080000;
                    this.Opacity = 1F;
                }
                return cp;
            }
        }

        /// <summary>
        /// Reports whether the OS is an NT-family system with major version 5 and a non-zero minor
        /// version.
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                System.OperatingSystem os = System.Environment.OSVersion;
                System.Version vs = os.Version;
                if (os.Platform == System.PlatformID.Win32NT)
                {
                    // Version 5.1 or 5.2 returns true; 5.0 and any version 6 or later return
                    // false.
                    if (vs.Major == 5 && vs.Minor != 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 绑定品牌
        /// </summary>
        private void BindBrand()
        {
            // Loads only brands with status 1 that are not deleted. A null result or null
            // resultdata leaves cmbBrand unbound.
            AjaxResult<IEnumerable<base_brandEntity>> resultBrand = LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList(string.Format("status={0} and is_deleted={1}", 1, 0));
            if (resultBrand != null && resultBrand.resultdata != null)
            {
                List<TreeComboBoxSourceModel<base_brandEntity>> treeComboBoxSourceModels = new List<TreeComboBoxSourceModel<base_brandEntity>>();
                // Brands are added as a flat list of top-level nodes; no child lists are built for
                // them.
                this.GoodsBrandBinding(treeComboBoxSourceModels, resultBrand.resultdata, 0);
                this.cmbBrand.BindingDataSource(treeComboBoxSourceModels);
            }
        }

        /// <summary>
        /// 加载品牌
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="goodsBrandData"></param>
        /// <param name="currentID"></param>
        private void GoodsBrandBinding(List<TreeComboBoxSourceModel<base_brandEntity>> dataSource, IEnumerable<base_brandEntity> goodsBrandData, long currentID)
        {
            // Wraps each brand in a tree-combo model: brand_name as the display text, brand_id as
            // the value that ends up in CheckedValues.
            if (goodsBrandData == null)
                return;

            foreach (var item in goodsBrandData)
            {
                TreeComboBoxSourceModel<base_brandEntity> treeComboBoxSourceModel = new TreeComboBoxSourceModel<base_brandEntity>();
                treeComboBoxSourceModel.DisplayMember = item.brand_name;
                treeComboBoxSourceModel.ValueMember = item.brand_id;
                treeComboBoxSourceModel.SourceDataModel = item;
                dataSource.Add(treeComboBoxSourceModel);
            }
        }

        /// <summary>
        /// 绑定商品分类
        /// </summary>
        private void BindGoodsCategory()
        {
            // Loads active, non-deleted categories and builds the category tree starting from
            // parent_id 0.
            AjaxResult<IEnumerable<sys_goods_categoryEntity>> resultClass = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Format("status={0} and is_deleted={1}", 1, 0));
            if (resultClass != null && resultClass.resultdata != null)
            {
                List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> treeComboBoxSourceModels = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                this.GoodsCategoryBinding(treeComboBoxSourceModels, resultClass.resultdata, 0);
                this.treeCMBGoodsCategory.BindingDataSource(treeComboBoxSourceModels);
            }
        }
        /// <summary>
        /// 加载商品分类
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="goodsCategoryData"></param>
        /// <param name="currentID"></param>
        private void GoodsCategoryBinding(List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> dataSource, IEnumerable<sys_goods_categoryEntity> goodsCategoryData, long currentID)
        {
            if (goodsCategoryData == null)
                return;

            // Builds the tree depth-first. Only categories whose parent_id equals currentID become
            // children here, so the top level is every category with parent_id 0. A category whose
            // parent chain never reaches 0 is not shown.
            foreach (var item in goodsCategoryData.Where(T => T.parent_id == currentID))
            {
                TreeComboBoxSourceModel<sys_goods_categoryEntity> treeComboBoxSourceModel = new TreeComboBoxSourceModel<sys_goods_categoryEntity>();
                treeComboBoxSourceModel.DisplayMember = item.goods_category_name;
                treeComboBoxSourceModel.ValueMember = item.goods_category_id;
                treeComboBoxSourceModel.SourceDataModel = item;
                treeComboBoxSourceModel.MultiLevelDataSourceMember = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                // Recurses with this category's id to fill its own child list before the node is
                // added. For example, A (parent 0) and B (parent A) give A with one child B.
                this.GoodsCategoryBinding(treeComboBoxSourceModel.MultiLevelDataSourceMember, goodsCategoryData, item.goods_category_id);
                dataSource.Add(treeComboBoxSourceModel);
            }
        }

        /// <summary>
        /// 绑定毒性列表
        /// </summary>
        private void BindToxicity(MultiselectComboBox cmb)
        {
            // Loads non-deleted toxicity grades into cmbToxicity. Items are cleared first, so
            // calling this again does not duplicate entries.
            AjaxResult<IEnumerable<base_toxicity_gradeEntity>> baseToxicityGradeResult = LocalBussiness.Instance.BaseDataBusiness.GetToxicityGradeList(string.Format("is_deleted={0}", 0));
            List<ComboBoxItem> sourceData = new List<ComboBoxItem>();
            cmb.Items.Clear();
            if (baseToxicityGradeResult.resultdata != null)
            {
                foreach (var item in baseToxicityGradeResult.resultdata)
                {
                    // The item value is the grade id as text. MComboBoxSelectData later joins the
                    // checked values into toxicity_grade_id.
                    ComboBoxItem itemcb = new ComboBoxItem(item.toxicity_grade_name, item.toxicity_grade_id.ToString());
                    cmb.Items.Add(itemcb);
                }
            }

        }

        /// <summary>
        /// Reads a card and also fills lblMember_id (type 0), so the next search is limited to that
        /// member.
        /// </summary>
        private void btn_ReadCard_Click(object sender, EventArgs e)
        {
            ReadCard(0);
        }

        /// <summary>
        /// Opens the member lookup dialog with the trimmed search text. Only a result of OK copies
        /// the chosen member into the search box and labels.
        /// </summary>
        private void btn_MemberCellPhone_Search_Click(object sender, EventArgs e)
        {
            string str_member_tel = memberSearch1.SearchText.Trim();
            FrmMemberSms f = new FrmMemberSms(str_member_tel);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                memberSearch1.SearchText = f.model.card_no;
                    lblCardNo_txt.Text = f.model.card_no.ToString();
                    lblTel_txt.Text = f.model.member_tel.ToString();
                    lblMenberName_txt.Text = f.model.member_name.ToString();
                    // Setting lblMember_id switches the next search to customer_type 1 for this
                    // member, and also passes the member to the detail form.
                    this.lblMember_id.Text = f.model.member_id.ToString();
            }
        }

        /// <summary>
        /// Reads a card with type 1, which puts the card serial into the search box but leaves
        /// lblMember_id unchanged.
        /// </summary>
        private void circularButton1_Click(object sender, EventArgs e)
        {
            ReadCard(1);
        }
        /// <summary>
        /// Appends a green totals row to dv with the summed amounts from GetSingleSaleAmount. Cells
        /// 0 to 12 are written, so dv needs at least 13 columns.
        /// </summary>
        private void memberSaleReportAmount(string queryJson,DataGridView dv) {
            Pagination page = new Pagination();
            page.sidx = "created_time"; ;
            page.sord = "desc";
            page.page = 1;
            // Page 1 with a very large row count asks for a single page big enough to cover every
            // matching record for the totals query.
            page.rows = 9999999;
            SaleReportEntity list = ReportBusiness.Instance.GetSingleSaleAmount(page, queryJson).resultdata;
            if (list != null)
            {
                DataGridViewRow r = (DataGridViewRow)dv.Rows[0].Clone();
                int index = dv.Rows.Add();
                dv.Rows[index].Cells[0].Value = "合计:";
                dv.Rows[index].Cells[1].Value = "";
                dv.Rows[index].Cells[2].Value = "";
                dv.Rows[index].Cells[3].Value = "";
                dv.Rows[index].Cells[4].Value = "";
                // Nullable amounts fall back to 0 where checked. sale_amount and profit are
                // written as they come back.
                dv.Rows[index].Cells[5].Value = list.udiscount_amount.HasValue ? list.udiscount_amount : 0;
                dv.Rows[index].Cells[6].Value = list.discount_amount.HasValue ? list.discount_amount : 0;
                dv.Rows[index].Cells[7].Value = list.sale_amount;
                dv.Rows[index].Cells[8].Value = list.cost_amount.HasValue ? list.cost_amount : 0;
                dv.Rows[index].Cells[9].Value = list.profit;
                dv.Rows[index].Cells[10].Value = "";
                dv.Rows[index].Cells[11].Value = "";
                dv.Rows[index].Cells[12].Value = "";
                dv.Rows[index].ReadOnly = true;
                dv.Rows[index].Height = 60;
                dv.Rows[index].DefaultCellStyle.ForeColor = Color.White;
                dv.Rows[index].DefaultCellStyle.BackColor = Color.Green;
            }
        }

        /// <summary>
        /// Reads a card serial from the reader and resolves it to a member. type 0 also stores the
        /// member id for filtering; type 1 only fills the search text.
        /// </summary>
        private void ReadCard(int type)
        {
            //初始化变量
            try
            { 
                //读卡设备
                string serial = string.Empty;//卡序列号
                string encryptCode = string.Empty;//卡密文  
                // serial and encryptCode are filled through ref. A false result means no card was
                // read.
                bool result = Equipment.Factory.RFCard.RFCardOpreation.ReadCardManual(ref serial, ref encryptCode, 4, 2, false, true);
                if (result == true)
                {
                    // The serial is shown in the member search box even if the member lookup below
                    // fails.
                    memberSearch1.SearchText = serial;
                    try
                    {
                        // Lookup errors, including a null result, are swallowed by the empty
                        // catch. lblMember_id then keeps its previous value.
                        SearchMemberParameter memberInfo = LocalBussiness.Instance.MemberBusiness.SearchMemberByCardCode(serial).resultdata;
                        mb_member_infoEntity memberEntity = memberInfo.MemberInfo;
                        if (type == 0)
                        {
                            // A card with no matching member clears lblMember_id, so the search is
                            // no longer limited to a member.
                            this.lblMember_id.Text = memberEntity == null ? "" : memberEntity.member_id.ToString();
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Returns without changing any member fields when no card was read.
                    this.Info("没有检测到会员卡\r\n请检查读卡器是否连接电脑或卡是否放在读卡器上。");
                    return;
                }
            }
            catch (Exception)
            {
                // Any exception from the reader call is reported as a read failure rather than
                // passed on.
                this.Info("读卡异常，没有检测到会员卡\r\n请检查读卡器是否连接电脑或卡是否放在读卡器上。");
            }
        }


         /// <summary>
        /// 窗口初始化
        /// </summary>
        private void Init()
        {
            // Both pickers are capped at today and start at today. The hover handlers later narrow
            // these bounds against each other.
            dtpFrom.MaxDate = GlobalData.SystemDataNow.Date;
            dtpFrom.Value = GlobalData.SystemDataNow.Date;
            dtpTo.MaxDate = GlobalData.SystemDataNow.Date;
            dtpTo.Value = GlobalData.SystemDataNow.Date;
            // Builds a BindingSource over the customer-type dictionary.
            var BS01 = new BindingSource();
            BS01.DataSource = dicIsMember();
        }

        /// <summary>
        ///卡类型查询
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> dicIsMember()
        {
            // Customer type keys: 0 for all, 1 for members, -1 for retail customers. SearchData
            // itself only sends 0 or 1.
            System.Collections.Generic.Dictionary<int, string> dic = new Dictionary<int, string>();
            dic.Add(0, "全部");
            dic.Add(1, "会员");
            dic.Add(-1, "零售客户");
            return dic;
        }

        /// <summary>
        /// Joins the Value of every checked item with commas, for example "2,5". When nothing is
        /// checked it returns an empty string, which is sent as no toxicity filter.
        /// </summary>
        private string MComboBoxSelectData(MultiselectComboBox combobox)
        {
            string displayText = string.Empty;
            foreach (MultiselectComboBoxItem checkBox in combobox.CheckBoxItems)
            {
                if (checkBox.Checked)
                {
                    var item = (ComboBoxItem)checkBox.ComboBoxItem;
                    displayText += item.Value + ",";
                }
            }
            displayText = displayText.TrimEnd(',');
            return displayText;
        }

        /// <summary>
        /// Unchecks every item and blanks the combo text. It does the same as ResetEmpoyee.
        /// </summary>
        private void ResetMultiselectComboBox(MultiselectComboBox combobox)
        {
            string displayText = string.Empty;
            foreach (MultiselectComboBoxItem checkBox in combobox.CheckBoxItems)
            {
                checkBox.Checked = false;
            }
            combobox.Text = displayText;
        }

        #region 表格操作
        /// <summary>
        /// A single click opens the detail only in the operation column; the index is compared with
        /// the Opreation value of DataGridViewCell_goodsSales_index.
        /// </summary>
        private void dgvProductList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)DataGridViewCell_goodsSales_index.Opreation)
            {
                ShowGoodsSaleDetail(e);
            }

        }

        /// <summary>
        /// 双击行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click anywhere on a row opens the detail. ShowGoodsSaleDetail still filters
            // out headers and the totals row.
            ShowGoodsSaleDetail(e);
        }

        /// <summary>
        /// Collects the clicked row's goods fields and the current member, date and salesman
        /// filters, and opens FrmGoodsSaleDetail as a modal dialog.
        /// </summary>
        private void ShowGoodsSaleDetail(DataGridViewCellEventArgs e)
        {
            // The operation column's visibility is the permission gate. If LoadPermission hid it,
            // neither click nor double click opens a detail.
            if (!dgvProductList.Columns["GoodsSaleOpreation"].Visible)
            {
                return;
            }
            // RowIndex is -1 for header cells, which have no data row to read.
            if (e.RowIndex < 0)
                return;

            // An empty hidden goods id marks the totals row, which has no single goods to show.
            if (string.IsNullOrEmpty(Convert.ToString(dgvProductList.Rows[e.RowIndex].Cells[21].Value)))
            {
                return;
            }
            // Cells 1 to 3 and 5 are read with ToString, so they must hold values. ShowData always
            // fills them on data rows, with empty text as the fallback.
            long goodsId = Convert.ToInt64(dgvProductList.Rows[e.RowIndex].Cells[21].Value);
            string goodsCode = dgvProductList.Rows[e.RowIndex].Cells[1].Value.ToString();
            string goodsName = dgvProductList.Rows[e.RowIndex].Cells[2].Value.ToString();
            string goodsBrand = dgvProductList.Rows[e.RowIndex].Cells[3].Value.ToString();
            string goodsSpec = Convert.ToString(dgvProductList.Rows[e.RowIndex].Cells[4].Value);//商品规格
            string classname = dgvProductList.Rows[e.RowIndex].Cells[5].Value.ToString();//商品分类  

            long lmember_id = lblMember_id.Text.Trim() != "" ? Convert.ToInt64(lblMember_id.Text.Trim()):0;

            goodsTemp _goods = new goodsTemp();
            _goods.goods_id = goodsId;
            _goods.goods_code = goodsCode;
            _goods.goods_name = goodsName;
            _goods.goods_spec = goodsSpec;
            _goods.goods_class_name = classname;
            _goods.goods_brand_name = goodsBrand;
            memberTemp _memberTemp = new memberTemp();
            // An empty member label becomes member id 0, which is passed on when no member is
            // chosen.
            _memberTemp.member_id = lblMember_id.Text == "" ? 0 : Convert.ToInt64(lblMember_id.Text);
            _memberTemp.member_name = lblMenberName_txt.Text;
            _memberTemp.member_tel = lblTel_txt.Text;
            _memberTemp.card_no = lblCardNo_txt.Text;
            searchTemp search = new searchTemp();
            search.goods = _goods;
            search.member = _memberTemp;
            // The raw picker values are passed, not the whole-day timestamps SearchData builds, so
            // the detail form gets the picked dates as they are.
            search.dateFrom = this.dtpFrom.Value;
            search.dateTo = this.dtpTo.Value;
            search.saleManList = GetEmpoyee(this.cmb_SalesMan);
            // ShowDialog blocks until the detail form closes; nothing here is refreshed
            // afterwards.
            FrmGoodsSaleDetail memberSaleDetail = new FrmGoodsSaleDetail(search);
            memberSaleDetail.ShowDialog(this);
        }

        #endregion

        /// <summary>
        /// On Enter, a pasted or scanned QR code URL is turned into a product code. The code goes
        /// into lab_qrcode and the keyword box is cleared.
        /// </summary>
        private void txtKeyWords_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string text = txtKeyWords.Text;
                // Only text that ValidateUtil accepts as a QR code URL is treated this way. Plain
                // keywords stay in the box and are searched as keywords.
                if (ValidateUtil.IsQRCodeURL(text))
                {
                    //获取商品二维码
                    List<string> lists = ValidateUtil.GetQRCodeInURL(text);
                    if (lists.Count > 0)
                    {
                        // Only the first code found is kept. Once set, it replaces every other
                        // goods filter in SearchData and the export until Reset clears it.
                        lab_qrcode.Text = lists[0];
                        txtKeyWords.Text = string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the same QR check on every key press, so a scanner that does not send Enter is
        /// still caught.
        /// </summary>
        private void txtKeyWords_KeyPress(object sender, KeyPressEventArgs e)
        {
                // KeyPress is raised before the typed character is inserted, so Text here does not
                // yet include the key being pressed.
                string text = txtKeyWords.Text;
                if (ValidateUtil.IsQRCodeURL(text))
                {
                    //获取商品二维码
                    List<string> lists = ValidateUtil.GetQRCodeInURL(text);
                    if (lists.Count > 0)
                    {
                        lab_qrcode.Text = lists[0];
                        txtKeyWords.Text = string.Empty;
                    }
                }
           
        }

        /// <summary>
        /// 绑定销售人员
        /// </summary>
        private void BindEmpoyee()
        {
            // Loads every employee returned by GetEmployeeInfoList into the salesman combo, with
            // emp_id as the item value. The items are cleared first.
            AjaxResult<IEnumerable<EmployeeModel>> resultClass = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
            List<ComboBoxItem> sourceData = new List<ComboBoxItem>();
            cmb_SalesMan.Items.Clear();
            if (resultClass.resultdata != null)
            {
                foreach (var item in resultClass.resultdata)
                {
                    ComboBoxItem itemcb = new ComboBoxItem(item.emp_name, item.emp_id.ToString());
                    cmb_SalesMan.Items.Add(itemcb);
                }
            }

        }

        /// <summary>
        /// Unchecks every salesman and blanks the text, so GetEmpoyee returns an empty string
        /// afterwards.
        /// </summary>
        private void ResetEmpoyee(MultiselectComboBox combobox)
        {
            string displayText = string.Empty;
            foreach (MultiselectComboBoxItem checkBox in combobox.CheckBoxItems)
            {
                checkBox.Checked = false;
            }
            combobox.Text = displayText;
        }
        /// <summary>
        /// Joins the ids of the checked salesmen with commas, for example "7,9". An empty result
        /// means no salesman filter in salesman_list and in the detail search.
        /// </summary>
        private string GetEmpoyee(MultiselectComboBox combobox)
        {
            string displayText = string.Empty;
            foreach (MultiselectComboBoxItem checkBox in combobox.CheckBoxItems)
            {
                if (checkBox.Checked)
                {
                    var item = (ComboBoxItem)checkBox.ComboBoxItem;
                    displayText += item.Value + ",";
                }
            }
            displayText = displayText.TrimEnd(',');
            return displayText;
        }

        /// <summary>
        /// When the mouse hovers, dtpTo's earliest allowed date is raised to the From date, so a To
        /// date before From cannot be picked afterwards.
        /// </summary>
        private void dtpTo_MouseHover(object sender, EventArgs e)
        {
            dtpTo.MinDate = dtpFrom.Value;
        }

        /// <summary>
        /// When the mouse hovers, dtpFrom's latest allowed date is lowered to the To date.
        /// btnReset_Click sets it back to today.
        /// </summary>
        private void dtpFrom_MouseHover(object sender, EventArgs e)
        {
            dtpFrom.MaxDate = dtpTo.Value;
        }

        /// <summary>
        /// Each header click flips the shared sort direction, then sets the sort field for the
        /// sortable figure columns and reruns the query. From the default "desc", the first click
        /// on the quantity column sorts "qty" ascending.
        /// </summary>
        private void dgvProductList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //判断排序是哪一列
            this.orderDesc = this.orderDesc == "desc" ? "asc" : "desc";
            // Columns without a case keep the previous sort field, but the direction still flips,
            // so clicking them re-sorts the same field the other way.
            switch (e.ColumnIndex)
            {
                case (int)DataGridViewCell_goodsSales_index.SaleQuantity:
                    orderFiled = "qty";
                    break;
                case (int)DataGridViewCell_goodsSales_index.AvgSalePrice:
                    orderFiled = "avg_sale_price";
                    break;
                case (int)DataGridViewCell_goodsSales_index.DiscountPreAmount:
                    orderFiled = "udiscount_amount";
                    break;
                case (int)DataGridViewCell_goodsSales_index.DiscountAftAmount:
                    orderFiled = "discount_amount";
                    break;
                case (int)DataGridViewCell_goodsSales_index.SaleAmount:
                    orderFiled = "sale_amount";
                    break;
                case (int)DataGridViewCell_goodsSales_index.SaleTaxAmount:
                    orderFiled = "tax_amount";
                    break;
                case (int)DataGridViewCell_goodsSales_index.SalePriceAmount:
                    orderFiled = "tax_price_amount";
                    break;
                case (int)DataGridViewCell_goodsSales_index.AvgCostPrice:
                    orderFiled = "avg_cost_price";
                    break;
                case (int)DataGridViewCell_goodsSales_index.CostAmount:
                    orderFiled = "cost_amount";
                    break;
                case (int)DataGridViewCell_goodsSales_index.avg_profit:
                    orderFiled = "profit";
                    break;
                case (int)DataGridViewCell_goodsSales_index.AvgProfitRatio:
                    orderFiled = "per_profit";
                    break;
            }
            // The server does the sorting: SearchData sends orderFiled and orderDesc as sidx and
            // sord.
            SearchData();
        }

        /// <summary>
        /// Copies the member and card chosen in memberSearch1 into the labels. A null member or
        /// card blanks the matching fields and so removes the member filter.
        /// </summary>
        private void memberSearch1_SearchMemberEvent(mb_member_infoEntity memberInfo, mb_cardEntity memberCard)
        {
            mb_member_infoEntity _memberInfo = memberInfo;
            mb_cardEntity _memberCard = memberCard;

            // lblMember_id is the value SearchData reads to decide customer_type and member_id.
            this.lblMember_id.Text = _memberInfo == null ? "" : _memberInfo.member_id.ToString();
            lblCardNo_txt.Text = _memberCard == null ? "" : _memberCard.card_no.ToString();
            lblTel_txt.Text = _memberInfo == null ? "" : _memberInfo.member_tel.ToString();
            lblMenberName_txt.Text = _memberInfo == null ? "" : _memberInfo.member_name.ToString();
        }

     

        /// <summary>
        /// 导出Excel，去掉多余的列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OutPutExcel_Click(object sender, EventArgs e)
        {
            // Builds the same two-step query as SearchData and writes the per-goods figures and
            // the totals row to an .xls file. The export button's visibility gates it the same way
            // the search button gates searching.
            if (!btnGoodsExport.Visible)
                return;
            string keyWords = txtKeyWords.Text;
            txtKeyWords.SelectAll();
            txtKeyWords.Focus();
            //构造商品品牌查询条件
            //当勾选是，将id加入
            string[] brandList = this.cmbBrand.CheckedValues;
            string brand = string.Empty;
            string str_qrcode = this.lab_qrcode.Text;
            // Brand and category ids are joined exactly as in SearchData, so the export uses the
            // same filters as the grid.
            if (brandList != null && brandList.Length > 0 && this.cmbBrand.Text != "")
            {
                foreach (var item in brandList)
                {
                    brand += item + ",";
                }
            }
            brand = brand.TrimEnd(',');
            //构造商品分类查询条件
            string[] goodsCategory = this.treeCMBGoodsCategory.CheckedValues;
            string goodsCategoryList = string.Empty;
            if (goodsCategory != null && goodsCategory.Length > 0 && treeCMBGoodsCategory.Text != "")
            {
                foreach (var item in goodsCategory)
                {
                    goodsCategoryList += item + ",";
                }
            }
            goodsCategoryList = goodsCategoryList.TrimEnd(',');
            string salesman_list = GetEmpoyee(this.cmb_SalesMan);
            string goodName = lab_category.Text.Trim();
            var fromDate = dtpFrom.Value.Date.ToTimestamp();
            // The same whole-day bounds as SearchData: the From day's midnight up to the last
            // millisecond of the To day.
            var toDate = dtpTo.Value.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();
            string toxicityleList = MComboBoxSelectData(cmbToxicity);
            string memberId = lblMember_id.Text;
            int customerType = 0;
            if (!string.IsNullOrEmpty(memberId))
                customerType = 1;
            string queryJson = str_qrcode != "" ? Json.ToJson(new { product_code = str_qrcode }) : Json.ToJson(new
            {
                keywords = keyWords,
                brand_list = brand,
                toxicity_grade_id = toxicityleList,
                goods_category_id_list = goodsCategoryList
            });
            Pagination pagination = new Pagination();
            // The page number is -1 here instead of the pager's index, while the page size, sort
            // field and sort direction are the same as in SearchData.
            pagination.page = -1;
            pagination.rows = this.pageGoods.PageSize;
            pagination.sidx = this.orderFiled;
            pagination.sord = this.orderDesc; ;
            AjaxResult<List<GoodsEntity>> goodsList = LocalBussiness.Instance.GoodsBusiness.GetAllGoods(queryJson);
            this.Waiting(() =>
            {
                // A non-empty message or an empty goods list shows an auto-closing "no data"
                // notice and writes no file.
                if (!string.IsNullOrEmpty(goodsList.message) || goodsList == null || goodsList.resultdata == null || goodsList.resultdata.Count() == 0)
                {
                    this.CrossThreadCalls(this, new ThreadStart(() =>
                    {
                        this.ShowAutoCloseMessage("没有查询到数据");
                    }));
                }
                else
                {
                    string goodsIdList = string.Empty;
                    if (!string.IsNullOrEmpty(queryJson.Trim()))
                    {
                        var goodsIdArray = goodsList.resultdata.Select(p => p.goods_id);
                        foreach (var item in goodsIdArray)
                        {
                            goodsIdList += item + ",";
                        }
                        goodsIdList = goodsIdList.TrimEnd(',');
                    }
                    string quryJson = Json.ToJson(new
                    {
                        salesman_list = salesman_list,
                        from_date = fromDate,
                        to_date = toDate,
                        goods_id_list = goodsIdList,
                        member_id = memberId,
                        customer_type = customerType,
                        group_by = "goods_id"
                    });
                    AjaxResult<PaginationResult<SaleReportEntity>> goodsAvgSalList = ReportBusiness.Instance.GetSingleSalePageList(pagination, quryJson);
                    // No report rows also shows the notice instead of writing an empty file.
                    if (goodsAvgSalList == null || goodsAvgSalList.resultdata == null || goodsAvgSalList.resultdata.data == null || goodsAvgSalList.resultdata.data.Count() == 0)
                    {
                        this.CrossThreadCalls(this, new ThreadStart(() =>
                        {
                            this.ShowAutoCloseMessage("没有查询到数据");
                        }));
                    }
                    else
                    {
                        DataTable dt = new DataTable();
                        this.CrossThreadCalls(this, new ThreadStart(() =>
                        {
                            // One DataTable column per grid column, named by its header text.
                            // DataTable column names must be unique, so every grid header text
                            // must differ.
                            for (int i = 0; i < dgvProductList.Columns.Count; i++)
                            {
                                DataColumn dtColumn = new DataColumn();
                                dtColumn.ColumnName = dgvProductList.Columns[i].HeaderText;
                                dt.Columns.Add(dtColumn);
                            }
                        }));

                        // Removes the last two columns, the operation and hidden goods id columns.
                        // These removals expect the column-building call above to have finished,
                        // leaving 20 columns indexed 0 to 19.
                        dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);
                        dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);
                        decimal TotalKg = 0;
                        int rowCount = 0;
                        // Same layout as ShowData: every entry but the last is a goods row, and
                        // the last is the totals row with TotalKg as its weight.
                        foreach (var item in goodsAvgSalList.resultdata.data)
                        {
                            var currentGoods = goodsList.resultdata.Where(p => p.goods_id == item.goods_id);
                            if (currentGoods == null)
                                continue;
                            decimal _saleAmount = item.sale_amount.Value;
                            decimal _saleQty = item.qty.Value;
                            decimal _discountAfterAmount = item.udiscount_amount.Value;
                            decimal _costAmount = item.cost_amount.Value;
                            decimal _discountAmount = item.discount_amount.Value;
                            decimal _profit = item.profit.Value;
                            decimal profitMargin = item.per_profit.Value * 100;
                            decimal _goodsSaleAVGPrice = item.avg_sale_price.Value;
                            decimal _goodsCostPrice = item.avg_cost_price.Value;
                            if (dt.Rows.Count < rowCount + 1)
                            {
                                dt.Rows.Add();
                            }

                            // The totals row takes its quantity and amounts from the last report
                            // entry; the weight is summed from the rows written before it.
                            if (rowCount == goodsAvgSalList.resultdata.data.Count() - 1)
                            {
                                dt.Rows[rowCount][0] = "合计";
                                dt.Rows[rowCount][1] = "";
                                dt.Rows[rowCount][2] = "";
                                dt.Rows[rowCount][3] = "";
                                dt.Rows[rowCount][4] = "";
                                dt.Rows[rowCount][5] = "";
                                dt.Rows[rowCount][6] = "";
                                dt.Rows[rowCount][7] = "";
                                dt.Rows[rowCount][8] = _saleQty.ToString();
                                dt.Rows[rowCount][9] = TotalKg.ToString("0.##");
                                dt.Rows[rowCount][10] = "";
                                dt.Rows[rowCount][11] = _discountAfterAmount.ToString("0.##"); ;
                                dt.Rows[rowCount][12] = _discountAmount.ToString("0.##"); ;
                                dt.Rows[rowCount][13] = _saleAmount.ToString("0.##"); ;
                                dt.Rows[rowCount][14] = "";
                                dt.Rows[rowCount][15] = _costAmount.ToString("0.##"); ;
                                dt.Rows[rowCount][16] = _profit.ToString("0.##"); ;
                                dt.Rows[rowCount][17] = "";
                                dt.Rows[rowCount][18] = "";
                                dt.Rows[rowCount][19] = "";
                            }
                            else
                            {
                                // Weight is quantity times kilograms per unit from the first
                                // matching goods spec. The same product is computed again for cell
                                // 9.
                                decimal totalkg = item.qty.Value * GoodsSpecCommon.GetGoodsKgBySpec(currentGoods.FirstOrDefault().goods_spec); //销售总重量
                                //累加销售重量
                                TotalKg += totalkg;
                                // Serial numbers start at 1 for each export and do not add the
                                // pager offset that ShowData uses.
                                dt.Rows[rowCount][0] = (rowCount + 1);//序号
                                dt.Rows[rowCount][1] = Convert.ToString(currentGoods == null ? "" : currentGoods.FirstOrDefault().goods_code);//商品编号
                                dt.Rows[rowCount][2] = Convert.ToString(currentGoods == null ? "" : currentGoods.FirstOrDefault().goods_name);//商品名称
                                dt.Rows[rowCount][3] = Convert.ToString(BaseData.BaseDataHeper.Instance.GetGoodsBrandName(currentGoods == null ? 0:currentGoods.FirstOrDefault().brand_id));
                                dt.Rows[rowCount][4] = Convert.ToString(currentGoods == null ? "" : currentGoods.FirstOrDefault().goods_spec);//商品规格
                                dt.Rows[rowCount][5] = Convert.ToString(BaseData.BaseDataHeper.Instance.GetGoodsCategoryName(currentGoods == null ? 0 : currentGoods.FirstOrDefault().goods_class_id));
                                dt.Rows[rowCount][6] = Convert.ToString(BaseData.BaseDataHeper.Instance.GetGoodsToxicityGradeName(currentGoods == null ? 0 : currentGoods.FirstOrDefault().toxicity_grade_id.GetValueOrDefault()));
                                dt.Rows[rowCount][7] = Convert.ToString(BaseData.BaseDataHeper.Instance.GetGoodsUnitName(currentGoods == null ? 0 : currentGoods.FirstOrDefault().base_unit_id));
                                dt.Rows[rowCount][8] = _saleQty.ToString();//销售数量
                                dt.Rows[rowCount][9] = Convert.ToString(GoodsSpecCommon.GetGoodsKgBySpec(currentGoods.FirstOrDefault().goods_spec) * item.qty.Value);//总重量
                                dt.Rows[rowCount][10] = Convert.ToString(_goodsSaleAVGPrice.ToString("0.##"));//平均售价
                                dt.Rows[rowCount][11] = (_discountAfterAmount.ToString("0.##"));
                                dt.Rows[rowCount][12] = Convert.ToString(_discountAmount.ToString("0.##"));
                                dt.Rows[rowCount][13] = (_saleAmount.ToString("0.##"));//销售额
                                dt.Rows[rowCount][14] = (_goodsCostPrice.ToString("0.##"));
                                dt.Rows[rowCount][15] = Convert.ToString(_costAmount.ToString("0.##"));//成本金额
                                dt.Rows[rowCount][16] = Convert.ToString(_profit.ToString("0.##"));//利润
                                dt.Rows[rowCount][17] = Convert.ToString((profitMargin.ToString("0.##") + "%"));//利润率
                                dt.Rows[rowCount][18] = Convert.ToString(currentGoods == null ? "" : currentGoods.FirstOrDefault().registration_number);
                                dt.Rows[rowCount][19] = Convert.ToString(currentGoods == null ? "" : currentGoods.FirstOrDefault().registration_holder);
                            }
                            rowCount++;
                        }
                        this.CrossThreadCalls(this, new ThreadStart(() =>
                        {
                            // The file name ends with the system date as yyyyMMdd, so exports made
                            // on the same day get the same name.
                            DataGridViewExtend.ExportDataTable(dt, "商品销售统计_" + GlobalData.SystemDataNow.ToString("yyyyMMdd") + ".xls");
                        }));
                    }
                }
            });
        }

        /// <summary>
        /// Shows the "not allowed" cursor while the mouse moves over the control this handler is
        /// attached to.
        /// </summary>
        private void txtRetailName_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.No; 
        }

        #region 刷新数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            // Part of IRefreshFormData: reruns the search with the current filters, page and sort,
            // and keeps the filter selections.
            SearchData();
        }
        #endregion

        /// <summary>
        /// A parameterless delegate type declared inside the form.
        /// </summary>
        private delegate void BindData();
    }
}
