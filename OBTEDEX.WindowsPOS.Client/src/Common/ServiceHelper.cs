/*
 * Keeps a local Windows service installed, set to start automatically, and in step with the copy
 * bundled beside the client. DoCheckService starts a one-time background thread that runs
 * CheckService. CheckService either fixes the start mode and updates an installed service from the
 * bundled Service folder, or hands off to ConfigService to copy the files and register the
 * service. Both paths use CopyDir to copy the bundled folder into a Service folder one level above
 * the client's own directory. Errors are logged rather than thrown, so failures never reach the
 * caller.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Threading;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Model;
using System.ServiceProcess;
using Microsoft.Win32;

namespace OBTEDEX.WindowsPOS.Client.Common
{
    /// <summary>
    /// Reached through Instance, which hands every caller the same lazily created object, so the
    /// isCheckService guard is shared by callers that use Instance.
    /// </summary>
    public class ServiceHelper
    {
        /// <summary>
        /// ServiceHelper实例
        /// </summary>
        private static ServiceHelper _ServiceHelper;

        /// <summary>
        /// Guards lazy creation in Instance; the lock is taken on every read, not only the first,
        /// so two threads cannot each build an instance.
        /// </summary>
        private static readonly object _lockObj = new object();

        /// <summary>
        /// ServiceHelper实例
        /// </summary>
        public static ServiceHelper Instance
        {
            get
            {
                lock (_lockObj)
                {
                    if (_ServiceHelper == null)
                    {
                        _ServiceHelper = new ServiceHelper();
                    }
                    return _ServiceHelper;
                } 
            }
        }

        #region -- 服务检查 --
        /// <summary>
        /// 判断是否已经启动了服务
        /// </summary>
        private bool isCheckService = false;

        /// <summary>
        /// 判断是否已经启动了服务
        /// </summary>
        public void DoCheckService()
        {
            // One-shot guard: once a check has been started, later calls return at once, even if
            // that check failed.
            if (isCheckService)
                return;

            // Runs on a separate thread so the caller does not wait on service enumeration, file
            // copying or the ten-second stop pause; exceptions are caught inside because an
            // unhandled one on a worker thread would end the process.
            System.Threading.Thread th = new System.Threading.Thread(() =>
            {
                try { CheckService(); }
                catch (Exception ex) { LogFactory.GetLogger(GetType()).Error(ex); }
            });
            // A background thread does not keep the process alive when the client exits.
            th.IsBackground = true;
            th.Start();

            isCheckService = true;
        }

        /// <summary>
        /// 判断是否已经启动了服务
        /// </summary>
        private void CheckService()
        {
            bool Is_Exists = false;
            // Services are matched by name only; when none matches, ctrl stays null and Is_Exists
            // stays false, which leads to installation below.
            ServiceController[] Ctrl = ServiceController.GetServices();
            ServiceController ctrl = null;
            foreach (ServiceController item in Ctrl)
            {
                if (item.ServiceName == "OBTEDEXWindowsPOSService")
                {
                    ctrl = item;
                    Is_Exists = true;
                    // A service that is not running gets its registry Start value set to 2, the
                    // automatic start type, so it comes up at the next boot; it is not started
                    // here.
                    if (item.Status != ServiceControllerStatus.Running)
                    {
                        #region 未运行则设为自动启动
                        try
                        {
                            RegistryKey HKEY = Registry.LocalMachine;
                            RegistryKey System = HKEY.OpenSubKey("SYSTEM");
                            RegistryKey Control = System.OpenSubKey("CurrentControlSet");
                            RegistryKey Services = Control.OpenSubKey("Services");
                            RegistryKey AssemblySearchParser = Services.OpenSubKey("OBTEDEXWindowsPOSService", true);
                            AssemblySearchParser.SetValue("Start", 2);
                        }
                        catch (Exception ex)
                        {
                            LogFactory.GetLogger(GetType()).Error(ex);
                        }
                        #endregion
                        break;
                    }
                }
            }

            // Trimming the trailing backslash makes GetParent return the folder above the client;
            // for a base of C:\App\Client\ the parent is C:\App, so the installed service lives in
            // C:\App\Service and the bundled copy in C:\App\Client\Service.
            String curPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
            String parentPath = Directory.GetParent(curPath).FullName;

            if (Is_Exists)
            {
                String serUpdatePath = Path.Combine(parentPath, "Service\\OBTEDEX.WindowsPOS.Service.exe");
                String serNewPath = Path.Combine(curPath, "Service\\OBTEDEX.WindowsPOS.Service.exe");

                String serUpdateVer = String.Empty;
                String serNewVer = String.Empty;
                if (File.Exists(serUpdatePath))
                {
                    FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(serUpdatePath);
                    serUpdateVer = fvi.FileVersion;
                }
                if (File.Exists(serNewPath))
                {
                    FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(serNewPath);
                    serNewVer = fvi.FileVersion;
                }
                // Compares the installed copy in the parent folder with the copy bundled beside
                // the client, only when a bundled copy exists. Any difference triggers an update,
                // including a missing installed copy (empty string), so a downgrade also copies over.
                if (!String.IsNullOrEmpty(serNewVer) && serUpdateVer != serNewVer)
                {
                    #region 停止服务
                    try
                    {
                        ctrl.Stop();
                        // Waits a fixed ten seconds for the service to release its files; a failed
                        // stop is logged and the copy is still attempted.
                        System.Threading.Thread.Sleep(10000);
                    }
                    catch (Exception ex)
                    {
                        LogFactory.GetLogger(GetType()).Error(ex);
                    }
                    #endregion

                    #region 覆盖文件
                    try
                    {
                        // The target folder is created first so CopyDir has somewhere to write.
                        serUpdatePath = Path.Combine(parentPath, "Service");
                        if (!Directory.Exists(serUpdatePath))
                        {
                            Directory.CreateDirectory(serUpdatePath);
                        }

                        serNewPath = Path.Combine(curPath, "Service");
                        if (Directory.Exists(serNewPath))
                        {
                            CopyDir(serNewPath, serUpdatePath);

                            // The restart happens whenever the bundled folder exists, because
                            // CopyDir logs its own errors and returns normally even after a
                            // partial copy.
                            ctrl.Start();
                        }
                    }
                    catch (Exception ex)
                    {
                        LogFactory.GetLogger(GetType()).Error(ex);
                    }
                    #endregion
                }
            }
            else
                ConfigService(true);
        }

        /// <summary>
        /// 配置服务
        /// </summary>
        /// <param name="install"></param>
        private void ConfigService(bool install)
        {
            // Same path derivation as CheckService: the service exe is expected in the Service
            // folder beside the client's folder, not inside it.
            String curPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
            String parentPath = Directory.GetParent(curPath).FullName;
            parentPath = Path.Combine(parentPath, "Service\\OBTEDEX.WindowsPOS.Service.exe");
            // Files are copied only when the installed exe is absent; an existing exe is
            // registered as it is.
            if (!File.Exists(parentPath))
            {
                String updatePath = Path.Combine(Directory.GetParent(curPath).FullName, "Service");
                //复制服务文件
                if (!Directory.Exists(updatePath))
                {
                    Directory.CreateDirectory(updatePath);
                }

                String serNewPath = Path.Combine(curPath, "Service");
                if (Directory.Exists(serNewPath))
                {
                    CopyDir(serNewPath, updatePath);
                }
                // If the bundled folder lacked the exe too, there is nothing to register, so an
                // error is logged and installation is skipped.
                if (!File.Exists(parentPath))
                {
                    LogFactory.GetLogger("Program-Main").Error("未安装系统服务");
                    return;
                }
            }
            try
            {
                //直接调用TransactedInstaller类安装服务即可
                TransactedInstaller TI = new TransactedInstaller();
                // Runs the service under the LocalSystem account; TransactedInstaller runs the
                // added installers as one transaction and rolls them back if one fails.
                TI.Installers.Add(new ServiceProcessInstaller()
                {
                    Account = ServiceAccount.LocalSystem
                });
                // This ServiceName must match the name CheckService looks for, or every check
                // would install again.
                TI.Installers.Add(new ServiceInstaller()
                {
                    DisplayName = "星河门店系统服务",
                    ServiceName = "OBTEDEXWindowsPOSService",
                    Description = "星河门店系统服务",
                    StartType = ServiceStartMode.Automatic
                });
                TI.Context = new InstallContext();
                // Points the installers at the copied exe in the parent's Service folder rather
                // than at the client assembly.
                TI.Context.Parameters["assemblypath"] = parentPath;
                //TransactedInstaller类有两种安装方式Install与Uninstall
                if (install)
                {
                    LogFactory.GetLogger("Program-Main").Info("装系统服务");
                    // Starts with an empty saved-state table, which the installers fill as they
                    // run.
                    TI.Install(new Hashtable());
                }
                else
                {
                    // Uninstall uses the same context and exe path, with no saved state.
                    TI.Uninstall(null);
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
        }

        /// <summary>
        /// 文件覆盖
        /// </summary>
        /// <param name="srcPath"></param>
        /// <param name="aimPath"></param>
        private void CopyDir(String srcPath, String aimPath)
        {
            try
            {
                // Appending a separator lets aimPath + name below form a child path; for aimPath
                // C:\App\Service a file a.dll becomes C:\App\Service\a.dll.
                if (aimPath[aimPath.Length - 1] != Path.DirectorySeparatorChar)
                    aimPath += Path.DirectorySeparatorChar;
                if (!Directory.Exists(aimPath))
                    Directory.CreateDirectory(aimPath);

                DirectoryInfo dir = new DirectoryInfo(srcPath);
                if (dir == null)
                    return;
                FileInfo[] files = dir.GetFiles();
                DirectoryInfo[] dirs = dir.GetDirectories();

                if (files != null)
                {
                    foreach (FileInfo file in files)
                    {
                        // Existing files are overwritten; files present only in the target are
                        // left in place.
                        File.Copy(file.FullName, aimPath + file.Name, true);
                    }
                }
                if (dirs != null)
                {
                    foreach (DirectoryInfo item in dirs)
                    {
                        // Each subfolder is copied by a recursive call with its own try, so a
                        // failure inside one subfolder does not stop its siblings.
                        CopyDir(item.FullName, aimPath + item.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception abandons the remaining files and subfolders of this level only;
                // callers are not told.
                LogFactory.GetLogger(GetType()).Error(ex);
            }
        }

        #endregion

        /// <summary>
        /// public ServiceHelper()
        /// </summary>
        public ServiceHelper()
        {
        }
    }
}
