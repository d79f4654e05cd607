/*
 * Lists the logged-in organization's supplier payables page by page, filtered by keyword, and lets
 * the user record a payment or collection for the selected supplier or export the list to Excel.
 * SearchData is the single refresh path. It runs on load, on Search, on paging and on the static
 * supplier-update notice. It reads the pager, queries ReceiptPayBusiness and refills the grid,
 * storing each row's entity in its Tag for ShowWindow to read. Load applies permissions and
 * subscribes to permission reloads. FormClosed removes both static subscriptions so a closed form
 * is no longer referenced or called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Offices;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Receipt
{
    /// <summary>
    /// 采购对账：供应商应付列表，付款、收款、导出
    /// </summary>
    public partial class FrmReceiptReconcileManage : BaseForm
    {
        public FrmReceiptReconcileManage()
        {
            InitializeComponent();
            Load += FrmReceiptReconcileManage_Load;
            FormClosed += FrmReceiptReconcileManage_FormClosed;
            // Static event, so it must be removed in FormClosed; otherwise it keeps this form
            // reachable and still calls SearchData after close.
            SystemNoticeEvent.NoticeSupplierUpdateEvent += SearchData;
        }

        private void FrmReceiptReconcileManage_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemNoticeEvent.NoticeSupplierUpdateEvent -= SearchData;
            // Subscribed in Load, so it is removed here alongside the supplier notice.
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;//释放权限控制的引用
        }

        /// <summary> 负责权限加载 </summary>
        void LoadPermission()
        {
            // This runs again whenever PermissionCheck raises LoadPermissionEvent, so these
            // controls follow permission changes while the form stays open.
            PermissionCheck.Instance.SetPermissions(btnCollection, btnPayment, btnExport, PayableAmount, this);
        }

        private void FrmReceiptReconcileManage_Load(object sender, EventArgs e)
        {
            // Apply permissions now and re-apply on later reloads, then show the first page.
            LoadPermission();
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;
            SearchData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only clears the text; the grid is not re-queried until Search is clicked.
            txtKeyWords.Text = string.Empty;
        }

        private void pageReconcile_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        private string GetQueryJson()
        {
            // Shared by the list and the export, so both filter on the keyword as it reads at call
            // time, trimmed of surrounding spaces.
            return Json.ToJson(new { orgId = GlobalData.LoginMessage.OrganizationID, keyword = txtKeyWords.Text.Trim() });
        }

        /// <summary>
        /// 查询当前页的供应商应付
        /// </summary>
        private void SearchData()
        {
            Pagination pagination = new Pagination()
            {
                page = pageReconcile.PageIndex,
                rows = pageReconcile.PageSize,
                sidx = "supplier_name",
                sord = "asc"
            };
            var result = ReceiptPayBusiness.Instance.RecepitPayPageList(pagination, GetQueryJson());
            // Rows are cleared before the result is checked, so a failed query leaves an empty
            // grid and a zero total.
            dgvReconcileList.Rows.Clear();
            if (result == null || result.resultdata == null || result.resultdata.data == null)
            {
                // A null result shows no warning; a failed result shows one only when it carries a
                // message.
                if (result != null && !string.IsNullOrEmpty(result.message))
                    Warning(result.message);
                pageReconcile.Total = 0;
                return;
            }
            // Numbering continues across pages: page 3 with 20 rows starts at (3-1)*20+1 = 41.
            int num = (pagination.page - 1) * pagination.rows + 1;
            foreach (var item in result.resultdata.data)
            {
                // The format "0.##" keeps at most two decimals without trailing zeros: 120.50
                // shows as 120.5, 100 as 100.
                int index = dgvReconcileList.Rows.Add(num++, item.supplier_name, item.supplier_tel, item.payables_total.ToString("0.##"));
                dgvReconcileList.Rows[index].Tag = item;
            }
            // records is the total across all pages, which the pager uses to size itself.
            pageReconcile.Total = result.resultdata.records;
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            ShowWindow(1);
        }

        private void btnCollection_Click(object sender, EventArgs e)
        {
            ShowWindow(2);//收款
        }

        /// <summary>
        /// 收付款弹窗：1付款 2收款
        /// </summary>
        private void ShowWindow(int type)
        {
            // Requires a selected row whose Tag holds a receiptPayEntity, as set by SearchData.
            if (dgvReconcileList.SelectedRows.Count == 0 || !(dgvReconcileList.SelectedRows[0].Tag is receiptPayEntity))
            {
                Warning("请选择供应商！"); return;
            }
            var pay = (receiptPayEntity)dgvReconcileList.SelectedRows[0].Tag;
            var supplier = new base_supplierEntity()
            {
                supplier_id = pay.supplier_id,
                org_id = GlobalData.LoginMessage.OrganizationID,
                supplier_cat_id = pay.supplier_cat_id,
                supplier_name = pay.supplier_name,
                supplier_tel = pay.supplier_tel
            };
            // The current payables total is passed so the dialog can show it and prefill a
            // payment.
            var opreation = new FrmReceiptReconcileOpreation(supplier, pay.payables_total, type);
            if (opreation.ShowDialog(this) == DialogResult.OK)
            {
                // Refresh only on OK. The dialog's supplier-update notice also reaches SearchData
                // through the constructor subscription.
                SearchData();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The query is captured before the save dialog, so the lambda uses this snapshot
            // rather than reading the text box.
            string json = GetQueryJson();
            // Everything is fetched as one page of 9999 rows, so suppliers beyond that count are
            // not exported.
            Pagination pagination = new Pagination() { page = 1, rows = 9999, sidx = "supplier_name", sord = "asc" };
            var savefile = new SaveFileDialog() { Filter = "Excel文件|*.xls", FileName = "采购对账" };
            if (savefile.ShowDialog() != DialogResult.OK) return;
            string fileName = savefile.FileName;
            Waiting(() =>
            {
                try
                {
                    var result = ReceiptPayBusiness.Instance.RecepitPayPageList(pagination, json);
                    // An empty result goes to the else branch, which shows the server message if
                    // there is one, otherwise a no-data notice.
                    if (result?.resultdata?.data != null && result.resultdata.data.Count() > 0)
                    {
                        DataTable dataTable = new DataTable();
                        dataTable.Columns.Add("序号");
                        dataTable.Columns.Add("供应商名称");
                        dataTable.Columns.Add("联系电话");
                        dataTable.Columns.Add("应付金额");
                        int count = 0;
                        foreach (var item in result.resultdata.data)
                        {
                            // Writes the raw decimal, not the "0.##" text the grid shows.
                            dataTable.Rows.Add(++count, item.supplier_name, item.supplier_tel, item.payables_total);
                        }
                        ExcelHelper.TableToExcel(dataTable, fileName, true);
                        CrossThreadCalls(this, () => ShowAutoCloseMessage("导出成功！"));
                    }
                    else
                    {
                        CrossThreadCalls(this, () => ShowAutoCloseMessage(result != null && !string.IsNullOrEmpty(result.message) ? result.message : "未查到数据！"));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the query or the file write is shown as a message and not
                    // rethrown.
                    CrossThreadCalls(this, () => ShowAutoCloseMessage(ex.Message));
                }
            });
        }
    }
}
