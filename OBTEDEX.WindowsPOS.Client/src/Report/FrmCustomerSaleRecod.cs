/*
 * Shows a paged customer sales report in a grid. On load the form applies permissions, sets the
 * date pickers and customer-type filter, fills the salesperson list, and runs the first query.
 * SearchData_M collects the filters into a JSON query and a Pagination built from the pager and
 * the shared sort fields, then asks ReportBusiness for one page. ShowData_M writes each row into
 * the grid and treats the last item of every page as a totals row. The pager, the header-click
 * sort, the search button and RefreshData all run the same query again. The export builds the same
 * query and writes that page to an .xls file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using static OBTEDEX.WindowsPOS.Client.DataGridViewExtend;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    public partial class FrmCustomerSaleRecod : BaseForm, OBTEDEX.WindowsPOS.Client.Common.IRefreshFormData
    {
        /// <summary>
        /// Organisation of the logged-in user, read once when the form is built; BindToxicity puts
        /// it into its query filter.
        /// </summary>
        private long org_id = OBTEDEX.WindowsPOS.CommomData.GlobalData.LoginMessage.OrganizationID;
        /// <summary>
        /// Sort column sent as Pagination.sidx. It starts as sale_amount, and the column-header
        /// click handler changes it. Search and export both read it.
        /// </summary>
        private string orderFiled = "sale_amount";
        /// <summary>
        /// Sort direction sent as Pagination.sord, "desc" or "asc"; each column-header click flips
        /// it before the query runs again.
        /// </summary>
        private string orderDesc = "desc";

        private delegate void BindData();

        /// <summary>
        /// Hooks Load and FormClosed after InitializeComponent so the handlers can use the designer
        /// controls. When Common.CommomData.IsOldVersion is false, the title is replaced.
        /// </summary>
        public FrmCustomerSaleRecod()
        {
            InitializeComponent();
            #region 事件注册

            Load += new EventHandler(FrmGoodsSaleRecod_Load);
            FormClosed += new FormClosedEventHandler(FrmGoodsSaleRecod_FormClosed);

            #endregion 事件注册

            if (!Common.CommomData.IsOldVersion)
            {
                this.Text = "客户销售统计";
            }
        }
        /// <summary>
        /// Removes the LoadPermission subscription that the Load handler added, so the permission
        /// singleton no longer calls into this form once it is closed.
        /// </summary>
        private void FrmGoodsSaleRecod_FormClosed(object sender, FormClosedEventArgs e)
        {
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }
        /// <summary>
        /// Passes the six money and operation columns, the search and export buttons and the form
        /// itself to PermissionCheck. It does this only when IsOldVersion is true; otherwise it
        /// returns at once. Later code checks btnCustomerSearch.Visible, btnCustomerExport.Visible
        /// and the MemberSaleOpreation column's Visible before it acts.
        /// </summary>
        private void LoadPermission()
        {
            if (!Common.CommomData.IsOldVersion) return;
            //设置权限
            var ctrs = new object[]{gdv_memberGridView.Columns["MemberDiscountPreAmount"],
                    gdv_memberGridView.Columns["MemberDiscountAfterAmount"],
                    gdv_memberGridView.Columns["MemberCostAmount"],
                    gdv_memberGridView.Columns["MemberProfit"],
                    gdv_memberGridView.Columns["MemberProfitMargin"],
                    gdv_memberGridView.Columns["MemberSaleOpreation"],btnCustomerSearch, btnCustomerExport,this};
            PermissionCheck.Instance.SetPermissions(ctrs);
        }
        /// <summary>
        /// Escape closes the form only when IsOldVersion is true, and only then is the key marked
        /// as handled. In the other case PreviousForm is shown through SystemNoticeEvent and the
        /// key still goes on to the base handler. End and Enter are matched but do nothing here, so
        /// they also go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            bool processed = false;

            switch (keyData)
            {
                case System.Windows.Forms.Keys.Escape: //退出当前页面
                    if (Common.CommomData.IsOldVersion)
                    {
                        Close(); processed = true;
                    }
                    else
                    {
                        SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
                    }
                    break;
                case System.Windows.Forms.Keys.End:
                    break;
                case System.Windows.Forms.Keys.Enter:
                  
                    break;
            }

            if (processed)
                return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }
       
        /// <summary>
        /// Bundles a page number, rows per page, sort field and direction into a Pagination.
        /// SearchData_M and the export build the same object inline instead of calling this.
        /// </summary>
        private Pagination CreateSearchPage(int index, int size, string field, string desc)
        {
            var page = new Pagination
            {
                page = index,
                rows = size,
                sidx = field,
                sord = desc
            };
            return page;
        }

        /// <summary>
        /// 页面显示时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmGoodsSaleRecod_Load(object sender, EventArgs e)
        {
            // Permissions are applied before anything else, and LoadPermission is subscribed so
            // that later permission reloads apply again. The FormClosed handler removes this
            // subscription.
            LoadPermission();
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;

            // Init must run before SearchData_M, because the query reads the date pickers and
            // cmbCustomerType.SelectedValue, which Init sets up.
            Init();
            //绑定品牌
            BindBrand();
            BindEmpoyee();
            //查询数据
            SearchData_M();
            
        }
        /// <summary>
        /// Adds Win32 extended window styles when the window is created. 0x02000000 is
        /// WS_EX_COMPOSITED, which double-buffers painting of the form and its children. On NT 5.x
        /// systems other than 5.0, 0x00080000 (WS_EX_LAYERED) is added as well, with Opacity set to
        /// 1.0.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000;
                    this.Opacity = 1.0;
                }
                return cp;
            }
        }
        /// <summary>
        /// True only on the Win32NT platform with major version 5 and a minor version other than 0.
        /// So 5.1 and 5.2 qualify, and 5.0 or 6.x do not.
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version vs = os.Version;
                if (os.Platform == PlatformID.Win32NT)
                    if (vs.Major == 5 && vs.Minor != 0)
                        return true;
                    else
                        return false;
                else
                    return false;
            }
        }


        /// <summary>
        /// 绑定品牌
        /// </summary>
        private void BindBrand()
        {
            // Loads brands whose status is 1 and is_deleted is 0, and turns them into tree-combo
            // items through GoodsBrandBinding.
            AjaxResult<IEnumerable<base_brandEntity>> result = LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList(string.Format("status={0} and is_deleted={1}", 1, 0));
            if (result != null && result.resultdata != null)
            {
                var gdataSource = new List<TreeComboBoxSourceModel<base_brandEntity>>();
                GoodsBrandBinding(gdataSource, result.resultdata, 0);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="goodsBrandData"></param>
        /// <param name="currentID"></param>
        private void GoodsBrandBinding(List<TreeComboBoxSourceModel<base_brandEntity>> dataSource, IEnumerable<base_brandEntity> goodsBrandData, long currentID)
        {
            // Adds one item per brand to dataSource, in input order, using brand_name as the
            // display text and brand_id as the value. Unlike the category version it builds no
            // children, and currentID is not read.
            if (goodsBrandData == null) return;
            foreach (var obj in goodsBrandData)
            {
                var item = new TreeComboBoxSourceModel<base_brandEntity>();
                item.DisplayMember = obj.brand_name;
                item.ValueMember = obj.brand_id;
                item.SourceDataModel = obj;//保存数据对象
                dataSource.Add(item);
            }
        }
        /// <summary>
        /// 绑定商品类别
        /// </summary>
        private void BindGoodsCategory()
        {
            // Loads goods categories with status 1 and is_deleted 0, then builds the tree from the
            // roots, which are the categories whose parent_id is 0.
            AjaxResult<IEnumerable<sys_goods_categoryEntity>> result = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Format("status={0} and is_deleted={1}", 1, 0));
            if (result != null && result.resultdata != null)
            {
                var gdataSource = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                GoodsCategoryBinding(gdataSource, result.resultdata, 0);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="goodsCategoryData"></param>
        /// <param name="currentID"></param>
        private void GoodsCategoryBinding(List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> dataSource, IEnumerable<sys_goods_categoryEntity> goodsCategoryData, long currentID)
        {
            // Recursive tree builder. Each call takes the categories whose parent_id equals
            // currentID and recurses with each one's id to fill its MultiLevelDataSourceMember.
            // For example, A(id 5, parent 0) and B(id 9, parent 5) give one root A with child B. B
            // gets an empty child list.
            if (goodsCategoryData == null) return;
            foreach (var obj in goodsCategoryData.Where(T => T.parent_id == currentID))
            {
                var item = new TreeComboBoxSourceModel<sys_goods_categoryEntity>();
                item.DisplayMember = obj.goods_category_name;
                item.ValueMember = obj.goods_category_id;
                item.SourceDataModel = obj;//保存数据对象
                item.MultiLevelDataSourceMember = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                GoodsCategoryBinding(item.MultiLevelDataSourceMember, goodsCategoryData, obj.goods_category_id);
                dataSource.Add(item);
            }
        }

        /// <summary>
        /// Clears the given multi-select box and adds one item per toxicity grade of this
        /// organisation that is not deleted, with the grade name as text and the id as value.
        /// </summary>
        private void BindToxicity(MultiselectComboBox cmb)
        {
            AjaxResult<IEnumerable<base_toxicity_gradeEntity>> result = LocalBussiness.Instance.BaseDataBusiness.GetToxicityGradeList(string.Format(" org_id={0} and is_deleted={1}", org_id, 0));
            List<ComboBoxItem> datasource = new List<ComboBoxItem>();
            cmb.Items.Clear();
            if (result.resultdata != null)
            {
                foreach (base_toxicity_gradeEntity info in result.resultdata)
                {
                    ComboBoxItem item = new ComboBoxItem(info.toxicity_grade_name, info.toxicity_grade_id.ToString());
                    cmb.Items.Add(item);
                }
            }
        }
      
        /// <summary>
        /// 搜索数据
        /// </summary>
        private void SearchData_M()
        {
            // Does nothing when the search button is not visible. This holds for every caller: the
            // button, the pager, the header sort and RefreshData.
            if(!btnCustomerSearch.Visible) return;
            // Clearing the grid first means ShowData_M always adds rows from an empty grid.
            gdv_memberGridView.Rows.Clear();
            string salesman_list = GetEmpoyee(cmb_SalesMan_M);
            long fromDate = dtmFrom.Value.Date.ToTimestamp();
            // End of range is the last millisecond of the day picked in dtmTo. AddDays(1).Date is
            // the next midnight, and minus 1 ms gives 23:59:59.999 of the chosen day. Together
            // with the start at midnight of dtmFrom, both whole days are included.
            long toDate = dtmTo.Value.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();
            string RetailName = txtRetailName.Text;
            string memberId = memberSearch2.Value?.MemberInfo != null ? memberSearch2.Value.MemberInfo.member_id.ToString() : string.Empty;
            // Keys come from dicIsMember: 0 all, 1 members, -1 retail customers. Only the filter
            // that fits the chosen type is kept. Members drop the retail-name text, and retail
            // drops the selected member id. With 0 both are sent.
            var customerType = cmbCustomerType.SelectedValue.ToInt(); //1:会员客户，-1零售客户
            
            if(customerType == 1) RetailName = string.Empty;
            else if(customerType == -1) memberId = string.Empty;
            
            // Page number and size come from the pager, and sorting from the shared orderFiled and
            // orderDesc, so paging keeps the current sort.
            var pagination = new Pagination{page = page_MemberSale.PageIndex,rows = page_MemberSale.PageSize,sidx = orderFiled,sord = orderDesc};

            Waiting(() =>
            {
                // GroupTerm asks for one result row per is_member, member_id, customer_name and
                // customer_tel group. The empty string from GetEmpoyee stands for no salesperson
                // filter.
                var queryJson = new
                {
                    SaleMan = salesman_list,
                    StartDate = fromDate,
                    EndDate = toDate,
                    RetailName = RetailName,
                    MemberId = memberId,
                    CustomerType = customerType,
                    GroupTerm = "is_member,member_id,customer_name,customer_tel"
                }.ToJson();

                AjaxResult<PaginationResult<SaleReportEntity>> result =
                    ReportBusiness.Instance.GetSingleSalePageList(pagination, queryJson);

                // A null result, null data or an empty page all go to ShowData_M with no list and
                // a total of 0. This clears the grid and resets the pager count.
                if (result == null || result.resultdata == null || result.resultdata.data == null ||
                    result.resultdata.data.Count() == 0)
                {
                    ShowData_M(null, 0, pagination.page, pagination.rows, null);
                    return;
                }

                ShowData_M(result.resultdata.data, result.resultdata.records, pagination.page,
                    pagination.rows, queryJson);
            });
        }

        /// <summary>
        /// Writes one page of results into the grid's 13 columns by position. The last item in the
        /// list is drawn as a green 合计 row that shows only the money totals. Every other item gets
        /// a running number, name, phone, member or retail label, amounts, margin, a 详情 link,
        /// member id and is_member flag. Row Tag holds member_id. Rows beyond the list are then
        /// removed, and the pager's Total and PageSize are set. All grid work runs inside
        /// CrossThreadCalls.
        /// </summary>
        private void ShowData_M(IEnumerable<SaleReportEntity> list, int totalRows, int pageIndex, int pageSize,
            string queryJson)
        {
            this.CrossThreadCalls(this, delegate ()
            {

                int index = 0;
                decimal saleAmount = 0; //金额
                decimal saleQty = 0;
                decimal udiscountAmount = 0;
                decimal discountAmount = 0;
                decimal costAmount = 0;
                decimal profit = 0;
                decimal perProfit = 0;
                decimal avgSalePrice = 0;
                decimal avgCostPrice = 0;
                if (list != null)
                {
                    foreach (SaleReportEntity info in list)
                    {
                        // The .Value reads assume every amount in each item is non-null.
                        saleAmount = info.sale_amount.Value;
                        saleQty = info.qty.Value;
                        udiscountAmount = info.udiscount_amount.Value;
                        discountAmount = info.discount_amount.Value;
                        costAmount = info.cost_amount.Value;
                        profit = info.profit.Value;
                        // per_profit arrives as a fraction: 0.256 becomes 25.6 here and is shown
                        // as "25.6%".
                        perProfit = info.per_profit.Value * 100;
                        avgSalePrice = info.avg_sale_price.Value; //平均销价
                        avgCostPrice = info.avg_cost_price.Value;

                        // Adds a row only when the grid has fewer than index + 1 rows, so existing
                        // rows are reused and only missing ones are created.
                        if (this.gdv_memberGridView.Rows.Count < index + 1)
                        {
                            this.gdv_memberGridView.Rows.Add();
                        }

                        // The last item of the page is taken as the totals row. Its member id and
                        // flag cells get "", so ShowMemberSaleDetail ignores clicks on it.
                        if (index == list.Count() - 1)
                        {
                            this.gdv_memberGridView.Rows[index].DefaultCellStyle.ForeColor = Color.White;
                            this.gdv_memberGridView.Rows[index].DefaultCellStyle.BackColor = Color.Green;

                            this.gdv_memberGridView.Rows[index].Cells[0].Value = "合计"; //合计
                            this.gdv_memberGridView.Rows[index].Cells[1].Value = "";
                            this.gdv_memberGridView.Rows[index].Cells[2].Value = "";
                            this.gdv_memberGridView.Rows[index].Cells[3].Value = "";

                            // "0.##" keeps at most two decimals and drops trailing zeros: 12.3456
                            // shows as 12.35 and 5.00 as 5.
                            this.gdv_memberGridView.Rows[index].Cells[4].Value = udiscountAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[index].Cells[5].Value = discountAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[index].Cells[6].Value = saleAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[index].Cells[7].Value = costAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[index].Cells[8].Value = profit.ToString("0.##");
                            this.gdv_memberGridView.Rows[index].Cells[9].Value = "";
                            this.gdv_memberGridView.Rows[index].Cells[10].Value = "";
                            this.gdv_memberGridView.Rows[index].Cells[11].Value = "";
                            this.gdv_memberGridView.Rows[index].Cells[12].Value = "";
                        }
                        else
                        {
                            // Row number continues across pages. With index 0, pageSize 20 and
                            // pageIndex 3, the row shows 1 + 20 × 2 = 41.
                            this.gdv_memberGridView.Rows[index].Cells[0].Value =
                                index + 1 + pageSize * (pageIndex - 1);
                            this.gdv_memberGridView.Rows[index].Cells[1].Value =
                                string.IsNullOrEmpty(info.customer_name) ? string.Empty : info.customer_name;
                            this.gdv_memberGridView.Rows[index].Cells[2].Value =
                                string.IsNullOrEmpty(info.customer_tel) ? string.Empty : info.customer_tel;
                            this.gdv_memberGridView.Rows[index].Cells[3].Value = info.is_member ? "会员" : "零售客户";
                            this.gdv_memberGridView.Rows[index].Cells[4].Value = udiscountAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[index].Cells[5].Value = discountAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[index].Cells[6].Value = saleAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[index].Cells[7].Value = costAmount.ToString("0.##");
                            this.gdv_memberGridView.Rows[index].Cells[8].Value = profit.ToString("0.##");
                            this.gdv_memberGridView.Rows[index].Cells[9].Value = perProfit.ToString("0.##") + "%";

                            // Column 10 is the 操作 column. The CellClick handler opens the detail
                            // dialog when this column is clicked.
                            this.gdv_memberGridView.Rows[index].Cells[10].Value = "详情";
                            this.gdv_memberGridView.Rows[index].Cells[10].Style.ForeColor = Color.Blue;
                            // Columns 11 and 12 are hidden. ShowMemberSaleDetail reads the member
                            // id and is_member flag back from them.
                            this.gdv_memberGridView.Rows[index].Cells[11].Value = info.member_id;
                            this.gdv_memberGridView.Rows[index].Cells[12].Value = info.is_member;
                        }

                        this.gdv_memberGridView.Rows[index].ReadOnly = true;
                        this.gdv_memberGridView.Rows[index].Tag = info.member_id;
                        index++;
                    }
                }
                //清空多余行
                for (int i = this.gdv_memberGridView.Rows.Count; i > index; i--)
                {
                    // Removes rows from the end down to the count just written, so a page shorter
                    // than the last one leaves no stale rows behind.
                    this.gdv_memberGridView.Rows.RemoveAt(i - 1);
                }

                page_MemberSale.Total = totalRows;
                page_MemberSale.PageSize = pageSize;
            });
            

        }
        #region 单品报表

        /// <summary>
        /// 搜索按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Search_M_Click(object sender, EventArgs e)
        {
            SearchData_M();
        }

        /// <summary>
        /// 搜索查询合计值
        /// </summary>
        /// <param name="queryJson">查询参数</param>
        private void memberSaleReportAmount(string queryJson, DataGridView dv)
        {
            // Asks for the overall totals with a single page of 9999999 rows sorted by
            // created_time. It appends them to dv as a 60-pixel green 合计: row.
            Pagination pagination = new Pagination { page = 1, rows = 9999999, sidx = "created_time", sord = "desc" };

            AjaxResult<SaleReportEntity> result =
                ReportBusiness.Instance.GetSingleSaleAmount(pagination, queryJson);
            SaleReportEntity temp = result.resultdata;
            if (temp != null)
            {
                // Reads dv.Rows[0], so dv must already have at least one row before this is
                // called.
                DataGridViewRow dr = (DataGridViewRow)dv.Rows[0].Clone();
                int index = dv.Rows.Add();
                dv.Rows[index].Cells[0].Value = "合计:";
                dv.Rows[index].Cells[1].Value = "";
                dv.Rows[index].Cells[2].Value = "";
                dv.Rows[index].Cells[3].Value = dv.Rows[index].Cells[4].Value = "";
                // The null-coalescing turns a missing discount or cost total into 0. sale_amount
                // and profit are written as they come.
                dv.Rows[index].Cells[5].Value = temp.udiscount_amount ?? 0;
                dv.Rows[index].Cells[6].Value = temp.discount_amount ?? 0;
                dv.Rows[index].Cells[7].Value = temp.sale_amount;
                dv.Rows[index].Cells[8].Value = temp.cost_amount ?? 0;
                dv.Rows[index].Cells[9].Value = temp.profit;
                dv.Rows[index].Cells[10].Value = "";
                dv.Rows[index].Cells[11].Value = "";
                dv.Rows[index].Cells[12].Value = "";

                dv.Rows[index].ReadOnly = true;
                dv.Rows[index].Height = 60;
                dv.Rows[index].DefaultCellStyle.ForeColor = Color.White;
                dv.Rows[index].DefaultCellStyle.BackColor = Color.Green;
            }
        }
        #endregion
        /// <summary>
        /// Init
        /// </summary>
        private void Init()
        {
            // Both pickers start on the system "now" date, and neither can go past it. The hover
            // handlers later tighten the limits between the two pickers.
            dtmFrom.MaxDate = GlobalData.SystemDataNow.Date;
            dtmTo.MaxDate = GlobalData.SystemDataNow.Date;
            dtmFrom.Value = GlobalData.SystemDataNow.Date;
            dtmTo.Value = GlobalData.SystemDataNow.Date;

            // The dictionary becomes the filter's data source through a BindingSource: its string
            // Value is shown and its int Key is the SelectedValue that SearchData_M and the export
            // read.
            BindingSource bs = new BindingSource();
            bs.DataSource = dicIsMember();
            cmbCustomerType.DataSource = bs;
            cmbCustomerType.DisplayMember = "Value";
            cmbCustomerType.ValueMember = "Key";
        }

        /// <summary>
        /// 组装会员类型字典
        /// </summary>
        /// <returns>会员类型</returns>
        private Dictionary<int, string> dicIsMember()
        {
            Dictionary<int, string> sex = new Dictionary<int, string>();
            sex.Add(0, "全部");
            sex.Add(1, "会员");
            sex.Add(-1, "零售客户");
            return sex;
        }

        /// <summary>
        /// 返回当前下拉框选择的值
        /// </summary>
        /// <param name="combobox"></param>
        /// <returns></returns>
        private string MComboBoxSelectData(MultiselectComboBox combobox)
        {
            string itemStrings = string.Empty;
            foreach (var item in combobox.CheckBoxItems)
            {
                if (item.Checked)
                {
                    ComboBoxItem cbItem = (ComboBoxItem)item.ComboBoxItem;
                    itemStrings = itemStrings + cbItem.Value + ",";
                }
            }
            itemStrings = itemStrings.TrimEnd(',');
            return itemStrings;
        }
        /// <summary>
        /// 重画下拉框的内容
        /// </summary>
        /// <param name="combobox"></param>
        private void ResetMultiselectComboBox(MultiselectComboBox combobox)
        {
            string itemStrings = string.Empty;
            foreach (var item in combobox.CheckBoxItems)
            {
                item.Checked = false;
            }
            combobox.Text = itemStrings;
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_MemberSale_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData_M();
        }

        /// <summary>
        /// 查询客户销售
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdv_memberGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //会员详情
            if (e.ColumnIndex == 10)
            {
                ShowMemberSaleDetail(e);
            }
        }

        /// <summary>
        /// Resets the filters to today, clears the member search, retail name and salesperson
        /// ticks, and selects 全部. It does not run a new search.
        /// </summary>
        private void circularButton3_Click(object sender, EventArgs e)
        {
            // MaxDate goes back to today first. dtmFrom's hover handler may have lowered it to an
            // earlier dtmTo value, and today has to be an allowed value before it is assigned.
            dtmFrom.MaxDate = GlobalData.SystemDataNow.Date;
            dtmFrom.Value = GlobalData.SystemDataNow.Date;
            dtmTo.Value = GlobalData.SystemDataNow.Date;
            memberSearch2.SearchText = string.Empty;
            txtRetailName.Text = string.Empty;
            cmbCustomerType.SelectedIndex = 0;
            ResetEmpoyee(cmb_SalesMan_M);
        }

        /// <summary>
        /// 会员消费详情
        /// </summary>
        /// <param name="e"></param>
        private void ShowMemberSaleDetail(DataGridViewCellEventArgs e)
        {
            // Opens nothing when the 操作 column is hidden; LoadPermission passes that column to
            // PermissionCheck.
            if (!gdv_memberGridView.Columns["MemberSaleOpreation"].Visible)
            {
                return;
            }
            // A negative RowIndex means the header was clicked.
            if (e.RowIndex < 0)
            {
                return;
            }
            // An empty hidden member-id cell stops here. The totals row has "" in this cell.
            if (string.IsNullOrEmpty(Convert.ToString(gdv_memberGridView.Rows[e.RowIndex].Cells[11].Value)))//会员ID
            {
                return;//非会员不能点击查看详情
            }
            memberTemp mt = new memberTemp();
            mt.member_id = Convert.ToInt64(gdv_memberGridView.Rows[e.RowIndex].Cells[11].Value);
            mt.member_name = gdv_memberGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
            mt.member_tel = gdv_memberGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
            string ismember = gdv_memberGridView.Rows[e.RowIndex].Cells[12].Value.ToString();
            // The cell holds the bool that ShowData_M wrote, so its text is "True" or "False".
            // Comparing in upper case turns it back into a bool.
            mt.is_member = ismember.ToUpper().Equals("TRUE") ? true : false;
            searchTemp st = new searchTemp();
            st.member = mt;
            // The dialog gets the raw picker values, not the day-boundary timestamps that
            // SearchData_M sends.
            st.dateFrom = dtmFrom.Value;
            st.dateTo = dtmTo.Value;
            st.saleManList = GetEmpoyee(cmb_SalesMan_M);
            FrmMemberSaleDetail frmMsD = new FrmMemberSaleDetail(st);
            frmMsD.ShowDialog(this);
        }
        private void gdv_memberGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //会员详情
            ShowMemberSaleDetail(e);
        }

        /// <summary>
        /// 绑定员工
        /// </summary>
        private void BindEmpoyee()
        {
            AjaxResult<IEnumerable<EmployeeModel>> result = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
            List<ComboBoxItem> datasource = new List<ComboBoxItem>();
            cmb_SalesMan_M.Items.Clear();
            if (result.resultdata != null)
            {
                foreach (EmployeeModel info in result.resultdata)
                {
                    ComboBoxItem item = new ComboBoxItem(info.emp_name, info.emp_id.ToString());
                    cmb_SalesMan_M.Items.Add(item);
                }
            }
        }
        /// <summary>
        /// 清空图层上的内容
        /// </summary>
        /// <param name="combobox"></param>
        private void ResetEmpoyee(MultiselectComboBox combobox)
        {
            string itemStrings = string.Empty;
            foreach (var item in combobox.CheckBoxItems)
            {
                item.Checked = false;
            }
            combobox.Text = itemStrings;
        }
        /// <summary>
        /// 获取复选框勾选住的id
        /// </summary>
        /// <param name="combobox"></param>
        /// <returns></returns>
        private string GetEmpoyee(MultiselectComboBox combobox)
        {
            string itemStrings = string.Empty;
            foreach (var item in combobox.CheckBoxItems)
            {
                if (item.Checked)
                {
                    ComboBoxItem cbItem = (ComboBoxItem)item.ComboBoxItem;
                    itemStrings = itemStrings + cbItem.Value + ",";
                }
            }
            itemStrings = itemStrings.TrimEnd(',');
            return itemStrings;
        }
        /// <summary>
        /// When the pointer rests on dtmTo, the earliest date it allows is set to dtmFrom's current
        /// value.
        /// </summary>
        private void dtmTo_MouseHover(object sender, EventArgs e)
        {
            dtmTo.MinDate = dtmFrom.Value;
        }

        /// <summary>
        /// When the pointer rests on dtmFrom, the latest date it allows is set to dtmTo's current
        /// value, so the start cannot be moved past the end.
        /// </summary>
        private void dtmFrom_MouseHover(object sender, EventArgs e)
        {
            dtmFrom.MaxDate = dtmTo.Value;
        }
        /// <summary>
        /// The direction flips on every header click before the column is checked. Clicking a
        /// column outside 4–9 keeps the previous sort field and still reverses the order and reruns
        /// the search. For example, two clicks on column 6 give sale_amount asc, then sale_amount
        /// desc.
        /// </summary>
        private void gdv_memberGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            orderDesc = orderDesc == "desc" ? "asc" : "desc";
            switch (e.ColumnIndex)
            {
                case 4:
                    orderFiled = "udiscount_amount";
                    break;
                case 5:
                    orderFiled = "discount_amount";
                    break;
                case 6:
                    orderFiled = "sale_amount";
                    break;
                case 7:
                    orderFiled = "cost_amount";
                    break;
                case 8:
                    orderFiled = "profit";
                    break;
                case 9:
                    orderFiled = "per_profit";
                    break;
            }

            SearchData_M();
        }

        /// <summary>
        /// Builds the same filters, sort and page as SearchData_M and fetches that one page. It
        /// writes the page into a DataTable and saves it as an .xls file through
        /// DataGridViewExtend.ExportDataTable. If the page is empty, a short message is shown and
        /// nothing is saved.
        /// </summary>
        private void btn_OutPutExcel_M_Click(object sender, EventArgs e) //导出
        {
            // Does nothing when the export button is not visible.
            if(!btnCustomerExport.Visible) return;
            string salesman_list = GetEmpoyee(cmb_SalesMan_M);
            long fromDate = dtmFrom.Value.Date.ToTimestamp();
            long toDate = dtmTo.Value.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();
            string RetailName = txtRetailName.Text;
            string memberId = memberSearch2.Value?.MemberInfo != null ? memberSearch2.Value.MemberInfo.member_id.ToString() : string.Empty;
            var customerType = cmbCustomerType.SelectedValue.ToInt(); //1:会员客户，-1零售客户
            
            if(customerType == 1) RetailName = string.Empty;
            else if(customerType == -1) memberId = string.Empty;

            var pagination = new Pagination{page = page_MemberSale.PageIndex,rows = page_MemberSale.PageSize,sidx = orderFiled,sord = orderDesc};

            Waiting(() =>
            {
                var queryJson = new
                {
                    SaleMan = salesman_list,
                    StartDate = fromDate,
                    EndDate = toDate,
                    RetailName = RetailName,
                    MemberId = memberId,
                    CustomerType = customerType,
                    GroupTerm = "is_member,member_id,customer_name,customer_tel"
                }.ToJson();
                
                AjaxResult<PaginationResult<SaleReportEntity>> result =
                    ReportBusiness.Instance.GetSingleSalePageList(pagination, queryJson);
                
                if (result == null || result.resultdata == null || result.resultdata.data == null ||
                    result.resultdata.data.Count() == 0)
                {
                    // The empty-result message is shown inside CrossThreadCalls, the helper that
                    // wraps every access to the form's controls in this lambda.
                    this.CrossThreadCalls(this, delegate()
                    {
                        ShowAutoCloseMessage("没有查询到数据");
                    });
                    return;
                }
                
                DataTable dt = new DataTable();
                // Creates one DataTable column for each grid column, named after its header text,
                // inside CrossThreadCalls because it reads the grid.
                this.CrossThreadCalls(this, delegate ()
                {
                    for (int i = 0; i < gdv_memberGridView.Columns.Count; i++)
                    {
                        DataColumn dr = new DataColumn();
                        dr.ColumnName = gdv_memberGridView.Columns[i].HeaderText;
                        dt.Columns.Add(dr);
                    }
                });

                // The grid has 13 columns. Removing the last three (操作, 会员逻辑ID and 是否是会员) leaves
                // the 10 columns filled below, indexes 0 to 9.
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);
                
                int index = 0;
                foreach (SaleReportEntity info in result.resultdata.data)
                {
                    var saleAmount = info.sale_amount.Value;
                    var saleQty = info.qty.Value;
                    var udiscountAmount = info.udiscount_amount.Value;
                    var discountAmount = info.discount_amount.Value;
                    var costAmount = info.cost_amount.Value;
                    var profit = info.profit.Value;
                    var perProfit = info.per_profit.Value * 100;
                    var avgSalePrice = info.avg_sale_price.Value; //平均销价
                    var avgCostPrice = info.avg_cost_price.Value;
                    
                    if (dt.Rows.Count < index + 1)
                    {
                        dt.Rows.Add();
                    }

                    // As in ShowData_M, the last item of the page becomes the 合计 row, and only
                    // columns 4–8 carry amounts.
                    if (index == result.resultdata.data.Count() - 1)
                    {
                        dt.Rows[index][0] = "合计"; //合计
                        dt.Rows[index][1] = "";
                        dt.Rows[index][2] = "";
                        dt.Rows[index][3] = "";
                        dt.Rows[index][4] = udiscountAmount.ToString("0.##");
                        dt.Rows[index][5] = discountAmount.ToString("0.##");
                        dt.Rows[index][6] = saleAmount.ToString("0.##");
                        dt.Rows[index][7] = costAmount.ToString("0.##");
                        dt.Rows[index][8] = profit.ToString("0.##");
                        dt.Rows[index][9] = "";
                    }
                    else
                    {
                        // Unlike the grid, the exported row number starts at 1 on every page and
                        // does not add the page offset.
                        dt.Rows[index][0] = index + 1;
                        dt.Rows[index][1] = info.customer_name;
                        dt.Rows[index][2] = info.customer_tel;
                        dt.Rows[index][3] = info.is_member ? "会员" : "零售客户";
                        dt.Rows[index][4] = udiscountAmount.ToString("0.##");
                        dt.Rows[index][5] = discountAmount.ToString("0.##");
                        dt.Rows[index][6] = saleAmount.ToString("0.##");
                        dt.Rows[index][7] = costAmount.ToString("0.##");
                        dt.Rows[index][8] = profit.ToString("0.##");
                        dt.Rows[index][9] = perProfit.ToString("0.##") + "%";
                    }
                    index++;
                }

                this.CrossThreadCalls(this, delegate ()
                {
                    // The file name ends with the system "now" date in yyyyMMdd form.
                    DataGridViewExtend.ExportDataTable(dt, string.Format("会员销售统计_{0}.xls",
                        GlobalData.SystemDataNow.ToString("yyyyMMdd")));
                });
            });
        }

        /// <summary>
        /// Adjusts the inputs to the chosen customer type. For members the retail-name box is
        /// cleared and made read-only, and a MouseMove handler shows the "no" cursor over it. For
        /// retail or 全部 the box becomes editable again and that handler is removed. The member
        /// search is called with (false, true) for retail and (true, false) otherwise.
        /// </summary>
        private void cmbCustomerType_SelectedIndexChanged(object sender, EventArgs e)
        {
             BindingSource bs = new BindingSource();
            if (cmbCustomerType.SelectedValue.ToInt() == 1)
            {
                txtRetailName.Text = "";
                txtRetailName.ReadOnly = true;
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
        /// <summary>
        /// Shows the "no" cursor over the retail-name box while it is read-only in member mode.
        /// </summary>
        private void txtRetailName_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.No;
        }

        /// <summary>
        /// The IRefreshFormData entry point for other parts of the client. It reruns the current
        /// query with the filters, page and sort already set on the form.
        /// </summary>
        public void RefreshData()
        {
            SearchData_M();
        }
    }
}
