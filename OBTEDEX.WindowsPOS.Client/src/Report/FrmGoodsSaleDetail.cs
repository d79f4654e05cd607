/*
 * Shows a paged list of sale bills for one member and one goods item, filtered by a date range and
 * a set of staff, and exports the same query to a spreadsheet file. On Load the form applies
 * permissions and subscribes to permission reloads. It then resets the date pickers, copies the
 * member, goods and dates from the searchTemp given to the constructor into labels and pickers,
 * loads and pre-checks the staff list, and runs the first query. SearchData reads the filters into
 * locals and builds a JSON filter plus a Pagination from the pager and the orderFiled/orderDesc
 * sort fields. Inside Waiting it calls GetSingleSalePageList and hands the result to ShowData,
 * which fills the grid through CrossThreadCalls. Hidden grid cells 18 and 19 carry each bill's id
 * and type to the click handlers that open the detail dialog. The export repeats the query as one
 * very large page, fills a DataTable named after the grid headers, and drops the columns hidden by
 * permissions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using Resources = OBTEDEX.WindowsPOS.Client.Properties.Resources;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    public partial class FrmGoodsSaleDetail : BaseForm, OBTEDEX.WindowsPOS.Client.Common.IRefreshFormData
    {
        #region Filed

        /// <summary>
        /// Replaced by the constructor argument. Its member, goods, dates and saleManList are read
        /// only during Load, to seed the filters; later searches read the controls instead.
        /// </summary>
        private searchTemp _search = new searchTemp();
        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and its child controls bottom to top with
        /// double buffering, which reduces flicker while the grid and panels redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; //把父窗体的ExStyle设置成WS_EX_COMPOSITED
                // The layered style is added only on XP or 2003. Opacity 1 keeps that layered
                // window fully opaque.
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000; //把窗体的ExStyle设置成WS_EX_LAYERED
                    this.Opacity = 1;
                }
                return cp;
            }
        }
        //操作系统是否为xp或2003
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem osvi = Environment.OSVersion;
                Version ver = osvi.Version;
                if (osvi.Platform == PlatformID.Win32NT)
                {
                    // Matches version 5.1 and 5.2 on NT. Version 5.0 is excluded.
                    if (ver.Major == 5 && ver.Minor != 0)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// search should be non-null, because BindEmpoyee reads _search.saleManList during Load
        /// without a null check. Data loading waits for Load, so InitializeComponent has created
        /// every control before anything reads them.
        /// </summary>
        public FrmGoodsSaleDetail(searchTemp search)
        {
            _search = search;
            InitializeComponent();

            // Both handlers are attached once per instance, so Load and its first query run once
            // for each form.
            Load += FrmGoodsSaleDetail_Load;
            FormClosed += FrmGoodsSaleDetail_FormClosed;

        }

        /// <summary>
        /// Undoes the LoadPermissionEvent subscription made in Load.
        /// </summary>
        private void FrmGoodsSaleDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }

        /// <summary>
        /// The listed price, cost and profit columns, the operation column and both buttons are
        /// shown or hidden by SetPermissions. SearchData and export check the buttons' visibility.
        /// </summary>
        private void LoadPermission()
        {
            // Columns are looked up by their Name string. A name that is not in the grid yields
            // null for that argument instead of throwing.
            PermissionCheck.Instance.SetPermissions(
                dgvRetailList.Columns["SaleAVGPrice"],
                dgvRetailList.Columns["DiscountPreAmount"],
                dgvRetailList.Columns["DiscountAftAmount"],
                dgvRetailList.Columns["CostAvgPrice"],
                dgvRetailList.Columns["CostAmount"],
                dgvRetailList.Columns["Profit"],
                dgvRetailList.Columns["ProfitMargin"],
                dgvRetailList.Columns["SaleOpreation"],
                btn_Search,
                btn_OutPutExcel,
                this
            );
        }
        /// <summary>
        /// Order matters here. Permissions run first because SearchData returns early when
        /// btn_Search is hidden. The member and goods labels and the dates must be filled before
        /// SearchData, which reads them.
        /// </summary>
        private void FrmGoodsSaleDetail_Load(object sender, EventArgs e)
        {
            LoadPermission();
            // The handler is removed again in FormClosed. Without that, the shared PermissionCheck
            // instance would keep a reference to this form and call LoadPermission after it
            // closes.
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;
            // Init runs first, so the dates from _search are applied after both pickers have been
            // capped at today and set to it.
            Init();
            BindLabelMemberAndGoods();
            // The staff selection must be restored before the first SearchData, because GetEmpoyee
            // reads the checked items to build saleman_list.
            BindEmpoyee();

            // First query, using the pager's starting page and the default sale_amount descending
            // order.
            SearchData();
        }

        /// <summary>
        /// Fills cmb_SalesMan.Items with one ComboBoxItem per employee, then checks the employees
        /// listed in _search.saleManList. When resultdata is null, Items stays empty and SetEmpoyee
        /// finds nothing to check.
        /// </summary>
        private void BindEmpoyee()
        {
            //获取店铺商品经手人(导购员)
            AjaxResult<IEnumerable<EmployeeModel>> data = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
            List<ComboBoxItem> ls = new List<ComboBoxItem>();
            if (data.resultdata != null)
            {
                foreach (EmployeeModel m in data.resultdata)
                {
                    // The item value is the employee id as text. SetEmpoyee compares it as a
                    // string against the entries of saleManList, so an entry such as "07" does not
                    // match an id of 7.
                    ComboBoxItem boxItem = new ComboBoxItem(m.emp_name, m.emp_id.ToString());
                    cmb_SalesMan.Items.Add(boxItem);
                }
            }
            // saleManList must not be null, since SetEmpoyee calls TrimEnd on it. It is a
            // comma-separated list of employee values; a trailing comma is trimmed first.
            SetEmpoyee(_search.saleManList);
        }
        /// <summary>
        /// Wraps each Items entry in a check item, then checks every item whose Value equals one of
        /// the listed ids. For "3,7," the trim gives "3,7", and the items with values "3" and "7"
        /// are checked.
        /// </summary>
        private void SetEmpoyee(string salemanList)
        {
            string itemValue = string.Empty;
            // TrimEnd removes every trailing comma, so "3,," also becomes "3". An empty list
            // splits into one empty entry, which checks nothing unless an item's Value is empty.
            salemanList = salemanList.TrimEnd(new char[] { ',' });

            // Each call appends another check item for every entry in Items, so this runs once per
            // load.
            foreach (object aa in cmb_SalesMan.Items)
            {
                MultiselectComboBoxItem rowItem = new MultiselectComboBoxItem(cmb_SalesMan, aa);
                cmb_SalesMan.CheckBoxItems.Add(rowItem);
            }
            // Outer loop is over the requested ids, so the text follows their order. A duplicated
            // id such as "3,3" checks the item twice and adds its name twice.
            foreach (string one in salemanList.Split(new char[] { ',' }))
            {
                foreach (MultiselectComboBoxItem checkSelect in cmb_SalesMan.CheckBoxItems)
                {
                    #region
                    // Every Items entry added by BindEmpoyee is a ComboBoxItem. An item of any
                    // other type would make this cast throw InvalidCastException.
                    ComboBoxItem compare = (ComboBoxItem)checkSelect.ComboBoxItem;
                    // Checks items by ComboBoxItem.Value. The display text shows the names of all
                    // matched employees, joined by commas.
                    if (compare.Value == one)
                    {
                        checkSelect.Checked = true;
                        itemValue += checkSelect.Text + ",";
                    }

                    #endregion
                }
            }
            // For two matched employees named A and B the box shows "A,B".
            cmb_SalesMan.Text = itemValue.TrimEnd(new char[] { ',' });
        }

        //清除勾选
        private void ResetEmpoyee()
        {
            // Only the checked state and the text are cleared. The check items stay in place, so
            // this does not conflict with the rule that SetEmpoyee runs once.
            foreach (MultiselectComboBoxItem checkSelect in cmb_SalesMan.CheckBoxItems)
            {
                #region
                checkSelect.Checked = false;
                #endregion
            }
            cmb_SalesMan.Text = "";
        }
        /// <summary>
        /// 获取checkbox中选择项的Value
        /// </summary>
        /// <returns></returns>
        private string GetEmpoyee()
        {
            // Builds the checked values, each followed by a comma, for example "3,7,". The result
            // is empty when nothing is checked.
            string itemText = string.Empty;
            // Values are collected in CheckBoxItems order, which is the order of the employee
            // list, not the order in which the user checked them.
            foreach (MultiselectComboBoxItem checkSelect in cmb_SalesMan.CheckBoxItems)
            {
                #region
                if (checkSelect.Checked)
                {
                    ComboBoxItem compare = (ComboBoxItem)checkSelect.ComboBoxItem;
                    itemText += compare.Value + ",";
                }
                #endregion
            }
            itemText.TrimEnd(new char[] { ',' });
            return itemText;
        }

        #endregion

        #region 方法




        /// <summary>
        /// 快捷键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // true means the key was handled here and must not reach the base handler.
            bool bIsSuccess = false;
            // keyData includes modifier keys, so Shift+Escape or Ctrl+Escape does not match
            // Keys.Escape and goes straight to the base handler.
            switch (keyData)
            {
                case Keys.Escape:
                    // Escape closes the form only in old-version mode and then consumes the key.
                    // Otherwise the previous form is shown, and the key still goes on to the base
                    // handler.
                    if (OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion)
                    {
                        Close();
                       bIsSuccess = true;
                    }
                    else
                    {
                        SystemNoticeEvent.NoticeShowForm(PreviousForm);
                    }
                    break;
                // End and Enter reach the base handler unchanged.
                case Keys.End:
                    break;
                case Keys.Enter:
                    break;


            }
            // Returning true marks the key as processed, so no other control or handler receives
            // it.
            if (bIsSuccess)
            {
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Runs SearchData with the new filters on the pager's current PageIndex.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }


        private void btn_Reset_Click(object sender, EventArgs e)
        {
            // Resets dates to today and clears the staff selection. It does not run a new query.
            dt_SaleFrom.MaxDate = GlobalData.SystemDataNow.Date;
            dt_SaleFrom.Value = GlobalData.SystemDataNow.Date;
            dt_SaleTo.Value = GlobalData.SystemDataNow.Date;
            ResetEmpoyee();
        }
        /// <summary>
        /// 数据全
        /// </summary>
        private void SearchData()
        {
            // btn_Search is handed to SetPermissions. When it is hidden, searching, paging,
            // sorting and RefreshData all do nothing.
            if (!btn_Search.Visible) return;
            // Filter values are copied into locals before Waiting. The closure still reads
            // pageReport and the sort fields when it runs.
            string saleman_list = GetEmpoyee();
            long fromDate = dt_SaleFrom.Value.Date.ToTimestamp();
            // Rounds the end of the range up to the last millisecond of the chosen day, so the
            // whole day is included. A To value of day D at 15:30 becomes D 23:59:59.999, and a
            // From value becomes D 00:00:00.000.
            long toDate = dt_SaleTo.Value.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();
            long shopId = GlobalData.LoginMessage.ShopID;
            // Member and goods ids go into the JSON as the label text set by
            // BindLabelMemberAndGoods. Before that runs, both labels hold the three spaces set in
            // InitializeComponent.
            string memberid = lab_memberid_D.Text;
            string googsid = lab_googsid_D.Text;
            Waiting(() =>
            {
                // The export builds the same filter JSON, so the exported rows match the screen
                // filters.
                string queryJson = new { saleman_list, fromDate, toDate, memberid, googsid, fields = "bill_id,bill_code,bill_date,goods_id,unit_id,bill_type,member_id,customer_name,customer_tel,identification" }.ToJson();

                // page and rows come from the pager. sidx and sord carry the sort field and
                // direction chosen by header clicks.
                var page = new Pagination
                {
                    page = pageReport.PageIndex,
                    rows = pageReport.PageSize,
                    sidx = orderFiled,
                    sord = orderDesc
                };
                var organizeId = GlobalData.LoginMessage.OrganizationID;

                // The response's resultdata carries both the page rows (data) and the total record
                // count (records) used for the pager.
                var reportList = ReportBusiness.Instance.GetSingleSalePageList(page, queryJson);

                // A missing response is shown as an empty page with a total of 0.
                if (reportList == null || reportList.resultdata == null)
                {
                    // The requested page and size are passed along, so ShowData can number rows
                    // and reset the pager even when nothing came back.
                    ShowData(null, 0, page.page, page.rows, queryJson);
                }
                else
                {
                    // records becomes pageReport.Total, which the pager uses to work out how many
                    // pages exist.
                    ShowData(reportList.resultdata.data, reportList.resultdata.records, page.page, page.rows, queryJson);
                }
            });
        }

        /// <summary>
        /// Default order is sale_amount descending. These values are sent as sidx and sord.
        /// </summary>
        private string orderFiled = "sale_amount", orderDesc = "desc";

        /// <summary>
        /// 数据展示
        /// </summary>
        /// <param name="reportList"></param>
        /// <param name="totalRows"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="queryJson"></param>
        private void ShowData(IEnumerable<SaleReportEntity> reportList, int totalRows, int pageIndex, int pageSize, string queryJson)
        {
            // Every change to the grid and the pager in this method goes through CrossThreadCalls.
            CrossThreadCalls(this, () =>
            {
                // After this Clear the grid is empty. The add check below therefore adds one row
                // per record, and the removal loop after the foreach finds nothing to drop.
                dgvRetailList.Rows.Clear();
                int i = 0;
                if (reportList != null && reportList.Count() > 0)
                {
                    foreach (var item in reportList)
                    {
                        // Every one of these nullable fields must hold a value. Calling .Value on
                        // a null one throws InvalidOperationException, and the page is not drawn.
                        decimal sale_amount = item.sale_amount.Value;//销售金额
                        decimal qty = item.qty.Value;// 销售数量
                        decimal udiscount_amount = item.udiscount_amount.Value;// 整单折扣
                        decimal discount_amount = item.discount_amount.Value;// 商品折扣
                        decimal cost_amount = item.cost_amount.Value;//成本
                        decimal profit = item.profit.Value;//毛利
                        // per_profit arrives as a fraction and is scaled to a percentage for
                        // display. For example, 0.253 becomes 25.3 and is shown as "25.3%".
                        decimal per_profit = item.per_profit.Value * 100; //毛利率
                        // The two averages are shown only on bill rows. The totals row leaves
                        // their cells blank.
                        decimal avg_sale_price = item.avg_sale_price.Value;   //销售均价
                        decimal avg_cost_price = item.avg_cost_price.Value;   //成本均价



                        // A row is added only when the grid has fewer than i + 1 rows. Rows are
                        // then overwritten in place.
                        if (dgvRetailList.Rows.Count < i + 1)
                        {
                            dgvRetailList.Rows.Add();
                        }
                        // The last record of the list is always drawn as the green totals row, so
                        // the list is expected to end with a summary record. A page holding a
                        // single record therefore shows only a totals row.
                        if (i == reportList.Count() - 1)
                        {
                            #region 合计

                            // The totals row sets its own colours on the row's default style. Bill
                            // rows keep the grid's RowsDefaultCellStyle.
                            dgvRetailList.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                            dgvRetailList.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                            dgvRetailList.Rows[i].Cells[0].Value = "合计";
                            dgvRetailList.Rows[i].Cells[1].Value = "";
                            dgvRetailList.Rows[i].Cells[2].Value = "";
                            dgvRetailList.Rows[i].Cells[3].Value = "";
                            // Quantity is written as a raw decimal, not a "0.##" string, both here
                            // and on bill rows.
                            dgvRetailList.Rows[i].Cells[4].Value = qty;
                            dgvRetailList.Rows[i].Cells[5].Value = "";
                            dgvRetailList.Rows[i].Cells[6].Value = "";
                            // "0.##" keeps at most two decimals and drops trailing zeros: 12.50
                            // shows as "12.5" and 3.00 as "3".
                            dgvRetailList.Rows[i].Cells[7].Value = udiscount_amount.ToString("0.##");
                            dgvRetailList.Rows[i].Cells[8].Value = discount_amount.ToString("0.##");
                            dgvRetailList.Rows[i].Cells[9].Value = sale_amount.ToString("0.##");
                            // Average prices are left blank in the totals row, and so are the
                            // profit margin, customer and hidden cells.
                            dgvRetailList.Rows[i].Cells[10].Value = "";
                            dgvRetailList.Rows[i].Cells[11].Value = cost_amount.ToString("0.##");
                            dgvRetailList.Rows[i].Cells[12].Value = profit.ToString("0.##");
                            dgvRetailList.Rows[i].Cells[13].Value = "";
                            dgvRetailList.Rows[i].Cells[14].Value = "";
                            dgvRetailList.Rows[i].Cells[15].Value = "";
                            dgvRetailList.Rows[i].Cells[16].Value = "";
                            dgvRetailList.Rows[i].Cells[17].Value = "";
                            dgvRetailList.Rows[i].Cells[18].Value = "";
                            dgvRetailList.Rows[i].Cells[19].Value = "";
                            #endregion
                        }
                        else
                        {
                            // Looks up a member record for the bill's member_id. A null result
                            // means no match, and the customer fields stored on the bill are shown
                            // instead.
                            mb_member_infoEntity mb_v = BaseDataHeper.Instance.GetMemberInfoEntity(item.member_id);
                            // Row numbers continue across pages: i + 1 + pageSize * (pageIndex -
                            // 1). The third row of page 3 with 20 rows per page shows 3 + 40 = 43.
                            dgvRetailList.Rows[i].Cells[0].Value = i + 1 + (pageSize * (pageIndex - 1));
                            dgvRetailList.Rows[i].Cells[1].Value = item.bill_code;
                            // bill_date is a timestamp and is converted back to a date and time
                            // for the cell.
                            dgvRetailList.Rows[i].Cells[2].Value = item.bill_date.ToDateTimeFromTimeStamp();
                            // The bill type number is cast to int and shown through the
                            // description of the matching BillType value.
                            dgvRetailList.Rows[i].Cells[3].Value = EnumHelper.GetDescription<BillType>((int)item.bill_type.Value);
                            dgvRetailList.Rows[i].Cells[4].Value = qty;
                            // The unit is stored as an id and turned into a unit name by lookup.
                            dgvRetailList.Rows[i].Cells[5].Value = BaseDataHeper.Instance.GetGoodsUnitName(item.unit_id);
                            // Values are placed by index, not by column name. Cell 7, under
                            // DiscountPreAmount, gets udiscount_amount. Cell 8, under
                            // Inventory_status, gets discount_amount. Cell 9, under
                            // DiscountAftAmount, gets sale_amount.
                            dgvRetailList.Rows[i].Cells[6].Value = avg_sale_price.ToString("0.##");
                            dgvRetailList.Rows[i].Cells[7].Value = udiscount_amount.ToString("0.##");
                            dgvRetailList.Rows[i].Cells[8].Value = discount_amount.ToString("0.##");
                            dgvRetailList.Rows[i].Cells[9].Value = sale_amount.ToString("0.##");
                            dgvRetailList.Rows[i].Cells[10].Value = avg_cost_price.ToString("0.##");
                            dgvRetailList.Rows[i].Cells[11].Value = cost_amount.ToString("0.##");
                            // Quick-sale bills show "--" instead of profit and margin, here and in
                            // the export.
                            dgvRetailList.Rows[i].Cells[12].Value = (int)BillType.QuickSale == (int)item.bill_type.Value ? "--" : profit.ToString("0.##");
                            dgvRetailList.Rows[i].Cells[13].Value = (int)BillType.QuickSale == (int)item.bill_type.Value ? "--" : per_profit.ToString("0.##") + "%";
                            // When a member record is found for the bill, its name, phone and ID
                            // number replace the customer fields stored on the bill.
                            dgvRetailList.Rows[i].Cells[14].Value = mb_v != null ? mb_v.member_name : item.customer_name;
                            dgvRetailList.Rows[i].Cells[15].Value = mb_v != null ? mb_v.member_tel : item.customer_tel;
                            dgvRetailList.Rows[i].Cells[16].Value = mb_v != null ? mb_v.identification : item.identification;
                            // The blue "详情" text marks column 17 as the clickable column checked
                            // by dgvRetailList_CellClick.
                            dgvRetailList.Rows[i].Cells[17].Value = "详情";
                            dgvRetailList.Rows[i].Cells[17].Style.ForeColor = Color.Blue;
                            // Hidden cells 18 and 19 carry the bill id and bill type for the click
                            // handlers. The handlers read cells 3, 17, 18 and 19 by index, so
                            // reordering the designer columns breaks them.
                            dgvRetailList.Rows[i].Cells[18].Value = item.bill_id;
                            dgvRetailList.Rows[i].Cells[19].Value = (int)item.bill_type.Value;
                        }
                        // Each row is made read-only, including the totals row, so no cell can be
                        // edited in place.
                        dgvRetailList.Rows[i].ReadOnly = true;
                        // The source SaleReportEntity stays on the row's Tag.
                        dgvRetailList.Rows[i].Tag = item;
                        i++;
                    }
                }

                // Drops rows left over beyond the new count. With a null or empty list, i stays 0
                // and every row is removed.
                for (int j = dgvRetailList.Rows.Count; j > i; j--)
                {
                    // Rows are removed from the end, so the indexes of the rows that remain do not
                    // shift while the loop runs.
                    dgvRetailList.Rows.RemoveAt(j - 1);
                }

                // The pager is reset from the response. PageSize is written back with the size
                // that was just requested.
                pageReport.Total = totalRows;
                pageReport.PageSize = pageSize;

            });
        }
        private void BindLabelMemberAndGoods()
        {
            // _search.member and _search.goods must be non-null here. Their ids travel to
            // SearchData as text in the hidden labels.
            if (_search != null)
            {
                // The card number, name and phone labels are hidden in InitializeComponent. Only
                // the goods labels are visible on the form.
                lab_CardNo.Text = _search.member.card_no;
                lab_MemberName.Text = _search.member.member_name;
                lab_Tel.Text = _search.member.member_tel;
                // member_id and goods_id are stored as text, because SearchData reads them back
                // from these hidden labels.
                lab_memberid_D.Text = _search.member.member_id.ToString();

                lab_GoodsBrand.Text = _search.goods.goods_brand_name;
                lab_GoodsName.Text = _search.goods.goods_name;
                lab_GoodsC.Text = _search.goods.goods_class_name;
                lab_GoodsSpec.Text = _search.goods.goods_spec;
                lab_GoodsCode.Text = _search.goods.goods_code;
                lab_googsid_D.Text = _search.goods.goods_id.ToString();
                // The picker keeps any time part of dateFrom. SearchData drops it with .Date, and
                // for the To date it moves to the last millisecond of that day.
                dt_SaleFrom.Value = _search.dateFrom;
                // Nothing here checks that dateFrom is not after dateTo. Such a pair is sent to
                // the query as it is.
                dt_SaleTo.Value = _search.dateTo;
            }
        }
        #endregion
        private void dgvRetailList_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Only the 操作 column opens details. Only rows whose cell 18 holds a long qualify,
            // which excludes the header (RowIndex -1) and the totals row, whose cell 18 is "".
            if (e.ColumnIndex == 17 && e.RowIndex >= 0 && dgvRetailList.Rows[e.RowIndex].Cells[18].Value is long)
            {
                // The is long check above means the unboxing cast cannot fail. The totals row
                // holds "" in this cell and never reaches this line.
                long id = (long)dgvRetailList.Rows[e.RowIndex].Cells[18].Value;
                // Cell 19 must hold a value. The bill type is parsed back from its text form.
                int currentBillType = Convert.ToInt32(dgvRetailList.Rows[e.RowIndex].Cells[19].Value.ToString().Trim());
                FrmSaleRetailDetail f = new FrmSaleRetailDetail(id, currentBillType, 0);
                // The detail window title gets the bill type description from column 3 appended.
                f.Text = f.Text + "—" + dgvRetailList.Rows[e.RowIndex].Cells[3].Value;
                // The dialog is modal. The grid is not re-queried after it closes.
                f.ShowDialog();
            }
        }

        private void dgvRetailList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // SaleOpreation is one of the columns handed to SetPermissions. Double-click follows
            // its visibility, so hiding the column also blocks opening details this way.
            if (!dgvRetailList.Columns["SaleOpreation"].Visible) return;
            // Unlike the single click, a double-click on any column of a bill row opens the
            // detail. The totals row is still skipped by the long check.
            if (e.RowIndex < 0 || !(dgvRetailList.Rows[e.RowIndex].Cells[18].Value is long)) return;
            long id = (long)dgvRetailList.Rows[e.RowIndex].Cells[18].Value;
            int currentBillType = Convert.ToInt32(dgvRetailList.Rows[e.RowIndex].Cells[19].Value.ToString().Trim());
            FrmSaleRetailDetail f = new FrmSaleRetailDetail(id, currentBillType, 0);
            f.Text = f.Text + "—" + dgvRetailList.Rows[e.RowIndex].Cells[3].Value;
            f.ShowDialog();
        }

        /// <summary>
        /// The event arguments are not read. SearchData picks up the new page from
        /// pageReport.PageIndex.
        /// </summary>
        private void pageReport_OnPaging(object sender, PagerEventArgs e)
        {
            this.SearchData();
        }

        private void Init()
        {
            // Both pickers are capped at today. Dates later than today taken from _search would
            // fall outside MaxDate when BindLabelMemberAndGoods sets them.
            dt_SaleFrom.MaxDate = GlobalData.SystemDataNow.Date;
            dt_SaleFrom.Value = GlobalData.SystemDataNow.Date;
            dt_SaleTo.Value = GlobalData.SystemDataNow.Date;
            // dt_SaleTo gets its value before its cap, and both end up at today.
            dt_SaleTo.MaxDate = GlobalData.SystemDataNow.Date;
        }

        private void dt_SaleTo_MouseHover(object sender, EventArgs e)
        {
            // Bounds are refreshed only on hover: To cannot go before From, and From cannot go
            // after To.
            dt_SaleTo.MinDate = dt_SaleFrom.Value;
        }

        private void dt_SaleFrom_MouseHover(object sender, EventArgs e)
        {
            dt_SaleFrom.MaxDate = dt_SaleTo.Value;
        }

        private void dgvRetailList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, even when it moves to another column.
            // Clicking a column not listed below keeps the previous sort field but still flips and
            // re-queries.
            this.orderDesc = this.orderDesc == "desc" ? "asc" : "desc";
            // These columns use Programmatic SortMode, so the grid never reorders rows by itself.
            // The only order is the one the server returns for orderFiled. For example, clicking
            // the header of column 12 sends sidx "profit".
            switch (e.ColumnIndex)
            {
                case 4:
                    orderFiled = "qty";
                    break;
                case 6:
                    orderFiled = "avg_sale_price";
                    break;
                case 7:
                    orderFiled = "udiscount_amount";
                    break;
                case 8:
                    orderFiled = "discount_amount";
                    break;
                case 9:
                    orderFiled = "sale_amount";
                    break;
                case 10:
                    orderFiled = "avg_cost_price";
                    break;
                case 11:
                    orderFiled = "cost_amount";
                    break;
                case 12:
                    orderFiled = "profit";
                    break;
                case 13:
                    orderFiled = "per_profit";
                    break;
            }
            // The re-query keeps the pager's current PageIndex. It does not return to page 1.
            this.SearchData();
        }

        private void btn_OutPutExcel_Click(object sender, EventArgs e)
        {
            SearchData_Export();
        }
        /// <summary>
        /// Repeats SearchData's filters and sort. It puts the result in a DataTable shaped like the
        /// grid, removes the bill id and bill type columns and any column hidden by permissions,
        /// and passes the table to ExportDataTable.
        /// </summary>
        private void SearchData_Export()
        {
            // Export is likewise skipped when btn_OutPutExcel is hidden.
            if (!btn_OutPutExcel.Visible) return;
            string saleman_list = GetEmpoyee();
            long fromDate = dt_SaleFrom.Value.Date.ToTimestamp();
            long toDate = dt_SaleTo.Value.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();
            long shopId = GlobalData.LoginMessage.ShopID;
            long organizeId = GlobalData.LoginMessage.OrganizationID;
            string memberid = lab_memberid_D.Text;
            string googsid = lab_googsid_D.Text;
            Waiting(() =>
            {

                // Uses the same filter fields and values as SearchData, so the export matches what
                // the screen shows.
                string queryJson = new { saleman_list, fromDate, toDate, memberid, googsid, fields = "bill_id,bill_code,bill_date,goods_id,unit_id,bill_type,member_id,customer_name,customer_tel,identification" }.ToJson();

                // Requests one page of 9999999 rows so the whole result comes back in a single
                // call, in the current sort order.
                var page = new Pagination
                {
                    page = 1,
                    rows = 9999999,
                    sidx = orderFiled,
                    sord = orderDesc
                };
                // The call is the same as SearchData's, so the last record in data is again
                // expected to be the summary record.
                var reportList = ReportBusiness.Instance.GetSingleSalePageList(page, queryJson);
                // With no data, a message is shown and no file is written.
                if (reportList == null || reportList.resultdata == null || reportList.resultdata.data == null || reportList.resultdata.data.Count() == 0)
                {
                    CrossThreadCalls(this, () =>
                    {
                        // The message is shown through CrossThreadCalls, like every other UI
                        // access in this lambda.
                        ShowAutoCloseMessage("没有查询到数据");
                    });
                    // Leaves only the Waiting lambda. The table is never built.
                    return;
                }
                System.Data.DataTable dt = new System.Data.DataTable();
                List<int> hideColumns = new List<int>();

                // Grid columns and their visibility are read through CrossThreadCalls, because
                // they belong to the form's controls.
                CrossThreadCalls(this, () =>
                {
                    // Column names come from the grid headers, so the sheet headings follow the
                    // designer text.
                    for (int i = 0; i < dgvRetailList.Columns.Count; i++)
                    {
                        // No DataType is set, so each column uses the DataColumn default of
                        // string. The decimal qty is stored as its string form.
                        System.Data.DataColumn dc = new System.Data.DataColumn();
                        // DataTable column names must be unique. Two grid columns with the same
                        // header text would make Columns.Add throw.
                        dc.ColumnName = dgvRetailList.Columns[i].HeaderText;
                        dt.Columns.Add(dc);
                    }
                    //按权限隐藏的价格、金额、成本、利润、利润率列不导出
                    hideColumns = new DataGridViewColumn[] { SaleAVGPrice, DiscountPreAmount, DiscountAftAmount, CostAvgPrice, CostAmount, Profit, ProfitMargin }.Where(p => !p.Visible).Select(p => p.Index).ToList();
                });
                // The two removals drop the hidden bill id and bill type columns, leaving 18
                // columns; the 操作 column stays empty in the sheet. They rely on the columns having
                // been added by the call above.
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);

                // Indexes both the DataTable rows and the record position, starting again at 0 for
                // each export.
                int row = 0;
                foreach (SaleReportEntity item in reportList.resultdata.data)
                {

                    // As in ShowData, each of these nullable fields must hold a value, or .Value
                    // throws and the export stops.
                    decimal sale_amount = item.sale_amount.Value;//销售金额
                    decimal qty = item.qty.Value;// 销售数量
                    decimal udiscount_amount = item.udiscount_amount.Value;// 整单折扣
                    decimal discount_amount = item.discount_amount.Value;// 商品折扣
                    decimal cost_amount = item.cost_amount.Value;//成本
                    decimal profit = item.profit.Value;//毛利
                    decimal per_profit = item.per_profit.Value * 100; //毛利率
                    decimal avg_sale_price = item.avg_sale_price.Value;   //销售均价
                    decimal avg_cost_price = item.avg_cost_price.Value;   //成本均价



                    // The table starts empty, so this adds one row for each record.
                    if (dt.Rows.Count < row + 1)
                    {
                        dt.Rows.Add();
                    }
                    // As on screen, the last record becomes the totals row.
                    if (row == reportList.resultdata.data.Count() - 1)
                    {
                        #region 合计

                        // The export's totals row matches the grid's, but has no colours. The
                        // table holds values only.
                        dt.Rows[row][0] = "合计";
                        dt.Rows[row][1] = "";
                        dt.Rows[row][2] = "";
                        dt.Rows[row][3] = "";
                        dt.Rows[row][4] = qty;
                        dt.Rows[row][5] = "";
                        dt.Rows[row][6] = "";
                        dt.Rows[row][7] = udiscount_amount.ToString("0.##");
                        dt.Rows[row][8] = discount_amount.ToString("0.##");
                        dt.Rows[row][9] = sale_amount.ToString("0.##");
                        dt.Rows[row][10] = "";
                        dt.Rows[row][11] = cost_amount.ToString("0.##");
                        dt.Rows[row][12] = profit.ToString("0.##");
                        dt.Rows[row][13] = "";
                        dt.Rows[row][14] = "";
                        dt.Rows[row][15] = "";
                        dt.Rows[row][16] = "";
                        #endregion
                    }
                    else
                    {
                        // Member lookup per record, as in ShowData. With no match, the customer
                        // fields stored on the bill are written.
                        mb_member_infoEntity mb_v = BaseDataHeper.Instance.GetMemberInfoEntity(item.member_id);

                        // Numbering starts at 1 because the export holds a single page.
                        dt.Rows[row][0] = (row + 1);
                        dt.Rows[row][1] = item.bill_code;
                        dt.Rows[row][2] = item.bill_date.ToDateTimeFromTimeStamp();
                        dt.Rows[row][3] = EnumHelper.GetDescription<BillType>((int)item.bill_type.Value);
                        dt.Rows[row][4] = qty;
                        dt.Rows[row][5] = BaseDataHeper.Instance.GetGoodsUnitName(item.unit_id);
                        dt.Rows[row][6] = avg_sale_price.ToString("0.##");
                        dt.Rows[row][7] = udiscount_amount.ToString("0.##");
                        dt.Rows[row][8] = discount_amount.ToString("0.##");
                        dt.Rows[row][9] = sale_amount.ToString("0.##");
                        dt.Rows[row][10] = avg_cost_price.ToString("0.##");
                        dt.Rows[row][11] = cost_amount.ToString("0.##");
                        dt.Rows[row][12] = (int)BillType.QuickSale == (int)item.bill_type.Value ? "--" : profit.ToString("0.##");
                        dt.Rows[row][13] = (int)BillType.QuickSale == (int)item.bill_type.Value ? "--" : per_profit.ToString("0.##") + "%";
                        dt.Rows[row][14] = mb_v != null ? mb_v.member_name : item.customer_name;
                        dt.Rows[row][15] = mb_v != null ? mb_v.member_tel : item.customer_tel;
                        dt.Rows[row][16] = mb_v != null ? mb_v.identification : item.identification;
                    }
                    // row also decides which record is the last one, checked against the full
                    // count on every pass.
                    row++;
                }
                //从后往前移除，前面的列序号不变
                hideColumns.OrderByDescending(p => p).ForEach(p => dt.Columns.RemoveAt(p));

                // The file is exported through CrossThreadCalls after the hidden columns have been
                // dropped from dt.
                CrossThreadCalls(this, () =>
                {
                    // The file name carries the system date in yyyyMMdd form.
                    DataGridViewExtend.ExportDataTable(dt, string.Format("商品销售单据分析_{0}.xls", GlobalData.SystemDataNow.ToString("yyyyMMdd")));
                });
            });

        }

        /// <summary>
        /// Re-runs the query with the filters, page and sort order currently on screen.
        /// </summary>
        public void RefreshData()
        {
            SearchData();
        }


        /// <summary>
        /// Disposes the components container, which holds the controls created with
        /// this.components, then lets the base form dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize

        /// <summary>
        /// Its PageIndex and PageSize drive each query, and ShowData writes Total and PageSize back
        /// after each query.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageReport;
        private DataGridViewTextBoxColumn ConsumptionAmount;
        private DataGridViewTextBoxColumn recharge_value_sum;
        private DataGridViewTextBoxColumn initMoney;
        private DataGridViewTextBoxColumn integral_value;
        private DataGridViewTextBoxColumn owing_value;
        private DataGridViewTextBoxColumn give_value;
        private DataGridViewTextBoxColumn remaining_value;
        private DataGridViewTextBoxColumn member_level_id;
        private DataGridViewTextBoxColumn member_tel;
        private DataGridViewTextBoxColumn member_name;
        private DataGridViewTextBoxColumn card_no;
        private DataGridViewTextBoxColumn member_id;
        private DataGridViewTextBoxColumn SN;
        private DataGridViewTextBoxColumn created_date;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel rp_SmsQty_Top_Info;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label lblSealMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_Reset;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_Search;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dt_SaleTo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dt_SaleFrom;
        private System.Windows.Forms.Label lb_SmsQty_Line;
        /// <summary>
        /// The order of the AddRange list in InitializeComponent fixes the cell indexes 0 to 19
        /// used by ShowData, the export and the click handlers.
        /// </summary>
        private OBTEDEXDataGridView dgvRetailList;
        private System.Windows.Forms.Label lab_GoodsC;
        private System.Windows.Forms.Label lab_GoodsBrand;
        private System.Windows.Forms.Label lab_GoodsSpec;
        private System.Windows.Forms.Label lab_GoodsName;
        private System.Windows.Forms.Label lab_GoodsCode;
        private System.Windows.Forms.Label lab_CardNo;
        private System.Windows.Forms.Label lab_Tel;
        private System.Windows.Forms.Label lab_MemberName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Items hold ComboBoxItem entries with employee name and id. CheckBoxItems wrap them and
        /// carry the checked state read by GetEmpoyee.
        /// </summary>
        private MultiselectComboBox cmb_SalesMan;
        /// <summary>
        /// Hidden label whose Text carries the member id into SearchData and the export.
        /// lab_googsid_D does the same for the goods id.
        /// </summary>
        private System.Windows.Forms.Label lab_memberid_D;
        private System.Windows.Forms.Label lab_googsid_D;

        #endregion
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its Visible state, set through SetPermissions, decides whether SearchData_Export does
        /// anything.
        /// </summary>
        private CircularButton btn_OutPutExcel;
        /// <summary>
        /// Index 0 holds the running row number, or "合计" in the totals row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        /// <summary>
        /// Index 1 holds item.bill_code under the header "单据编号".
        /// </summary>
        private DataGridViewTextBoxColumn goods_code;
        /// <summary>
        /// Index 2 holds the converted bill_date.
        /// </summary>
        private DataGridViewTextBoxColumn goods_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn bill_type;
        /// <summary>
        /// Index 4 holds qty and is the column sorted by "qty".
        /// </summary>
        private DataGridViewTextBoxColumn goods_spec;
        private DataGridViewTextBoxColumn unit_name;
        /// <summary>
        /// One of the seven price and profit columns that SetPermissions controls. When hidden, it
        /// is also left out of the export.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleAVGPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountPreAmount;
        /// <summary>
        /// Index 8 holds discount_amount. It is not passed to SetPermissions or to the export's
        /// hidden-column check.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Inventory_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountAftAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostAvgPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProfitMargin;
        private System.Windows.Forms.DataGridViewTextBoxColumn customer_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn customer_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn identification;
        /// <summary>
        /// Index 17 holds the "详情" link text. Its visibility also gates the double-click handler.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleOpreation;
        /// <summary>
        /// Index 18, hidden, holds the bill id as a long for the click handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        /// <summary>
        /// Index 19, hidden, holds the bill type as an int, parsed back from text when a detail is
        /// opened.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn bill_typeInt;

        /// <summary>
        /// AllowUserToAddRows is false, so the grid has no empty new-row line, and Rows.Count
        /// equals the number of rows written by ShowData. The grid is added to Controls before
        /// pageReport and panelSearch. Docking lays out controls in reverse z-order, so the search
        /// panel takes the top, the pager takes the bottom, and the Fill grid gets the space
        /// between them. The pager starts with a PageSize of 20.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties checkBoxProperties1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.lab_googsid_D = new System.Windows.Forms.Label();
            this.lab_memberid_D = new System.Windows.Forms.Label();
            this.lab_GoodsC = new System.Windows.Forms.Label();
            this.lab_GoodsBrand = new System.Windows.Forms.Label();
            this.lab_GoodsSpec = new System.Windows.Forms.Label();
            this.lab_GoodsName = new System.Windows.Forms.Label();
            this.lab_GoodsCode = new System.Windows.Forms.Label();
            this.lab_CardNo = new System.Windows.Forms.Label();
            this.lab_Tel = new System.Windows.Forms.Label();
            this.lab_MemberName = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.rp_SmsQty_Top_Info = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.btn_OutPutExcel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmb_SalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox();
            this.lblSealMan = new System.Windows.Forms.Label();
            this.btn_Reset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_Search = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dt_SaleTo = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.dt_SaleFrom = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.lb_SmsQty_Line = new System.Windows.Forms.Label();
            this.dgvRetailList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.pageReport = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleAVGPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPreAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inventory_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountAftAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostAvgPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfitMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customer_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customer_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleOpreation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_typeInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelSearch.SuspendLayout();
            this.rp_SmsQty_Top_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailList)).BeginInit();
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.card_no.DefaultCellStyle = dataGridViewCellStyle3;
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
            this.panelSearch.BackColor = System.Drawing.Color.White;
            this.panelSearch.Controls.Add(this.lab_googsid_D);
            this.panelSearch.Controls.Add(this.lab_memberid_D);
            this.panelSearch.Controls.Add(this.lab_GoodsC);
            this.panelSearch.Controls.Add(this.lab_GoodsBrand);
            this.panelSearch.Controls.Add(this.lab_GoodsSpec);
            this.panelSearch.Controls.Add(this.lab_GoodsName);
            this.panelSearch.Controls.Add(this.lab_GoodsCode);
            this.panelSearch.Controls.Add(this.lab_CardNo);
            this.panelSearch.Controls.Add(this.lab_Tel);
            this.panelSearch.Controls.Add(this.lab_MemberName);
            this.panelSearch.Controls.Add(this.label13);
            this.panelSearch.Controls.Add(this.label14);
            this.panelSearch.Controls.Add(this.label4);
            this.panelSearch.Controls.Add(this.label5);
            this.panelSearch.Controls.Add(this.label6);
            this.panelSearch.Controls.Add(this.rp_SmsQty_Top_Info);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(3, 30);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1018, 108);
            this.panelSearch.TabIndex = 7;
            // 
            // lab_googsid_D
            // 
            this.lab_googsid_D.AutoSize = true;
            this.lab_googsid_D.BackColor = System.Drawing.Color.Transparent;
            this.lab_googsid_D.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_googsid_D.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_googsid_D.Location = new System.Drawing.Point(466, 89);
            this.lab_googsid_D.Name = "lab_googsid_D";
            this.lab_googsid_D.Size = new System.Drawing.Size(20, 17);
            this.lab_googsid_D.TabIndex = 80;
            this.lab_googsid_D.Text = "   ";
            this.lab_googsid_D.Visible = false;
            // 
            // lab_memberid_D
            // 
            this.lab_memberid_D.AutoSize = true;
            this.lab_memberid_D.BackColor = System.Drawing.Color.Transparent;
            this.lab_memberid_D.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_memberid_D.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_memberid_D.Location = new System.Drawing.Point(412, 89);
            this.lab_memberid_D.Name = "lab_memberid_D";
            this.lab_memberid_D.Size = new System.Drawing.Size(20, 17);
            this.lab_memberid_D.TabIndex = 79;
            this.lab_memberid_D.Text = "   ";
            this.lab_memberid_D.Visible = false;
            // 
            // lab_GoodsC
            // 
            this.lab_GoodsC.AutoSize = true;
            this.lab_GoodsC.BackColor = System.Drawing.Color.Transparent;
            this.lab_GoodsC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_GoodsC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_GoodsC.Location = new System.Drawing.Point(862, 72);
            this.lab_GoodsC.Name = "lab_GoodsC";
            this.lab_GoodsC.Size = new System.Drawing.Size(0, 17);
            this.lab_GoodsC.TabIndex = 66;
            // 
            // lab_GoodsBrand
            // 
            this.lab_GoodsBrand.AutoSize = true;
            this.lab_GoodsBrand.BackColor = System.Drawing.Color.Transparent;
            this.lab_GoodsBrand.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_GoodsBrand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_GoodsBrand.Location = new System.Drawing.Point(658, 72);
            this.lab_GoodsBrand.Name = "lab_GoodsBrand";
            this.lab_GoodsBrand.Size = new System.Drawing.Size(0, 17);
            this.lab_GoodsBrand.TabIndex = 69;
            // 
            // lab_GoodsSpec
            // 
            this.lab_GoodsSpec.AutoSize = true;
            this.lab_GoodsSpec.BackColor = System.Drawing.Color.Transparent;
            this.lab_GoodsSpec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_GoodsSpec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_GoodsSpec.Location = new System.Drawing.Point(464, 72);
            this.lab_GoodsSpec.Name = "lab_GoodsSpec";
            this.lab_GoodsSpec.Size = new System.Drawing.Size(0, 17);
            this.lab_GoodsSpec.TabIndex = 64;
            // 
            // lab_GoodsName
            // 
            this.lab_GoodsName.AutoSize = true;
            this.lab_GoodsName.BackColor = System.Drawing.Color.Transparent;
            this.lab_GoodsName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_GoodsName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_GoodsName.Location = new System.Drawing.Point(274, 72);
            this.lab_GoodsName.Name = "lab_GoodsName";
            this.lab_GoodsName.Size = new System.Drawing.Size(0, 17);
            this.lab_GoodsName.TabIndex = 60;
            // 
            // lab_GoodsCode
            // 
            this.lab_GoodsCode.AutoSize = true;
            this.lab_GoodsCode.BackColor = System.Drawing.Color.Transparent;
            this.lab_GoodsCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_GoodsCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_GoodsCode.Location = new System.Drawing.Point(84, 72);
            this.lab_GoodsCode.Name = "lab_GoodsCode";
            this.lab_GoodsCode.Size = new System.Drawing.Size(0, 17);
            this.lab_GoodsCode.TabIndex = 63;
            // 
            // lab_CardNo
            // 
            this.lab_CardNo.AutoSize = true;
            this.lab_CardNo.BackColor = System.Drawing.Color.Transparent;
            this.lab_CardNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_CardNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_CardNo.Location = new System.Drawing.Point(414, 89);
            this.lab_CardNo.Name = "lab_CardNo";
            this.lab_CardNo.Size = new System.Drawing.Size(20, 17);
            this.lab_CardNo.TabIndex = 58;
            this.lab_CardNo.Text = "   ";
            this.lab_CardNo.Visible = false;
            // 
            // lab_Tel
            // 
            this.lab_Tel.AutoSize = true;
            this.lab_Tel.BackColor = System.Drawing.Color.Transparent;
            this.lab_Tel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Tel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_Tel.Location = new System.Drawing.Point(222, 89);
            this.lab_Tel.Name = "lab_Tel";
            this.lab_Tel.Size = new System.Drawing.Size(20, 17);
            this.lab_Tel.TabIndex = 54;
            this.lab_Tel.Text = "   ";
            this.lab_Tel.Visible = false;
            // 
            // lab_MemberName
            // 
            this.lab_MemberName.AutoSize = true;
            this.lab_MemberName.BackColor = System.Drawing.Color.Transparent;
            this.lab_MemberName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_MemberName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_MemberName.Location = new System.Drawing.Point(30, 89);
            this.lab_MemberName.Name = "lab_MemberName";
            this.lab_MemberName.Size = new System.Drawing.Size(20, 17);
            this.lab_MemberName.TabIndex = 57;
            this.lab_MemberName.Text = "   ";
            this.lab_MemberName.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label13.Location = new System.Drawing.Point(814, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 17);
            this.label13.TabIndex = 78;
            this.label13.Text = "分类： ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label14.Location = new System.Drawing.Point(611, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 17);
            this.label14.TabIndex = 77;
            this.label14.Text = "品牌： ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label4.Location = new System.Drawing.Point(418, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 17);
            this.label4.TabIndex = 76;
            this.label4.Text = "规格： ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label5.Location = new System.Drawing.Point(213, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 17);
            this.label5.TabIndex = 75;
            this.label5.Text = "商品名称： ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label6.Location = new System.Drawing.Point(21, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 17);
            this.label6.TabIndex = 74;
            this.label6.Text = "商品编号： ";
            // 
            // rp_SmsQty_Top_Info
            // 
            this.rp_SmsQty_Top_Info.BoderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.rp_SmsQty_Top_Info.BoderWidth = 1;
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_OutPutExcel);
            this.rp_SmsQty_Top_Info.Controls.Add(this.cmb_SalesMan);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lblSealMan);
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_Reset);
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_Search);
            this.rp_SmsQty_Top_Info.Controls.Add(this.label8);
            this.rp_SmsQty_Top_Info.Controls.Add(this.label7);
            this.rp_SmsQty_Top_Info.Controls.Add(this.dt_SaleTo);
            this.rp_SmsQty_Top_Info.Controls.Add(this.dt_SaleFrom);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_SmsQty_Line);
            this.rp_SmsQty_Top_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.rp_SmsQty_Top_Info.Location = new System.Drawing.Point(0, 0);
            this.rp_SmsQty_Top_Info.Name = "rp_SmsQty_Top_Info";
            this.rp_SmsQty_Top_Info.Radius = 0;
            this.rp_SmsQty_Top_Info.Size = new System.Drawing.Size(1018, 52);
            this.rp_SmsQty_Top_Info.TabIndex = 48;
            // 
            // btn_OutPutExcel
            // 
            this.btn_OutPutExcel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_OutPutExcel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_OutPutExcel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_OutPutExcel.ForeColor = System.Drawing.Color.White;
            this.btn_OutPutExcel.Location = new System.Drawing.Point(931, 8);
            this.btn_OutPutExcel.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_OutPutExcel.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_OutPutExcel.Name = "btn_OutPutExcel";
            this.btn_OutPutExcel.Radius = 10;
            this.btn_OutPutExcel.Size = new System.Drawing.Size(60, 30);
            this.btn_OutPutExcel.TabIndex = 62;
            this.btn_OutPutExcel.Text = "导出";
            this.btn_OutPutExcel.UseVisualStyleBackColor = true;
            this.btn_OutPutExcel.Click += new System.EventHandler(this.btn_OutPutExcel_Click);
            // 
            // cmb_SalesMan
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmb_SalesMan.CheckBoxProperties = checkBoxProperties1;
            this.cmb_SalesMan.DisplayMemberSingleItem = "";
            this.cmb_SalesMan.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_SalesMan.FormattingEnabled = true;
            this.cmb_SalesMan.Location = new System.Drawing.Point(537, 12);
            this.cmb_SalesMan.Name = "cmb_SalesMan";
            this.cmb_SalesMan.Size = new System.Drawing.Size(150, 25);
            this.cmb_SalesMan.TabIndex = 56;
            // 
            // lblSealMan
            // 
            this.lblSealMan.AutoSize = true;
            this.lblSealMan.BackColor = System.Drawing.Color.Transparent;
            this.lblSealMan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSealMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSealMan.Location = new System.Drawing.Point(473, 12);
            this.lblSealMan.Name = "lblSealMan";
            this.lblSealMan.Size = new System.Drawing.Size(69, 20);
            this.lblSealMan.TabIndex = 53;
            this.lblSealMan.Text = "经手人： ";
            // 
            // btn_Reset
            // 
            this.btn_Reset.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_Reset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_Reset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_Reset.ForeColor = System.Drawing.Color.White;
            this.btn_Reset.Location = new System.Drawing.Point(839, 8);
            this.btn_Reset.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_Reset.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Radius = 10;
            this.btn_Reset.Size = new System.Drawing.Size(60, 30);
            this.btn_Reset.TabIndex = 50;
            this.btn_Reset.Text = "重置";
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_Search.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_Search.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_Search.ForeColor = System.Drawing.Color.White;
            this.btn_Search.Location = new System.Drawing.Point(739, 8);
            this.btn_Search.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_Search.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Radius = 10;
            this.btn_Search.Size = new System.Drawing.Size(60, 30);
            this.btn_Search.TabIndex = 51;
            this.btn_Search.Text = "查询";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label8.Location = new System.Drawing.Point(246, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 20);
            this.label8.TabIndex = 49;
            this.label8.Text = "至 ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(17, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 48;
            this.label7.Text = "销售日期：";
            // 
            // dt_SaleTo
            // 
            this.dt_SaleTo.CalendarFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dt_SaleTo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.dt_SaleTo.Location = new System.Drawing.Point(276, 14);
            this.dt_SaleTo.Name = "dt_SaleTo";
            this.dt_SaleTo.Size = new System.Drawing.Size(140, 23);
            this.dt_SaleTo.TabIndex = 47;
            this.dt_SaleTo.MouseHover += new System.EventHandler(this.dt_SaleTo_MouseHover);
            // 
            // dt_SaleFrom
            // 
            this.dt_SaleFrom.CalendarFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dt_SaleFrom.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.dt_SaleFrom.Location = new System.Drawing.Point(102, 14);
            this.dt_SaleFrom.Name = "dt_SaleFrom";
            this.dt_SaleFrom.Size = new System.Drawing.Size(140, 23);
            this.dt_SaleFrom.TabIndex = 46;
            this.dt_SaleFrom.Value = new System.DateTime(2018, 5, 8, 0, 0, 0, 0);
            this.dt_SaleFrom.MouseHover += new System.EventHandler(this.dt_SaleFrom_MouseHover);
            // 
            // lb_SmsQty_Line
            // 
            this.lb_SmsQty_Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_SmsQty_Line.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_SmsQty_Line.Location = new System.Drawing.Point(0, 51);
            this.lb_SmsQty_Line.Name = "lb_SmsQty_Line";
            this.lb_SmsQty_Line.Size = new System.Drawing.Size(1018, 1);
            this.lb_SmsQty_Line.TabIndex = 0;
            // 
            // dgvRetailList
            // 
            this.dgvRetailList.AllowUserToAddRows = false;
            this.dgvRetailList.AllowUserToDeleteRows = false;
            this.dgvRetailList.AllowUserToResizeColumns = false;
            this.dgvRetailList.AllowUserToResizeRows = false;
            this.dgvRetailList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRetailList.BackgroundColor = System.Drawing.Color.White;
            this.dgvRetailList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRetailList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvRetailList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRetailList.ColumnHeadersHeight = 30;
            this.dgvRetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRetailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.goods_code,
            this.goods_name,
            this.bill_type,
            this.goods_spec,
            this.unit_name,
            this.SaleAVGPrice,
            this.DiscountPreAmount,
            this.Inventory_status,
            this.DiscountAftAmount,
            this.CostAvgPrice,
            this.CostAmount,
            this.Profit,
            this.ProfitMargin,
            this.customer_name,
            this.customer_tel,
            this.identification,
            this.SaleOpreation,
            this.Column7,
            this.bill_typeInt});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRetailList.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRetailList.EnableHeadersVisualStyles = false;
            this.dgvRetailList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRetailList.Location = new System.Drawing.Point(3, 138);
            this.dgvRetailList.MultiSelect = false;
            this.dgvRetailList.Name = "dgvRetailList";
            this.dgvRetailList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRetailList.RowHeadersVisible = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailList.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRetailList.RowTemplate.Height = 30;
            this.dgvRetailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRetailList.Size = new System.Drawing.Size(1018, 602);
            this.dgvRetailList.TabIndex = 12;
            this.dgvRetailList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRetailList_CellClick);
            this.dgvRetailList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRetailList_CellDoubleClick);
            this.dgvRetailList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRetailList_ColumnHeaderMouseClick);
            // 
            // pageReport
            // 
            this.pageReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.pageReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageReport.Location = new System.Drawing.Point(3, 740);
            this.pageReport.Name = "pageReport";
            this.pageReport.PageSize = 20;
            this.pageReport.Size = new System.Drawing.Size(1018, 25);
            this.pageReport.TabIndex = 13;
            this.pageReport.Total = 0D;
            this.pageReport.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageReport_OnPaging);
            // 
            // number
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.number.DefaultCellStyle = dataGridViewCellStyle8;
            this.number.HeaderText = "序号";
            this.number.MinimumWidth = 50;
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.number.Width = 50;
            // 
            // goods_code
            // 
            this.goods_code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_code.DefaultCellStyle = dataGridViewCellStyle9;
            this.goods_code.HeaderText = "单据编号";
            this.goods_code.MinimumWidth = 100;
            this.goods_code.Name = "goods_code";
            this.goods_code.ReadOnly = true;
            this.goods_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.goods_code.Width = 150;
            // 
            // goods_name
            // 
            this.goods_name.HeaderText = "单据时间";
            this.goods_name.MinimumWidth = 100;
            this.goods_name.Name = "goods_name";
            this.goods_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.goods_name.Width = 150;
            // 
            // bill_type
            // 
            this.bill_type.HeaderText = "单据类型";
            this.bill_type.Name = "bill_type";
            // 
            // goods_spec
            // 
            this.goods_spec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_spec.DefaultCellStyle = dataGridViewCellStyle2;
            this.goods_spec.HeaderText = "销售数量";
            this.goods_spec.MinimumWidth = 100;
            this.goods_spec.Name = "goods_spec";
            this.goods_spec.ReadOnly = true;
            this.goods_spec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // unit_name
            // 
            this.unit_name.HeaderText = "单位";
            this.unit_name.MinimumWidth = 60;
            this.unit_name.Name = "unit_name";
            this.unit_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.unit_name.Width = 60;
            // 
            // SaleAVGPrice
            // 
            this.SaleAVGPrice.HeaderText = "销售均价";
            this.SaleAVGPrice.MinimumWidth = 80;
            this.SaleAVGPrice.Name = "SaleAVGPrice";
            this.SaleAVGPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SaleAVGPrice.Width = 80;
            // 
            // DiscountPreAmount
            // 
            this.DiscountPreAmount.HeaderText = "折前金额";
            this.DiscountPreAmount.MinimumWidth = 80;
            this.DiscountPreAmount.Name = "DiscountPreAmount";
            this.DiscountPreAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DiscountPreAmount.Width = 80;
            // 
            // Inventory_status
            // 
            this.Inventory_status.HeaderText = "折扣额";
            this.Inventory_status.MinimumWidth = 80;
            this.Inventory_status.Name = "Inventory_status";
            this.Inventory_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Inventory_status.Width = 80;
            // 
            // DiscountAftAmount
            // 
            this.DiscountAftAmount.HeaderText = "折后金额";
            this.DiscountAftAmount.MinimumWidth = 80;
            this.DiscountAftAmount.Name = "DiscountAftAmount";
            this.DiscountAftAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DiscountAftAmount.Width = 80;
            // 
            // CostAvgPrice
            // 
            this.CostAvgPrice.HeaderText = "成本均价";
            this.CostAvgPrice.Name = "CostAvgPrice";
            this.CostAvgPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // CostAmount
            // 
            this.CostAmount.HeaderText = "成本金额";
            this.CostAmount.Name = "CostAmount";
            this.CostAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Profit
            // 
            this.Profit.HeaderText = "利润";
            this.Profit.Name = "Profit";
            this.Profit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Profit.Width = 80;
            // 
            // ProfitMargin
            // 
            this.ProfitMargin.HeaderText = "利润率";
            this.ProfitMargin.Name = "ProfitMargin";
            this.ProfitMargin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // customer_name
            // 
            this.customer_name.HeaderText = "购买人";
            this.customer_name.Name = "customer_name";
            // 
            // customer_tel
            // 
            this.customer_tel.HeaderText = "电话";
            this.customer_tel.Name = "customer_tel";
            // 
            // identification
            // 
            this.identification.HeaderText = "身份证号";
            this.identification.Name = "identification";
            // 
            // SaleOpreation
            // 
            this.SaleOpreation.HeaderText = "操作";
            this.SaleOpreation.Name = "SaleOpreation";
            this.SaleOpreation.Width = 80;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "单据逻辑ID";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // bill_typeInt
            // 
            this.bill_typeInt.HeaderText = "单据类型Int";
            this.bill_typeInt.Name = "bill_typeInt";
            this.bill_typeInt.Visible = false;
            // 
            // FrmGoodsSaleDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.dgvRetailList);
            this.Controls.Add(this.pageReport);
            this.Controls.Add(this.panelSearch);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SubForm;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGoodsSaleDetail";
            this.ShowInTaskbar = false;
            this.Text = "商品销售分析";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.rp_SmsQty_Top_Info.ResumeLayout(false);
            this.rp_SmsQty_Top_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailList)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
