/*
 * Repairs the browser folder in the background. Constructing the object starts a background thread
 * that asks AdvertBusiness for a patch URL, downloads the zip synchronously to a temp file and
 * extracts it into the browser folder. UpdateBusiness.IsDownCompleted is false while the job runs.
 * It is set true in a finally block whatever the outcome, including an empty URL or an exception.
 * ExtractZip is shared with FrmRepairUpdate and skips any entry that would resolve outside the
 * target folder.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Update
{
    /// <summary>
    /// 修复内置浏览器：后台下载浏览器补丁包并解压到浏览器目录（创建即开始，不显示界面）；
    /// 下载期间 UpdateBusiness.IsDownCompleted 为 false，浏览器不会被启动
    /// </summary>
    public class RepairBrowserUpdate
    {
        /// <summary>
        /// 主程序名称
        /// </summary>
        private readonly string _applicationName;

        /// <summary>
        /// 浏览器目录
        /// </summary>
        private readonly string _browserPath;

        /// <summary>
        /// 主程序进程名称
        /// </summary>
        private readonly string _processName;

        /// <param name="args">{ 主程序名称, 浏览器目录, 主程序进程名称 }</param>
        public RepairBrowserUpdate(string[] args)
        {
            if (args == null || args.Length < 2 || string.IsNullOrEmpty(args[1]))
            {
                throw new ArgumentException("浏览器目录不能为空", "args");
            }
            _applicationName = args[0];
            _browserPath = args[1];
            _processName = args.Length > 2 ? args[2] : string.Empty;
            Thread job = new Thread(DownLoad) { IsBackground = true };
            // The flag is cleared before Start so this line cannot overwrite the thread's final
            // true. As a background thread, the job does not keep the process alive on exit.
            UpdateBusiness.IsDownCompleted = false;
            job.Start();
        }

        private void DownLoad()
        {
            string tmpFile = Path.Combine(Path.GetTempPath(), "Browser" + Guid.NewGuid().ToString("N") + ".zip");
            try
            {
                AjaxResult<string> result = AdvertBusiness.Instance.DownBrowserUrl();
                if (result == null || string.IsNullOrEmpty(result.resultdata))
                {
                    LogFactory.GetLogger(typeof(RepairBrowserUpdate)).Info("浏览器补丁包下载地址为空：" + (result == null ? string.Empty : result.message));
                    return;
                }
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(result.resultdata, tmpFile);
                }
                // The count covers extracted files only; directory entries and rejected paths are
                // not included.
                int count = ExtractZip(tmpFile, _browserPath);
                LogFactory.GetLogger(typeof(RepairBrowserUpdate)).Info(string.Format("{0}（{1}）浏览器修复完成，更新文件{2}个", _applicationName, _processName, count));
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
            finally
            {
                UpdateBusiness.IsDownCompleted = true;
                if (File.Exists(tmpFile))
                {
                    File.Delete(tmpFile);
                }
            }
        }

        /// <summary>
        /// 解压 zip 到目标目录（覆盖同名文件；目录外的路径不解压），返回解压的文件数
        /// </summary>
        internal static int ExtractZip(string zipFile, string targetPath)
        {
            // The trailing separator makes the prefix test exact. For target C:\app\browser the
            // base is C:\app\browser\, so C:\app\browser2\x.dll fails the check instead of passing
            // as a prefix match.
            string basePath = Path.GetFullPath(targetPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(basePath);
            int count = 0;
            using (ZipArchive archive = ZipFile.OpenRead(zipFile))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    // GetFullPath resolves '..' segments, so an entry named ../x.dll becomes
                    // C:\app\x.dll, which the next test rejects and logs.
                    string destFile = Path.GetFullPath(Path.Combine(basePath, entry.FullName.Replace('\\', '/')));
                    if (!destFile.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                    {
                        LogFactory.GetLogger(typeof(RepairBrowserUpdate)).Error(string.Format("无效的文件路径: {0}", entry.FullName));
                        continue;
                    }
                    // An empty Name means the entry ends in a slash, which marks a directory
                    // entry; the directory is created but not counted.
                    if (string.IsNullOrEmpty(entry.Name))
                    {
                        Directory.CreateDirectory(destFile);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(destFile));
                    // Overwrite is true, so existing files with the same name in the target are
                    // replaced.
                    entry.ExtractToFile(destFile, true);
                    count++;
                }
            }
            return count;
        }
    }
}
