/*
 * Lists suppliers a page at a time in a grid and lets the user add, edit, enable or disable,
 * delete and export suppliers, and open payment or collection for the selected one. SearchData
 * builds a JSON filter from the search bar. It first asks the linkman service for matching
 * supplier ids, then requests one page from the supplier service and passes it to ShowData.
 * ShowData refreshes the cached payables balances and writes one row per supplier, storing the
 * entity in the row's Tag. The toolbar actions read that Tag from the selected row, and a
 * successful change ends in SearchData, either directly or through the supplier-update notice this
 * form subscribes to. Export repeats the id lookup without paging limits beyond 9999 rows and
 * writes an .xls file inside Waiting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.Receipt;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util;
using OBTEDEX.Util.Offices;
using OBTEDEX.Util.OSS;
using OBTEDEX.Util.Extension;

namespace OBTEDEX.WindowsPOS.Client.Supplier
{
    /// <summary>
    /// Every toolbar action except add works on the grid's first selected row and takes its
    /// supplier from the row Tag, so it needs a selected row from the latest refresh.
    /// </summary>
    public class FrmSupplierManage : BaseForm
    {
        #region ---------------初始化相关-----------------------

        /// <summary>
        /// Handed to FrmSupplierOpreation by add and edit and searched by GetSupplierCategoryName.
        /// It keeps its empty initial list when the category call returns null resultdata, and add
        /// then passes that empty list.
        /// </summary>
        IEnumerable<base_supplier_categoryEntity> _supplierCategoryList = new List<base_supplier_categoryEntity>();

        IEnumerable<base_supplierEntity> _supplierList = new List<base_supplierEntity>();

        /// <summary>
        /// Starts as an empty list, so every payable shows 0 until ShowData has stored a non-null
        /// balance result.
        /// </summary>
        IEnumerable<fc_ys_balanceEntity> _fcYsBalanceList = new List<fc_ys_balanceEntity>();
        
        #region --初始化构造函数--

        /// <summary>
        /// The supplier-update subscription is made at construction, before Load. It is released
        /// both in FormClosed and in Dispose, and removing a handler that is already gone does
        /// nothing in C#.
        /// </summary>
        public FrmSupplierManage()
        {
            InitializeComponent();
            Load += FrmSupplierManage_Load;
            FormClosed += FrmSupplierManage_FormClosed;
            // Any NoticeSupplierUpdate, including the one this form raises after enable or
            // disable, reruns the search here.
            SystemNoticeEvent.NoticeSupplierUpdateEvent += (SystemNoticeEvent_NoticeSupplierUpdateEvent);
        }

        /// <summary>
        /// Reruns the search with the current search bar contents and the pager's current page, so
        /// a notice from any form leaves this grid on the same page.
        /// </summary>
        void SystemNoticeEvent_NoticeSupplierUpdateEvent()
        {
            SearchData();
        }

        /// <summary>
        /// PermissionCheck.Instance and the static SystemNoticeEvent outlive this form. Any handler
        /// left attached would keep the closed form referenced and keep calling into it.
        /// </summary>
        void FrmSupplierManage_FormClosed(object sender, FormClosedEventArgs e)
        {
             PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;//释放权限控制的引用
             SystemNoticeEvent.NoticeSupplierUpdateEvent -= SystemNoticeEvent_NoticeSupplierUpdateEvent;
        }

        /// <summary> 负责权限加载 </summary>
        void LoadPermission()
        {
            // Only the add, edit and delete buttons and the form itself are passed. Whatever this
            // does to btnEdit's visibility also decides whether double-click editing works.
            PermissionCheck.Instance.SetPermissions(btnAdd, btnEdit, btnDelete, this);
        }

        #endregion

        /// <summary>
        /// The order matters: both combos must hold a selection before SearchData runs, because
        /// SearchData reads cmbStatus.SelectedIndex and cmbType.SelectedValue.
        /// </summary>
        private void FrmSupplierManage_Load(object sender, EventArgs e)
        {
            // Permissions are applied once now and again whenever PermissionCheck raises
            // LoadPermissionEvent. FormClosed detaches this handler.
            LoadPermission();
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;
            //加载供应商分类列表
            var supplierCategortList = LocalBussiness.Instance.SupplierCategoryBusiness.SupplierCategoryList(string.Empty);
            // The "全部" placeholder exists only in the combo's list. _supplierCategoryList keeps
            // just the real categories, which are what FrmSupplierOpreation receives.
            List<base_supplier_categoryEntity> ss = new List<base_supplier_categoryEntity>() { new base_supplier_categoryEntity() { supplier_cat_name = "全部" } };
            // With null resultdata the combo holds only the placeholder and the category cache
            // keeps its empty list.
            if (supplierCategortList.resultdata != null)
            {
                _supplierCategoryList = supplierCategortList.resultdata.Copy();
                ss.AddRange(supplierCategortList.resultdata);
            }

            // ValueMember and DisplayMember are set before DataSource, so the bound list uses
            // supplier_cat_id and supplier_cat_name as soon as it appears.
            cmbType.ValueMember = "supplier_cat_id";
            cmbType.DisplayMember = "supplier_cat_name";
            // The bound list takes the place of the string items the designer put in cmbType.
            cmbType.DataSource = ss;
            // cmbStatus and cmbType are hidden in the designer, but their selection still feeds
            // every search. Both are set to their first, all-inclusive entry here.
            cmbStatus.SelectedIndex = 0;
            cmbType.SelectedIndex = 0;
            // First load of data, using the pager's designer PageSize of 20 and its current
            // PageIndex.
            SearchData();
        }

        #endregion
        
        #region --事件--
        
        #region -----查询栏事件-----

        /// <summary>
        /// Searches at the pager's current page. The page index is not reset to the first page, so
        /// new filters can land on a later page.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// 重置查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the filters are cleared here. The grid keeps its rows until the next search,
            // page change or update notice.
            txtKeyWords.Text = string.Empty;
            cmbStatus.SelectedIndex = 0;
            cmbType.SelectedIndex = 0;
        }

        #endregion 

        #region ------工具栏事件-----

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Mode 0 with no entity and an empty linkman opens the form for a new supplier. Edit
            // passes mode 1, the entity and its linkman.
            FrmSupplierOpreation opreation = new FrmSupplierOpreation(null, 0, _supplierCategoryList, string.Empty);
            // IsOldVersion shows a modal dialog. Otherwise the form is handed over through
            // NoticeShowForm with PreviousForm set to this form, under a Name that differs for add
            // and edit.
            if (Common.CommomData.IsOldVersion)
            {
                // Modal. This handler does not reload the list after the dialog closes.
                opreation.ShowDialog(this);
            }
            else
            {
                opreation.Name = "FrmSupplierOpreationAdd";
                opreation.PreviousForm = this;
                SystemNoticeEvent.NoticeShowForm(opreation);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used. MultiSelect is off in the designer, so at most
            // one row can be selected.
            if ((dgvSupplierList.SelectedRows != null && dgvSupplierList.SelectedRows.Count > 0) && dgvSupplierList.SelectedRows[0].Tag != null)
            {
                // A Tag that is not a base_supplierEntity becomes null through the as cast and
                // gets the same warning as having no selection.
                var selSuppiler = dgvSupplierList.SelectedRows[0].Tag as base_supplierEntity;
                if (selSuppiler == null)
                {
                    Warning("请选择一个供应商"); return;
                }
                // The linkman name is fetched again from BaseDataHeper rather than read from grid
                // column 4, which ShowData fills from the same lookup.
                FrmSupplierOpreation opreation = new FrmSupplierOpreation(selSuppiler, 1, _supplierCategoryList,BaseDataHeper.Instance.GetSupplierLinkman(selSuppiler.supplier_id));
                if (Common.CommomData.IsOldVersion)
                {
                    opreation.ShowDialog(this);
                }
                else
                {
                    opreation.Name = "FrmSupplierOpreationEdit";
                    opreation.PreviousForm = this;
                    SystemNoticeEvent.NoticeShowForm(opreation);
                }
            }
            else { Warning("请选择一个供应商"); return; }
        }

        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (dgvSupplierList.SelectedRows.Count == 0)
            {
                Warning("请选择需要操作的数据！"); return;
            }
            // Uses the same first selected row whose status dgvSupplierList_CellClick used to set
            // the button caption.
            var start = dgvSupplierList.SelectedRows[0];
            base_supplierEntity supplierEntity = start.Tag as base_supplierEntity;
            // The button acts on the selected row's current status: 0 enables, anything else
            // disables. dgvSupplierList_CellClick keeps its caption in step.
            if (supplierEntity.status == 0)
            {
                if (Question("是否确认启用？") == DialogResult.OK)
                {
                    // The Tag entity is updated before Enable sends the request. Enable also
                    // assigns status 1 itself.
                    supplierEntity.status = 1;
                    Enable(supplierEntity); 
                    // Enable already reloads on success. This notice then reruns SearchData
                    // through the form's own subscription, so a successful enable queries the
                    // server twice. The notice is raised after a failed call too.
                    SystemNoticeEvent.NoticeSupplierUpdate();
                }
            }
            else
            {
                if (Question("是否确认停用？") == DialogResult.OK)
                {
                    supplierEntity.status = 0;
                    Disable(supplierEntity);
                    // Raised whether or not Disable succeeded, as in the enable branch.
                    SystemNoticeEvent.NoticeSupplierUpdate();
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnDelete_Click(object sender, EventArgs e)
        {
            #region 【删除】
            // The id is built before the confirmation, but nothing is sent when the user cancels
            // the question.
            if (dgvSupplierList.SelectedRows.Count == 0)
            {
                Warning("请选择需要删除的数据！"); return;
            }
            var selectRow = dgvSupplierList.SelectedRows[0];
            var supplierEntity = selectRow.Tag as base_supplierEntity;
            List<long> ids = new List<long>();
            // A row without a supplier entity sends id 0.
            ids.Add(supplierEntity != null ? supplierEntity.supplier_id : 0);
            if (Question("是否确认删除？") == DialogResult.OK)
            {
               // Only one id is sent per call. On success the list is reloaded; otherwise the
               // server message is shown.
               var result =  SupplierBusiness.Instance.RemoveBaseSupplier(ids);
               if (result.type == ResultType.success)
                {
                    Info("保存成功！");
                    // Reloads at the current page index, not the first page.
                    SearchData();
                }
                else
                {
                    Warning(result.message);
                }
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// 分页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void pageSuppliers_OnPaging(object sender, PagerEventArgs e)
        {
            // Paging only reruns SearchData, which reads PageIndex and PageSize from the pager, so
            // the pager must already hold the new values when it raises OnPaging.
            SearchData();
        }
        #endregion
        
        #region --数据操作--

        /// <summary>
        /// Reads the search bar and resolves keyword matches through supplier contacts to an id
        /// list. It then loads the pager's current page sorted by created_time ascending.
        /// </summary>
        private void SearchData()
        {
            //查询条件
            string keyWords = txtKeyWords.Text;
            // status is the combo index, not an entity status. In the designer item order, 0 = 全部,
            // 1 = 启用 and 2 = 停用, so reordering the items changes the filter sent to the server.
            int status = cmbStatus.SelectedIndex;
            // While "全部" is selected, this is the default supplier_cat_id of the placeholder
            // entity added in Load.
            var sypplierType = cmbType.SelectedValue;
            // Sent empty in the first query, so the linkman lookup is filtered by keyword, status
            // and category alone.
            string id = string.Empty;
            string json = Json.ToJson(new { keyWords, status, sypplierType, id });
            // If the JSON text is empty, the linkman step is skipped and the page query goes out
            // with an empty id.
            if (!string.IsNullOrEmpty(json))
            {
                var res =
                    WebBussiness.Instance.SupplierLinkmanBusiness.BaseSupplierLinkmanList(json);
                // No linkmen, or none with is_primary == 1, leaves id empty. The page query then
                // carries only the other filters.
                if (res != null && res.resultdata != null && res.resultdata.Count() > 0)
                {
                    var tempY = res.resultdata.Where(t => t.is_primary == 1).ToList();
                    // Ids are collected only when at least one returned linkman is primary. Every
                    // returned row then contributes its supplier id; for example, supplier ids 12,
                    // 7, 12 give "12,7" once the trailing comma is cut.
                    if (tempY != null && tempY.Count > 0)
                    {
                        foreach (var tag in res.resultdata)
                        {
                            // Wrapping both sides in commas matches whole ids only. With id "12,",
                            // checking 1 looks for ",1," inside ",12," and finds nothing, so 1 is
                            // added.
                            if (!("," + id).Contains("," + tag.supplier_id + ","))
                            {
                                id += tag.supplier_id + ",";
                            }
                        }
                        // Cuts the single trailing comma. The loop has added at least one id here,
                        // because a non-empty tempY means resultdata has rows.
                        id = id.Substring(0, id.Length - 1);
                    }
                }
            }
            // The JSON is rebuilt because the anonymous object captured id's value at the first
            // ToJson call. Without this, the page query would not carry the collected ids.
            json = Json.ToJson(new { keyWords, status, sypplierType, id });

            //查询分页
            Pagination pagination = new Pagination()
            {
                page = pageSuppliers.PageIndex,
                rows = pageSuppliers.PageSize,
                sidx = "created_time",
                sord = "asc"
            };
            //查询结果
            var result = WebBussiness.Instance.SupplierBusiness.BaseSupplierPageList(pagination, json);
            
            // A non-empty message counts as failure even if data came back. The grid is emptied
            // and the pager total set to 0.
            if (!string.IsNullOrEmpty(result.message))
            {
                Warning(result.message);
                // Passes the requested page and size, so numbering and the pager's PageSize stay
                // at what the user asked for.
                ShowData(null,0,pagination.page, pagination.rows);
            }
            else if (result.resultdata == null || result.resultdata.data == null || result.resultdata.data.Count() == 0)
            {
                ShowData(null, 0, pagination.page, pagination.rows);
            }
            else
            {
                // Uses the page and rows returned by the server, so the server's values decide row
                // numbering and the PageSize written back to the pager.
                ShowData(result.resultdata.data, result.resultdata.records, result.resultdata.page, result.resultdata.rows);
            }
        }

        /// <summary>
        /// Fills the grid with one page and sets the pager totals. The payables balances for the
        /// login organization are fetched again on every call, including when suppliers is null.
        /// </summary>
        void ShowData(IEnumerable<base_supplierEntity> suppliers, int totalRows, int pageIndex, int pageSize)
        {
            // The balance request carries only orgId. It holds no supplier ids and no paging, so
            // it does not depend on which page is shown.
            var tempRes = new
            {
                orgId = CommomData.GlobalData.LoginMessage.OrganizationID
            };
            string jsonRes = Json.ToJson(tempRes);
            // Runs on every refresh, before the grid is touched, including empty and failed
            // searches.
            var supplierTemps = WebBussiness.Instance.FcYsBalanceBusiness.FcYsBalanceList(jsonRes);
            // The balance cache is replaced only when the call returns data, so an empty result
            // keeps the previous balances. The export also reads this cache.
            if (supplierTemps.resultdata != null)
            {
                _fcYsBalanceList = supplierTemps.resultdata.Copy();
            }
            // Row numbers continue across pages: num = (pageIndex - 1) * pageSize + 1. For
            // example, page 3 with 20 rows starts at 41.
            int num = 1;

            //页码变化，重新编号
            num = (pageIndex - 1) * pageSize + 1;
            // Rows.Clear runs before the loop, so the grid is empty when filling starts and each
            // supplier gets a newly added row.
            dgvSupplierList.Rows.Clear();
            int count = 0;
            if (suppliers != null && suppliers.Count() > 0)
            {
                foreach (var supplierTemp in suppliers)
                {
                    //应付金额
                    string YS = "0";
                    if (_fcYsBalanceList != null && _fcYsBalanceList.Count() > 0)
                    {
                        // The payable is the first balance whose cust_offer_id and org_id both
                        // match the supplier. With no match, the cell shows "0".
                        if (_fcYsBalanceList.Where(t => t.cust_offer_id == supplierTemp.supplier_id && t.org_id==supplierTemp.org_id).Count() > 0)
                        {
                            // FirstOrDefault finds a match here because the Count check above used
                            // the same predicate. When several balances match, the first in cache
                            // order is shown.
                            YS = _fcYsBalanceList.Where(t => t.cust_offer_id == supplierTemp.supplier_id && t.org_id == supplierTemp.org_id).FirstOrDefault().payables_total.ToString();
                        }
                    }

                    // Existing rows are reused and only the missing ones are added, so a refresh
                    // does not rebuild the whole grid.
                    if (dgvSupplierList.Rows.Count < count + 1)
                    {
                        // Add with no arguments appends one empty row with the grid's columns, and
                        // count then indexes that row.
                        dgvSupplierList.Rows.Add();
                        // Keeps the first row unselected while rows are being added.
                        dgvSupplierList.Rows[0].Selected = false;
                    }
                    // Disabled suppliers (status 0) are drawn dark gray and all others black. The
                    // per-cell SelectionForeColor below keeps that color on a selected row.
                    dgvSupplierList.Rows[count].DefaultCellStyle.ForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    // Cell indexes 0–13 follow the designer column order, num through Comment.
                    // Reordering the columns in the designer puts values under the wrong headers.
                    dgvSupplierList.Rows[count].Cells[0].Value = num;
                    // The grid and every column are already ReadOnly in the designer, so these
                    // per-cell flags add no restriction.
                    dgvSupplierList.Rows[count].Cells[0].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[0].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    dgvSupplierList.Rows[count].Cells[1].Value = supplierTemp.supplier_name;
                    dgvSupplierList.Rows[count].Cells[1].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[1].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    // Column 2 holds the payable as text. ShowWindow reads Cells[2] back with
                    // ToDecimal and passes it to the receipt form, so this cell must stay the
                    // payable amount.
                    dgvSupplierList.Rows[count].Cells[2].Value = YS;
                    dgvSupplierList.Rows[count].Cells[2].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[2].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    dgvSupplierList.Rows[count].Cells[3].Value = supplierTemp.supplier_tel;
                    dgvSupplierList.Rows[count].Cells[3].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[3].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    // One BaseDataHeper lookup by supplier_id per displayed row.
                    dgvSupplierList.Rows[count].Cells[4].Value = BaseDataHeper.Instance.GetSupplierLinkman(supplierTemp.supplier_id);
                    dgvSupplierList.Rows[count].Cells[4].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[4].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    dgvSupplierList.Rows[count].Cells[5].Value = supplierTemp.supplier_address;
                    dgvSupplierList.Rows[count].Cells[5].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[5].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    dgvSupplierList.Rows[count].Cells[6].Value = supplierTemp.supplier_code;
                    dgvSupplierList.Rows[count].Cells[6].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[6].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    dgvSupplierList.Rows[count].Cells[7].Value = supplierTemp.supplier_short_name;
                    dgvSupplierList.Rows[count].Cells[7].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[7].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    dgvSupplierList.Rows[count].Cells[8].Value = supplierTemp.supplier_taxpayer_code;
                    dgvSupplierList.Rows[count].Cells[8].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[8].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    dgvSupplierList.Rows[count].Cells[9].Value = supplierTemp.supplier_bank_holder;
                    dgvSupplierList.Rows[count].Cells[9].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[9].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    // A zero account number is shown blank.
                    dgvSupplierList.Rows[count].Cells[10].Value = supplierTemp.supplier_account.ToString() == "0" ? "" : supplierTemp.supplier_account.ToString();
                    dgvSupplierList.Rows[count].Cells[10].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[10].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    // A null bank name is shown as an empty string. The other text fields go into
                    // their cells as they are.
                    dgvSupplierList.Rows[count].Cells[11].Value = supplierTemp.supplier_bank == null ? "" : supplierTemp.supplier_bank;
                    dgvSupplierList.Rows[count].Cells[11].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[11].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    // Only status 0 reads 停用 and any other value reads 启用, while CellClick
                    // captions the Start button 停用 only for status 1.
                    dgvSupplierList.Rows[count].Cells[12].Value = supplierTemp.status == 0 ? "停用" : "启用";
                    dgvSupplierList.Rows[count].Cells[12].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[12].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    dgvSupplierList.Rows[count].Cells[13].Value = supplierTemp.comment;
                    dgvSupplierList.Rows[count].Cells[13].ReadOnly = true;
                    dgvSupplierList.Rows[count].Cells[13].Style.SelectionForeColor = supplierTemp.status == 0 ? Color.DarkGray : Color.Black;
                    // Edit, enable/disable, delete, payment and the Start button caption all read
                    // back the entity stored in Tag.
                    dgvSupplierList.Rows[count].Tag = supplierTemp;
                    // count indexes the grid row and num the displayed sequence number. They
                    // advance together, so num stays count plus the page offset.
                    count++;
                    num++;
                }
            }
            //删除剩余行（从后往前删，序号不错位）
            for (var i = dgvSupplierList.Rows.Count - 1; i >= count; i--)
            {
                // After the Clear above, Rows.Count equals count when the loop ends, so this loop
                // removes nothing as the code stands.
                dgvSupplierList.Rows.RemoveAt(i);
            }

            //初始化总记录数
            pageSuppliers.Total = totalRows;
            // PageSize takes the value returned by the server, or the requested one when no data
            // came back.
            pageSuppliers.PageSize = pageSize;
        }


        /// <summary>
        /// Returns an empty string when no loaded category has the id.
        /// </summary>
        string GetSupplierCategoryName(long supplierCategoryId)
        {
            // Searches only the real categories. If several share an id, the first in loaded order
            // supplies the name.
            var sCategory = _supplierCategoryList.Where(T => T.supplier_cat_id == supplierCategoryId).FirstOrDefault();
            if (sCategory == null)
                return string.Empty;
            else
                return sCategory.supplier_cat_name;
        }

        /// <summary>
        /// Sends a one-element id list to StartBaseSupplier and reloads on success, showing the
        /// server message otherwise. Disable mirrors this with StopBaseSupplier.
        /// </summary>
        private void Enable(base_supplierEntity supplier)
        {

            if ((supplier == null) && supplier.supplier_id < 0)
            {
                    Warning("请选择启用的数据！"); return;
            }
            // The server call takes a list, but this path always sends exactly one id.
            var supplierIds = new List<long>();
            supplierIds.Add(supplier != null ? supplier.supplier_id : 0);
            // Assigns status 1 again on the entity that btnStart_Click already updated.
            supplier.status = 1;
            var result = SupplierBusiness.Instance.StartBaseSupplier(supplierIds);
            if (result.type == ResultType.success)
            {
                Info("启用成功！");
                SearchData();
            }
            else
            {
                Warning(result.message);
            }
        }

        /// <summary>
        /// 禁用供应商
        /// </summary>
        /// <param name="supplier"></param>
        private void Disable(base_supplierEntity supplier)
        {
            if ((supplier == null) && supplier.supplier_id < 0)
            {
                Warning("请选择停用的数据！"); return;
            }
            // Same flow as Enable, but through StopBaseSupplier with status 0.
            var supplierIds = new List<long>();
            supplierIds.Add(supplier != null ? supplier.supplier_id : 0);
            supplier.status = 0;
            var result = SupplierBusiness.Instance.StopBaseSupplier(supplierIds);
            if (result.type == ResultType.success)
            {
                Info("停用成功！");
                SearchData();
            }
            else
            {
                Warning(result.message);
            }
        }
        #region Windows Windows 窗体设计器生成的代码

        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label labKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        /// <summary>
        /// Still read by SearchData even though it is not visible. Load binds the category list in
        /// place of the designer items.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbType;
        private System.Windows.Forms.Label labSupplierCategory;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbStatus;
        private System.Windows.Forms.Label labStatus;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private System.Windows.Forms.Panel panel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnExport;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnDelete;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnStart;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEdit;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnAdd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvSupplierList;
        /// <summary>
        /// OnPaging drives SearchData, which reads PageIndex and PageSize here. ShowData writes
        /// Total and PageSize back.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageSuppliers;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AmountPayable;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn BaseSupplierLinkman;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierShortName;
        /// <summary>
        /// The column at cell index 8, which ShowData fills with supplier_taxpayer_code.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierBankHolder;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnPayment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCollection;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            SystemNoticeEvent.NoticeSupplierUpdateEvent -= SystemNoticeEvent_NoticeSupplierUpdateEvent;//已释放的窗体不再收供应商更新通知
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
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
            this.panelSearch = new System.Windows.Forms.Panel();
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmbType = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.labSupplierCategory = new System.Windows.Forms.Label();
            this.cmbStatus = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.labStatus = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.labKeyWords = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPayment = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCollection = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnDelete = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnStart = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvSupplierList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountPayable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaseSupplierLinkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierBankHolder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageSuppliers = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelSearch.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSearch.Controls.Add(this.btnReset);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.cmbType);
            this.panelSearch.Controls.Add(this.labSupplierCategory);
            this.panelSearch.Controls.Add(this.cmbStatus);
            this.panelSearch.Controls.Add(this.labStatus);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.labKeyWords);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(3, 30);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1018, 51);
            this.panelSearch.TabIndex = 0;
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(924, 10);
            this.btnReset.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnReset.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(60, 30);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(841, 10);
            this.btnSearch.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnSearch.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(60, 30);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "所有商品",
            "服务商品",
            "非服务商品"});
            this.cmbType.Location = new System.Drawing.Point(643, 12);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(150, 28);
            this.cmbType.TabIndex = 7;
            this.cmbType.Visible = false;
            // 
            // labSupplierCategory
            // 
            this.labSupplierCategory.AutoSize = true;
            this.labSupplierCategory.BackColor = System.Drawing.Color.Transparent;
            this.labSupplierCategory.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labSupplierCategory.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labSupplierCategory.Location = new System.Drawing.Point(534, 16);
            this.labSupplierCategory.Name = "labSupplierCategory";
            this.labSupplierCategory.Size = new System.Drawing.Size(103, 20);
            this.labSupplierCategory.TabIndex = 9;
            this.labSupplierCategory.Text = "供应商分类： ";
            this.labSupplierCategory.Visible = false;
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "全部",
            "启用",
            "停用"});
            this.cmbStatus.Location = new System.Drawing.Point(373, 13);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(137, 28);
            this.cmbStatus.TabIndex = 8;
            this.cmbStatus.Visible = false;
            // 
            // labStatus
            // 
            this.labStatus.AutoSize = true;
            this.labStatus.BackColor = System.Drawing.Color.Transparent;
            this.labStatus.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labStatus.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labStatus.Location = new System.Drawing.Point(309, 16);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(58, 20);
            this.labStatus.TabIndex = 10;
            this.labStatus.Text = "状态： ";
            this.labStatus.Visible = false;
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.Location = new System.Drawing.Point(90, 13);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.OldText = null;
            this.txtKeyWords.PromptColor = System.Drawing.Color.Gray;
            this.txtKeyWords.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtKeyWords.PromptText = "请输入供应商编号、名称、联系人、电话";
            this.txtKeyWords.Size = new System.Drawing.Size(213, 27);
            this.txtKeyWords.TabIndex = 6;
            // 
            // labKeyWords
            // 
            this.labKeyWords.AutoSize = true;
            this.labKeyWords.BackColor = System.Drawing.Color.Transparent;
            this.labKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labKeyWords.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labKeyWords.Location = new System.Drawing.Point(11, 16);
            this.labKeyWords.Name = "labKeyWords";
            this.labKeyWords.Size = new System.Drawing.Size(73, 20);
            this.labKeyWords.TabIndex = 4;
            this.labKeyWords.Text = "关键字： ";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnPayment);
            this.panel1.Controls.Add(this.btnCollection);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1018, 51);
            this.panel1.TabIndex = 1;
            // 
            // btnPayment
            // 
            this.btnPayment.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnPayment.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPayment.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnPayment.ForeColor = System.Drawing.Color.White;
            this.btnPayment.Location = new System.Drawing.Point(417, 10);
            this.btnPayment.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnPayment.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Radius = 10;
            this.btnPayment.Size = new System.Drawing.Size(60, 30);
            this.btnPayment.TabIndex = 13;
            this.btnPayment.Text = "付款";
            this.btnPayment.UseVisualStyleBackColor = true;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // btnCollection
            // 
            this.btnCollection.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnCollection.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnCollection.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnCollection.ForeColor = System.Drawing.Color.White;
            this.btnCollection.Location = new System.Drawing.Point(339, 10);
            this.btnCollection.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnCollection.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnCollection.Name = "btnCollection";
            this.btnCollection.Radius = 10;
            this.btnCollection.Size = new System.Drawing.Size(60, 30);
            this.btnCollection.TabIndex = 12;
            this.btnCollection.Text = "收款";
            this.btnCollection.UseVisualStyleBackColor = true;
            this.btnCollection.Click += new System.EventHandler(this.btnCollection_Click);
            // 
            // btnExport
            // 
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnExport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(499, 10);
            this.btnExport.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnExport.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnExport.Name = "btnExport";
            this.btnExport.Radius = 10;
            this.btnExport.Size = new System.Drawing.Size(60, 30);
            this.btnExport.TabIndex = 11;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(257, 10);
            this.btnDelete.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnDelete.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Radius = 10;
            this.btnDelete.Size = new System.Drawing.Size(60, 30);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnStart
            // 
            this.btnStart.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnStart.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnStart.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnStart.ForeColor = System.Drawing.Color.White;
            this.btnStart.Location = new System.Drawing.Point(175, 10);
            this.btnStart.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnStart.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnStart.Name = "btnStart";
            this.btnStart.Radius = 10;
            this.btnStart.Size = new System.Drawing.Size(60, 30);
            this.btnStart.TabIndex = 11;
            this.btnStart.Text = "启用";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnEdit.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnEdit.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Location = new System.Drawing.Point(97, 10);
            this.btnEdit.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnEdit.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Radius = 10;
            this.btnEdit.Size = new System.Drawing.Size(60, 30);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "编辑";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(15, 10);
            this.btnAdd.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnAdd.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Radius = 10;
            this.btnAdd.Size = new System.Drawing.Size(60, 30);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(3, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1018, 1);
            this.label5.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(3, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1018, 1);
            this.label6.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.dgvSupplierList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 134);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1018, 606);
            this.panel2.TabIndex = 4;
            // 
            // dgvSupplierList
            // 
            this.dgvSupplierList.AllowUserToAddRows = false;
            this.dgvSupplierList.AllowUserToDeleteRows = false;
            this.dgvSupplierList.AllowUserToResizeColumns = false;
            this.dgvSupplierList.AllowUserToResizeRows = false;
            this.dgvSupplierList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSupplierList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSupplierList.BackgroundColor = System.Drawing.Color.White;
            this.dgvSupplierList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSupplierList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvSupplierList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupplierList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSupplierList.ColumnHeadersHeight = 30;
            this.dgvSupplierList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSupplierList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.SupplierName,
            this.AmountPayable,
            this.SupplierTel,
            this.BaseSupplierLinkman,
            this.SupplierAddress,
            this.SupplierCode,
            this.SupplierShortName,
            this.Column1,
            this.SupplierBankHolder,
            this.SupplierAccount,
            this.SupplierBank,
            this.status,
            this.Comment});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSupplierList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSupplierList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupplierList.EnableHeadersVisualStyles = false;
            this.dgvSupplierList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSupplierList.Location = new System.Drawing.Point(0, 0);
            this.dgvSupplierList.MultiSelect = false;
            this.dgvSupplierList.Name = "dgvSupplierList";
            this.dgvSupplierList.ReadOnly = true;
            this.dgvSupplierList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupplierList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSupplierList.RowHeadersVisible = false;
            this.dgvSupplierList.RowTemplate.Height = 30;
            this.dgvSupplierList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSupplierList.Size = new System.Drawing.Size(1018, 606);
            this.dgvSupplierList.TabIndex = 6;
            this.dgvSupplierList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSupplierList_CellClick);
            this.dgvSupplierList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSupplierList_CellDoubleClick);
            // 
            // num
            // 
            this.num.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.num.DefaultCellStyle = dataGridViewCellStyle4;
            this.num.HeaderText = "序号";
            this.num.MinimumWidth = 50;
            this.num.Name = "num";
            this.num.ReadOnly = true;
            // 
            // SupplierName
            // 
            this.SupplierName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.SupplierName.DefaultCellStyle = dataGridViewCellStyle5;
            this.SupplierName.HeaderText = "供应商名称";
            this.SupplierName.MinimumWidth = 150;
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AmountPayable
            // 
            this.AmountPayable.HeaderText = "应付金额";
            this.AmountPayable.MinimumWidth = 100;
            this.AmountPayable.Name = "AmountPayable";
            this.AmountPayable.ReadOnly = true;
            // 
            // SupplierTel
            // 
            this.SupplierTel.HeaderText = "联系电话";
            this.SupplierTel.MinimumWidth = 100;
            this.SupplierTel.Name = "SupplierTel";
            this.SupplierTel.ReadOnly = true;
            // 
            // BaseSupplierLinkman
            // 
            this.BaseSupplierLinkman.HeaderText = "联系人";
            this.BaseSupplierLinkman.MinimumWidth = 80;
            this.BaseSupplierLinkman.Name = "BaseSupplierLinkman";
            this.BaseSupplierLinkman.ReadOnly = true;
            // 
            // SupplierAddress
            // 
            this.SupplierAddress.HeaderText = "地址";
            this.SupplierAddress.MinimumWidth = 120;
            this.SupplierAddress.Name = "SupplierAddress";
            this.SupplierAddress.ReadOnly = true;
            // 
            // SupplierCode
            // 
            this.SupplierCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.SupplierCode.DefaultCellStyle = dataGridViewCellStyle6;
            this.SupplierCode.HeaderText = "供应商编号";
            this.SupplierCode.MinimumWidth = 100;
            this.SupplierCode.Name = "SupplierCode";
            this.SupplierCode.ReadOnly = true;
            this.SupplierCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SupplierShortName
            // 
            this.SupplierShortName.HeaderText = "简称";
            this.SupplierShortName.MinimumWidth = 80;
            this.SupplierShortName.Name = "SupplierShortName";
            this.SupplierShortName.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "社会统一信用代码";
            this.Column1.MinimumWidth = 200;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // SupplierBankHolder
            // 
            this.SupplierBankHolder.HeaderText = "银行户名";
            this.SupplierBankHolder.MinimumWidth = 90;
            this.SupplierBankHolder.Name = "SupplierBankHolder";
            this.SupplierBankHolder.ReadOnly = true;
            // 
            // SupplierAccount
            // 
            this.SupplierAccount.HeaderText = "银行账号";
            this.SupplierAccount.MinimumWidth = 120;
            this.SupplierAccount.Name = "SupplierAccount";
            this.SupplierAccount.ReadOnly = true;
            // 
            // SupplierBank
            // 
            this.SupplierBank.HeaderText = "开户银行";
            this.SupplierBank.MinimumWidth = 100;
            this.SupplierBank.Name = "SupplierBank";
            this.SupplierBank.ReadOnly = true;
            // 
            // status
            // 
            this.status.HeaderText = "状态";
            this.status.MinimumWidth = 50;
            this.status.Name = "status";
            this.status.ReadOnly = true;
            // 
            // Comment
            // 
            this.Comment.HeaderText = "备注";
            this.Comment.MinimumWidth = 100;
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            // 
            // pageSuppliers
            // 
            this.pageSuppliers.BackColor = System.Drawing.Color.FromArgb(238, 247, 252);
            this.pageSuppliers.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageSuppliers.Location = new System.Drawing.Point(3, 740);
            this.pageSuppliers.Name = "pageSuppliers";
            this.pageSuppliers.PageSize = 20;
            this.pageSuppliers.Size = new System.Drawing.Size(1018, 25);
            this.pageSuppliers.TabIndex = 5;
            this.pageSuppliers.Total = 0D;
            this.pageSuppliers.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageSuppliers_OnPaging);
            // 
            // FrmSupplierManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pageSuppliers);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panelSearch);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1500, 768);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "FrmSupplierManage";
            this.ShowInTaskbar = false;
            this.Text = "供应商列表";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 重写CreateParams属性，添加WS_EX_COMPOSITED样式
        /// </summary>
        protected override CreateParams CreateParams
        {
            // WinForms reads CreateParams when it creates the window handle, so these styles take
            // effect from that point.
            get
            {
                // Starts from the base form's parameters, so its styles are kept and only extended
                // style bits are added.
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED has Windows paint the form and its children bottom to top with
                // double buffering, which reduces flicker when many grid cells repaint.
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                if (IsXpOr2003)
                {
                    // 0x00080000 is WS_EX_LAYERED. Opacity is pinned at 1.0 so the layered window
                    // stays fully opaque.
                    cp.ExStyle |= 0x00080000;  // 解决xp,win2003下可能产生黑屏问题；
                    Opacity = 1.0;
                }
                return cp;
            }
        }

        /// <summary>
        /// Evaluated anew each time CreateParams is read.
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                var osInfo = Environment.OSVersion;
                var osVersion = osInfo.Version;
                // Any platform other than Win32NT returns false.
                if (osInfo.Platform == PlatformID.Win32NT)
                {
                    // On Win32NT, major version 5 with a nonzero minor matches 5.1 and 5.2, the XP
                    // and Server 2003 kernels. Version 5.0 is excluded.
                    if ((osVersion.Major == 5) && (osVersion.Minor != 0))
                        return true;
                    else return false;
                }
                else return false;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Reads SelectedRows rather than the event's row index, so the caption follows whichever
        /// row is selected once the click is handled.
        /// </summary>
        private void dgvSupplierList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string bname = string.Empty;
            if (dgvSupplierList.SelectedRows.Count > 0)
            {
                var row = dgvSupplierList.SelectedRows[0];
                base_supplierEntity supplierEntity = row.Tag as base_supplierEntity;
                // The caption names the action the Start button will take: 停用 for an enabled
                // supplier (status 1), 启用 otherwise.
                bname = supplierEntity.status == 1 ? "停用" : "启用";
                // Only the caption changes here. After a reload it keeps its last text until the
                // next cell click, and the designer starts it as 启用.
                btnStart.Text = bname;
            }
        }
      
        private void dgvSupplierList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click editing follows btnEdit's visibility, so whatever hides the button also
            // turns this path off. This handler reads CurrentRow rather than SelectedRows.
            if (!this.btnEdit.Visible) return;
            // CurrentRow is the row of the current cell. With FullRowSelect that is the
            // double-clicked row.
            if (dgvSupplierList.CurrentRow != null && dgvSupplierList.CurrentRow.Tag != null)
            {
                var selSuppiler = dgvSupplierList.CurrentRow.Tag as base_supplierEntity;
                if (selSuppiler==null)
                {
                    Warning("请选择一个供应商");return;
                }
                // Opens the same edit form, with the same arguments, as btnEdit_Click.
                FrmSupplierOpreation opreation = new FrmSupplierOpreation(selSuppiler, 1, _supplierCategoryList, BaseDataHeper.Instance.GetSupplierLinkman(selSuppiler.supplier_id));
                if (Common.CommomData.IsOldVersion)
                {
                    opreation.ShowDialog(this);
                }
                else
                {
                    opreation.Name = "FrmSupplierOpreationEdit";
                    opreation.PreviousForm = this;
                    SystemNoticeEvent.NoticeShowForm(opreation);
                }
            }else{Warning("请选择一个供应商");return;}
        }

        /// <summary>
        /// Payment and collection share ShowWindow. The field btntype is set and then passed, and
        /// ShowWindow's parameter of the same name hides the field inside that method.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            btntype = 1;
            ShowWindow(btntype);
        }

        private void btnCollection_Click(object sender, EventArgs e)
        {
            btntype = 2;//收款
            ShowWindow(btntype);
        }

        /// <summary>
        /// 1 means payment and 2 means collection. The value is passed straight to
        /// FrmReceiptReconcileOpreation.
        /// </summary>
        private int btntype = 0;
        //收付款弹窗
        public void ShowWindow(int btntype)
        {
            // Requires a selected row with a Tag. The amount is read from the cell before the cast
            // result is checked.
            if (dgvSupplierList.SelectedRows != null && dgvSupplierList.SelectedRows.Count > 0 && dgvSupplierList.SelectedRows[0].Tag != null)
            {
                var selSuppiler = dgvSupplierList.SelectedRows[0].Tag as base_supplierEntity;
                // The amount is the payable text from column 2 of the grid, converted with
                // ToDecimal.
                var account = dgvSupplierList.SelectedRows[0].Cells[2].Value.ToDecimal();
                if (selSuppiler == null) { ShowAutoCloseMessage("请选择供应商！"); return; }
                // account is the payable shown in the grid, so it reflects the balances fetched at
                // the last refresh, not a new query.
                var opreation = new FrmReceiptReconcileOpreation(selSuppiler, account, btntype);
                // The list reloads only when the receipt form closes with OK.
                if (opreation.ShowDialog(this) == DialogResult.OK)
                {
                    SearchData();
                }
            }
            else { Warning("请选择需要收款的供应商"); return; }
        }

        /// <summary>
        /// The linkman lookup runs before the save dialog opens, even if the user then cancels. The
        /// page query waits until a file name is chosen.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            //查询条件
            string keyWords = txtKeyWords.Text;
            string id = string.Empty;

            // The export filters on the keyword and the linkman id list only; the status and
            // category selections are not sent.
            string json = Json.ToJson(new { keyWords, id });
            if (!string.IsNullOrEmpty(json))
            {
                var res =
                    WebBussiness.Instance.SupplierLinkmanBusiness.BaseSupplierLinkmanList(json);
                if (res != null && res.resultdata != null && res.resultdata.Count() > 0)
                {
                    var tempY = res.resultdata.Where(t => t.is_primary == 1).ToList();
                    if (tempY != null && tempY.Count > 0)
                    {
                        foreach (var tag in res.resultdata)
                        {
                            if (!("," + id).Contains("," + tag.supplier_id + ","))
                            {
                                id += tag.supplier_id + ",";
                            }
                        }
                        // Same whole-id deduplication and trailing-comma trim as in SearchData.
                        id = id.Substring(0, id.Length - 1);
                    }
                }
            }
            // The export asks for page 1 with 9999 rows, so at most 9999 suppliers are written.
            json = Json.ToJson(new { keyWords, id });
            //查询分页
            Pagination pagination = new Pagination()
            {
                page = 1,
                rows = 9999,
                sidx = "created_time",
                sord = "asc"
            };

            string fileName = "供应商列表";
            // Offers only .xls and proposes the fixed list name, which is used when the user keeps
            // it.
            var savefile = new SaveFileDialog() { Filter = "Excel文件|*.xls", FileName = fileName };
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                fileName = savefile.FileName;
                // The query and the file write run inside Waiting. Every message to the user from
                // there goes through CrossThreadCalls.
                Waiting(() =>
                {
                    try
                    {
                        //查询结果
                        var result = WebBussiness.Instance.SupplierBusiness.BaseSupplierPageList(pagination, json);
                        // The null-conditional guards a null result. An empty data list falls
                        // through to the message branch.
                        if (result?.resultdata != null && result.resultdata.data.Count() > 0)
                        {
                            DataTable dataTable = new DataTable();
                            dataTable.Columns.Add("序号");
                            dataTable.Columns.Add("供应商名称");
                            dataTable.Columns.Add("应付金额");
                            dataTable.Columns.Add("联系电话");
                            dataTable.Columns.Add("联系人");
                            dataTable.Columns.Add("地址");
                            dataTable.Columns.Add("供应商编号");
                            dataTable.Columns.Add("简称");
                            dataTable.Columns.Add("统一社会信用代码");
                            dataTable.Columns.Add("银行户名");
                            dataTable.Columns.Add("银行账号");
                            dataTable.Columns.Add("开户银行");
                            dataTable.Columns.Add("状态");
                            dataTable.Columns.Add("备注");
                            int count = 0;
                            foreach (var item in result.resultdata.data)
                            {
                                var dataRow = dataTable.NewRow();
                                // Numbering starts at 1 with no page offset, since every exported
                                // row comes from page 1.
                                dataRow["序号"] = count + 1;
                                dataRow["供应商名称"] = item.supplier_name;
                                // Starts at 0, so a supplier without a cached balance exports 0.
                                decimal? YS = 0;
                                if (_fcYsBalanceList != null)
                                {
                                    // Payables come from the cache filled by the last grid refresh
                                    // and are matched on supplier id only. The value is 0 when
                                    // there is no match.
                                    if (_fcYsBalanceList.Where(t => t.cust_offer_id == item.supplier_id).Count() > 0)
                                    {
                                        YS = _fcYsBalanceList.Where(t => t.cust_offer_id == item.supplier_id).FirstOrDefault().payables_total;
                                    }
                                }
                                dataRow["应付金额"] = YS;
                                dataRow["联系电话"] = item.supplier_tel;
                                // One BaseDataHeper lookup per exported row, up to 9999 of them.
                                dataRow["联系人"] = BaseDataHeper.Instance.GetSupplierLinkman(item.supplier_id);
                                dataRow["地址"] = item.supplier_address;
                                dataRow["供应商编号"] = item.supplier_code;
                                dataRow["简称"] = item.supplier_short_name;
                                dataRow["统一社会信用代码"] = item.supplier_taxpayer_code;
                                dataRow["银行户名"] = item.supplier_bank_holder;
                                // A zero account number is written blank, as in the grid.
                                dataRow["银行账号"] = item.supplier_account.ToString() == "0" ? "" : item.supplier_account.ToString();
                                dataRow["开户银行"] = item.supplier_bank == null ? "" : item.supplier_bank;
                                dataRow["状态"] = item.status == 0 ? "停用" : "启用";
                                dataRow["备注"] = item.comment;
                                dataTable.Rows.Add(dataRow);
                                count++;
                            }
                            ExcelHelper.TableToExcel(dataTable, fileName, true);
                            CrossThreadCalls(this, () =>
                            {
                                ShowAutoCloseMessage("导出成功！");
                            });
                        }
                        else
                        {
                            CrossThreadCalls(this, () =>
                            {
                                // A server message takes precedence over the generic 未查到数据 text.
                                if (result != null && !string.IsNullOrEmpty(result.message))
                                    ShowAutoCloseMessage(result.message);
                                else
                                    ShowAutoCloseMessage("未查到数据！");
                            });
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the query or file write is shown as its message, and
                        // the export ends without rethrowing.
                        CrossThreadCalls(this, () =>
                        {
                            // The lambda captures ex, so the message shown is the one from the
                            // exception caught here.
                            ShowAutoCloseMessage(ex.Message);
                        });
                    }
                });
            }
        }
    }
}
