/*
 * Checks, updates and launches an external browser program for the POS. It asks the web layer
 * whether an update is available, starts an updater executable with Base64-encoded arguments, and
 * inspects a Browser folder beside the application folder to decide whether the browser files must
 * be downloaded again. The folder is checked either by file counts or against an XML template. To
 * open a page, SendMessageToProcess first looks for a running browser and passes it the URL
 * through a WM_COPYDATA window message. Only when no browser is running does it call
 * ExecuteBrowser, which starts the executable with login data read from GlobalData, provided the
 * static IsDownCompleted flag is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util;
using System.Diagnostics;
using System.IO;
using System.Xml;
using OBTEDEX.WindowsPOS.CommomData;
using System.Runtime.InteropServices;
using OBTEDEX.WindowsPOS.Model.ParameterModel;


namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class UpdateBusiness : IUpdateBusiness
    {
        /// <summary>
        /// Lock object for Instance. Every read of Instance takes it, so the instance is created
        /// once even when several threads ask at the same time.
        /// </summary>
        private static readonly object objLooker = new object();

        //是否下载完成
        public static bool IsDownCompleted = true;

        /// <summary>
        /// 声明Windows消息结构
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            /// <summary>
            /// Mirrors the native COPYDATASTRUCT. dwData is a caller-chosen tag, cbData is the
            /// payload byte count, and lpData is marshaled as a pointer to a null-terminated ANSI
            /// string, which is why the sender adds one byte for the terminator.
            /// </summary>
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct WindowRect
        {
            /// <summary>
            /// Sequential int fields match the native RECT, so GetWindowRect fills them directly;
            /// width is Right minus Left and height is Bottom minus Top.
            /// </summary>
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

        }/// <summary>
         /// 发送Windows消息
         /// </summary>
         /// <param name="hWnd"></param>
         /// <param name="Msg"></param>
         /// <param name="wParam"></param>
         /// <param name="lParam"></param>
         /// <returns></returns>
        [DllImport("User32.dll")]
        static extern int SendMessage(
            int hWnd,  // handle to destination window   
            int Msg,    // message   
            int wParam,  // first message parameter  
            ref COPYDATASTRUCT lParam);
        [DllImport("user32.dll")]
        public static extern int ShowWindow(int hwnd, int nCmdShow);

        /// <summary>
        /// Windows message id that lets one process hand a block of data to another process's
        /// window.
        /// </summary>
        private const int WM_COPYDATA = 0x004A;

        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(
               IntPtr hWnd,               // 窗口的句柄
               out WindowRect lpRect      // 窗口矩形的左上角和右下角的坐标
            );

        public const int HWND_TOPMOST = -1;


        // 设置窗口的大小及位置，并调整Z顺序
        [DllImport("user32.dll")]
        public static extern IntPtr SetWindowPos(
            IntPtr hWnd,          // 窗口的句柄
            IntPtr hWndInsertAfter,    // 窗口Z顺序之前的句柄
            int x,             // 窗口左上角水平坐标
            int y,             // 窗口左上角垂直坐标
            int cx,            // 窗口宽度
            int cy,            // 窗口高度
            uint wFlags            // 窗口标志位
        );

        static UpdateBusiness instance;

        private UpdateBusiness()
        { }

        public static UpdateBusiness Instance
        {
            get
            {
                lock (objLooker)
                {
                    if (instance == null)
                        instance = new UpdateBusiness();

                    return instance;
                }
            }
        }

        /// <summary>
        /// Delegates straight to the web layer with the caller's version number; nothing is checked
        /// locally.
        /// </summary>
        public AjaxResult<bool> IsAvailable(int customVersion)
        {
            return WebBussiness.Instance.UpdateBusiness.IsAvailable(customVersion);
        }
        /// <summary>
        /// 执行升级
        /// </summary>
        /// <param name="excParam"></param>
        public void Execute(UpdateParamModel excParam)
        {
            #region 参数校验
            // Each missing input ends the call silently without starting anything. A version value
            // of 0 counts as missing.
            if (excParam == null)
                return;

            if (string.IsNullOrEmpty(excParam.MainApplicationPath))
                return;

            if (string.IsNullOrEmpty(excParam.MainApplicaionName))
                return;

            if (string.IsNullOrEmpty(excParam.MainApplicationProcessName))
                return;

            if (excParam.MainApplicationVerValue == 0)
                return;

            if (string.IsNullOrEmpty(excParam.UpdateExeFileName))
                return;
            #endregion

            ProcessStartInfo start = new ProcessStartInfo();
            start.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            start.FileName = excParam.UpdateExeFileName;
            // The runas verb asks Windows to start the updater with elevated rights, which can
            // raise a consent prompt.
            start.Verb = "runas";
            // Each value is UTF-8 encoded, then Base64 encoded, so paths with spaces or non-ASCII
            // characters travel as one argument each; for example App becomes QXBw. The order is
            // name, path, version, process name, and the updater must decode them in that order.
            start.Arguments = string.Format("{0} {1} {2} {3}", System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(excParam.MainApplicaionName)), System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(excParam.MainApplicationPath)), System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(excParam.MainApplicationVerValue.ToString())), System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(excParam.MainApplicationProcessName)));

            try
            {
                Process.Start(start);
            }
            catch (System.Exception e)
            {
                // Any start failure, such as a cancelled elevation prompt or a missing file,
                // propagates to the caller.
                throw e;
            }
        }


        /// <summary>
        /// 检查官网浏览器版本
        /// </summary>
        /// <returns></returns>
        public bool ValidateDownloadBrowser()
        {
            // Trimming the trailing backslash first makes the cut drop the last folder:
            // C:\POS\App\ becomes C:\POS\App, then C:\POS. Browser is therefore looked for beside
            // the application folder, not inside it.
            var basePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
            var path = basePath.Substring(0, basePath.LastIndexOf("\\"));
            //主应用目录
            var configPath = System.IO.Path.Combine(path, "Browser");
            var configFlag = false;
            // A missing folder is created empty and reported at once as needing a download.
            if (!Directory.Exists(configPath))
            {
                Directory.CreateDirectory(configPath);
                return true;
            }
            var configDir = new System.IO.DirectoryInfo(configPath);
            var files = configDir.GetFiles();

            // The top-level file count must match exactly; any other count, higher or lower,
            // reports that a download is needed.
            if (files.Length != 14)//14表示静文件中自有文件数量
            {
                return true;
            }
            else
            {
                var subDirectories = configDir.GetDirectories();
                // Only the Firefox and XmlConfig subfolders are checked. Firefox needs at least 22
                // files and XmlConfig at least one, other subfolders are ignored, and the first
                // failing check stops the loop.
                foreach (var dir in subDirectories)
                {
                    var dirName = dir.Name;
                    if (dirName.Equals("Firefox") && dir.GetFiles().Length < 22)
                    {
                        configFlag = true;
                        break;
                    }
                    if (dirName.Equals("XmlConfig") && dir.GetFiles().Length < 1)
                    {
                        configFlag = true;
                        break;
                    }
                }
            }

            // True means the browser files should be downloaded again; false means every check
            // passed.
            return configFlag;
        }

        /// <summary>
        /// Walks the template XML and the disk in step. An element with child nodes and no
        /// attributes stands for a folder, so its name is appended to basePath before its children
        /// are checked; any other element stands for a file named by its first child's text. The
        /// walk returns true at the first missing file or version mismatch and appends a
        /// description to errString, so later entries are not checked.
        /// </summary>
        private bool ComparisonFile(System.Xml.XmlNode node, string basePath, ref string errString)
        {
            System.Xml.XmlElement xe = node as XmlElement;
            if (xe.HasChildNodes && !xe.HasAttributes)
            {

                bool flag = false;
                foreach (System.Xml.XmlNode item in node.ChildNodes)
                {
                    // The caller passes the root Browser element with the parent of the
                    // application folder, so the first level appends Browser and deeper levels
                    // append nested folder names.
                    flag = ComparisonFile(item, System.IO.Path.Combine(basePath, node.Name), ref errString);
                    if (flag)
                    {
                        return flag;
                    }

                }
                return false;
            }
            else
            {
                if (!System.IO.File.Exists(System.IO.Path.Combine(basePath, xe.FirstChild.Value)))
                {
                    errString += string.Format("文件【{0}】不存在", System.IO.Path.Combine(basePath, xe.FirstChild.Value));
                    return true;
                }
                else
                {
                    if (xe.FirstChild.Value == "Rabbit.WebDemo.exe")
                    {
                        var sF = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.IO.Path.Combine(basePath, xe.FirstChild.Value));
                        var version = sF.FileVersion;
                        if (!version.Equals(xe.GetAttribute("version")))
                        {
                            errString += string.Format("主文件版本不一致");
                            return true;
                        }

                    }
                    return false;
                }
            }
        }
        /// <summary>
        /// 检查官网浏览器版本
        /// </summary>
        /// <returns></returns>
        public bool ValidateBrwoser(ref string errString)
        {
            XmlDocument xdoc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities the template
            // refers to.
            xdoc.XmlResolver = null;
            xdoc.Load(AppDomain.CurrentDomain.BaseDirectory + "TemplateFile\\BrowserFile.xml");
            var nodeList = xdoc.SelectSingleNode("Browser").ChildNodes;
            // The template must contain Browser with Firefox and XmlConfig children. If either is
            // absent, SelectSingleNode returns null and reading ChildNodes throws before any disk
            // check.
            var firefox = xdoc.SelectSingleNode("Browser").SelectSingleNode("Firefox").ChildNodes;
            var xmlConfig = xdoc.SelectSingleNode("Browser").SelectSingleNode("XmlConfig").ChildNodes;
            bool configFlag = false;
            var basePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
            basePath = basePath.Substring(0, basePath.LastIndexOf("\\"));
            //主应用目录
            var configPath = System.IO.Path.Combine(basePath, "Browser");
            // A missing Browser folder is created and reported as needing a download, with
            // errString left unchanged.
            if (!Directory.Exists(configPath))
            {
                Directory.CreateDirectory(configPath);
                return true;
            }
            else
                return ComparisonFile(xdoc.SelectSingleNode("Browser"), basePath, ref errString);
        }

        /// <summary>
        /// Compares template elements with a folder listing by name and size. Each key drops every
        /// dot from the file name and appends the length, so a.dll of 1024 bytes becomes adll-1024
        /// and matches an element named adll with size 1024. Returns true at the first element with
        /// no match.
        /// </summary>
        private bool ValidateFiles(XmlNodeList list, FileInfo[] infos)
        {
            List<string> listFiles = infos.Select(t => t.Name.Replace(".", "") + "-" + t.Length).ToList();
            bool flag = false;
            foreach (var item in list)
            {
                System.Xml.XmlElement element = item as System.Xml.XmlElement;
                // Folder entries are skipped, not compared.
                if (element.Name.Equals("Firefox") || element.Name.Equals("XmlConfig"))
                {
                    continue;
                }

                // For the dotless executable name, the file version must also equal the version
                // attribute before the size key is checked.
                if (element.Name.Equals("RabbitWebDemoexe"))
                {
                    var fileEs = infos.Where(t => t.Name.Replace(".", "").Equals("RabbitWebDemoexe")).ToList();
                    if (fileEs != null && fileEs.Count > 0)
                    {
                        var version = FileVersionInfo.GetVersionInfo(fileEs.First().FullName);
                        var str = version.FileVersion;
                        if (!str.Equals(element.GetAttribute("version")))
                        {
                            flag = true;
                            break;
                        }
                    }
                }


                var msg = element.Name.Replace(".", "") + "-" + element.GetAttribute("size");
                // A file present with a different size counts as missing, so a changed file is
                // caught even when its name is unchanged.
                if (!listFiles.Contains(msg))
                {
                    flag = true;
                    break;
                }
            }
            return flag;

        }

        public void SendMessageToProcess(string url, string type, string innerUrl = "")
        {
            var processName = Config.GetValue("BrowserExeFile");
            // The process name is the text between the first backslash and the last dot of the
            // BrowserExeFile setting. Dir\App.exe gives App, and a value with no backslash gives
            // the name without its extension.
            processName = processName.Substring(processName.IndexOf("\\") + 1, processName.LastIndexOf(".") - processName.IndexOf("\\") - 1);
            var processes = Process.GetProcessesByName(processName);
            if (processes != null && processes.Length > 0)
            {
                foreach (Process process in processes)
                {
                    IntPtr ptr = process.MainWindowHandle;
                    // The byte count uses the system ANSI code page, which matches the LPStr
                    // marshaling of lpData, and cbData adds one for the terminating null.
                    byte[] byData = System.Text.Encoding.Default.GetBytes(url);
                    int byLen = byData.Length;
                    COPYDATASTRUCT cds;
                    cds.dwData = (IntPtr)100;
                    cds.lpData = url;
                    cds.cbData = byLen + 1;
                    // SendMessage waits until the target window has handled the message, so the
                    // marshaled string stays valid for the whole transfer.
                    SendMessage((int)ptr, WM_COPYDATA, 0, ref cds);

                    UpdateBusiness.ShowWindow((int)ptr, 1);
                    WindowRect r = new WindowRect();

                    // Passing the current rectangle back keeps position and size unchanged while
                    // SetWindowPos raises the window to topmost.
                    GetWindowRect(ptr, out r);

                    SetWindowPos(ptr, (IntPtr)HWND_TOPMOST, r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top, 0);
                    // Only the first matching process receives the URL.
                    break;
                }
            }
            else
            {
                // With no browser running, a new one is started, and ExecuteBrowser's checks can
                // throw.
                ExecuteBrowser(url, type, innerUrl);
            }
        }

        public void ExecuteBrowser(string url, string type, string innerUrl)
        {
            // An empty innerUrl falls back to url, so the seventh argument is filled whenever url
            // is.
            innerUrl = string.IsNullOrEmpty(innerUrl) ? url : innerUrl;
            var orgCode = GlobalData.LoginMessage.OrganizationCode;
            var account = GlobalData.LoginMessage.UserCode;
            var token = GlobalData.LoginMessage.token;
            var shopId = Convert.ToString(GlobalData.LoginMessage.ShopID);

            // The executable path joins the BrowserExeFile setting to the parent of the
            // application folder, the same base the Browser folder checks use.
            var basePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
            var path = basePath.Substring(0, basePath.LastIndexOf("\\"));
            var exeFileName = System.IO.Path.Combine(path, Config.GetValue("BrowserExeFile"));
            // Launch is refused while IsDownCompleted is false. Each check below throws an
            // Exception whose message names the first missing value, in this order.
            if (!IsDownCompleted)
            {
                throw new Exception("IsDownCompleted");
            }
            if (string.IsNullOrEmpty(url)) { throw new Exception("url"); }
            if (string.IsNullOrEmpty(type)) { throw new Exception("type"); }
            if (string.IsNullOrEmpty(orgCode)) { throw new Exception("orgCode"); }
            if (string.IsNullOrEmpty(account)) { throw new Exception("account"); }
            if (string.IsNullOrEmpty(token)) { throw new Exception("token"); }
            if (string.IsNullOrEmpty(shopId)) { throw new Exception("shopId"); }
            if (string.IsNullOrEmpty(exeFileName)) { throw new Exception("exeFileName"); }
            ProcessStartInfo start = new ProcessStartInfo();
            start.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            start.FileName = exeFileName;
            start.Verb = "runas";
            // Values are joined with single spaces and no quoting, so the browser gets seven
            // positional arguments only when none of them contains a space.
            start.Arguments = string.Format("{0} {1} {2} {3} {4} {5} {6}", url, type, orgCode, account, token, shopId, innerUrl);
            try
            {
                Process.Start(start);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

    }
}
