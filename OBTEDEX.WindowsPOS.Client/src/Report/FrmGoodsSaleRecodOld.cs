/*
 * Runs a two-tab sales statistics report: one tab totals sales per goods, the other per customer,
 * and each tab has its own filters, paged grid, detail dialog and spreadsheet export. On load it
 * applies permissions, fills the date pickers and drop-downs from local base data, and runs the
 * search for whichever tab is present. A goods search first asks the goods business for goods
 * matching the keyword, brand, category and toxicity filters. It then sends their ids, with the
 * handler, date range and member filters, to the report business grouped by goods id; the customer
 * search sends its filters straight to the report business grouped by member and customer. Both
 * grids draw the last record returned as a totals row and share one sort field and direction,
 * which header clicks change before searching again. The export handlers repeat the search logic
 * and write the result into a DataTable instead of the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Sms;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.Client.Common;

using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 销售统计
    /// </summary>
    public partial class FrmGoodsSaleRecodOld : BaseForm,IRefreshFormData
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        long org_id = GlobalData.LoginMessage.OrganizationID;

        #region 用于标题栏查询的字段
        /// <summary>
        /// 商品
        /// </summary>
        string orderFiled = "sale_amount";

        /// <summary>
        /// 排序方向
        /// </summary>
        string orderDesc = "desc";
         #endregion 
        /// <summary>
        /// Event handlers are attached here rather than in the designer. Load does all data binding
        /// and the first search, and FormClosed undoes the permission subscription that Load makes.
        /// </summary>
        public FrmGoodsSaleRecodOld()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmGoodsSaleRecod_Load);
            this.FormClosed += new FormClosedEventHandler(FrmGoodsSaleRecod_FormClosed);
        }

        /// <summary>
        /// Removes the handler added in FrmGoodsSaleRecod_Load, so the shared PermissionCheck
        /// instance stops holding a reference to this closed form and no longer calls
        /// LoadPermission on it.
        /// </summary>
        void FrmGoodsSaleRecod_FormClosed(object sender, FormClosedEventArgs e)
        {
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }

        /// <summary>
        /// 权限设置
        /// </summary>
        private void LoadPermission()
        {
            // 商品列表
            PermissionCheck.Instance.SetPermissions(this.tabpGoodsSale, this.tabpMemberSale
                     , this.dgvProductList.Columns["GoodsSaleAVGPrice"], this.dgvProductList.Columns["GoodsDiscountPreAmount"], this.dgvProductList.Columns["GoodsDiscountAftAmount"]
                     , this.dgvProductList.Columns["GoodsCostPrice"], this.dgvProductList.Columns["GoodsCostAmount"], this.dgvProductList.Columns["GoodsAVGProfit"]
                     , this.dgvProductList.Columns["GoodsProfitMargin"], this.dgvProductList.Columns["GoodsSaleOpreation"]

                     , this.gdv_memberGridView.Columns["MemberDiscountPreAmount"], this.gdv_memberGridView.Columns["MemberDiscountAfterAmount"], this.gdv_memberGridView.Columns["MemberCostAmount"]
                     , this.gdv_memberGridView.Columns["MemberProfit"], this.gdv_memberGridView.Columns["MemberProfitMargin"], this.gdv_memberGridView.Columns["MemberSaleOpreation"]

                     , this.btnGoodsSearch, this.btnGoodsExport, this.btnCustomerSearch, this.btnCustomerExport
                     , this);
        }

        /// <summary>
        /// ESC按键按下后触发
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref   Message msg, Keys keyData)
        {
            // Only the Escape branch can set this. The Enter and End cases do nothing, so those
            // keys reach the base handling unchanged.
            bool Handled = false;
            switch (keyData)
            {
                case Keys.Escape:
                    // With the old-version flag the form closes itself and consumes the key.
                    // Otherwise the previous form is shown through SystemNoticeEvent and Handled
                    // stays false, so Escape is also passed on to the base handler.
                    if (Common.CommomData.IsOldVersion)
                    {
                        Close();
                        Handled = true;
                    }
                    else
                    {
                        SystemNoticeEvent.NoticeShowForm(base.PreviousForm);
                    }
                    break;
                case Keys.Enter:
                    break;
                case Keys.End:
                    break;
            }
            if (Handled) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 创建查询用分页类
        /// </summary>
        /// <returns></returns>
        private Pagination CreateSearchPage(int index, int size, string field, string desc)
        {
            // Wraps the paging arguments in the Pagination shape the report calls take: page is
            // the page index, rows the page size, sidx the sort field and sord the direction
            // string such as "desc".
            var page = new Pagination
            {
                page = index,
                rows = size,
                sidx = field,
                sord = desc
            };
            return page;
        }

        private void FrmGoodsSaleRecod_Load(object sender, EventArgs e)
        {

            // Permissions are applied before any binding or search, because the search and export
            // methods return early while their buttons are hidden.
            this.LoadPermission();

            // Subscribing after the first call means later permission reloads run LoadPermission
            // on this form again. The handler is removed on FormClosed.
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;

            // Init must run before the searches. It sets both date ranges to today and binds the
            // customer-type list whose SelectedValue SearchData_M converts with ToInt.
            Init();
            BindBrand();
            BindEmpoyee();
            BindToxicity(cmbToxicity);
            BindGoodsCategory();
            // The goods tab may have been taken out of the tab control; in that case only the
            // customer report is loaded.
            if (tabSaleRecord.TabPages.Contains(tabpGoodsSale))
            {
                SearchData();
            }
            else
            {
                this.SearchData_M();
            }


        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {

            // Returns every goods-tab filter to the state Init leaves: empty keyword and category
            // text, no member, no scanned code, today's date range, and no checked brands,
            // categories, handlers or toxicity grades.
            txtKeyWords.Text = string.Empty;
            treeCMBGoodsCategory.Text = string.Empty;
            memberSearch1.SearchText = string.Empty;
            // MaxDate is set back to today before the value is set, since dtpFrom_MouseHover may
            // have lowered it to the To date and today would then fall outside the allowed range.
            this.dtpFrom.MaxDate = GlobalData.SystemDataNow.Date;
            this.dtpFrom.Value = GlobalData.SystemDataNow.Date;
            this.dtpTo.Value = GlobalData.SystemDataNow.Date;
            lblCardNo_txt.Text = string.Empty;
            lblMenberName_txt.Text = string.Empty;
            this.lblMember_id.Text = string.Empty;
            lblTel_txt.Text = string.Empty;
            lblCardNo_txt.Text = string.Empty;
            this.lab_category.Text = string.Empty;
            this.lab_qrcode.Text = string.Empty;
            this.cmbBrand.Text = string.Empty;
            // The count is read once before the loop, and each pass unchecks whatever node is
            // first in CheckedNodes at that moment; for example, three checked brands give three
            // passes on index 0.
            int Coutbrand = cmbBrand.CheckedNodes.Count;
            for (int i = 0; i < Coutbrand; i++)
            {
                if (i > Coutbrand) { break; }
                this.cmbBrand.CheckedNodes[0].Checked = false;
            }
            this.treeCMBGoodsCategory.Text = string.Empty;
            // Same pattern as for brands, applied to the category tree.
            int cout = treeCMBGoodsCategory.CheckedNodes.Count;
            for (int i = 0; i < cout; i++)
            {
                if (i > cout) { break; }
                this.treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
            }

            // The handler and toxicity lists are cleared last. No search follows, so the grid
            // keeps its rows until the next query.
            ResetEmpoyee(cmb_SalesMan);
            ResetMultiselectComboBox(cmbToxicity);
        }

        private void pageGoods_OnPaging(object sender, PagerEventArgs e)
        {
            // SearchData reads the pager's PageIndex and PageSize, so the page shown comes from
            // the pager's state when this event fires.
            SearchData();
        }

        /// <summary>
        /// 根据查询条件查询数据
        /// </summary>
        private void SearchData()
        {
            // Returns at once while the search button is hidden, so anything that hides it also
            // blocks paging, header sorting and RefreshData, which all come through here.
            if (btnGoodsSearch.Visible == false) return;
            var keyName = txtKeyWords.Text;
            // Selecting and focusing the keyword box lets the next scan or typed keyword replace
            // the old one.
            txtKeyWords.SelectAll();
            txtKeyWords.Focus();
            //品牌
            var AllBrand = cmbBrand.CheckedValues;
            string ID_Brand = string.Empty;
            var qrcode = lab_qrcode.Text;
            // Brand ids are sent only when nodes are checked and the combo still shows text, so
            // clearing the text drops the brand filter even if nodes stay checked. For example,
            // checked ids 4 and 9 become "4,9" once the trailing comma is trimmed.
            if (AllBrand != null && AllBrand.Length > 0 && cmbBrand.Text != "")
            {
                foreach (string brandID in AllBrand)
                {
                    ID_Brand = ID_Brand + brandID + ",";
                }
            }
            ID_Brand = ID_Brand.TrimEnd(',');

            //分类
            var All_Category = treeCMBGoodsCategory.CheckedValues;
            var ID_Category = string.Empty;
            // Built the same way as the brand list; an empty string means no category filter.
            if (All_Category != null && All_Category.Length > 0 && treeCMBGoodsCategory.Text != "")
            {
                foreach (string goodsCategory in All_Category)
                {
                    ID_Category = ID_Category + goodsCategory + ",";
                }
            }
            ID_Category = ID_Category.TrimEnd(',');
            //经手人
            var salesman_list=this.GetEmpoyee(cmb_SalesMan);
            //分类
            var categorys = this.lab_category.Text.Trim();

            // The range runs from midnight of the From day to the last millisecond of the To day.
            // A To value of day D at 15:30 becomes D+1 at 00:00, then D at 23:59:59.999, before
            // ToTimestamp converts it.
            var date1 = this.dtpFrom.Value;
            long fromDate = date1.Date.ToTimestamp();
            var date2 = this.dtpTo.Value;
            date2 = date2.AddDays(1);
            date2 = date2.Date;
            long ToDate = date2.AddMilliseconds(-1).ToTimestamp();

            // A member chosen on this tab leaves its id in the hidden label. customer_type is sent
            // as 1 when that id is present and as 0 otherwise.
            var memberId = lblMember_id.Text;
            var customerType = 0;
            if (!string.IsNullOrEmpty(memberId)) customerType = 1;

            //毒性
            var toxicityGrade_list = MComboBoxSelectData(cmbToxicity);

            // When a code was taken from a scanned QR URL, the goods query carries only that code,
            // in toxicity_grade_id, and every other goods filter is ignored. Otherwise the keyword
            // text goes in org_id together with the brand, toxicity and category id lists.
            string queryJson = qrcode != "" ? new { toxicity_grade_id = qrcode }.ToJson() : new { org_id = keyName, brand_id = ID_Brand, toxicity_grade_id = toxicityGrade_list, goods_category_id = ID_Category }.ToJson();

            //搜索单据商品ID查询销售报表
            Pagination pagination = new Pagination
            {
                page = pageGoods.PageIndex,
                rows = pageGoods.PageSize,
                sidx = orderFiled,
                sord = orderDesc
            };

            // The goods lookup runs before Waiting, and its result limits the report to the goods
            // it returns.
            var goodsList = LocalBussiness.Instance.GoodsBusiness.GetAllGoods(queryJson);


            Waiting(() =>
            {
                string queryJson2 = "";
                // A message from the goods lookup is shown as a warning, and the grid is left as
                // it was.
                if (!string.IsNullOrEmpty(goodsList.message))
                {
                    Warning(goodsList.message);
                    return;
                }
                // When no goods match, the grid is emptied and the pager total set to zero, and no
                // report query is made.
                if (goodsList == null || goodsList.resultdata == null || goodsList.resultdata.Count() == 0)
                {
                    ShowData(null, null, 0, pagination.page, pagination.rows, null);
                    return;
                }
                // Ids of the matched goods become a comma list, so goods 7, 9 and 12 give
                // "7,9,12". The list is sent as goods_id so the report covers only those goods.
                var strGoodsIdList = string.Empty;
                if (!string.IsNullOrEmpty(queryJson.Trim()))
                {
                    var goodsIds = goodsList.resultdata.Select(p => p.goods_id);
                    foreach (var item in goodsIds)
                    {
                        strGoodsIdList += item + ",";
                    }
                    strGoodsIdList = strGoodsIdList.TrimEnd(',');
                }

                // group_by "goods_id" asks for one report row per goods. The sort field and
                // direction travel in the Pagination, not in this JSON.
                queryJson2 = new
                {
                    salesman_list = salesman_list,
                    start_time = fromDate,
                    end_time = ToDate,
                    goods_id = strGoodsIdList,
                    member_id = memberId,
                    customer_type = customerType,
                    group_by = "goods_id",
                }.ToJson();

                // records is the total row count passed on to the pager. data holds this page's
                // rows, and ShowData treats the last of them as the totals row.
                var data = ReportBusiness.Instance.GetSingleSalePageList(pagination, queryJson2);
                var page = data.resultdata;

                // A missing page object is handled like an empty result.
                if (page == null)
                {
                    ShowData(null, null, 0, pagination.page, pagination.rows, null);
                    return;
                }
                ShowData(page.data, goodsList.resultdata, page.records, pagination.page, pagination.rows, queryJson2);
            });
        }
        /// <summary>
        /// 显示商品中的数据
        /// </summary>
        /// <param name="page"></param>
        /// <param name="goodslist"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        private void ShowData(IEnumerable<SaleReportEntity> reportlist, List<GoodsEntity> goodslist, int totalRows, int pageIndex, int pageSize, string queryJson)
        {
            // ShowData is called from inside the Waiting callback, and its grid writes are wrapped
            // in CrossThreadCalls.
            CrossThreadCalls(this, () =>
            {
                // After this clear, the loop adds one row per record, and the final loop finds
                // nothing left to remove.
                this.dgvProductList.Rows.Clear();
                var k = 0;

                if (reportlist != null && reportlist.Count() > 0)
                {
                    foreach (var item in reportlist)
                    {
                        // goods is null when the report names a goods id that the goods lookup did
                        // not return. The row then shows blanks, and the name lookups get id 0.
                        var goods = goodslist.FirstOrDefault(p => p.goods_id == item.goods_id);
                        // Every record is expected to carry all of these figures, since .Value on
                        // an empty nullable throws.
                        var SaleAmount = item.sale_amount.Value;
                        var Qty = item.qty.Value;
                        var UDisAmount = item.udiscount_amount.Value;
                        var CostAmount = item.cost_amount.Value;
                        var DisAmount = item.discount_amount.Value;
                        var Profit = item.profit.Value;
                        // per_profit is a fraction: 0.256 becomes 25.6 here and is shown as
                        // "25.6%".
                        var ProfitMargin = item.per_profit.Value * 100;
                        var AvgSalePrice = item.avg_sale_price.Value;
                        var AvgCostPrice = item.avg_cost_price.Value;
                        if (this.dgvProductList.Rows.Count < k + 1)
                        {
                            this.dgvProductList.Rows.Add();
                        }
                        // The last record of the page is drawn as the green totals row. Only
                        // quantity and the amount columns are filled; the averages, margin and
                        // goods columns stay blank, and cell 20 is empty so the detail handlers
                        // ignore the row.
                        if (k == (reportlist.Count() - 1))
                        {
                            this.dgvProductList.Rows[k].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                            this.dgvProductList.Rows[k].DefaultCellStyle.BackColor = System.Drawing.Color.Green;
                            this.dgvProductList.Rows[k].Cells[0].Value = "合计";
                            this.dgvProductList.Rows[k].Cells[1].Value = "";
                            this.dgvProductList.Rows[k].Cells[2].Value = "";
                            this.dgvProductList.Rows[k].Cells[3].Value = "";
                            this.dgvProductList.Rows[k].Cells[4].Value = "";
                            this.dgvProductList.Rows[k].Cells[5].Value = "";
                            this.dgvProductList.Rows[k].Cells[6].Value = "";
                            this.dgvProductList.Rows[k].Cells[7].Value = "";
                            this.dgvProductList.Rows[k].Cells[8].Value = Qty.ToString();
                            this.dgvProductList.Rows[k].Cells[9].Value = "";
                            this.dgvProductList.Rows[k].Cells[10].Value = UDisAmount.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[11].Value = DisAmount.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[12].Value = SaleAmount.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[13].Value = "";
                            this.dgvProductList.Rows[k].Cells[14].Value = CostAmount.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[15].Value = Profit.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[16].Value = "";
                            this.dgvProductList.Rows[k].Cells[17].Value = "";
                            this.dgvProductList.Rows[k].Cells[18].Value = "";

                            this.dgvProductList.Rows[k].Cells[19].Value = "";
                            this.dgvProductList.Rows[k].Cells[20].Value = "";
                        }
                        else
                        {

                            // Row numbers continue across pages: with a page size of 20 on page 3,
                            // the first row shows 1 + 20 × 2 = 41.
                            this.dgvProductList.Rows[k].Cells[0].Value = k + 1 + pageSize * (pageIndex - 1);
                            // Columns are addressed by position, so these indexes must follow the
                            // designer's column order: 1 code, 2 name, 3 brand, 4 spec, 5
                            // category, 6 toxicity, 7 unit, 8 to 16 the figures, 17 and 18
                            // registration, 19 the detail link, 20 the hidden goods id.
                            this.dgvProductList.Rows[k].Cells[1].Value = goods == null ? "" : goods.goods_code;
                            this.dgvProductList.Rows[k].Cells[2].Value = goods == null ? "" : goods.goods_name;
                            this.dgvProductList.Rows[k].Cells[3].Value = BaseDataHeper.Instance.GetGoodsBrandName(goods == null ? 0 : goods.brand_id);
                            this.dgvProductList.Rows[k].Cells[4].Value = goods == null ? "" : goods.goods_spec;
                            this.dgvProductList.Rows[k].Cells[5].Value = BaseDataHeper.Instance.GetGoodsCategoryName(goods == null ? 0 : goods.goods_class_id);
                            this.dgvProductList.Rows[k].Cells[6].Value = BaseDataHeper.Instance.GetGoodsToxicityGradeName(goods == null ? 0 : goods.toxicity_grade_id.GetValueOrDefault());
                            this.dgvProductList.Rows[k].Cells[7].Value = BaseDataHeper.Instance.GetGoodsUnitName(goods == null ? 0 : goods.base_unit_id);
                            this.dgvProductList.Rows[k].Cells[8].Value = Qty.ToString();
                            // The "0.##" format drops trailing zeros and rounds to two places, so
                            // 10.00 shows as "10" and 3.456 as "3.46".
                            this.dgvProductList.Rows[k].Cells[9].Value = AvgSalePrice.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[10].Value = UDisAmount.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[11].Value = DisAmount.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[12].Value = SaleAmount.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[13].Value = AvgCostPrice.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[14].Value = CostAmount.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[15].Value = Profit.ToString("0.##");
                            this.dgvProductList.Rows[k].Cells[16].Value = ProfitMargin.ToString("0.##") + "%";
                            this.dgvProductList.Rows[k].Cells[17].Value = goods == null ? "" : goods.registration_number;//登记证号
                            this.dgvProductList.Rows[k].Cells[18].Value = goods == null ? "" : goods.registration_holder;//登记证持有人

                            // Column 19 is the detail link that dgvProductList_CellClick reacts
                            // to.
                            this.dgvProductList.Rows[k].Cells[19].Value = "详情";
                            dgvProductList.Rows[k].Cells[19].Style.ForeColor = Color.Blue;
                            // ShowGoodsSaleDetail reads back the goods id kept in this hidden
                            // column; a row without matched goods stores "0".
                            this.dgvProductList.Rows[k].Cells[20].Value = (goods == null ? 0 : goods.goods_id).ToString();//商品ID
                        }
                        this.dgvProductList.Rows[k].ReadOnly = true;

                        // Tag holds the matched goods entity, or null when none was found.
                        this.dgvProductList.Rows[k].Tag = goods;
                        k++;
                    }
                }
                // Removes rows past the last one written, counting down from the end so each
                // RemoveAt index stays valid.
                for (int j = this.dgvProductList.Rows.Count; j > k; j--)
                {
                    this.dgvProductList.Rows.RemoveAt(j - 1);
                }
                // The pager's total and page size are set from the query, so its page count
                // follows the report's record count.
                this.pageGoods.Total = totalRows;
                this.pageGoods.PageSize = pageSize;
            });
        }

        protected override CreateParams   CreateParams
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                // Read when the window handle is created. The composited style paints the form and
                // its child controls double-buffered, which cuts flicker when the grids redraw.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                if (this.IsXpOr2003)//如果系统为XP或2003
                {
                    cp.ExStyle |= 0x00080000;//则不支持具有复杂度的透明度
                    // On those systems Opacity is fixed at fully opaque alongside the
                    // layered-window style.
                    this.Opacity = 1f;
                }
                return cp;
            }
        }

        /// <summary>
        /// 判断当前操作系统是否是xp或2003
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = System.Environment.OSVersion;
                Version vs = os.Version;
                // Windows XP and Server 2003 report NT version 5.1 and 5.2. Major 5 with Minor 1
                // or 2 returns true, while 5.0 and 6.x return false.
                return os.Platform == PlatformID.Win32NT && (vs.Major == 5 && vs.Minor != 0);
            }
        }

        #region "品牌下拉列表绑定"
        /// <summary>
        /// 品牌下拉
        /// </summary>
        private void BindBrand()
        {
            // Only brands with status 1 and is_deleted 0 are fetched, through a filter string
            // passed to the local business layer.
            var result = LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList(string.Format("status={0} and is_deleted={1}", 1, 0));
            if (result != null && result.resultdata != null)
            {
                List<TreeComboBoxSourceModel<base_brandEntity>> dataSource = new List<TreeComboBoxSourceModel<base_brandEntity>>();
                // Brands form a single level: GoodsBrandBinding does not use currentID, so every
                // brand becomes a top-level node.
                GoodsBrandBinding(dataSource, result.resultdata, 0);
                this.cmbBrand.BindingDataSource<base_brandEntity>(dataSource);
            }
        }

        /// <summary>
        /// 绑定商品品牌列表
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="goodsBrandData"></param>
        /// <param name="currentID"></param>
        private void GoodsBrandBinding(List<TreeComboBoxSourceModel<base_brandEntity>> dataSource, IEnumerable<base_brandEntity> goodsBrandData, long currentID)
        {
            // A null list leaves dataSource untouched. Each brand becomes one node that shows its
            // name, takes its brand_id as value and carries the entity as SourceDataModel.
            if (goodsBrandData == null) return;

            foreach (var item in goodsBrandData)
            {
                TreeComboBoxSourceModel<base_brandEntity> data = new TreeComboBoxSourceModel<base_brandEntity>();

                data.DisplayMember = item.brand_name;
                data.ValueMember = item.brand_id;
                data.SourceDataModel = item;

                dataSource.Add(data);
            }
        }
        #endregion
        #region "绑定商品分类"
        /// <summary>
        /// 初始化商品分类绑定
        /// </summary>
        private void BindGoodsCategory()
        {
            // Uses the same status filter as brands. The tree is then built from root categories
            // whose parent_id is 0.
            var result = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Format("status={0} and is_deleted={1}", 1, 0));
            if (result != null && result.resultdata != null)
            {
                List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> dataSource = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                GoodsCategoryBinding(dataSource, result.resultdata, 0);
                this.treeCMBGoodsCategory.BindingDataSource<sys_goods_categoryEntity>(dataSource);
            }
        }

        /// <summary>
        /// 绑定商品分类列表
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="goodsCategoryData"></param>
        /// <param name="currentID"></param>
        private void GoodsCategoryBinding(List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> dataSource, IEnumerable<sys_goods_categoryEntity> goodsCategoryData, long currentID)
        {
            // Null input ends this branch of the recursion without adding nodes.
            if (goodsCategoryData == null) return;

            // Each call takes the categories whose parent_id equals currentID and fills each one's
            // children by calling again with its own id. For example, category 5 under root 0 and
            // category 8 with parent 5 give node 5 with child 8. A category whose parent is never
            // reached from 0 does not appear.
            foreach (var item in goodsCategoryData.Where(T => T.parent_id == currentID))//取父类等于传入商品分类id的集合
            {
                TreeComboBoxSourceModel<sys_goods_categoryEntity> data = new TreeComboBoxSourceModel<sys_goods_categoryEntity>();
                data.DisplayMember = item.goods_category_name;
                data.ValueMember = item.goods_category_id;
                data.SourceDataModel = item;

                data.MultiLevelDataSourceMember = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                // Children are filled before the node is added, so each node reaches dataSource
                // complete.
                GoodsCategoryBinding(data.MultiLevelDataSourceMember, goodsCategoryData, item.goods_category_id);

                dataSource.Add(data);
            }
        }
        #endregion
        #region "绑定毒性"
        /// <summary>
        /// 绑定毒性
        /// </summary>
        /// <param name="cmb"></param>
        private void BindToxicity(MultiselectComboBox cmb)
        {
            // Toxicity grades are limited to this organisation's non-deleted rows, using the
            // org_id captured when the form was created.
            var result = LocalBussiness.Instance.BaseDataBusiness.GetToxicityGradeList(string.Format(" org_id={0} and is_deleted={1}", org_id, 0));
            List<ComboBoxItem> cmbItems = new List<ComboBoxItem>();
            // Items are cleared first so repeated calls from tabSaleRecord_Click do not duplicate
            // entries. Each item shows the grade name and holds its id as a string value, which
            // MComboBoxSelectData later joins.
            cmb.Items.Clear();
            if (result.resultdata != null)
            {
                foreach (var item in result.resultdata)
                {
                    ComboBoxItem cmbItem = new ComboBoxItem(item.toxicity_grade_name, item.toxicity_grade_id.ToString());
                    cmb.Items.Add(cmbItem);
                }
            }
        }
        #endregion

        /// <summary>
        /// 读卡按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ReadCard_Click(object sender, EventArgs e)
        {
            // Type 0 also stores the found member's id for the goods search.
            ReadCard(0);
        }

        /// <summary>
        /// 查看短信事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MemberCellPhone_Search_Click(object sender, EventArgs e)
        {
            //查询会员
            string member_txt = this.memberSearch1.SearchText.Trim();

            // The trimmed search text seeds the dialog. Only an OK result copies the chosen
            // member's card, phone, name and id into the goods-tab labels that SearchData and
            // ShowGoodsSaleDetail read.
            FrmMemberSms frm = new FrmMemberSms(member_txt);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.memberSearch1.SearchText = frm.model.card_no;
                lblCardNo_txt.Text = frm.model.card_no.ToString();
                lblTel_txt.Text = frm.model.member_tel.ToString();
                lblMenberName_txt.Text = frm.model.member_name.ToString();
                lblMember_id.Text = frm.model.member_id.ToString();
            }
        }

        private void circularButton1_Click(object sender, EventArgs e)
        {
            // Type 1 only fills the search text with the card code.
            ReadCard(1);
        }

        #region 会员统计
        /// <summary>
        /// 客户销售统计
        /// </summary>
        private void SearchData_M()
        {
            // Same early return as SearchData, tied to the customer search button.
            if (btnCustomerSearch.Visible == false) return;
            // Rows are cleared here, before the query, rather than in ShowData_M, which then adds
            // one row per record.
            gdv_memberGridView.Rows.Clear();
            var salesman_list = this.GetEmpoyee(cmb_SalesMan_M);
            var date1 = this.dtmFrom.Value;
            long fromDate = date1.Date.ToTimestamp();
            var date2 = this.dtmTo.Value;
            date2 = date2.AddDays(1);
            date2 = date2.Date;
            long ToDate = date2.AddMilliseconds(-1).ToTimestamp();
            string RetailName = txtRetailName.Text;
            // The member id comes from the second member picker, not from the goods-tab labels,
            // and is empty when no member is picked.
            string member_id = memberSearch2.Value?.MemberInfo != null ? memberSearch2.Value.MemberInfo.member_id.ToString() : string.Empty;
            // Customer type 1 sends only the member id and drops the retail name; -1 sends only
            // the retail name; 0 sends both.
            var customerType = cmbCustomerType.SelectedValue.ToInt();
            if (customerType == 1) RetailName = string.Empty;
            else if (customerType == -1) member_id = string.Empty;
            //搜索单据商品ID查询销售报表
            Pagination pagination = new Pagination
            {
                page = page_MemberSale.PageIndex,
                rows = page_MemberSale.PageSize,
                sidx = orderFiled,
                sord = orderDesc
            };

            // The query is serialized and sent inside Waiting, and the grid update goes through
            // ShowData_M.
            Waiting(() =>
            {
                // Grouping by is_member, member_id, customer_name and customer_tel gives one
                // report row for each distinct combination of those four values.
                string queryJson = new
                {
                    salesman_list = salesman_list,
                    start_time = fromDate,
                    end_time = ToDate,
                    customer_name = RetailName,
                    member_id = member_id,
                    customer_type = customerType,
                    group_by = "is_member,member_id,customer_name,customer_tel",
                }.ToJson();
                // This call uses the same orderFiled and orderDesc as the goods tab, so a sort
                // chosen on one grid carries over to the other. For example, after sorting goods
                // by quantity this query is sent with sidx "qty".
                var data = ReportBusiness.Instance.GetSingleSalePageList(pagination, queryJson);
                // Any missing level or an empty list counts as no data: the grid is left without
                // rows and the pager total is zero.
                if (data == null || data.resultdata == null || data.resultdata.data == null || data.resultdata.data.Count() == 0)
                {
                    ShowData_M(null, 0, pagination.page, pagination.rows, null);
                    return;
                }
                ShowData_M(data.resultdata.data, data.resultdata.records, pagination.page, pagination.rows, queryJson);
            });

        }
        /// <summary>
        /// 绑定需要显示的会员数据
        /// </summary>
        /// <param name="list"></param>
        /// <param name="totalRows"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="queryJson"></param>
        private void ShowData_M(IEnumerable<SaleReportEntity> list, int totalRows, int pageIndex, int pageSize, string queryJson)
        {
            // Unlike ShowData, nothing is cleared here, because SearchData_M has already emptied
            // the grid. The final loop removes any rows beyond the records written.
            CrossThreadCalls(this, () =>
            {

                var k = 0;
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        var SaleAmount = item.sale_amount.Value;
                        var Qty = item.qty.Value;
                        var UDisAmount = item.udiscount_amount.Value;
                        var DisAmount = item.discount_amount.Value;
                        var CostAmount = item.cost_amount.Value;
                        var Profit = item.profit.Value;
                        var ProfitMargin = item.per_profit.Value * 100;
                        var AvgSalePrice = item.avg_sale_price.Value;
                        var AvgCostPrice = item.avg_cost_price.Value;
                        if (this.gdv_memberGridView.Rows.Count < k + 1)
                        {
                            this.gdv_memberGridView.Rows.Add();
                        }
                        // The last record is the totals row. Amounts, cost and profit are filled,
                        // while margin and the hidden id columns stay blank, so the detail handler
                        // returns on this row.
                        if (k == list.Count() - 1)
                        {
                            this.gdv_memberGridView.Rows[k].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                            this.gdv_memberGridView.Rows[k].DefaultCellStyle.BackColor = System.Drawing.Color.Green;
                            this.gdv_memberGridView.Rows[k].Cells[0].Value = "合计";
                            this.gdv_memberGridView.Rows[k].Cells[1].Value = "";
                            this.gdv_memberGridView.Rows[k].Cells[2].Value = "";
                            this.gdv_memberGridView.Rows[k].Cells[3].Value = "";
                            this.gdv_memberGridView.Rows[k].Cells[4].Value = UDisAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[k].Cells[5].Value = DisAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[k].Cells[6].Value = SaleAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[k].Cells[7].Value = CostAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[k].Cells[8].Value = Profit.ToString("0.##");
                            this.gdv_memberGridView.Rows[k].Cells[9].Value = "";
                            this.gdv_memberGridView.Rows[k].Cells[10].Value = "";
                            this.gdv_memberGridView.Rows[k].Cells[11].Value = "";
                            this.gdv_memberGridView.Rows[k].Cells[12].Value = "";
                        }
                        else
                        {

                            // Member grid columns by position: 1 name, 2 phone, 3 customer type, 4
                            // to 9 figures, 10 detail link, 11 hidden member id, 12 hidden
                            // is_member flag.
                            this.gdv_memberGridView.Rows[k].Cells[0].Value = k + 1 + pageSize * (pageIndex - 1);
                            this.gdv_memberGridView.Rows[k].Cells[1].Value = string.IsNullOrEmpty(item.customer_name) ? string.Empty : item.customer_name;
                            this.gdv_memberGridView.Rows[k].Cells[2].Value = string.IsNullOrEmpty(item.customer_tel) ? string.Empty : item.customer_tel;
                            // is_member picks the label: true shows 会员 and false shows 零售客户.
                            this.gdv_memberGridView.Rows[k].Cells[3].Value = item.is_member ? "会员" : "零售客户";
                            this.gdv_memberGridView.Rows[k].Cells[4].Value = UDisAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[k].Cells[5].Value = DisAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[k].Cells[6].Value = SaleAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[k].Cells[7].Value = CostAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[k].Cells[8].Value = Profit.ToString("0.##");
                            this.gdv_memberGridView.Rows[k].Cells[9].Value = ProfitMargin.ToString("0.##") + "%";
                            this.gdv_memberGridView.Rows[k].Cells[10].Value = "详情";
                            gdv_memberGridView.Rows[k].Cells[10].Style.ForeColor = Color.Blue;
                            // ShowMemberSaleDetail reads these two hidden cells to build its
                            // query.
                            this.gdv_memberGridView.Rows[k].Cells[11].Value = item.member_id;//会员ID
                            this.gdv_memberGridView.Rows[k].Cells[12].Value = item.is_member;//是否会员标记
                        }
                        this.gdv_memberGridView.Rows[k].ReadOnly = true;
                        // Tag holds the record's member id, and the totals row gets one from its
                        // record too.
                        this.gdv_memberGridView.Rows[k].Tag = item.member_id;
                        k++;
                    }
                }
                // Trailing rows are removed from the end, down to the number written.
                for (int j = this.gdv_memberGridView.Rows.Count; j > k; j--)
                {
                    this.gdv_memberGridView.Rows.RemoveAt(j - 1);
                }
                this.page_MemberSale.Total = totalRows;
                this.page_MemberSale.PageSize = pageSize;
            });
        }
        /// <summary>
        /// 会员查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Search_M_Click(object sender, EventArgs e)
        {
            SearchData_M();
        }
        /// <summary>
        /// 会员统计合计   
        /// </summary>
        /// <param name="queryJson"></param>
        /// <param name="dv"></param>
        private void memberSaleReportAmount(string queryJson, DataGridView dv)
        {
            //获得合计行
            Pagination pagination = new Pagination
            {
                page = 1,
                rows = 9999999,
                sidx = "created_time",
                sord = "desc"
            };
            // Fetches one aggregated record for the whole query. Page 1 with 9999999 rows takes
            // everything in a single call, sorted by created_time descending.
            var oSaleReport = ReportBusiness.Instance.GetSingleSaleAmount(pagination, queryJson);
            SaleReportEntity data = oSaleReport.resultdata;

            // Without a totals record nothing is appended. The grid must already hold at least one
            // row, since row 0 is cloned first.
            if (data != null)
            {
                //获得一个新行
                DataGridViewRow dr = (DataGridViewRow)dv.Rows[0].Clone();
                //添加一行
                int number = dv.Rows.Add();
                //显示合计
                dv.Rows[number].Cells[0].Value = "合计:";
                dv.Rows[number].Cells[1].Value = "";
                dv.Rows[number].Cells[2].Value = "";
                dv.Rows[number].Cells[3].Value = dv.Rows[number].Cells[4].Value = "";
                // Cells 5 to 9 take the totals. Null discount and cost amounts show as 0, while
                // sale_amount and profit are written as they come.
                dv.Rows[number].Cells[5].Value = data.udiscount_amount ?? 0;//整单优惠金额
                dv.Rows[number].Cells[6].Value = data.discount_amount ?? 0;//计算列
                dv.Rows[number].Cells[7].Value = data.sale_amount;
                dv.Rows[number].Cells[8].Value = data.cost_amount ?? 0;
                dv.Rows[number].Cells[9].Value = data.profit;
                dv.Rows[number].Cells[10].Value = "";
                dv.Rows[number].Cells[11].Value = "";
                dv.Rows[number].Cells[12].Value = "";
                //设置合计那行只读，不让更改
                dv.Rows[number].ReadOnly = true;
                // The appended row is read-only, 60 pixels high and white on green, like the
                // totals rows drawn by ShowData_M.
                dv.Rows[number].Height = 60;
                dv.Rows[number].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                dv.Rows[number].DefaultCellStyle.BackColor = System.Drawing.Color.Green;

            }
        }
        #endregion

        /// <summary>
        /// tab 改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabSaleRecord_Click(object sender, EventArgs e)
        {
            // Runs on a click on the tab control, not on SelectedIndexChanged. It reloads lists
            // and searches whichever tab is now selected.
            switch (tabSaleRecord.SelectedIndex)
            {
                case 0:
                    // BindEmpoyee clears and refills both handler lists on every click of this
                    // tab.
                    BindBrand();
                    BindEmpoyee();
                    BindToxicity(cmbToxicity);
                    SearchData();
                    break;
                case 1:
                    // The customer tab only needs the handler list here; its customer-type list
                    // comes from Init.
                    BindEmpoyee();
                    this.SearchData_M();
                    break;
            }
        }

        /// <summary>
        /// 读取会员卡
        /// </summary>
        /// <param name="type">0销售统计选项卡会员读卡,1会员统计选项卡读卡</param>
        private void ReadCard(int type)
        {
            try
            {
                // The card code comes back through the ref parameter when ReadCardManual returns
                // true.
                string oCardCode = string.Empty;
                string oMessage = string.Empty;
                bool blnresult;
                //读取会员卡不是放置式需要使用方法
                blnresult = RFCard.RFCardOpreation.ReadCardManual(ref oCardCode, ref oMessage, 4, 2, false, true);
                if (blnresult)
                {
                    // The code is shown in the goods-tab member search for both types.
                    memberSearch1.SearchText = oCardCode;
                    try
                    {
                        // Any failure in the member lookup, including a null result, is caught and
                        // ignored, leaving the earlier member id label as it was.
                        SearchMemberParameter resultData = LocalBussiness.Instance.MemberBusiness.SearchMemberByCardCode(oCardCode).resultdata;
                        mb_member_infoEntity member = resultData.MemberInfo;
                        if (type == 0)
                        {
                            lblMember_id.Text = member == null ? "" : member.member_id.ToString();
                        }
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // A false result from the reader shows an informational message and leaves the
                    // search text and member labels untouched.
                    Info("没有检测到会员卡" + "\r\n" + "请检查读卡器是否连接电脑或卡是否放在读卡器上。");
                    return;
                }
            }
            catch (Exception)
            {
                // An exception from the reader itself shows the same advice with a reading-error
                // prefix.
                Info("读卡异常，没有检测到会员卡" + "\r\n" + "请检查读卡器是否连接电脑或卡是否放在读卡器上。");
            }
        }

        /// <summary>
        /// 初始化绑定时间
        /// </summary>
        private void Init()
        {

            // Both tabs start on today, with today as the latest selectable date on all four
            // pickers, so no future date can be chosen.
            var now = GlobalData.SystemDataNow.Date;
            this.dtpFrom.MaxDate = now;
            this.dtpFrom.Value = now;
            this.dtpTo.MaxDate = now;
            this.dtpTo.Value = now;
            this.dtmFrom.MaxDate = now;
            this.dtmTo.MaxDate = now;
            this.dtmFrom.Value = now;
            this.dtmTo.Value = now;
            // The dictionary from dicIsMember replaces the designer's item list. With
            // DisplayMember "Value" and ValueMember "Key", SelectedValue is the int key 0, 1 or -1
            // that the customer search and cmbCustomerType_SelectedIndexChanged switch on.
            var bindingSource = new BindingSource();
            bindingSource.DataSource = dicIsMember();
            cmbCustomerType.DataSource = bindingSource;
            this.cmbCustomerType.DisplayMember = "Value";
            this.cmbCustomerType.ValueMember = "Key";
        }
        private Dictionary<int, string> dicIsMember()
        {
            // Keys are the customer_type codes sent to the report: 0 for all, 1 for members, -1
            // for retail customers.
            var dic = new Dictionary<int, string>();
            dic.Add(0, "全部");
            dic.Add(1, "会员");
            dic.Add(-1, "零售客户");
            return dic;
        }
        /// <summary>
        /// 多选批量销售下拉数据源
        /// </summary>
        /// <param name="combobox"></param>
        /// <returns></returns>
        private string MComboBoxSelectData(MultiselectComboBox combobox)
        {
            // Joins the values of checked items with commas, so items valued 2 and 5 give "2,5".
            // With nothing checked the result is empty, which means no toxicity filter.
            string combobox_list = string.Empty;
            foreach (MultiselectComboBoxItem item in combobox.CheckBoxItems)
            {
                if (item.Checked)
                {
                    ComboBoxItem cmbItem = (ComboBoxItem)item.ComboBoxItem;
                    combobox_list = combobox_list + cmbItem.Value + ",";
                }
            }
            combobox_list = combobox_list.TrimEnd(',');
            return combobox_list;
        }
        /// <summary>
        /// 清空筛选条件至默认值
        /// </summary>
        /// <param name="combobox"></param>
        private void ResetMultiselectComboBox(MultiselectComboBox combobox)
        {
            // Unchecks every item and blanks the displayed text; nothing is removed from the list.
            string combobox_list = string.Empty;
            foreach (MultiselectComboBoxItem item in combobox.CheckBoxItems)
            {
                item.Checked = false;
            }
            combobox.Text = combobox_list;
        }

        /// <summary>
        /// 客户销售统计 分页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_MemberSale_OnPaging(object sender, PagerEventArgs e)
        {
            // SearchData_M reads page_MemberSale's index and size, as the goods search does with
            // its pager.
            SearchData_M();
        }

        /// <summary>
        /// 商品销售报表点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 19 is the 详情 link column; clicks on other cells only select the row.
            if (e.ColumnIndex == 19)
            {
                ShowGoodsSaleDetail(e);
            }
        }

        /// <summary>
        /// 会员销售报表点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdv_memberGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 10 is the member grid's detail link.
            if (e.ColumnIndex == 10)
            {
                ShowMemberSaleDetail(e);
            }
        }

        private void circularButton3_Click(object sender, EventArgs e)
        {
            // Returns the customer-tab filters to Init's defaults. dtmFrom's MaxDate is reset
            // first because dtmFrom_MouseHover may have lowered it below today. Index 0 is the
            // first entry of the bound dictionary; when the index changes,
            // cmbCustomerType_SelectedIndexChanged resets the retail name box and member picker to
            // match.
            this.dtmFrom.MaxDate = GlobalData.SystemDataNow.Date;
            this.dtmFrom.Value = GlobalData.SystemDataNow.Date;
            this.dtmTo.Value = GlobalData.SystemDataNow.Date;
            this.memberSearch2.SearchText = string.Empty;
            this.txtRetailName.Text = string.Empty;
            this.cmbCustomerType.SelectedIndex = 0;
            ResetEmpoyee(this.cmb_SalesMan_M);
        }

        /// <summary>
        /// 主表双击显示商品销售列表详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click anywhere in a row opens the same detail as the link column, under the
            // same checks.
            ShowGoodsSaleDetail(e);
        }

        /// <summary>
        /// 显示商品销售列表详情
        /// </summary>
        /// <param name="e"></param>
        private void ShowGoodsSaleDetail(DataGridViewCellEventArgs e)
        {
            // Nothing happens while the operation column is hidden, so hiding that column turns
            // off the detail for both click and double-click.
            if (!this.dgvProductList.Columns["GoodsSaleOpreation"].Visible)
            {
            }

            else
            {
                // Header clicks have RowIndex -1 and totals rows have an empty id cell, and both
                // are ignored.
                if (e.RowIndex < 0) return;
                if (string.IsNullOrEmpty(Convert.ToString(dgvProductList.Rows[e.RowIndex].Cells[20].Value)))
                {
                    return;
                }
                long goods_id = (Convert.ToInt64(this.dgvProductList.Rows[e.RowIndex].Cells[20].Value));//商品ID
                // Cells 1, 2, 3 and 5 must hold values. The spec cell is appended to an empty
                // string, so a null spec becomes empty.
                var goods_code = this.dgvProductList.Rows[e.RowIndex].Cells[1].Value.ToString();
                var goods_name = this.dgvProductList.Rows[e.RowIndex].Cells[2].Value.ToString();
                var goods_brand_name = this.dgvProductList.Rows[e.RowIndex].Cells[3].Value.ToString();
                var goods_spec = this.dgvProductList.Rows[e.RowIndex].Cells[4].Value + "";
                var goods_class_name = this.dgvProductList.Rows[e.RowIndex].Cells[5].Value.ToString();
                long member_id = lblMember_id.Text.Trim() != "" ? Convert.ToInt64(lblMember_id.Text.Trim()) : 0;

                var goodsTemp = new goodsTemp { goods_id = goods_id, goods_code = goods_code, goods_name = goods_name, goods_spec = goods_spec, goods_class_name = goods_class_name, goods_brand_name = goods_brand_name };
                // The member filter comes from the goods-tab labels, giving 0 and blanks when no
                // member was chosen.
                var memberTemp = new memberTemp { member_id = lblMember_id.Text == "" ? 0 : Convert.ToInt64(lblMember_id.Text), member_name = lblMenberName_txt.Text, member_tel = lblTel_txt.Text, card_no = lblCardNo_txt.Text };
                // The raw picker values are handed over, so the dialog gets the same dates and
                // handler list as the grid's search, not the converted timestamps.
                var searchTemp = new searchTemp { goods = goodsTemp, member = memberTemp, dateFrom = this.dtpFrom.Value, dateTo = this.dtpTo.Value, saleManList = this.GetEmpoyee(cmb_SalesMan) };

                // Shown modally with this form as owner, so this form waits until the detail
                // closes.
                FrmGoodsSaleDetail frm = new FrmGoodsSaleDetail(searchTemp);
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 客户销售报表详情
        /// </summary>
        /// <param name="e"></param>
        private void ShowMemberSaleDetail(DataGridViewCellEventArgs e)
        {
            // As on the goods tab, hiding the MemberSaleOpreation column turns off the member
            // detail.
            if (!this.gdv_memberGridView.Columns["MemberSaleOpreation"].Visible)
            {
            }

            else
            {
                if (e.RowIndex < 0) return;
                // Rows with an empty member id cell, such as the totals row, are skipped.
                if (string.IsNullOrEmpty(Convert.ToString(gdv_memberGridView.Rows[e.RowIndex].Cells[11].Value)))
                {
                    return;
                }
                long member_id = Convert.ToInt64(this.gdv_memberGridView.Rows[e.RowIndex].Cells[11].Value);
                string member_name = this.gdv_memberGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
                var member_tel = this.gdv_memberGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
                // The hidden cell holds the bool written by ShowData_M, whose ToString gives
                // "True" or "False". Upper-casing makes the comparison with "TRUE" ignore case.
                var is_member_str = this.gdv_memberGridView.Rows[e.RowIndex].Cells[12].Value.ToString();
                var is_member = is_member_str.ToUpper().Equals("TRUE") ? true : false;

                var memberTemp = new memberTemp { member_id = member_id, member_name = member_name, member_tel = member_tel, is_member = is_member };
                // Dates and handlers come from the customer tab's own pickers.
                var searchTemp = new searchTemp { member = memberTemp, dateFrom = this.dtmFrom.Value, dateTo = this.dtmTo.Value, saleManList = this.GetEmpoyee(cmb_SalesMan_M) };

                FrmMemberSaleDetail frm = new FrmMemberSaleDetail(searchTemp);
                frm.ShowDialog(this);

            }
        }

        private void gdv_memberGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click opens the member detail under the same checks as the link click.
            ShowMemberSaleDetail(e);
        }

        /// <summary>
        /// 文本框回车键搜索商品条码，可用于扫码拿到结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtKeyWords_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, if the text is a QR code URL, the first code found in it moves to the
            // hidden lab_qrcode label and the box is cleared. The next SearchData then queries by
            // that code alone.
            if (e.KeyCode == Keys.Enter)
            {
                string ss = txtKeyWords.Text;
                if (ValidateUtil.IsQRCodeURL(ss))
                {
                    var qrList = ValidateUtil.GetQRCodeInURL(ss);
                    if (qrList.Count > 0)
                    {
                        // Only the first extracted code is kept; a URL that yields no code leaves
                        // the text as it is.
                        lab_qrcode.Text = qrList[0];
                        txtKeyWords.Text = string.Empty;
                    }
                }
            }
        }

        private void txtKeyWords_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Runs the same check as on Enter, but on every character key. The text read here does
            // not yet include the character being pressed.
            string ss = txtKeyWords.Text;
            if (ValidateUtil.IsQRCodeURL(ss))
            {
                var qrList = ValidateUtil.GetQRCodeInURL(ss);
                if (qrList.Count > 0)
                {
                    lab_qrcode.Text = qrList[0];
                    txtKeyWords.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// 绑定经手人
        /// </summary>
        private void BindEmpoyee()
        {
            // Every employee becomes one item that shows the name and holds emp_id as its value.
            var result = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
            List<ComboBoxItem> cmbItems = new List<ComboBoxItem>();
            // Both handler lists are cleared and refilled together, and the same ComboBoxItem
            // instance goes into each.
            cmb_SalesMan.Items.Clear();
            cmb_SalesMan_M.Items.Clear();
            if (result.resultdata != null)
            {
                foreach (var item in result.resultdata)
                {
                    ComboBoxItem cmbItem = new ComboBoxItem(item.emp_name, item.emp_id.ToString());
                    cmb_SalesMan.Items.Add(cmbItem);
                    cmb_SalesMan_M.Items.Add(cmbItem);
                }
            }
        }

        /// <summary>
        /// 清空筛选条件至默认值
        /// </summary>
        /// <param name="combobox"></param>
        private void ResetEmpoyee(MultiselectComboBox combobox)
        {
            // Does the same as ResetMultiselectComboBox, used here for the handler lists.
            string combobox_list = string.Empty;
            foreach (MultiselectComboBoxItem item in combobox.CheckBoxItems)
            {
                item.Checked = false;
            }
            combobox.Text = combobox_list;
        }
        /// <summary>
        ///获取员工数据源
        /// </summary>
        /// <param name="combobox"></param>
        /// <returns></returns>
        private string GetEmpoyee(MultiselectComboBox combobox)
        {
            // Returns the checked employee ids joined by commas, so ids 3 and 8 give "3,8". With
            // none checked, the empty string is sent as salesman_list.
            string combobox_list = string.Empty;
            foreach (MultiselectComboBoxItem item in combobox.CheckBoxItems)
            {
                if (item.Checked)
                {
                    ComboBoxItem cmbItem = (ComboBoxItem)item.ComboBoxItem;
                    combobox_list = combobox_list + cmbItem.Value + ",";
                }
            }
            combobox_list = combobox_list.TrimEnd(',');
            return combobox_list;
        }

        /// <summary>
        /// 日期联动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtmTo_MouseHover(object sender, EventArgs e)
        {
            // The date limits are updated only when the mouse rests on a picker. Hovering To sets
            // its earliest date to From's value, so a range cannot end before it starts.
            this.dtmTo.MinDate = this.dtmFrom.Value;
        }
        private void dtpTo_MouseHover(object sender, EventArgs e)
        {
            // Same link between the two pickers on the goods tab.
            this.dtpTo.MinDate = this.dtpFrom.Value;
        }
        private void dtpFrom_MouseHover(object sender, EventArgs e)
        {
            // Hovering From caps it at To's value; the reset handlers lift this cap back to today
            // before setting From.
            this.dtpFrom.MaxDate = this.dtpTo.Value;
        }
        private void dtmFrom_MouseHover(object sender, EventArgs e)
        {
            // Customer-tab version of the From cap.
            this.dtmFrom.MaxDate = this.dtmTo.Value;
        }

        /// <summary>
        /// 商品销售统计标题栏排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, even on columns without a sort field, which
            // keep the previous field. From the default "desc", the first click on column 8 sends
            // qty asc and a second click sends qty desc.
            orderDesc = orderDesc == "desc" ? "asc" : "desc";
            switch (e.ColumnIndex)
            {
                // Indexes match the programmatic-sort columns 8 to 16 of the goods grid, and the
                // strings are the report field names sent as sidx.
                case 8: orderFiled = "qty"; break;
                case 9: orderFiled = "avg_sale_price"; break;
                case 10: orderFiled = "udiscount_amount"; break;
                case 11: orderFiled = "discount_amount"; break;
                case 12: orderFiled = "sale_amount"; break;
                case 13: orderFiled = "avg_cost_price"; break;
                case 14: orderFiled = "cost_amount"; break;
                case 15: orderFiled = "profit"; break;
                case 16: orderFiled = "per_profit"; break;
                default: break;
            }
            SearchData();
        }
        /// <summary>
        /// 客户销售统计标题栏排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdv_memberGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same toggle on the shared fields, so a direction flipped here also applies to the
            // next goods search.
            orderDesc = orderDesc == "desc" ? "asc" : "desc";
            // Member columns 4 to 9 map to the same report field names as the goods grid.
            switch (e.ColumnIndex)
            {
                //排序列
                case 4: orderFiled = "udiscount_amount"; break;
                case 5: orderFiled = "discount_amount"; break;
                case 6: orderFiled = "sale_amount"; break;
                case 7: orderFiled = "cost_amount"; break;
                case 8: orderFiled = "profit"; break;
                case 9: orderFiled = "per_profit"; break;
                default: break;
            }
            SearchData_M();
        }

        private void memberSearch1_SearchMemberEvent(mb_member_infoEntity memberInfo, mb_cardEntity memberCard)
        {
            var member = memberInfo;
            var card = memberCard;
            // A member picked in memberSearch1 fills the goods-tab labels, and a null member or
            // card blanks the matching labels. SearchData and ShowGoodsSaleDetail read these
            // labels.
            this.lblMember_id.Text = member == null ? "" : member.member_id.ToString();
            lblCardNo_txt.Text = card == null ? "" : card.card_no.ToString();
            lblTel_txt.Text = member == null ? "" : member.member_tel.ToString();
            lblMenberName_txt.Text = member == null ? "" : member.member_name.ToString();
        }

        #region 导出执行方法

        /// <summary>
        /// 商品报表导出方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OutPutExcel_Click(object sender, EventArgs e)
        {
            // Repeats SearchData's filter building so the file matches the current filters, but
            // fills a DataTable instead of the grid.
            if (btnGoodsExport.Visible == false) return;
            var keyName = txtKeyWords.Text;
            txtKeyWords.SelectAll();
            txtKeyWords.Focus();
            //品牌
            var AllBrand = cmbBrand.CheckedValues;
            string ID_Brand = string.Empty;
            if (AllBrand != null && AllBrand.Length > 0 && cmbBrand.Text != "")
            {
                foreach (string brandID in AllBrand)
                {
                    ID_Brand = ID_Brand + brandID + ",";
                }
            }
            ID_Brand = ID_Brand.TrimEnd(',');
            //经手人
            var salesman_list=this.GetEmpoyee(cmb_SalesMan);
            //分类
            var categorys = this.lab_category.Text.Trim();
            //分类ID
            var All_Category = treeCMBGoodsCategory.CheckedValues;
            var ID_Category = string.Empty;
            if (All_Category != null && All_Category.Length > 0 && treeCMBGoodsCategory.Text != "")
            {
                foreach (string goodsCategory in All_Category)
                {
                    ID_Category = ID_Category + goodsCategory + ",";
                }
            }
            ID_Category = ID_Category.TrimEnd(',');

            var date1 = this.dtpFrom.Value;
            long fromDate = date1.Date.ToTimestamp();
            var date2 = this.dtpTo.Value;
            date2 = date2.AddDays(1);
            date2 = date2.Date;
            long ToDate = date2.AddMilliseconds(-1).ToTimestamp();
            //毒性
            var toxicityGrade_list = MComboBoxSelectData(cmbToxicity);

            var memberId = lblMember_id.Text;
            var customerType = 0;
            if (!string.IsNullOrEmpty(memberId)) customerType = 1;

            var qrcode = lab_qrcode.Text;

            // Same goods query as SearchData, including the scanned-code branch.
            string queryJson = qrcode != "" ? new { toxicity_grade_id = qrcode }.ToJson() : new { org_id = keyName, brand_id = ID_Brand, toxicity_grade_id = toxicityGrade_list, goods_category_id = ID_Category }.ToJson();

            //搜索单据商品ID查询销售报表
            Pagination pagination = new Pagination
            {
                page = pageGoods.PageIndex,
                rows = pageGoods.PageSize,
                sidx = orderFiled,
                sord = orderDesc
            };

            // The report request uses the goods pager's current index and size, so the exported
            // rows are the page currently selected, not all pages.
            var goodsList = LocalBussiness.Instance.GoodsBusiness.GetAllGoods(queryJson);

            Waiting(() =>
            {
                string queryJson2 = string.Empty;
                // Shows the no-data notice and stops when the goods lookup carried a message,
                // returned no result data, or returned an empty list.
                if (!(string.IsNullOrEmpty(goodsList.message) && goodsList != null && goodsList.resultdata != null) || goodsList.resultdata.Count() == 0)
                {
                    CrossThreadCalls(this, () =>
                    {
                        ShowAutoCloseMessage("没有查询到数据");
                    });
                    return;
                }
                // queryJson2 first holds the comma list of goods ids and is then replaced by the
                // report query that embeds that list.
                if (!string.IsNullOrEmpty(queryJson.Trim()))
                {
                    var goodsIds = goodsList.resultdata.Select(p => p.goods_id);
                    foreach (var item in goodsIds)
                    {
                        queryJson2 = queryJson2 + item + ",";
                    }
                    queryJson2 = queryJson2.TrimEnd(',');
                }

                queryJson2 = new
                {
                    salesman_list = salesman_list,
                    start_time = fromDate,
                    end_time = ToDate,
                    goods_id = queryJson2,
                    member_id = memberId,
                    customer_type = customerType,
                    group_by = "goods_id",
                }.ToJson();

                var data = ReportBusiness.Instance.GetSingleSalePageList(pagination, queryJson2);


                // An empty report gets the same notice, and no file is written.
                if (data == null || data.resultdata == null || data.resultdata.data == null || data.resultdata.data.Count() == 0)
                {
                    CrossThreadCalls(this, () =>
                    {
                        ShowAutoCloseMessage("没有查询到数据");
                    });
                    return;
                }

                // Column names come from the grid headers. The last two, the detail link and the
                // hidden goods id, are dropped, leaving 19 columns indexed 0 to 18.
                var dt = new DataTable();
                CrossThreadCalls(this, () =>
                {
                    for (int i = 0; i < this.dgvProductList.Columns.Count; i++)
                    {
                        DataColumn dc = new DataColumn();
                        dc.ColumnName = this.dgvProductList.Columns[i].HeaderText;
                        dt.Columns.Add(dc);
                    }
                });
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);

                var k = 0;

                foreach (var item in data.resultdata.data)
                {
                    // Each report row is matched to its goods by id, and the goods columns read
                    // the first match.
                    var goods = goodsList.resultdata.Where(p => p.goods_id == item.goods_id);
                    if (goods == null) continue;
                    var SaleAmount = item.sale_amount.Value;
                    var Qty = item.qty.Value;
                    var UDisAmount = item.udiscount_amount.Value;
                    var CostAmount = item.cost_amount.Value;
                    var DisAmount = item.discount_amount.Value;
                    var Profit = item.profit.Value;
                    var ProfitMargin = item.per_profit.Value * 100;
                    var AvgSalePrice = item.avg_sale_price.Value;
                    var AvgCostPrice = item.avg_cost_price.Value;
                    if (dt.Rows.Count < k + 1)
                    {
                        dt.Rows.Add();
                    }
                    // The last record becomes the totals row, as in the grid.
                    if (k == (data.resultdata.data.Count() - 1))
                    {
                        dt.Rows[k][0] = "合计";
                        dt.Rows[k][1] = "";
                        dt.Rows[k][2] = "";
                        dt.Rows[k][3] = "";
                        dt.Rows[k][4] = "";
                        dt.Rows[k][5] = "";
                        dt.Rows[k][6] = "";
                        dt.Rows[k][7] = "";
                        dt.Rows[k][8] = Qty.ToString();
                        dt.Rows[k][9] = "";
                        dt.Rows[k][10] = UDisAmount.ToString("0.##");
                        dt.Rows[k][11] = DisAmount.ToString("0.##");
                        dt.Rows[k][12] = SaleAmount.ToString("0.##");
                        dt.Rows[k][13] = "";
                        dt.Rows[k][14] = CostAmount.ToString("0.##");
                        dt.Rows[k][15] = Profit.ToString("0.##");
                        dt.Rows[k][16] = "";
                        dt.Rows[k][17] = "";
                        dt.Rows[k][18] = "";
                    }
                    else
                    {
                        // Row numbers start at 1 in every export, without the page offset the grid
                        // applies.
                        dt.Rows[k][0] = k + 1;
                        dt.Rows[k][1] = goods == null ? "" : goods.FirstOrDefault().goods_code;
                        dt.Rows[k][2] = goods == null ? "" : goods.FirstOrDefault().goods_name;
                        dt.Rows[k][3] = BaseDataHeper.Instance.GetGoodsBrandName(goods == null ? 0 : goods.FirstOrDefault().brand_id);
                        dt.Rows[k][4] = goods == null ? "" : goods.FirstOrDefault().goods_spec;
                        dt.Rows[k][5] = BaseDataHeper.Instance.GetGoodsCategoryName(goods == null ? 0 : goods.FirstOrDefault().goods_class_id);
                        dt.Rows[k][6] = BaseDataHeper.Instance.GetGoodsToxicityGradeName(goods == null ? 0 : goods.FirstOrDefault().toxicity_grade_id.GetValueOrDefault());
                        dt.Rows[k][7] = BaseDataHeper.Instance.GetGoodsUnitName(goods == null ? 0 : goods.FirstOrDefault().base_unit_id);
                        dt.Rows[k][8] = Qty.ToString();
                        dt.Rows[k][9] = AvgSalePrice.ToString("0.##");
                        dt.Rows[k][10] = UDisAmount.ToString("0.##");
                        dt.Rows[k][11] = DisAmount.ToString("0.##");
                        dt.Rows[k][12] = SaleAmount.ToString("0.##");
                        dt.Rows[k][13] = AvgCostPrice.ToString("0.##");
                        dt.Rows[k][14] = CostAmount.ToString("0.##");
                        dt.Rows[k][15] = Profit.ToString("0.##");
                        dt.Rows[k][16] = ProfitMargin.ToString("0.##") + "%";
                        dt.Rows[k][17] = goods == null ? "" : goods.FirstOrDefault().registration_number;
                        dt.Rows[k][18] = goods == null ? "" : goods.FirstOrDefault().registration_holder;
                    }
                    k++;
                }
                CrossThreadCalls(this, () =>
                {
                    // The file name carries the system date as yyyyMMdd, and
                    // DataGridViewExtend.ExportDataTable writes the table.
                    DataGridViewExtend.ExportDataTable(dt, string.Format("商品销售统计_{0}.xls", GlobalData.SystemDataNow.ToString("yyyyMMdd")));
                });

            });
        }

        /// <summary>
        /// 会员报表导出方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OutPutExcel_M_Click(object sender, EventArgs e)
        {
            // Repeats SearchData_M's filter rules, including the customer-type choice between
            // member id and retail name.
            if (btnCustomerExport.Visible == false) return;
            var salesman_list = this.GetEmpoyee(cmb_SalesMan_M);
            var date1 = this.dtmFrom.Value;
            long fromDate = date1.Date.ToTimestamp();
            var date2 = this.dtmTo.Value;
            date2 = date2.AddDays(1);
            date2 = date2.Date;
            long ToDate = date2.AddMilliseconds(-1).ToTimestamp();
            string RetailName = txtRetailName.Text;
            string member_id = memberSearch2.Value?.MemberInfo != null ? memberSearch2.Value.MemberInfo.member_id.ToString() : string.Empty;
            var customerType = cmbCustomerType.SelectedValue.ToInt();
            if (customerType == 1) RetailName = string.Empty;
            else if (customerType == -1) member_id = string.Empty;
            // As in the goods export, page and size come from the member pager, so only the
            // selected page is exported.
            Pagination pagination = new Pagination
            {
                page = page_MemberSale.PageIndex,
                rows = page_MemberSale.PageSize,
                sidx = orderFiled,
                sord = orderDesc
            };
            Waiting(() =>
            {
                string queryJson = new
                {
                    salesman_list = salesman_list,
                    start_time = fromDate,
                    end_time = ToDate,

                    customer_name = RetailName,
                    member_id = member_id,
                    customer_type = customerType,
                    group_by = "is_member,member_id,customer_name,customer_tel",
                }.ToJson();
                var data = ReportBusiness.Instance.GetSingleSalePageList(pagination, queryJson);
                if (data == null || data.resultdata == null || data.resultdata.data == null || data.resultdata.data.Count() == 0)
                {
                    CrossThreadCalls(this, () =>
                    {
                        ShowAutoCloseMessage("没有查询到数据");
                    });
                    return;
                }
                var dt = new DataTable();
                CrossThreadCalls(this, () =>
                {
                    for (int i = 0; i < this.gdv_memberGridView.Columns.Count; i++)
                    {
                        DataColumn dc = new DataColumn();
                        dc.ColumnName = this.gdv_memberGridView.Columns[i].HeaderText;
                        dt.Columns.Add(dc);
                    }
                });
                // Drops the last three header columns (detail link, member id and is_member flag),
                // leaving 10 columns indexed 0 to 9.
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);



                var k = 0;
                foreach (var item in data.resultdata.data)
                {
                    var SaleAmount = item.sale_amount.Value;
                    var Qty = item.qty.Value;
                    var UDisAmount = item.udiscount_amount.Value;
                    var DisAmount = item.discount_amount.Value;
                    var CostAmount = item.cost_amount.Value;
                    var Profit = item.profit.Value;
                    var ProfitMargin = item.per_profit.Value * 100;
                    var AvgSalePrice = item.avg_sale_price.Value;
                    var AvgCostPrice = item.avg_cost_price.Value;
                    if (dt.Rows.Count < k + 1)
                    {
                        dt.Rows.Add();
                    }
                    if (k == (data.resultdata.data.Count() - 1))
                    {
                        dt.Rows[k][0] = "合计";
                        dt.Rows[k][1] = "";
                        dt.Rows[k][2] = "";
                        dt.Rows[k][3] = "";
                        dt.Rows[k][4] = UDisAmount.ToString("0.##");
                        dt.Rows[k][5] = DisAmount.ToString("0.##");
                        dt.Rows[k][6] = SaleAmount.ToString("0.##");
                        dt.Rows[k][7] = CostAmount.ToString("0.##");
                        dt.Rows[k][8] = Profit.ToString("0.##");
                        dt.Rows[k][9] = "";
                    }
                    else
                    {
                        // Retail names and phones are written as returned, with no empty-string
                        // substitution for nulls.
                        dt.Rows[k][0] = k + 1;
                        dt.Rows[k][1] = item.customer_name;
                        dt.Rows[k][2] = item.customer_tel;
                        dt.Rows[k][3] = item.is_member ? "会员" : "零售客户";
                        dt.Rows[k][4] = UDisAmount.ToString("0.##");
                        dt.Rows[k][5] = DisAmount.ToString("0.##");
                        dt.Rows[k][6] = SaleAmount.ToString("0.##");
                        dt.Rows[k][7] = CostAmount.ToString("0.##");
                        dt.Rows[k][8] = Profit.ToString("0.##");
                        dt.Rows[k][9] = ProfitMargin.ToString("0.##") + "%";
                    }
                    k++;
                }
                CrossThreadCalls(this, () =>
                {
                    DataGridViewExtend.ExportDataTable(dt, string.Format("会员销售统计_{0}.xls", GlobalData.SystemDataNow.ToString("yyyyMMdd")));
                });
            });
        }

        /// <summary>
        /// Sets the filters to match the chosen customer type. 1 empties and locks the retail name
        /// box and shows a no-entry cursor over it. -1 unlocks it and calls SearchEnable(false,
        /// true). Any other value, including 0, unlocks it and calls SearchEnable(true, false).
        /// </summary>
        private void cmbCustomerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var bindingSource = new BindingSource();
            if (cmbCustomerType.SelectedValue.ToInt() == 1)
            {
                txtRetailName.Text = "";
                txtRetailName.ReadOnly = true;
                // The MouseMove handler is added only in this branch and removed in the others, so
                // it is attached only while the box is locked. Removing a handler that is not
                // attached has no effect.
                txtRetailName.MouseMove += txtRetailName_MouseMove;
                memberSearch2.SearchEnable(true, false);
            }
            else if (cmbCustomerType.SelectedValue.ToInt() == -1)
            {
                txtRetailName.ReadOnly = false;
                txtRetailName.MouseMove -= txtRetailName_MouseMove;
                memberSearch2.SearchEnable(false, true);
            }
            else
            {
                txtRetailName.ReadOnly = false;
                txtRetailName.MouseMove -= txtRetailName_MouseMove;
                memberSearch2.SearchEnable(true, false);
            }

        }

        private void txtRetailName_MouseMove(object sender, MouseEventArgs e)
        {
            // Cursor.Current is set again on each move over the locked box.
            Cursor.Current = Cursors.No;
        }
        #endregion
        #region IRefreshFormData 成员

        /// <summary>
        /// 刷新数据列表事件
        /// </summary>
        public void RefreshData()
        {
            // A refresh runs only the goods search, including its permission check; the customer
            // tab is not reloaded.
            SearchData();
        }

        #endregion

        private delegate void BindData();
    }
}
