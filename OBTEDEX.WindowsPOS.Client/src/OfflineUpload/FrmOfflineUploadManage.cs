/*
 * Lists offline bills that are not yet uploaded, and uploads either the checked ones or all of
 * them. LoadData queries with the filter "bill_id<=0" and fills the grid ordered by offline time,
 * keeping each entity in its row's Tag. It also updates the count label, and it runs on Load, on
 * Refresh and after every upload. Upload sends the bills one at a time inside Waiting, counts
 * successes and collects one error line per failed bill. It then reloads the grid and shows a
 * summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.OfflineUpload
{
    /// <summary>
    /// 离线数据：列出尚未上传的离线单据，选中或全部上传
    /// </summary>
    public partial class FrmOfflineUploadManage : BaseForm
    {
        public FrmOfflineUploadManage()
        {
            InitializeComponent();
            this.Load += (s, e) => LoadData();
        }

        /// <summary>
        /// 加载未上传的离线单据（bill_id&lt;=0）
        /// </summary>
        private void LoadData()
        {
            dgvOffline.Rows.Clear();
            AjaxResult<IEnumerable<OfflineUploadInfoEntity>> result = UpdateLocalDataBusiness.Instance.SearchOfflineUploadInfo("bill_id<=0");
            // On a null or unsuccessful result, the server message is shown, or a fixed text if
            // there is none. The grid stays cleared and the count label keeps its previous text.
            if (result == null || result.type != ResultType.success)
            {
                Warning(result == null || string.IsNullOrEmpty(result.message) ? "获取离线数据失败！" : result.message);
                return;
            }
            // A null resultdata is treated as empty. Ordering by offline time also sets the upload
            // order for "upload all", since that button takes rows in grid order.
            foreach (OfflineUploadInfoEntity info in (result.resultdata ?? new List<OfflineUploadInfoEntity>()).OrderBy(T => T.offline_bill_time))
            {
                // The leading false leaves the checkbox unticked. offline_bill_time is a timestamp
                // and is converted before formatting.
                int index = dgvOffline.Rows.Add(false, info.bill_type.GetDescription<BillType>(), info.offline_bill_code,
                    info.offline_bill_time.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss"), info.explain);
                dgvOffline.Rows[index].Tag = info;
            }
            // The designer disables adding rows, so Rows.Count has no blank new row and equals the
            // number of listed bills.
            lblCount.Text = string.Format("未上传单据：{0} 条", dgvOffline.Rows.Count);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox that is still being edited. Without it, the box ticked
            // last can still read its old value. A null cell value converts to false.
            dgvOffline.EndEdit();
            List<OfflineUploadInfoEntity> list = dgvOffline.Rows.Cast<DataGridViewRow>()
                .Where(T => Convert.ToBoolean(T.Cells[colChecked.Index].Value)).Select(T => (OfflineUploadInfoEntity)T.Tag).ToList();
            if (list.Count == 0)
            {
                Warning("请勾选要上传的单据！");
                return;
            }
            Upload(list);
        }

        private void btnUploadAll_Click(object sender, EventArgs e)
        {
            // Takes every row whatever its checkbox state, in displayed order.
            List<OfflineUploadInfoEntity> list = dgvOffline.Rows.Cast<DataGridViewRow>().Select(T => (OfflineUploadInfoEntity)T.Tag).ToList();
            if (list.Count == 0)
            {
                Warning("没有需要上传的离线单据！");
                return;
            }
            Upload(list);
        }

        /// <summary>
        /// 逐单上传（按离线时间先后），一单失败不影响其余单据
        /// </summary>
        private void Upload(List<OfflineUploadInfoEntity> list)
        {
            // success and errors are filled inside the Waiting callback and read after Waiting
            // returns to build the summary.
            int success = 0;
            StringBuilder errors = new StringBuilder();
            Waiting(() =>
            {
                foreach (OfflineUploadInfoEntity info in list)
                {
                    try
                    {
                        AjaxResult<bool> result = UpdateLocalDataBusiness.Instance.UploadOfflineBill(info.bill_type, info.offline_bill_id);
                        // A bill counts as a success only with a non-null result whose type is
                        // success and whose resultdata is true. Any other outcome adds a line of
                        // the form "code：message".
                        if (result != null && result.type == ResultType.success && result.resultdata)
                        {
                            success++;
                        }
                        else
                        {
                            errors.AppendLine(string.Format("{0}：{1}", info.offline_bill_code, result == null ? "上传失败" : result.message));
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception on one bill is logged and recorded for that bill, and the
                        // loop continues with the next one.
                        LogFactory.GetLogger(GetType()).Error(ex);
                        errors.AppendLine(string.Format("{0}：{1}", info.offline_bill_code, ex.Message));
                    }
                }
            }, "正在上传离线单据，请稍候……");
            // Reloads whatever the outcome, so the grid and the count show the current query
            // result.
            LoadData();
            if (errors.Length == 0)
            {
                Info(string.Format("上传成功 {0} 条！", success));
            }
            else
            {
                // Failures are list.Count minus success, so 5 bills with 3 successes report 2
                // failures.
                Warning(string.Format("上传成功 {0} 条，失败 {1} 条：\r\n{2}", success, list.Count - success, errors));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
