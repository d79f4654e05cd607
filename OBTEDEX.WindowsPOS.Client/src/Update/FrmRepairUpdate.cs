/*
 * Repairs the updater folder. When the form is shown, it asks AdvertBusiness for a package URL,
 * downloads the zip asynchronously to a uniquely named temp file, and extracts it into the update
 * directory with RepairBrowserUpdate.ExtractZip. It then checks that every name in
 * Helper.UpdateFiles now exists there. Every outcome ends in Finish, which shows the message,
 * warns on failure and sets DialogResult to OK or Cancel. The WebClient and temp file are kept in
 * fields so the FormClosed handler can dispose and delete them however the form closes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Update
{
    /// <summary>
    /// 修复自动升级程序：升级目录缺少文件时，下载升级程序包并解压到升级目录
    /// </summary>
    public partial class FrmRepairUpdate : BaseForm
    {
        /// <summary>
        /// 主程序名称
        /// </summary>
        private readonly string _applicationName;

        /// <summary>
        /// 升级程序目录
        /// </summary>
        private readonly string _updatePath;

        /// <summary>
        /// 主程序进程名称
        /// </summary>
        private readonly string _processName;

        /// <summary>
        /// Created in the Shown handler, and stays null when no URL comes back; the close handler
        /// allows for that.
        /// </summary>
        private WebClient _client;

        private string _tmpFile;

        /// <param name="args">{ 主程序名称, 升级程序目录, 主程序进程名称, "1" }</param>
        public FrmRepairUpdate(string[] args)
        {
            InitializeComponent();
            // Only args[1] is required. args[0] must exist because of the length check but may be
            // null or empty, and args[2] falls back to an empty string.
            if (args == null || args.Length < 2 || string.IsNullOrEmpty(args[1]))
            {
                throw new ArgumentException("升级程序目录不能为空", "args");
            }
            _applicationName = args[0];
            _updatePath = args[1];
            _processName = args.Length > 2 ? args[2] : string.Empty;
            this.Shown += new EventHandler(FrmRepairUpdate_Shown);
            // Cleanup runs on every close, including after a failed download or missing URL.
            this.FormClosed += (s, e) =>
            {
                if (_client != null) _client.Dispose();
                if (_tmpFile != null && File.Exists(_tmpFile)) File.Delete(_tmpFile);
            };
        }

        private void FrmRepairUpdate_Shown(object sender, EventArgs e)
        {
            AjaxResult<string> result = AdvertBusiness.Instance.DownUpdateUrlInfo();
            if (result == null || string.IsNullOrEmpty(result.resultdata))
            {
                Finish(false, "未获取到升级程序下载地址：" + (result == null ? string.Empty : result.message));
                return;
            }
            _tmpFile = Path.Combine(Path.GetTempPath(), "update" + Guid.NewGuid().ToString("N") + ".zip");
            _client = new WebClient();
            // WebClient raises its progress and completion events through the synchronization
            // context captured when the download starts. Starting from this Shown handler, they
            // arrive on the UI thread and may touch controls directly. ProgressPercentage runs 0
            // to 100, which matches the progress bar's default range.
            _client.DownloadProgressChanged += (s, args) =>
            {
                progressBarRepair.Value = args.ProgressPercentage;
                lblMessage.Text = string.Format("正在下载升级程序 {0}%", args.ProgressPercentage);
            };
            _client.DownloadFileCompleted += Client_DownloadFileCompleted;
            lblMessage.Text = "正在下载升级程序……";
            _client.DownloadFileAsync(new Uri(result.resultdata), _tmpFile);
        }

        private void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                if (e.Error != null) LogFactory.GetLogger(GetType()).Error(e.Error);
                Finish(false, "升级程序下载失败！");
                return;
            }
            try
            {
                RepairBrowserUpdate.ExtractZip(_tmpFile, _updatePath);
                //修复后升级目录必须包含全部升级文件
                string[] missing = Helper.UpdateFiles.Where(T => !File.Exists(Path.Combine(_updatePath, T))).ToArray();
                if (missing.Length > 0)
                {
                    Finish(false, "升级程序包缺少文件：" + string.Join("，", missing));
                    return;
                }
                LogFactory.GetLogger(GetType()).Info(string.Format("{0}（{1}）升级程序修复完成", _applicationName, _processName));
                Finish(true, "升级程序修复完成！");
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
                Finish(false, "升级程序修复失败：" + ex.Message);
            }
        }

        private void Finish(bool isSuccess, string message)
        {
            // On failure the bar keeps its last value, so it shows how far the download got.
            progressBarRepair.Value = isSuccess ? 100 : progressBarRepair.Value;
            lblMessage.Text = message;
            if (!isSuccess)
            {
                Warning(message);
            }
            this.DialogResult = isSuccess ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
