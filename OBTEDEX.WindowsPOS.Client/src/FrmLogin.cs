/*
 * Runs the login window of the POS client: it restores saved login fields, checks input, and logs
 * in through UserBusiness inside Waiting. On a good login it fills GlobalData, may correct the
 * local clock, saves the remember-me choices, and for online logins checks for browser and client
 * updates before opening the main window. GoToMainWindow is the only step that opens a main form,
 * and CommomData.IsOldVersion decides which one it opens. That flag is flipped from the version
 * label's context menu. Closing the main form ends the process, so this window never comes back
 * after a login.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.Properties;
using OBTEDEX.WindowsPOS.Client.Update;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Client.BaseData;

namespace OBTEDEX.WindowsPOS.Client
{
    public partial class FrmLogin : BaseForm
    {
        /// <summary>
        /// Logger for this form, created in the constructor; the catch blocks in this file fetch a
        /// fresh logger instead.
        /// </summary>
        private Util.Log.Log LogHelper;
        public FrmLogin()
        {
            InitializeComponent();
            LogHelper = LogFactory.GetLogger(GetType());
            // Subscribed after InitializeComponent, so the controls the Load handler fills already
            // exist.
            this.Load += FrmLogin_Load;

            IsNeedMove = true;
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                // The API timeout is loaded before any login call. If the lookup fails, the error
                // is only logged and the form keeps going with whatever GlobalData.TimeOut already
                // held.
                GlobalData.TimeOut = BaseDataHeper.Instance.GetApiTimeOut();
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
            this.Text = ControlsSetting.SystemFullName;
            // Only this system name replaces the designer's icon and logo; every other name keeps
            // the default images.
            if (ControlsSetting.SystemName == "fenmelia")
            {

                Icon = Properties.Resources.DORRIVANLogo;
                btnLoginImage.Image = Properties.Resources.DORRIVANLgoinLogo;
            }
            else
            {

            }

            // If no remembered model is found (null), the designer defaults stay: all three
            // remember boxes checked and empty fields. A saved model clears a field whose box was
            // unchecked at its last save, because that field was stored as null.
            RememberUserCodePassword model = Util.Json.GetJsonObject<RememberUserCodePassword>();
            if (model != null)
            {
                chkRememberOrganization.Checked = model.IsRememberOrganization;
                txtOrganazitionCode.Text = model.OrganizationCode;
                chkRememberUserCode.Checked = model.IsRememberUserCode;
                txtUserCode.Text = model.UserCode;
                chkRememberPassword.Checked = model.IsRememberPassword;
                txtPassword.Text = model.PassWord;
            }
            // Runs last so the designer's placeholder version text is replaced before the form is
            // shown.
            ShowVersion();
            
            
        }

        private void ShowVersion()
        {
            // Builds the displayed version by joining the Major, Minor and Build digits and
            // putting a dot between each digit. Example: 3.6.6 gives "366", then 366, then
            // "3.6.6.", which is trimmed to "V3.6.6". The same string goes to GlobalData for use
            // elsewhere.
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
            int verInt = Convert.ToInt32(string.Format("{0}{1}{2}", ver.Major, ver.Minor, ver.Build));
            string verStr = string.Empty;
            for (int i = 0; i < verInt.ToString().Length; i++)
            {
                verStr += verInt.ToString().Substring(i, 1) + ".";
            }
            lbl_version.Text = "版本号:V" + verStr.TrimEnd('.');
            GlobalData.ClientVersionName =   "V" + verStr.TrimEnd('.');
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool bHandle = false;
            // Enter starts a login from any focused control, and Escape closes the form. Tab moves
            // through organization, user and password and then wraps around; focus on anything
            // else, such as a button, jumps back to organization. Returning true stops the default
            // handling of these keys.
            switch (keyData)
            {
                case Keys.Enter:
                    btnLogin_Click(null, null);
                    bHandle = true;
                    break;
                case Keys.Escape:
                    Close();
                    bHandle = true;
                    break;
                case Keys.Tab:
                    if (txtOrganazitionCode.Focused)
                    {
                        txtUserCode.Focus();
                    }
                    else if (txtUserCode.Focused)
                    {
                        txtPassword.Focus();
                    }
                    else
                    {
                        txtOrganazitionCode.Focus();
                    }
                    bHandle = true;
                    break;
            }

            if (bHandle)
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void txButton1_Click(object sender, EventArgs e)
        {
            // Creates the local database inside Waiting, which shows the given message, and then
            // holds for ten seconds; any exception is rethrown to Waiting.
            Waiting(() =>
            {
                try
                {
                    LocalBussiness.Instance.DataBaseInit.CreateDataBase();
                    Thread.Sleep(10000);
                }
                catch (Exception)
                {

                    throw;
                }
            }, "正在初始化本地环境，请稍后……");

        }

        /// <summary>
        /// 登录方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // When the service is running and the process lacks administrator rights, the app
            // starts a copy of itself with the "runas" verb and argument "1" and then asks the
            // application to exit. A failed start is only logged.
            if (GlobalData.IsServiceStart && !GlobalData.IsAdministrator)
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.UseShellExecute = true;
                startInfo.WorkingDirectory = Environment.CurrentDirectory;
                startInfo.FileName = Application.ExecutablePath;
                startInfo.Verb = "runas";
                startInfo.Arguments = "1";
                try
                {
                    Process.Start(startInfo);
                }
                catch (Exception ex)
                {
                    LogFactory.GetLogger("Program-Main").Error(ex);
                }
                Application.Exit();
                Application.ExitThread();
            }
            #region 参数验证
            // Checks run in order: organization, account, password. The first empty (or all-blank)
            // field gets a warning and the focus, and no login is tried.
            if (string.IsNullOrEmpty(txtOrganazitionCode.Text.Trim()))
            {
                Warning("请输入组织！");
                txtOrganazitionCode.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtUserCode.Text.Trim()))
            {
                Warning("请输入账号！");
                txtUserCode.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                Warning("请输入密码！");
                txtPassword.Focus();
                return;
            }
            #endregion

            // Trimmed values are written back into the boxes, so the login call and the remembered
            // model both use the exact text that was checked.
            this.txtOrganazitionCode.Text = this.txtOrganazitionCode.Text.Trim();
            this.txtUserCode.Text = this.txtUserCode.Text.Trim();
            this.txtPassword.Text = (this.txtPassword.Text ?? "").Trim();
            //切换到后台线程处理

            Waiting(() =>
            {
                #region 登录访问
                //1.试图登录
                var loginMessage = UserBusiness.Instance.Login(this.txtUserCode.Text, this.txtPassword.Text, this.txtOrganazitionCode.Text);
                // A result with an empty message counts as success; a null result, or one with any
                // message, falls through to the warning at the end.
                if (loginMessage != null && string.IsNullOrEmpty(loginMessage.message))
                {
                    // An expired store does not log in. The renewal prompt runs on the UI thread,
                    // and on OK a payment page opens with the organization and user IDs
                    // URL-encoded into the query string.
                    if (loginMessage.resultdata.IsOverdue)
                    {
                        CrossThreadCalls(this, () =>
                        {
                            if (Question("您注册的门店已过期，点击确定续费。") == DialogResult.OK)
                            {
                                string address = $"{Config.GetValue("WxPayAddress")}?o={loginMessage.resultdata.OrganizationID.UrlEncode()}&u={loginMessage.resultdata.UserID.UrlEncode()}";
                                BrowserHelper.Instance.Open(address);
                            }
                        });
                        DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        #region 初始化全局登录数据
                        // GlobalData keeps the plain code and password the user typed, next to the
                        // server's login data.
                        GlobalData.LoginMessage = loginMessage.resultdata;
                        GlobalData.LoginMessage.UserCode = this.txtUserCode.Text;
                        GlobalData.LoginMessage.UserPassWord = this.txtPassword.Text;

                        GlobalData.IsOnlineLogin = !loginMessage.IsOffLine;
                        if (!loginMessage.IsOffLine)
                        {
                            // Only online results are saved to JSON; offline logins skip this save
                            // and the server time check.
                            Util.Json.SaveJsonObject<LoginReturnModel>(loginMessage.resultdata);
                            try
                            {
                                AjaxResult<DateTime> dateTimeResult = TestBusiness.Instance.DateTimeNow();
                                // The local clock is set to server time only when the two differ
                                // by more than one minute either way. Example: server 10:05 and
                                // SystemDataNow 10:03 gives +2 minutes, so the clock is set; a
                                // 30-second gap leaves it alone. Any failure is logged and the
                                // login goes on.
                                if (dateTimeResult != null && dateTimeResult.type == ResultType.Success &&
                                    ((dateTimeResult.resultdata - GlobalData.SystemDataNow).TotalMinutes > 1 ||
                                     (dateTimeResult.resultdata - GlobalData.SystemDataNow).TotalMinutes < -1))
                                {
                                    //切换客户端时间：相差一分钟以上
                                    Util.Time.SetLocalDateTime(dateTimeResult.resultdata);
                                    GlobalData.SystemDataNow = dateTimeResult.resultdata;
                                }
                            }
                            catch (Exception ex)
                            {
                                LogFactory.GetLogger(GetType()).Error(ex);
                            }
                        }
                        // Each remembered value is filled in only when its box is checked, so an
                        // unchecked field is saved as null while its flag is still stored.
                        RememberUserCodePassword remembermodel = new RememberUserCodePassword();
                        remembermodel.IsRememberOrganization = chkRememberOrganization.Checked;
                        if (remembermodel.IsRememberOrganization)
                        {
                            remembermodel.OrganizationCode = txtOrganazitionCode.Text;
                        }
                        remembermodel.IsRememberUserCode = chkRememberUserCode.Checked;
                        if (remembermodel.IsRememberUserCode)
                        {
                            remembermodel.UserCode = txtUserCode.Text;
                        }
                        remembermodel.IsRememberPassword = chkRememberPassword.Checked;
                        if (remembermodel.IsRememberPassword)
                        {
                            remembermodel.PassWord = txtPassword.Text;
                        }
                        Util.Json.SaveJsonObject<RememberUserCodePassword>(remembermodel);

                        // RemainingHours is worked out from now to the server's expiry time and
                        // kept on the shared login data.
                        DateTime expiresTime = GlobalData.LoginMessage.expires_time.GetDateTime();
                        GlobalData.LoginMessage.RemainingHours = ValidateUtil.CompareTimeDifference(DateTime.Now, expiresTime);

                        #endregion
                        // Offline logins go straight to the main window, with no browser or client
                        // update check.
                        if (!loginMessage.IsOffLine)
                        {
                            //下载浏览器
                            DownloadBrowser();
                            //如果是在线登录；则考虑升级问题
                            #region 处理自动升级功能
                            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
                            // Gives the same number that ShowVersion builds, for example 366 for
                            // 3.6.6, and sends it to the update service.
                            int verInt = Convert.ToInt32(string.Format("{0}{1}{2}", ver.Major, ver.Minor, ver.Build));
                            AjaxResult<bool> availableResult = UpdateBusiness.Instance.IsAvailable(verInt);
                            if (availableResult != null && availableResult.resultdata)
                            {
                                // The update files are checked and repaired before the user is
                                // asked, so a damaged updater is fixed first.
                                RepairUpdate();
                                if (Question("温馨提示 ", "您好！有新版本发布，您需要更新吗？") == DialogResult.OK)
                                {
                                    //参数模型
                                    Thread.Sleep(2000);
                                    // Takes the app name from the AppDomain, or from the entry
                                    // assembly's file name if that is empty. The updater is looked
                                    // up in the parent of the current directory, using the
                                    // UpdateExeFile setting.
                                    string domainName = AppDomain.CurrentDomain.SetupInformation.ApplicationName;
                                    if (string.IsNullOrEmpty(domainName)) domainName = Path.GetFileName(Assembly.GetEntryAssembly().Location);
                                    string appPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                                    string processName = Process.GetCurrentProcess().ProcessName;
                                    UpdateParamModel model = new UpdateParamModel
                                    {
                                        MainApplicaionName = domainName,
                                        MainApplicationPath = appPath,
                                        MainApplicationProcessName = processName,
                                        MainApplicationVerValue = verInt,
                                        UpdateExeFileName = Path.Combine(Path.GetFullPath(".."), ConfigurationManager.AppSettings["UpdateExeFile"])
                                    };
                                    try
                                    {
                                        UpdateBusiness.Instance.Execute(model);
                                    }
                                    catch (Exception ex)
                                    {
                                        // If the updater cannot start, the user sees the error and
                                        // still reaches the main window.
                                        Warning(ex.Message);
                                        GoToMainWindow();
                                    }
                                    // After a successful update start, the main window is not
                                    // opened.
                                    return;
                                }
                                else
                                {
                                    GoToMainWindow();
                                }
                            }
                            else
                            {
                                GoToMainWindow();
                            }
                            #endregion
                        }
                        else
                        {
                            GoToMainWindow();
                        }
                    }

                }
                else
                {
                    Warning(loginMessage == null ? "登录失败，请重试！" : loginMessage.message);
                }
                #endregion
            });
        }

        //跳转主窗体
        private void GoToMainWindow()
        {
            // All of this runs on the UI thread because login work runs inside Waiting.
            // DialogResult is set to OK and the form is hidden before the modal main form opens,
            // so the login window stays hidden behind it.
            CrossThreadCalls(this, () =>
            {
                DialogResult = DialogResult.OK;
                Hide();
                this.Visible = false;
                // The flag toggled from the version menu picks FormMain or FormMainTrilogy.
                if (Common.CommomData.IsOldVersion)
                {
                    FormMain form = new FormMain();
                    form.ShowDialog(this);
                }
                else
                {
                    FormMainTrilogy form = new FormMainTrilogy();
                    form.ShowDialog(this);
                }
                // These lines run only after the main form closes: the app exits, every process
                // with the listed name is killed, and then the current process kills itself. Any
                // exception here is rethrown.
                Application.Exit();
                try
                {
                    Application.ExitThread();
                    Process[] processes = Process.GetProcessesByName("Rabbit.WebDemo");
                    if (processes != null)
                    {
                        foreach (Process process in processes)
                        {
                            process.Kill();
                        }
                    }
                    Process.GetCurrentProcess().Kill();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            });
        }

        //修复更新文件
        private void RepairUpdate()
        {
            try
            {
                // The update folder is the "update" subfolder of the parent of the current
                // directory.
                string domainName = AppDomain.CurrentDomain.SetupInformation.ApplicationName;
                if (string.IsNullOrEmpty(domainName)) domainName = Path.GetFileName(Assembly.GetEntryAssembly().Location);
                string processName = Process.GetCurrentProcess().ProcessName;
                string updateFilePath = Path.Combine(Path.GetFullPath(".."), "update");
                bool isError = false;
                List<string> UpdateFiles = Client.Update.Helper.UpdateFiles;
                // A repair is needed only if the update folder exists and is missing any name in
                // Helper.UpdateFiles. If the folder does not exist, isError stays false and
                // nothing is repaired.
                if (Directory.Exists(updateFilePath))
                {
                    DirectoryInfo directory = new DirectoryInfo(updateFilePath);
                    FileInfo[] updatefilesarray = directory.GetFiles();
                    List<string> FileNames = new List<string>();
                    foreach (FileInfo file in directory.GetFiles())
                    {
                        FileNames.Add(file.Name);
                    }
                    foreach (string file in UpdateFiles)
                    {
                        if (!FileNames.Contains(file))
                        {
                            isError = true;
                            break;
                        }
                    }
                }
                if (isError)
                {
                    Warning("自动升级文件受到损坏，正在在线修复！");
                    // Passes the app name, update folder, process name and "1" to the repair
                    // dialog, which runs modally before the update question. Exceptions are logged
                    // and never stop the login.
                    string[] str = new string[]{
                            domainName,
                            updateFilePath,
                            processName,
                            "1"
                        };
                    FrmRepairUpdate repair = new FrmRepairUpdate(str);
                    repair.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
        }

        //下载浏览器，有的话，判断有无更新
        private void DownloadBrowser()
        {
            try
            {
                // The browser folder sits next to the app's base directory. Example: "C:\App\bin\"
                // is trimmed to "C:\App\bin", cut at the last backslash, and becomes
                // "C:\App\Browser".
                var path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
                string updatebroserPath = Path.Combine(path.Substring(0, path.LastIndexOf("\\")), "Browser");
                string domainName = AppDomain.CurrentDomain.SetupInformation.ApplicationName;
                string processName = Process.GetCurrentProcess().ProcessName;
                string version = string.Empty;
                // ValidateBrwoser returns true when a browser update is found and fills in its
                // version through ref; that version is then logged.
                bool isError = UpdateBusiness.Instance.ValidateBrwoser(ref version);
                if (isError)
                {
                    //下载并修复
                    LogHelper.Info($"浏览器有更新：{version}，更新浏览器");
                    string[] str = new string[]{
                            domainName,
                            updatebroserPath,
                            processName
                        };
                    // The repair object is given the app name, browser folder and process name;
                    // this method does not call anything on it.
                    RepairBrowserUpdate repair = new RepairBrowserUpdate(str);
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
        }

        /// <summary>
        /// 重置清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the three text fields are cleared; the remember checkboxes keep their state.
            txtOrganazitionCode.Text = string.Empty;
            txtUserCode.Text = string.Empty;
            txtPassword.Text = string.Empty;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cParams = base.CreateParams;
                // Extra extended window-style bits are ORed into the base parameters. One more bit
                // is added, and Opacity is set to 1, only when IsXpOr2003 is true.
                cParams.ExStyle |= 0x02000000;
                if (IsXpOr2003)
                {
                    cParams.ExStyle |= 0x00080000;
                    Opacity = 1;
                }

                return cParams;

            }
        }
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem osInfo = System.Environment.OSVersion;
                Version osVersion = osInfo.Version;
                // True only on the NT platform with major version 5 and a minor version other than
                // 0. Example: 5.1 and 5.2 give true, while 5.0 and 6.1 give false.
                if (osInfo.Platform == PlatformID.Win32NT)
                    if (osVersion.Major == 5 && osVersion.Minor != 0)
                        return true;
                    else
                        return false;
                else
                    return false;
            }
        }
        private void LabeRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each link opens the URL stored under its own config key.
            BrowserHelper.Instance.Open(Config.GetValue("OBTEDEXRegisterUrl"));
        }

        private void LabeFindOrg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BrowserHelper.Instance.Open(Config.GetValue("TTYforgetOrgNoUrl"));
        }

        private void LabeFindPwd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BrowserHelper.Instance.Open(Config.GetValue("TTYforgetPsdUrl"));
        }

        private void FrmLogin_Shown(object sender, EventArgs e)
        {
            // Focus goes to the organization box only once the form is shown; Tab navigation then
            // starts from there.
            txtOrganazitionCode.Focus();
        }

        private void lbl_version_Click(object sender, EventArgs e)
        {
            // Opens the version menu at a fixed offset from the form's screen position. Example:
            // with the form at (100, 50), the menu appears at (500, 450).
            Point p = new Point(400, 400);
            p.Offset(Location);
            MenuStriPversion.Show(p);
        }

        private void 版本号V366ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Swaps the label text with the menu item text, so the two version captions trade
            // places, and flips IsOldVersion in both settings holders. Clicking twice restores the
            // start state; the flag is read later by GoToMainWindow.
            String temp = lbl_version.Text;
            lbl_version.Text = toolStripMenuItem.Text;
            toolStripMenuItem.Text = temp;
            Common.CommomData.IsOldVersion = !Common.CommomData.IsOldVersion;
            ControlsSetting.IsOldVersion = Common.CommomData.IsOldVersion;

        }
    }
}
