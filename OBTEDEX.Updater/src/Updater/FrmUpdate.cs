/*
 * Updates a separate main application from a WinForms window. The constructor reads the target's
 * name, folder, version and process name from the command-line args and fetches update metadata
 * for that version. Init then stops the running target, copies its folder to a backup, and wires
 * up a WebClient and a BackgroundWorker. Showing the form starts the package download into the
 * cache folder, and its completion starts the worker, which unpacks the package over the target
 * folder. On failure RollBack restores the backup; the success and rollback paths relaunch the
 * target and then call SysClose, which deletes the backup and cache folders and exits.
 */
using System;
using System.Windows.Forms;
using NLog;
using System.ComponentModel;
using System.Drawing;
using OBTEDEX.Updater.Com;
using OBTEDEX.Updater.Req;

namespace OBTEDEX.Updater
{
    public class FrmUpdate : Form
    {
        /// <summary>
        /// Created in Init and passed to UnzipFileAndUpdate so extraction can report progress; null
        /// until Init runs, which UpdateFile and the download completion handler check.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Downloads the package. Proxy null means no proxy is used, and the no-cache policy stops
        /// a cached copy of the package from being served.
        /// </summary>
        private System.Net.WebClient client;
        private readonly string DownLoadUrl;//下载地址
        private readonly string DownTmpFilePath;//缓存路径
        private readonly string MainApplicationPath;//主程序路径
        private readonly string MainApplicationBackupPath;//备份路径
        private readonly string MainApplicationName;//主程序名称
        /// <summary>
        /// Sent to CheckUpdateInfo so the update metadata is looked up for the installed version.
        /// </summary>
        private readonly int MainApplicationVersionValue;//主程序版本
        /// <summary>
        /// Used both to close the running target before the backup and to launch it again
        /// afterwards.
        /// </summary>
        private readonly string MainApplicationProcessName;
        #region 初始化设置
        /// <summary>
        /// Must run after the constructor has set every path. It closes the target and backs up its
        /// folder before building the worker and client, so a backup exists before anything can
        /// overwrite the folder.
        /// </summary>
        private void Init()
        {
            // SysClose normally ends the process through Environment.Exit, so a failed close or
            // backup stops here instead of going on.
            if (!ProcessHelper.CloseProcess(MainApplicationProcessName))
            {
                Logs.Logger.Instance.Info("主程序进程关闭失败！");
                SysClose();
            }
            if (!FilesHelper.Instance.CopyFiles(MainApplicationPath, MainApplicationBackupPath))
            {
                Logs.Logger.Instance.Info("备份失败！");
                SysClose();
            }
            worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            worker.DoWork += (sender, e) =>
            {
                // Setting Cancel makes RunWorkerCompleted see Cancelled as true, so a false result
                // from UpdateFile reaches RollBack without an exception.
                e.Cancel = !UpdateFile();
            };
            worker.ProgressChanged += (sender, e) =>
            {
                // Raised on the context that called RunWorkerAsync, here the UI thread through the
                // download completion handler, so controls are set directly; UserState must be
                // non-null for ToString.
                progressBar_Update.Value = e.ProgressPercentage;
                lb_update.Text = e.UserState.ToString();
            };
            worker.RunWorkerCompleted += (sender, e) =>
            {
                // Cancelled means UpdateFile returned false and Error means DoWork threw. Both
                // restore the backup, and only the Error case passes the exception on for logging.
                if (e.Cancelled)
                {
                    RollBack();
                    return;
                }
                if (e.Error != null)
                {
                    RollBack(e.Error);
                    return;
                }

                lb_update.Text = "更新成功";

                Logs.Logger.Instance.Info("更新成功");

                // The target is relaunched from its own folder with no arguments; if that fails,
                // the user is told to start it by hand before the process exits.
                if (!ProcessHelper.StartProcess(System.IO.Path.Combine(MainApplicationPath, MainApplicationName), MainApplicationProcessName,""))
                {
                    if (MessageBox.Show("您好！启动主程序失败，请手动启动主程序，谢谢！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)

                    {
                        Logs.Logger.Instance.Info("主程序启动成功");
                        SysClose();
                    }
                }
                else
                {
                    Logs.Logger.Instance.Info("启动成功");
                    SysClose();
                }
            };
            client = new System.Net.WebClient { Proxy = null, CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore) };
            // These ServicePointManager settings are process-wide and apply to connections opened
            // afterwards: no 100-continue round trip, up to 500 connections per host, Nagle off,
            // and no revocation list check.
            System.Net.ServicePointManager.Expect100Continue = false;
            System.Net.ServicePointManager.DefaultConnectionLimit = 500;
            System.Net.ServicePointManager.UseNagleAlgorithm = false;
            System.Net.ServicePointManager.CheckCertificateRevocationList = false;
            
            client.DownloadProgressChanged += (sender, e) => {
                this.progressBar_DownLoad.Value = e.ProgressPercentage;
                // Bytes are shown in MB rounded to two decimals, e.g. 1,572,864 of 10,485,760
                // bytes reads 1.5 mb/10 mb.
                var currentSize = Math.Round((double)e.BytesReceived / (1024.0 * 1024.0), 2);
                var totalSize = Math.Round((double)e.TotalBytesToReceive / (1024.0 * 1024.0), 2);
                lb_downLoad.Text = $"正在下载升级包 {currentSize} mb/{totalSize} mb 请稍等......";
            };
            client.DownloadFileCompleted += (sender, e) =>
           {
               lb_downLoad.Text = "升级包已下载完成";
               // If the user agrees, the download restarts with the same URL and target file;
               // otherwise SysClose exits.
               if (e.Cancelled)
               {
                   Logs.Logger.Instance.Info("更新包下载中断");
                   if (MessageBox.Show("您好！下载中断是否重新下载了？", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                       DownLoad();
                   else
                       SysClose();
               }
               if (e.Error != null)
               {

                   // A download error happens before anything is unpacked, so the unchanged target
                   // is relaunched and no rollback is needed.
                   if (!ProcessHelper.StartProcess(System.IO.Path.Combine(MainApplicationPath, MainApplicationName), MainApplicationProcessName, ""))
                   {
                       if (MessageBox.Show("您好！启动主程序失败，请手动启动主程序，谢谢！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)

                       {
                           SysClose();
                       }
                   }
                   else
                   {
                       SysClose();
                   }
                   Logs.Logger.Instance.Error(e.Error.Message, e.Error);
               }
               Logs.Logger.Instance.Info("下载完成，启动更新");
               // The worker starts only once the package is on disk, because UpdateFile reads it
               // from the same cache path that DownLoad wrote to.
               if (worker != null)
                   worker.RunWorkerAsync();
               else
                   RollBack();
           };
        }
        #endregion

        #region 系统释放
        /// <summary>
        /// Shared exit path: disposes the worker and client, deletes the backup and cache folders,
        /// then exits. Environment.Exit ends the process even while the message loop runs. An
        /// exception in an earlier step is only logged, and the caller then carries on.
        /// </summary>
        private void SysClose()
        {
            try
            {
                if (worker != null)
                    worker.Dispose();
                if (client != null)
                    client.Dispose();
                FilesHelper.Instance.Clear(MainApplicationBackupPath);//备份目录
                FilesHelper.Instance.Clear(DownTmpFilePath);//解压开目录
                Application.Exit();
                Environment.Exit(0);

            }
            catch (Exception ex)
            {
                Logs.Logger.Instance.Error(ex.Message, ex);
            }
        }
        #endregion

        #region 下载
        private void DownLoad()
        {
            // Checked on every call, including retries started from the download completion
            // handler.
            if (!APIHelper.IsConnect)
            {

                MessageBox.Show("您好！不能离线更新", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                SysClose();
            }
            if (client != null && UrlHelper.IsValidUrl(DownLoadUrl))
            {
                var url = new Uri(DownLoadUrl);
                // The package is saved under its URL file name inside DownTmpFilePath, e.g. a URL
                // ending in /update.zip saves as update.zip there; UpdateFile rebuilds the same
                // path, so both must stay in step.
                client.DownloadFileAsync(url, System.IO.Path.Combine(DownTmpFilePath, System.IO.Path.GetFileName(DownLoadUrl)));
                Logs.Logger.Instance.Info("开始下载");
            }
            else
            {
                Logs.Logger.Instance.Info("下载地址不能为空");
                SysClose();
            }
        }
        #endregion

        #region 更新
        /// <summary>
        /// Runs on the worker thread, so it touches no controls. It returns false on a missing
        /// worker, an empty target or backup path, or any exception, which DoWork turns into a
        /// cancellation and so into RollBack.
        /// </summary>
        private bool UpdateFile()
        {


            if (worker == null)
            {
                Logs.Logger.Instance.Info("worker为空");
                return false;
            }

            if (string.IsNullOrEmpty(MainApplicationPath))
            {
                Logs.Logger.Instance.Info("MainApplicationPath为空");
                return false;
            }
            if (string.IsNullOrEmpty(MainApplicationBackupPath))
            {
                Logs.Logger.Instance.Info("MainApplicationBackupPath为空");
                return false;
            }

            try
            {
                var downloadPackagePath = System.IO.Path.Combine(DownTmpFilePath, System.IO.Path.GetFileName(DownLoadUrl));
                return FilesHelper.Instance.UnzipFileAndUpdate(downloadPackagePath, MainApplicationPath, worker);
            }
            catch (Exception exp)
            {
                // Only one level is unwrapped: the inner exception if there is one, otherwise the
                // exception itself.
                var inner = exp.InnerException ?? exp;
                Logs.Logger.Instance.Error(inner.Message, inner);
                return false;
            }

        }
        #endregion 更新

        #region 回滚
        /// <summary>
        /// e is null when UpdateFile returned false and set when DoWork threw. Only when copying
        /// the backup back succeeds does it log and relaunch the target, then close through
        /// SysClose.
        /// </summary>
        private void RollBack(Exception e = null)
        {
            //升级包新增的文件不在备份中：先清空主目录
            FilesHelper.Instance.Clear(MainApplicationPath);
            //复制备份目录的文件到主目录文件中
            if (FilesHelper.Instance.CopyFiles(MainApplicationBackupPath, MainApplicationPath))
            {
                if (e == null)
                    Logs.Logger.Instance.Info("更新失败，已经回滚至原始版本");
                else
                    Logs.Logger.Instance.Error(e.Message, e);

                if (!ProcessHelper.StartProcess(System.IO.Path.Combine(MainApplicationPath, MainApplicationName), MainApplicationProcessName, ""))
                {
                    if (MessageBox.Show("您好！启动主程序失败，请手动启动主程序，谢谢！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        SysClose();
                    }
                }
                else
                {
                    SysClose();
                }
            }


        }
        #endregion 回滚

        #region 初始化版本信息
        /// <summary>
        /// 初始化版本信息
        /// </summary>
        private void InitUpdateInfo(out string downUrl)
        {
            // Assigned first so the out parameter has a value on every path, as C# requires.
            downUrl = string.Empty;
            if (!APIHelper.IsConnect)
            {

                MessageBox.Show("您好！不能离线更新", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                SysClose();
            }
            var data = UpdateInfoReq.Instance.CheckUpdateInfo(this.MainApplicationVersionValue);
            if (data == null || data.code != 0) SysClose();
            if (data.code == 0)
            {
                if (data.resultdata == null) SysClose();
                var publishtime = AnalysisHelper.Instance.ToConvertDatetime(data.resultdata.update_modified_time);
                // The designer texts of these labels hold format placeholders that are filled once
                // here, e.g. the version template with major 2, minor 1 and build 5 shows 2.1.5. A
                // time that converts to default(DateTime) leaves the date blank.
                this.lb_publishtime.Text = string.Format(this.lb_publishtime.Text,
                    publishtime == default(DateTime) ? string.Empty : publishtime.ToString("yyyy-MM-dd"));
                this.lb_publish.Text = string.Format(this.lb_publish.Text, data.resultdata.update_publisher);
                this.lb_VersionInfo.Text = string.Format(lb_VersionInfo.Text, data.resultdata.update_major, data.resultdata.update_minor, data.resultdata.update_build);
                downUrl = data.resultdata.update_down;
                this.rtxt_UpdateInfo.AppendText(data.resultdata.update_info + "\r\n");
            }
        }
        #endregion



        #region 构造函数
        /// <summary>
        /// Readonly fields can be passed as out arguments only inside a constructor, so the setup
        /// happens here. The backup and cache folders are derived from the target folder, and
        /// update info is fetched before Init, so the target is closed only after an update has
        /// been found.
        /// </summary>
        public FrmUpdate(string[] args)
        {
            InitializeComponent();


            AnalysisHelper.Instance.TakeArgs(out MainApplicationName, out MainApplicationPath, out MainApplicationVersionValue, out MainApplicationProcessName, args);
            MainApplicationBackupPath = FilesHelper.Instance.GetTmpPath(MainApplicationPath, "BackUp");
            DownTmpFilePath = FilesHelper.Instance.GetTmpPath(MainApplicationPath, "Cache");

            InitUpdateInfo(out DownLoadUrl);

            Init();
        }
        #endregion

        /// <summary>
        /// Wired in InitializeComponent; starting the download here means the window is visible
        /// before progress is reported.
        /// </summary>
        private void FrmUpdate_Shown(object sender, EventArgs e)
        {
            DownLoad();
        }

        /// <summary>
        /// Designer container; stays null unless the designer adds components, which Dispose
        /// checks.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only designer components are released here; the worker and client are disposed in
        /// SysClose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdate));
            this.pl_top = new System.Windows.Forms.Panel();
            this.lb_publish = new System.Windows.Forms.Label();
            this.lb_publishtime = new System.Windows.Forms.Label();
            this.lb_updateContent = new System.Windows.Forms.Label();
            this.lb_VersionInfo = new System.Windows.Forms.Label();
            this.pl_bottom = new System.Windows.Forms.Panel();
            this.lb_update = new System.Windows.Forms.Label();
            this.lb_downLoad = new System.Windows.Forms.Label();
            this.progressBar_Update = new System.Windows.Forms.ProgressBar();
            this.progressBar_DownLoad = new System.Windows.Forms.ProgressBar();
            this.pl_Bs = new System.Windows.Forms.Panel();
            this.gb_UpdateContent = new System.Windows.Forms.GroupBox();
            this.rtxt_UpdateInfo = new System.Windows.Forms.RichTextBox();
            this.pl_top.SuspendLayout();
            this.pl_bottom.SuspendLayout();
            this.pl_Bs.SuspendLayout();
            this.gb_UpdateContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_top
            // 
            this.pl_top.Controls.Add(this.lb_publish);
            this.pl_top.Controls.Add(this.lb_publishtime);
            this.pl_top.Controls.Add(this.lb_updateContent);
            this.pl_top.Controls.Add(this.lb_VersionInfo);
            this.pl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_top.Location = new System.Drawing.Point(0, 0);
            this.pl_top.Name = "pl_top";
            this.pl_top.Size = new System.Drawing.Size(548, 58);
            this.pl_top.TabIndex = 0;
            // 
            // lb_publish
            // 
            this.lb_publish.AutoSize = true;
            this.lb_publish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_publish.Location = new System.Drawing.Point(324, 32);
            this.lb_publish.Name = "lb_publish";
            this.lb_publish.Size = new System.Drawing.Size(71, 17);
            this.lb_publish.TabIndex = 0;
            this.lb_publish.Text = "发布者：{0}";
            // 
            // lb_publishtime
            // 
            this.lb_publishtime.AutoSize = true;
            this.lb_publishtime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_publishtime.Location = new System.Drawing.Point(383, 9);
            this.lb_publishtime.Name = "lb_publishtime";
            this.lb_publishtime.Size = new System.Drawing.Size(83, 17);
            this.lb_publishtime.TabIndex = 0;
            this.lb_publishtime.Text = "发布时间：{0}";
            // 
            // lb_updateContent
            // 
            this.lb_updateContent.AutoSize = true;
            this.lb_updateContent.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_updateContent.Location = new System.Drawing.Point(11, 33);
            this.lb_updateContent.Name = "lb_updateContent";
            this.lb_updateContent.Size = new System.Drawing.Size(68, 17);
            this.lb_updateContent.TabIndex = 0;
            this.lb_updateContent.Text = "更新内容：";
            // 
            // lb_VersionInfo
            // 
            this.lb_VersionInfo.AutoSize = true;
            this.lb_VersionInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_VersionInfo.Location = new System.Drawing.Point(11, 9);
            this.lb_VersionInfo.Name = "lb_VersionInfo";
            this.lb_VersionInfo.Size = new System.Drawing.Size(99, 17);
            this.lb_VersionInfo.TabIndex = 0;
            this.lb_VersionInfo.Text = "版 本：{0}.{1}.{2}";
            // 
            // pl_bottom
            // 
            this.pl_bottom.Controls.Add(this.lb_update);
            this.pl_bottom.Controls.Add(this.lb_downLoad);
            this.pl_bottom.Controls.Add(this.progressBar_Update);
            this.pl_bottom.Controls.Add(this.progressBar_DownLoad);
            this.pl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl_bottom.Location = new System.Drawing.Point(0, 373);
            this.pl_bottom.Name = "pl_bottom";
            this.pl_bottom.Size = new System.Drawing.Size(548, 107);
            this.pl_bottom.TabIndex = 1;
            // 
            // lb_update
            // 
            this.lb_update.AutoSize = true;
            this.lb_update.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_update.Location = new System.Drawing.Point(15, 54);
            this.lb_update.Name = "lb_update";
            this.lb_update.Size = new System.Drawing.Size(83, 17);
            this.lb_update.TabIndex = 1;
            this.lb_update.Text = "等待更新中.....";
            // 
            // lb_downLoad
            // 
            this.lb_downLoad.AutoSize = true;
            this.lb_downLoad.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_downLoad.Location = new System.Drawing.Point(15, 9);
            this.lb_downLoad.Name = "lb_downLoad";
            this.lb_downLoad.Size = new System.Drawing.Size(0, 17);
            this.lb_downLoad.TabIndex = 1;
            // 
            // progressBar_Update
            // 
            this.progressBar_Update.Location = new System.Drawing.Point(12, 72);
            this.progressBar_Update.Name = "progressBar_Update";
            this.progressBar_Update.Size = new System.Drawing.Size(524, 23);
            this.progressBar_Update.TabIndex = 0;
            // 
            // progressBar_DownLoad
            // 
            this.progressBar_DownLoad.Location = new System.Drawing.Point(12, 28);
            this.progressBar_DownLoad.Name = "progressBar_DownLoad";
            this.progressBar_DownLoad.Size = new System.Drawing.Size(524, 23);
            this.progressBar_DownLoad.TabIndex = 0;
            // 
            // pl_Bs
            // 
            this.pl_Bs.Controls.Add(this.gb_UpdateContent);
            this.pl_Bs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_Bs.Location = new System.Drawing.Point(0, 58);
            this.pl_Bs.Name = "pl_Bs";
            this.pl_Bs.Size = new System.Drawing.Size(548, 315);
            this.pl_Bs.TabIndex = 2;
            // 
            // gb_UpdateContent
            // 
            this.gb_UpdateContent.Controls.Add(this.rtxt_UpdateInfo);
            this.gb_UpdateContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_UpdateContent.Location = new System.Drawing.Point(0, 0);
            this.gb_UpdateContent.Name = "gb_UpdateContent";
            this.gb_UpdateContent.Size = new System.Drawing.Size(548, 315);
            this.gb_UpdateContent.TabIndex = 0;
            this.gb_UpdateContent.TabStop = false;
            // 
            // rtxt_UpdateInfo
            // 
            this.rtxt_UpdateInfo.BackColor = System.Drawing.SystemColors.Control;
            this.rtxt_UpdateInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxt_UpdateInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxt_UpdateInfo.Location = new System.Drawing.Point(3, 17);
            this.rtxt_UpdateInfo.Name = "rtxt_UpdateInfo";
            this.rtxt_UpdateInfo.ReadOnly = true;
            this.rtxt_UpdateInfo.Size = new System.Drawing.Size(542, 295);
            this.rtxt_UpdateInfo.TabIndex = 0;
            this.rtxt_UpdateInfo.TabStop = false;
            this.rtxt_UpdateInfo.Text = "";
            // 
            // FrmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 480);
            this.Controls.Add(this.pl_Bs);
            this.Controls.Add(this.pl_bottom);
            this.Controls.Add(this.pl_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdate";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分销服务系统版本更新";
            this.Shown += new System.EventHandler(this.FrmUpdate_Shown);
            this.pl_top.ResumeLayout(false);
            this.pl_top.PerformLayout();
            this.pl_bottom.ResumeLayout(false);
            this.pl_bottom.PerformLayout();
            this.pl_Bs.ResumeLayout(false);
            this.gb_UpdateContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent. InitUpdateInfo fills the three template labels, the
        /// WebClient handlers drive the download bar and its label, and the worker handlers drive
        /// the update bar and its label.
        /// </summary>
        private System.Windows.Forms.Panel pl_top;
        private System.Windows.Forms.Panel pl_bottom;
        private System.Windows.Forms.Label lb_update;
        private System.Windows.Forms.Label lb_downLoad;
        private System.Windows.Forms.ProgressBar progressBar_Update;
        private System.Windows.Forms.ProgressBar progressBar_DownLoad;
        private System.Windows.Forms.Panel pl_Bs;
        private System.Windows.Forms.Label lb_publishtime;
        private System.Windows.Forms.Label lb_updateContent;
        private System.Windows.Forms.Label lb_VersionInfo;
        private System.Windows.Forms.Label lb_publish;
        private System.Windows.Forms.GroupBox gb_UpdateContent;
        private System.Windows.Forms.RichTextBox rtxt_UpdateInfo;
    }
}
