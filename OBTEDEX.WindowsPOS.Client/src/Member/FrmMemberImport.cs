/*
 * Imports members into the logged-in organization from an Excel file, through a modal form.
 * BtnSelectFile leaves the chosen path in openFileDialog1, and ExecImport reads it from there when
 * started by the import button or the Enter key. ExecImport loads the sheet with ExcelHelper,
 * checks each row and splits the rows into an accepted table and a rejected table. Every listed ID
 * and phone is then looked up through MemberListGet, and any match already in use stops the import
 * before anything is saved. Accepted rows become paired member and card entities sent to
 * ImportMember in one call, and rejected rows are shown afterwards in FrmMemberImportError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using System.IO;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.Util;
using OBTEDEX.Util.Log;
using OBTEDEX.Util.Offices;
using System.Text.RegularExpressions;
using OBTEDEX.WindowsPOS.CommomData;
using Newtonsoft.Json;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util.Extension;
using Microsoft.Win32;


namespace OBTEDEX.WindowsPOS.Client.Member
{
    public partial class FrmMemberImport : BaseForm
    {
        /// <summary>
        /// Public, so it can be set from outside. The second constructor fills it and the
        /// parameterless one leaves it null. ExecImport does not read it; member data for the
        /// import comes only from the Excel file.
        /// </summary>
        public MemberInfoModel _memberInfo = null;

        /// <summary>
        /// Created once per form instance for this form's type. Only the catch block in ExecImport
        /// writes to it.
        /// </summary>
        private Log _log = LogFactory.GetLogger(typeof(FrmMemberImport));

        public FrmMemberImport()
        {
            // The other constructor chains here, so controls the handlers use, such as
            // openFileDialog1 and txtShowFileName, exist before any event fires.
            InitializeComponent();
        }

        /// <summary>
        /// this() runs InitializeComponent first; the passed model is only stored.
        /// </summary>
        public FrmMemberImport(MemberInfoModel _MemberCardInfo)
            : this()
        {
            // Stores the reference as given, and nothing shown in this form changes it afterwards.
            _memberInfo = _MemberCardInfo;
        }
        #region 防止窗体在双显不同分辨率下闪烁

        /// <summary>
        /// This property is read when the form's window handle is created, so the extra style bits
        /// apply from the first paint rather than being switched on later.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from BaseForm's parameters so that window and class styles chosen there
                // carry over unchanged.
                CreateParams param = base.CreateParams;
                // Bits are OR-ed onto the base style so styles set by BaseForm are kept. This is
                // part of the flicker handling named by the region.
                param.ExStyle = param.ExStyle | 0x02000000;

                // The second bit and Opacity = 1 apply only on NT 5.1 and 5.2.
                if (IsXpOr2003)
                {
                    // This second bit is added only on the systems IsXpOr2003 accepts; later
                    // Windows versions get just the first bit.
                    param.ExStyle |= 0x00080000;
                    // Opacity is set from inside the getter, so it is set again each time a handle
                    // is created on those systems.
                    this.Opacity = 1;
                }

                // Returns the same parameter object with the bits added; no other field of the
                // base parameters is touched.
                return param;
            }
        }

        private bool IsXpOr2003
        {
            get
            {
                // Read on every call, and the property is evaluated each time CreateParams runs.
                OperatingSystem os = Environment.OSVersion;
                Version ver = os.Version;

                // Requires major version 5 with a minor version other than 0, so NT 5.0 and every
                // 6.x or later version return false.
                if (os.Platform == PlatformID.Win32NT
                    && ((ver.Major == 5 && ver.Minor != 0)))
                    return true;
                else
                    return false;
            }
        }

        #endregion

        #region 按钮事件

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// Key handling covers the whole form. Esc cancels, and Enter starts the import even when
        /// another control has focus. Handled keys return true so the focused control never
        /// receives them; all other keys go to the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Starts as handled, and only the default branch clears it so that the key reaches the
            // base class.
            bool processed = true;
            // keyData includes modifier keys, so Shift+Enter or Ctrl+Esc do not equal Keys.Enter
            // or Keys.Escape and fall to the default branch.
            switch (keyData)
            {
                case Keys.Escape:
                    // Neither handler reads sender or e, so passing null changes nothing.
                    btnCancel_Click(null, null);
                    break;
                case Keys.Enter:
                    // The whole import runs synchronously on the UI thread before the key is
                    // reported as handled, including the modal error list it may open.
                    BtnImport_Click(null, null);
                    break;
                default:
                    // Keys other than Esc and Enter keep their normal handling, such as Tab moving
                    // focus.
                    processed = false;
                    break;
            }
            if (!processed)
                return base.ProcessCmdKey(ref msg, keyData);
            else
                return true;
        }

        /// <summary>
        /// Queries members of the logged-in organization with the given where clause and removes
        /// duplicates with Compare. It returns null, not an empty list, when nothing matches, so
        /// callers must check for null.
        /// </summary>
        public List<mb_member_infoEntity> MemberListGet(string sqlWhere)
        {
            // The organization id from the login state is passed alongside the caller's where
            // clause, so the lookup is tied to the current organization.
            long ProviderId = GlobalData.LoginMessage.OrganizationID;
            // sqlWhere is passed on as raw text. ExecImport builds it as an IN list that ends in a
            // semicolon.
            var result = LocalBussiness.Instance.MemberBusiness.MemberListGet(ProviderId, sqlWhere);
            // A null result and an empty resultdata both lead to the null return below, so a
            // caller cannot tell them apart.
            if (result != null && result.resultdata.Count > 0)
                return result.resultdata.Distinct(new Compare()).ToList();
            else
                return null;
        }

        private void BtnDownLoad_Click(object sender, EventArgs e)
        {
            // The template is read from TemplateFile under the application's base folder. When it
            // is missing, the message is shown and nothing is copied.
            string excampath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TemplateFile", "会员导入模板.xlsx");
            // Only the template's existence is checked here. Its content is copied byte for byte
            // by File.Copy below.
            if (File.Exists(excampath))
            {
                // The suggested name is the shop name, 会员导入 and the current system time down to
                // the second, so downloads made in different seconds get different names.
                string capath = string.Format("{0}会员导入({1})"
                                     , GlobalData.LoginMessage.ShopName
                                     , GlobalData.SystemDataNow.ToString("yyyy年MM月dd日HH点mm分ss秒"));
                // The dialog opens modally over the form. Its filter lists only .xlsx files, the
                // template's type.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel文件|*.xlsx";
                sfd.FileName = capath;
                // Any result other than OK, such as closing the dialog, counts as cancel.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    capath = sfd.FileName;
                }
                else
                {
                    // Cancelling the dialog clears the path, so no copy is made.
                    capath = string.Empty;
                }
                // The copy runs only when a path was chosen, so cancelling writes nothing.
                if (!string.IsNullOrEmpty(capath))
                {
                    // Overwrite is on, so an existing file chosen in the dialog is replaced.
                    File.Copy(excampath, capath, true);
                }
            }
            else
            {
                // Shown when the template is missing from the application folder. The message
                // calls it damaged, although only its existence is checked.
                this.ShowAutoCloseMessage("模板已损坏！");
                return;
            }
        }

        private void BtnSelectFile_Click(object sender, EventArgs e)
        {
            // The dialog opens in this folder. RestoreDirectory puts the process's working
            // directory back after the dialog closes.
            openFileDialog1.InitialDirectory = "C:\\Downloads";
            // There are two filter entries: Excel types, and every file. A file picked under 所有文件
            // can still be selected here; ExecImport turns away non-Excel extensions later.
            openFileDialog1.Filter = "类文件|*.xls;*.xlsx|所有文件|*.*";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FilterIndex = 0;
            // When the dialog is cancelled, openFileDialog1 keeps any earlier selection, so
            // ExecImport would import the previously chosen file.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // For display only; ExecImport reads the dialog, not this text.
                txtShowFileName.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Runs the import in one pass: load levels, check the file choice, read the sheet, check
        /// each row, look up duplicates, build entities, save, then show rejected rows. Every early
        /// return shows a message and saves nothing, because the save call comes after all checks.
        /// Exceptions thrown inside the try are shown and logged rather than escaping to the
        /// caller.
        /// </summary>
        public void ExecImport()
        {
            //org_id  根据机构查询会员等级说接口
            long org_id = GlobalData.LoginMessage.OrganizationID;
            // Loads the active (status 1) levels of the logged-in organization. They are used only
            // to turn 金牌 or 银牌 into ids when members are built. This call runs before the try
            // below.
            var modelList = LocalBussiness.Instance.BaseDataBusiness.GetMemberLevelInfoList(" 1=1 and org_id=" + org_id + " and status=" + 1);
            // memberLevelList may be null or empty. The level mapping later checks both and then
            // leaves member_level_id at its default.
            var memberLevelList = modelList.resultdata;
            // Starts empty and is filled from the dialog inside the try.
            string fp = string.Empty;
            try
            {
                // The path comes from the dialog, not from txtShowFileName, so the text box only
                // displays the last selection.
                fp = openFileDialog1.FileName;
                // SafeFileName is the name without its folders, so the extension test below looks
                // only at the file name.
                string sfn = openFileDialog1.SafeFileName;
                // SafeFileName stays empty until a file has been picked through BtnSelectFile.
                if (string.IsNullOrEmpty(sfn))
                {
                    this.Info("请选择要导入的文件！");
                    return;
                }

                // Lowercased so that .XLSX and .Xls also pass.
                string fileEx = Path.GetExtension(sfn).ToLower();
                // Example: Data.XLSX lowercases to .xlsx and passes; data.csv fails and asks the
                // user to pick again.
                if (fileEx != ".xls" && fileEx != ".xlsx")
                {
                    this.Info("选择导入的文件错误！请重新选择 !");
                    return;
                }

                // The full path is checked again before the sheet is read.
                if (fp != null && fp != "")
                {

                    // Stays null unless the extension branch below reads the file.
                    DataTable ExcelTable = null;
                    // Data collects accepted rows and ErrorData collects rejected ones. Both keep
                    // the template's nine-column order because rows are copied between them by
                    // position.
                    DataTable Data = new DataTable();
                    // ErrorData uses string for the last three columns, where Data uses decimal. A
                    // rejected row can therefore carry whatever text its cell held, such as -3 or
                    // abc, without a conversion error when it is copied in.
                    DataTable ErrorData = new DataTable();
                    Data.Columns.Add("member_name", typeof(string));
                    Data.Columns.Add("member_tel", typeof(string));
                    Data.Columns.Add("identification", typeof(string));
                    // Holds the address (地址) column of the template.
                    Data.Columns.Add("picture_path", typeof(string));
                    Data.Columns.Add("member_level_id", typeof(string));
                    Data.Columns.Add("card_no", typeof(string));
                    // Rows never get unchecked text in these columns from the validation code,
                    // because each value is tested by its regex just before it is written.
                    Data.Columns.Add("integral_value", typeof(decimal));
                    Data.Columns.Add("remaining_value", typeof(decimal));
                    Data.Columns.Add("owing_value", typeof(decimal));
                    ErrorData.Columns.Add("member_name", typeof(string));
                    ErrorData.Columns.Add("member_tel", typeof(string));
                    ErrorData.Columns.Add("identification", typeof(string));
                    ErrorData.Columns.Add("picture_path", typeof(string));
                    ErrorData.Columns.Add("member_level_id", typeof(string));
                    ErrorData.Columns.Add("card_no", typeof(string));
                    ErrorData.Columns.Add("integral_value", typeof(string));
                    ErrorData.Columns.Add("remaining_value", typeof(string));
                    ErrorData.Columns.Add("owing_value", typeof(string));
                    // dr is reassigned for each Excel row and always refers to that row's entry in
                    // Data.
                    DataRow dr = null;
                    // Both accepted extensions go through the same reader.
                    if (fileEx == ".xls" || fileEx == ".xlsx")
                    {
                        // A read failure propagates to the catch, which has its own message for a
                        // file locked by another process.
                        ExcelTable = ExcelHelper.ExcelImport(fp);
                        // The template has exactly 9 columns, and any other count stops the
                        // import. Header names are not checked here; each check below compares the
                        // header found at a fixed index.
                        if (ExcelTable.Columns.Count != 9)
                        {
                            this.Info("导入失败!模版字段缺失！");
                            return;
                        }
                    }
                    // A file with headers but no data rows stops here.
                    if (ExcelTable != null && ExcelTable.Rows.Count == 0)
                    {
                        this.Info("导入失败！模板未填写数据！");
                        return;
                    }
                    // MemberList and CardList grow together, one entry each per accepted row, so
                    // entry n of one belongs with entry n of the other.
                    List<mb_member_infoEntity> MemberList = new List<mb_member_infoEntity>();
                    List<mb_cardEntity> CardList = new List<mb_cardEntity>();
                    // model and mc are declared once and replaced with new objects for each
                    // accepted row, so the lists never share an object between rows.
                    mb_member_infoEntity model = null;
                    mb_cardEntity mc = null;
                    // sbsj gathers phones for the member_tel IN list checked after the loop.
                    StringBuilder sbsj = new StringBuilder();
                    // Phones and IDs from every row are gathered into SQL IN lists for the
                    // duplicate checks after the loop. Single quotes are doubled so each value
                    // stays inside its quoted literal.
                    sbsj.Append("member_tel IN (");
                    // sbsfz gathers IDs for the identification IN list, which is checked before
                    // the phone list.
                    StringBuilder sbsfz = new StringBuilder();
                    sbsfz.Append("identification IN (");
                    // True whenever the sheet was read, because an empty sheet has already
                    // returned above.
                    if (ExcelTable != null && ExcelTable.Rows.Count > 0)
                    {
                        // i indexes ExcelTable rows. Each i adds exactly one row to Data, which
                        // may be removed later, and at most one row to ErrorData, because every
                        // ErrorData add is followed by a break or the loop moves on.
                        for (int i = 0; i < ExcelTable.Rows.Count; i++)
                        {
                            // Every Excel row gets a Data row before any check runs. A row
                            // rejected before any field is written stays empty, and GetDataTable
                            // drops it later. A row rejected after name, phone and level were
                            // written is removed through Data.Select on its phone.
                            dr = Data.NewRow();
                            // The row is attached to Data before it is filled, so later field
                            // writes update a row that is already in Data and Data.Select can find
                            // it by phone.
                            Data.Rows.Add(dr);
                            // These pre-checks use fixed column indexes. An empty phone or an
                            // empty level stops the whole import with nothing saved. Other faults
                            // only move a single row to ErrorData.
                            if (ExcelTable.Columns[1].ColumnName == "手机号")
                            {
                                // ToString on a DBNull cell gives an empty string, so a blank
                                // Excel cell counts as empty here.
                                if (string.IsNullOrEmpty(ExcelTable.Rows[i][1].ToString()))
                                {
                                    this.Info("导入失败!手机号不能为空！");
                                    return;
                                }
                                // Example: a cell holding 138'5 adds '138''5', to the list, with
                                // the quote doubled and a trailing comma that is trimmed after the
                                // loop.
                                sbsj.Append("'");
                                sbsj.Append(ExcelTable.Rows[i][1].ToString().Replace("'", "''"));
                                sbsj.Append("'");
                                sbsj.Append(",");
                            }
                            // An empty ID adds nothing to the list and does not stop the import.
                            if (ExcelTable.Columns[2].ColumnName == "身份证")
                            {
                                // Every non-empty ID is listed here, whether it is valid or not.
                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()))
                                {
                                    sbsfz.Append("'");
                                    sbsfz.Append(ExcelTable.Rows[i][2].ToString().Replace("'", "''"));
                                    sbsfz.Append("'");
                                    sbsfz.Append(",");
                                }
                            }
                            // Checked at index 4 only. The level branch in the column loop checks
                            // it again if that branch is reached.
                            if (ExcelTable.Columns[4].ColumnName == "等级")
                            {
                                if (string.IsNullOrEmpty(ExcelTable.Rows[i][4].ToString()))
                                {
                                    this.Info("导入失败!等级不能为空！");
                                    return;
                                }
                            }
                            // Points, balance and debt stop the whole import only when the cell is
                            // 2 to 10 CJK characters, the IsCnText range. A single CJK character
                            // or Latin text passes here and is rejected row by row by the numeric
                            // checks.
                            if (ExcelTable.Columns[6].ColumnName == "积分")
                            {
                                // Example: 一百 is two CJK characters, matches IsCnText and stops
                                // the import. A single 百 does not match and is rejected later for
                                // its row only.
                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()))
                                {
                                    if (this.IsCnText(ExcelTable.Rows[i][6].ToString()))
                                    {
                                        this.Info("导入失败!积分不能为中文！");
                                        return;
                                    }
                                }
                            }
                            if (ExcelTable.Columns[7].ColumnName == "余额")
                            {
                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()))
                                {
                                    if (this.IsCnText(ExcelTable.Rows[i][7].ToString()))
                                    {
                                        this.Info("导入失败!余额不能为中文！");
                                        return;
                                    }
                                }
                            }
                            if (ExcelTable.Columns[8].ColumnName == "欠款")
                            {
                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()))
                                {
                                    if (this.IsCnText(ExcelTable.Rows[i][8].ToString()))
                                    {
                                        this.Info("导入失败!欠款不能为中文！");
                                        return;
                                    }
                                }
                            }
                            // Every path in this branch ends in break or return, so each row is
                            // settled by the first column whose header matches one of these
                            // branches. With the template's header order, column 0 is 姓名, and the
                            // branches for the other headers run only when no earlier column
                            // matched. In those branches an empty optional cell (ID, address,
                            // card, points, balance, debt) lets the loop move on to the next
                            // column instead of deciding the row.
                            for (int j = 0; j < ExcelTable.Columns.Count; j++)
                            {
                                // The name is read through j here but through index 0 in the
                                // combined check below. Both refer to the same cell only while 姓名
                                // is the first column.
                                if (ExcelTable.Columns[j].ColumnName == "姓名")
                                {
                                    // The name has no pre-check before the column loop, so this is
                                    // the only place an empty name stops the import.
                                    if (string.IsNullOrEmpty(ExcelTable.Rows[i][j].ToString()))
                                    {
                                        this.Info("导入失败!姓名不能为空！");
                                        return;
                                    }
                                    // A name that fails IsCnText, such as one character, Latin
                                    // letters or more than 10 characters, goes to ErrorData.
                                    // Nothing has been written to dr yet, so GetDataTable later
                                    // removes the empty row.
                                    if (!IsCnText(ExcelTable.Rows[i][j].ToString()))
                                    {
                                        // ItemArray copies all nine cell values by position into
                                        // ErrorData's string columns, so the error list shows the
                                        // row as it was read, including the bad cell.
                                        ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                        break;
                                    }
                                    else
                                    {
                                        // The row is accepted only when the name is 2 to 10 CJK
                                        // characters, the phone passes IsMobilePhone and the level
                                        // is exactly 金牌 or 银牌, with no trimming, so " 金牌" fails.
                                        // Optional fields are then checked in this order: ID,
                                        // address, card, points, balance, debt. The first bad one
                                        // sends the whole row to ErrorData.
                                        if (IsCnText(ExcelTable.Rows[i][0].ToString()) && IsMobilePhone(ExcelTable.Rows[i][1].ToString()) && (ExcelTable.Rows[i][4].ToString().Equals("金牌") || ExcelTable.Rows[i][4].ToString().Equals("银牌")))
                                        {
                                            // Name, phone and level are written before any
                                            // optional field is checked. That is why a later
                                            // failure has to remove the row by phone instead of
                                            // leaving it half filled.
                                            dr["member_name"] = ExcelTable.Rows[i][0].ToString();
                                            dr["member_tel"] = ExcelTable.Rows[i][1].ToString();
                                            // The level text itself is stored here, not an id. The
                                            // build loop after validation maps 金牌 or 银牌 to an id.
                                            dr["member_level_id"] = ExcelTable.Rows[i][4].ToString();
                                            // An empty ID is allowed and leaves identification
                                            // null. A non-empty ID must pass CheckIdCard for shape
                                            // and IsIdCard for length, province, date and check
                                            // character. A 15-digit ID passes CheckIdCard but
                                            // fails IsIdCard, so it goes to ErrorData through the
                                            // next branch.
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                            {
                                                // The raw cell text is stored, so a trailing
                                                // lowercase x stays lowercase in the saved ID.
                                                dr["identification"] = ExcelTable.Rows[i][2].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && !IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                // Removes every Data row with this phone, not only
                                                // dr. An earlier accepted row in the same file with
                                                // the same phone is removed as well. The rejected
                                                // row is copied into ErrorData by position, so
                                                // ErrorData's columns must stay in the template's
                                                // order.
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                // Example: rows 3 and 7 share one phone. If row 3
                                                // was accepted and row 7 fails here, both are
                                                // removed from Data, while only row 7 appears in
                                                // ErrorData.
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                // Breaking out of the column loop ends this Excel
                                                // row; the next i starts a new Data row.
                                                break;
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && !CheckIdCard(ExcelTable.Rows[i][2].ToString()))
                                            {
                                                // Reached for a non-empty ID whose shape fails
                                                // CheckIdCard, such as 12 digits or text with
                                                // letters in the middle.
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // An empty address is allowed. A non-empty one must
                                            // pass IsCnAddressText, so an address containing a
                                            // space or a hyphen rejects the row.
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                            {
                                                // Example: A_12栋 passes and is stored; Room#3 fails
                                                // because of the # sign.
                                                dr["picture_path"] = ExcelTable.Rows[i][3].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && !IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                            {
                                                // The row was already filled with name, phone and
                                                // level, so the removal by phone below is needed to
                                                // take it out of Data.
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // An empty card number leaves card_no unset. A
                                            // non-empty one must be a positive whole number
                                            // without a leading zero.
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                            {
                                                // Example: 20001 is stored as text. Since the
                                                // pattern has no length limit, a 25-digit number
                                                // also passes.
                                                dr["card_no"] = ExcelTable.Rows[i][5].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && !IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // Points are written as text, and the decimal column
                                            // converts the value on assignment.
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                            {
                                                // Example: 150 is written as text and stored as the
                                                // decimal 150.
                                                dr["integral_value"] = ExcelTable.Rows[i][6].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && !IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // Balance follows the IsNumber range: at least 1, with
                                            // up to two decimal places.
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && IsNumber(ExcelTable.Rows[i][7].ToString()))
                                            {
                                                // Example: 99.90 is stored; 0.99 fails because the
                                                // pattern needs a first digit from 1 to 9.
                                                dr["remaining_value"] = ExcelTable.Rows[i][7].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && !IsNumber(ExcelTable.Rows[i][7].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // Debt follows the same IsNumber range as balance.
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && IsNumber(ExcelTable.Rows[i][8].ToString()))
                                            {
                                                // After this write the row is complete; every
                                                // optional field was either empty, and so left
                                                // unset, or passed its check.
                                                dr["owing_value"] = ExcelTable.Rows[i][8].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && !IsNumber(ExcelTable.Rows[i][8].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // All fields passed. The break ends the column loop so
                                            // the row is handled only once.
                                            break;
                                        }
                                        else
                                        {
                                            // The row fails the combined name, phone and level
                                            // check while dr is still empty.
                                            ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                            // dr was never written on this path, so the empty row
                                            // left in Data is removed later by GetDataTable.
                                            break;
                                        }
                                    }
                                }
                                else if (ExcelTable.Columns[j].ColumnName == "手机号")
                                {
                                    // Reached only when no earlier column matched. An empty phone
                                    // stops the whole import, and a bad phone moves the row to
                                    // ErrorData with dr empty.
                                    if (string.IsNullOrEmpty(ExcelTable.Rows[i][j].ToString()))
                                    {
                                        // This empty-phone stop can only be reached when the
                                        // header at index 1 is not 手机号, because otherwise the
                                        // earlier check has already returned.
                                        this.Info("导入失败!手机号不能为空！");
                                        return;
                                    }
                                    // The phone is tested at column j, but the combined check
                                    // below reads index 1. Both are the same cell only under the
                                    // template's column order.
                                    if (!IsMobilePhone(ExcelTable.Rows[i][j].ToString()))
                                    {
                                        ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                        break;
                                    }
                                    else
                                    {
                                        // From here the row is decided as in the 姓名 branch: the
                                        // combined name, phone and level test, then the optional
                                        // fields in the same order.
                                        if (IsCnText(ExcelTable.Rows[i][0].ToString()) && IsMobilePhone(ExcelTable.Rows[i][1].ToString()) && (ExcelTable.Rows[i][4].ToString().Equals("金牌") || ExcelTable.Rows[i][4].ToString().Equals("银牌")))
                                        {
                                            dr["member_name"] = ExcelTable.Rows[i][0].ToString();
                                            dr["member_tel"] = ExcelTable.Rows[i][1].ToString();
                                            dr["member_level_id"] = ExcelTable.Rows[i][4].ToString();
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                            {
                                                dr["identification"] = ExcelTable.Rows[i][2].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && !IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                // Example: an 18-digit ID whose birth date has month
                                                // 13 passes CheckIdCard, fails IsIdCard and lands
                                                // here.
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && !CheckIdCard(ExcelTable.Rows[i][2].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // An address is written only after the ID has been
                                            // settled, so a bad ID stops the row before its
                                            // address is looked at.
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                            {
                                                dr["picture_path"] = ExcelTable.Rows[i][3].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && !IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // Card number text is stored unchanged. The build loop
                                            // copies it into the card entity as a string.
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                            {
                                                dr["card_no"] = ExcelTable.Rows[i][5].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && !IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // Points are checked only after card, ID and address
                                            // have passed, so a row with several bad fields is
                                            // reported once, for whichever bad field comes first
                                            // in this order.
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                            {
                                                dr["integral_value"] = ExcelTable.Rows[i][6].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && !IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // Balance is tested by IsNumber, not IsIntegerNumber,
                                            // although both accept the same texts.
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && IsNumber(ExcelTable.Rows[i][7].ToString()))
                                            {
                                                dr["remaining_value"] = ExcelTable.Rows[i][7].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && !IsNumber(ExcelTable.Rows[i][7].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // Debt is the last optional field, so passing it
                                            // leaves the row accepted at the break below.
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && IsNumber(ExcelTable.Rows[i][8].ToString()))
                                            {
                                                dr["owing_value"] = ExcelTable.Rows[i][8].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && !IsNumber(ExcelTable.Rows[i][8].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            // Ends the column loop for an accepted row. Without
                                            // it, later columns would run their own branches and
                                            // could change or reject the row again.
                                            break;
                                        }
                                        else
                                        {
                                            ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                            break;
                                        }
                                    }
                                }
                                else if (ExcelTable.Columns[j].ColumnName == "身份证")
                                {
                                    // This branch adds the ID to the IN list a second time, so it
                                    // can appear twice. A repeated value in an IN list does not
                                    // change which rows match. A bad ID goes straight to ErrorData
                                    // with dr still empty.
                                    if (!string.IsNullOrEmpty(ExcelTable.Rows[i][j].ToString()))
                                    {
                                        // The ID goes into the IN list before it is validated, so
                                        // even a malformed ID is looked up among existing members.
                                        sbsfz.Append("'");
                                        sbsfz.Append(ExcelTable.Rows[i][j].ToString().Replace("'", "''"));
                                        sbsfz.Append("'");
                                        sbsfz.Append(",");
                                        // Shape is tested first, so IsIdCard here only sees
                                        // 15-digit, 18-digit or 17-digit-plus-X text.
                                        if (!CheckIdCard(ExcelTable.Rows[i][j].ToString()))
                                        {
                                            ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                            break;
                                        }
                                        else if (!IsIdCard(ExcelTable.Rows[i][j].ToString()))
                                        {
                                            // A 15-digit ID lands here, since IsIdCard rejects
                                            // anything shorter than 18 characters.
                                            ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                            break;
                                        }
                                        else
                                        {
                                            // With the template order, j is 2, so the ID tests
                                            // repeated below see the same cell and take their
                                            // first branch.
                                            if (IsCnText(ExcelTable.Rows[i][0].ToString()) && IsMobilePhone(ExcelTable.Rows[i][1].ToString()) && (ExcelTable.Rows[i][4].ToString().Equals("金牌") || ExcelTable.Rows[i][4].ToString().Equals("银牌")))
                                            {
                                                dr["member_name"] = ExcelTable.Rows[i][0].ToString();
                                                dr["member_tel"] = ExcelTable.Rows[i][1].ToString();
                                                dr["member_level_id"] = ExcelTable.Rows[i][4].ToString();
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    dr["identification"] = ExcelTable.Rows[i][2].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && !IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && !CheckIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    dr["picture_path"] = ExcelTable.Rows[i][3].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && !IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    dr["card_no"] = ExcelTable.Rows[i][5].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && !IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    dr["integral_value"] = ExcelTable.Rows[i][6].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && !IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    dr["remaining_value"] = ExcelTable.Rows[i][7].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && !IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    dr["owing_value"] = ExcelTable.Rows[i][8].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && !IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                // The ID was valid but name, phone or level failed,
                                                // so the row is rejected with dr still empty.
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (ExcelTable.Columns[j].ColumnName == "地址")
                                {
                                    // An empty address falls through to the next column; only a
                                    // non-empty address decides the row here.
                                    if (!string.IsNullOrEmpty(ExcelTable.Rows[i][j].ToString()))
                                    {
                                        // Example: 中山路 12号 contains a space and fails here.
                                        if (!IsCnAddressText(ExcelTable.Rows[i][j].ToString()))
                                        {
                                            ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                            break;
                                        }
                                        else
                                        {
                                            if (IsCnText(ExcelTable.Rows[i][0].ToString()) && IsMobilePhone(ExcelTable.Rows[i][1].ToString()) && (ExcelTable.Rows[i][4].ToString().Equals("金牌") || ExcelTable.Rows[i][4].ToString().Equals("银牌")))
                                            {
                                                dr["member_name"] = ExcelTable.Rows[i][0].ToString();
                                                dr["member_tel"] = ExcelTable.Rows[i][1].ToString();
                                                dr["member_level_id"] = ExcelTable.Rows[i][4].ToString();
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    dr["identification"] = ExcelTable.Rows[i][2].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && !IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && !CheckIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    dr["picture_path"] = ExcelTable.Rows[i][3].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && !IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    dr["card_no"] = ExcelTable.Rows[i][5].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && !IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    dr["integral_value"] = ExcelTable.Rows[i][6].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && !IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    dr["remaining_value"] = ExcelTable.Rows[i][7].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && !IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    dr["owing_value"] = ExcelTable.Rows[i][8].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && !IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                // Rejected on the combined test; the valid address
                                                // alone does not admit the row.
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (ExcelTable.Columns[j].ColumnName == "等级")
                                {
                                    // An empty level stops the whole import. Any text other than
                                    // exactly 金牌 or 银牌 moves the row to ErrorData.
                                    if (string.IsNullOrEmpty(ExcelTable.Rows[i][j].ToString()))
                                    {
                                        this.Info("导入失败!等级不能为空！");
                                        return;
                                    }
                                    // The match is exact: 金牌 passes, while 金牌 followed by a space,
                                    // or 金 alone, fails. No other level name from memberLevelList
                                    // is accepted.
                                    if (!ExcelTable.Rows[i][j].ToString().Equals("金牌") && !ExcelTable.Rows[i][j].ToString().Equals("银牌"))
                                    {
                                        ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                        break;
                                    }
                                    else
                                    {
                                        // The level was just checked at j, and it is checked again
                                        // at index 4 inside this test.
                                        if (IsCnText(ExcelTable.Rows[i][0].ToString()) && IsMobilePhone(ExcelTable.Rows[i][1].ToString()) && (ExcelTable.Rows[i][4].ToString().Equals("金牌") || ExcelTable.Rows[i][4].ToString().Equals("银牌")))
                                        {
                                            dr["member_name"] = ExcelTable.Rows[i][0].ToString();
                                            dr["member_tel"] = ExcelTable.Rows[i][1].ToString();
                                            dr["member_level_id"] = ExcelTable.Rows[i][4].ToString();
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                            {
                                                dr["identification"] = ExcelTable.Rows[i][2].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && !IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && !CheckIdCard(ExcelTable.Rows[i][2].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                            {
                                                dr["picture_path"] = ExcelTable.Rows[i][3].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && !IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                            {
                                                dr["card_no"] = ExcelTable.Rows[i][5].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && !IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                            {
                                                dr["integral_value"] = ExcelTable.Rows[i][6].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && !IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && IsNumber(ExcelTable.Rows[i][7].ToString()))
                                            {
                                                dr["remaining_value"] = ExcelTable.Rows[i][7].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && !IsNumber(ExcelTable.Rows[i][7].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && IsNumber(ExcelTable.Rows[i][8].ToString()))
                                            {
                                                dr["owing_value"] = ExcelTable.Rows[i][8].ToString();
                                            }
                                            else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && !IsNumber(ExcelTable.Rows[i][8].ToString()))
                                            {
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                if (recordRows != null)
                                                {
                                                    foreach (DataRow recordRow in recordRows)
                                                    {
                                                        Data.Rows.Remove(recordRow);
                                                    }
                                                }
                                                break;
                                            }
                                            break;
                                        }
                                        else
                                        {
                                            // The level was valid, but the name or phone at
                                            // indexes 0 and 1 failed the combined test.
                                            ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                            break;
                                        }
                                    }
                                }
                                else if (ExcelTable.Columns[j].ColumnName == "卡号")
                                {
                                    // An empty card number falls through to the next column.
                                    if (!string.IsNullOrEmpty(ExcelTable.Rows[i][j].ToString()))
                                    {
                                        // Example: 00012 fails IsCardNumber and goes to ErrorData
                                        // without name or phone being looked at.
                                        if (!IsCardNumber(ExcelTable.Rows[i][j].ToString()))
                                        {
                                            ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                            break;
                                        }
                                        else
                                        {
                                            if (IsCnText(ExcelTable.Rows[i][0].ToString()) && IsMobilePhone(ExcelTable.Rows[i][1].ToString()) && (ExcelTable.Rows[i][4].ToString().Equals("金牌") || ExcelTable.Rows[i][4].ToString().Equals("银牌")))
                                            {
                                                dr["member_name"] = ExcelTable.Rows[i][0].ToString();
                                                dr["member_tel"] = ExcelTable.Rows[i][1].ToString();
                                                dr["member_level_id"] = ExcelTable.Rows[i][4].ToString();
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    dr["identification"] = ExcelTable.Rows[i][2].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && !IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && !CheckIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    dr["picture_path"] = ExcelTable.Rows[i][3].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && !IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    dr["card_no"] = ExcelTable.Rows[i][5].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && !IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    dr["integral_value"] = ExcelTable.Rows[i][6].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && !IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    dr["remaining_value"] = ExcelTable.Rows[i][7].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && !IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    dr["owing_value"] = ExcelTable.Rows[i][8].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && !IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                // A valid card number does not admit a row whose
                                                // name, phone or level fails.
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (ExcelTable.Columns[j].ColumnName == "积分")
                                {
                                    // Empty points fall through. A value of 12.5 passes
                                    // IsIntegerNumber here, but 0 does not.
                                    if (!string.IsNullOrEmpty(ExcelTable.Rows[i][j].ToString()))
                                    {
                                        // A non-empty value that fails decides the row at once,
                                        // without name or phone being checked.
                                        if (!IsIntegerNumber(ExcelTable.Rows[i][j].ToString()))
                                        {
                                            ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                            break;
                                        }
                                        else
                                        {
                                            if (IsCnText(ExcelTable.Rows[i][0].ToString()) && IsMobilePhone(ExcelTable.Rows[i][1].ToString()) && (ExcelTable.Rows[i][4].ToString().Equals("金牌") || ExcelTable.Rows[i][4].ToString().Equals("银牌")))
                                            {
                                                dr["member_name"] = ExcelTable.Rows[i][0].ToString();
                                                dr["member_tel"] = ExcelTable.Rows[i][1].ToString();
                                                dr["member_level_id"] = ExcelTable.Rows[i][4].ToString();
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    dr["identification"] = ExcelTable.Rows[i][2].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && !IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && !CheckIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    dr["picture_path"] = ExcelTable.Rows[i][3].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && !IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    dr["card_no"] = ExcelTable.Rows[i][5].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && !IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    dr["integral_value"] = ExcelTable.Rows[i][6].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && !IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    dr["remaining_value"] = ExcelTable.Rows[i][7].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && !IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    dr["owing_value"] = ExcelTable.Rows[i][8].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && !IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                // Rejected on the combined test, after the points
                                                // value itself passed.
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (ExcelTable.Columns[j].ColumnName == "余额")
                                {
                                    // An empty balance falls through to the next column.
                                    if (!string.IsNullOrEmpty(ExcelTable.Rows[i][j].ToString()))
                                    {
                                        // Example: 100.5 passes and moves on to the combined
                                        // check; 100.555 fails here.
                                        if (!IsNumber(ExcelTable.Rows[i][j].ToString()))
                                        {
                                            ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                            break;
                                        }
                                        else
                                        {
                                            if (IsCnText(ExcelTable.Rows[i][0].ToString()) && IsMobilePhone(ExcelTable.Rows[i][1].ToString()) && (ExcelTable.Rows[i][4].ToString().Equals("金牌") || ExcelTable.Rows[i][4].ToString().Equals("银牌")))
                                            {
                                                dr["member_name"] = ExcelTable.Rows[i][0].ToString();
                                                dr["member_tel"] = ExcelTable.Rows[i][1].ToString();
                                                dr["member_level_id"] = ExcelTable.Rows[i][4].ToString();
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    dr["identification"] = ExcelTable.Rows[i][2].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && !IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && !CheckIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    dr["picture_path"] = ExcelTable.Rows[i][3].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && !IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    dr["card_no"] = ExcelTable.Rows[i][5].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && !IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    dr["integral_value"] = ExcelTable.Rows[i][6].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && !IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    dr["remaining_value"] = ExcelTable.Rows[i][7].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && !IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    dr["owing_value"] = ExcelTable.Rows[i][8].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && !IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                // Rejected on the combined test, after the balance
                                                // value itself passed.
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (ExcelTable.Columns[j].ColumnName == "欠款")
                                {
                                    // An empty debt falls through, and this is the last column, so
                                    // the row's dr stays empty and is dropped by GetDataTable.
                                    if (!string.IsNullOrEmpty(ExcelTable.Rows[i][j].ToString()))
                                    {
                                        // Example: 88.8 passes and moves on to the combined check;
                                        // 0 fails here.
                                        if (!IsNumber(ExcelTable.Rows[i][j].ToString()))
                                        {
                                            ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                            break;
                                        }
                                        else
                                        {
                                            if (IsCnText(ExcelTable.Rows[i][0].ToString()) && IsMobilePhone(ExcelTable.Rows[i][1].ToString()) && (ExcelTable.Rows[i][4].ToString().Equals("金牌") || ExcelTable.Rows[i][4].ToString().Equals("银牌")))
                                            {
                                                dr["member_name"] = ExcelTable.Rows[i][0].ToString();
                                                dr["member_tel"] = ExcelTable.Rows[i][1].ToString();
                                                dr["member_level_id"] = ExcelTable.Rows[i][4].ToString();
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    dr["identification"] = ExcelTable.Rows[i][2].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && CheckIdCard(ExcelTable.Rows[i][2].ToString()) && !IsIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][2].ToString()) && !CheckIdCard(ExcelTable.Rows[i][2].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    dr["picture_path"] = ExcelTable.Rows[i][3].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][3].ToString()) && !IsCnAddressText(ExcelTable.Rows[i][3].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    dr["card_no"] = ExcelTable.Rows[i][5].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][5].ToString()) && !IsCardNumber(ExcelTable.Rows[i][5].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    dr["integral_value"] = ExcelTable.Rows[i][6].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][6].ToString()) && !IsIntegerNumber(ExcelTable.Rows[i][6].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    dr["remaining_value"] = ExcelTable.Rows[i][7].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][7].ToString()) && !IsNumber(ExcelTable.Rows[i][7].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    dr["owing_value"] = ExcelTable.Rows[i][8].ToString();
                                                }
                                                else if (!string.IsNullOrEmpty(ExcelTable.Rows[i][8].ToString()) && !IsNumber(ExcelTable.Rows[i][8].ToString()))
                                                {
                                                    ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                    DataRow[] recordRows = Data.Select("member_tel=" + ExcelTable.Rows[i][1]);
                                                    if (recordRows != null)
                                                    {
                                                        foreach (DataRow recordRow in recordRows)
                                                        {
                                                            Data.Rows.Remove(recordRow);
                                                        }
                                                    }
                                                    break;
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                // Rejected on the combined test, after the debt
                                                // value itself passed.
                                                ErrorData.Rows.Add(ExcelTable.Rows[i].ItemArray);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The builder is rebuilt without the trailing comma from the loop, then
                        // the IN list is closed.
                        string newsfz = sbsfz.ToString().TrimEnd(',');
                        // Clearing and refilling the builder leaves its text equal to newsfz, to
                        // which the closing bracket and semicolon are then added.
                        sbsfz.Remove(0, sbsfz.Length);
                        sbsfz.Append(newsfz);
                        // Example: identification IN ('A','B', becomes identification IN
                        // ('A','B'); here.
                        sbsfz.Append(")");
                        sbsfz.Append(";");
                        // IDs are checked before phones. Either check stops the whole import
                        // before anything is saved and before the error list is shown. The list
                        // holds the IDs of every row, including rows later rejected, so an ID
                        // already in use blocks the file even when its own row was invalid.
                        var sfzList = MemberListGet(sbsfz.ToString());
                        // MemberListGet returns null when nothing matches, so the null test covers
                        // the normal case of no duplicates.
                        if (sfzList != null && sfzList.Count > 0)
                        {
                            string ssfz = "";
                            for (int s = 0; s < sfzList.Count; s++)
                            {
                                // Matches are joined with '-' for the message; two matches read
                                // "A-B" once the trailing '-' is trimmed.
                                ssfz += sfzList[s].identification + "-";
                            }
                            // Only the trailing separator is trimmed. A '-' inside an ID would
                            // stay and look like a separator in the message.
                            ssfz = ssfz.TrimEnd('-');
                            // The message lists every matching ID. Nothing has been saved, so
                            // after fixing the file the whole file can be imported again.
                            this.Info("导入失败!这些身份证号:\n" + ssfz + "\n已被其他会员使用！请检查。");
                            return;
                        }
                        string newsj = sbsj.ToString().TrimEnd(',');
                        sbsj.Remove(0, sbsj.Length);
                        sbsj.Append(newsj);
                        // Example: member_tel IN ('111','222', becomes member_tel IN
                        // ('111','222'); once the bracket and semicolon are added.
                        sbsj.Append(")");
                        sbsj.Append(";");
                        // Same rule for phones. Every row's phone is in the list, so one phone
                        // already in use stops the import for all rows.
                        var sjList = MemberListGet(sbsj.ToString());
                        // The phone check runs only when no ID matched, so a file with both kinds
                        // of duplicate reports only the IDs first.
                        if (sjList != null && sjList.Count > 0)
                        {
                            string ssj = "";
                            for (int s = 0; s < sjList.Count; s++)
                            {
                                ssj += sjList[s].member_tel + "-";
                            }
                            ssj = ssj.TrimEnd('-');
                            // Duplicate phones within the same file are not caught here; this only
                            // finds phones that already exist among stored members.
                            this.Info("导入失败!这些手机号:\n" + ssj + "\n已被其他会员使用！请检查。");
                            return;
                        }
                        // Drops rows whose cells are all empty. In Data these are rows rejected
                        // before any field was set.
                        GetDataTable(ErrorData);
                        // After this, every remaining Data row has at least name, phone and level
                        // set, since a row is either untouched or was filled through those three
                        // writes.
                        GetDataTable(Data);
                        // When every row was rejected, nothing is sent to ImportMember, but the
                        // error list below still opens.
                        if (Data != null && Data.Rows.Count > 0)
                        {

                            // Each remaining Data row yields one member and one card, added to the
                            // two lists in the same iteration.
                            foreach (DataRow drs in Data.Rows)
                            {
                                // A new object per row, so rows do not overwrite each other's
                                // entities in MemberList.
                                model = new mb_member_infoEntity();
                                // One card is built for every member, even when card number,
                                // points, balance and debt are all empty.
                                mc = new mb_cardEntity();
                                // The member id is generated here and copied into the card's
                                // member_id. That shared id is what links the two lists passed to
                                // ImportMember.
                                long sourceObjectId = IdWorker.Instance.CreateID();
                                // One timestamp per row, shared by the member and its card.
                                long times = GlobalData.SystemDataNow.ToTimestamp();
                                // The member and its card share this id; it comes from a single
                                // CreateID call.
                                model.member_id = sourceObjectId;
                                model.org_id = GlobalData.LoginMessage.OrganizationID;
                                model.user_shop_id = GlobalData.LoginMessage.ShopID;
                                model.creater = GlobalData.LoginMessage.UserID;
                                model.created_time = times;
                                // Status, card type and gender are set to 0 for every imported
                                // member, because the template has no columns for them.
                                model.status = 0;
                                model.member_card_type = 0;
                                model.member_gender = 0;
                                // The card gets its own id from a second CreateID call, separate
                                // from the member id.
                                mc.card_id = IdWorker.Instance.CreateID();
                                mc.member_id = sourceObjectId;
                                mc.org_id = GlobalData.LoginMessage.OrganizationID;
                                mc.user_shop_id = GlobalData.LoginMessage.ShopID;
                                mc.creater = GlobalData.LoginMessage.UserID;
                                mc.created_time = times;

                                // ItemArray.Length is 9, so i runs 0 to 4: name, phone, ID,
                                // address and level. The field is chosen by the Excel header at
                                // the same index, which only lines up while Data's columns follow
                                // the template order.
                                for (int i = 0; i < drs.ItemArray.Length - 4; i++)
                                {
                                    // ExcelTable.Columns[i] gives the header for Data's column i.
                                    // Example: i = 3 reads header 地址 and the address cell.
                                    if (ExcelTable.Columns[i].ColumnName == "姓名")
                                    {
                                        if (!string.IsNullOrEmpty(drs[i].ToString()))
                                            model.member_name = drs[i].ToString();
                                        // member_short_name gets the same text as member_name and
                                        // is set outside the empty check. An empty name never
                                        // reaches this point, since it stops the import earlier.
                                        model.member_short_name = drs[i].ToString();
                                    }
                                    if (ExcelTable.Columns[i].ColumnName == "手机号")
                                    {
                                        if (!string.IsNullOrEmpty(drs[i].ToString()))
                                            model.member_tel = drs[i].ToString();
                                    }
                                    if (ExcelTable.Columns[i].ColumnName == "身份证")
                                    {
                                        // An empty ID leaves identification at the entity default
                                        // instead of setting an empty string.
                                        if (!string.IsNullOrEmpty(drs[i].ToString()))
                                            model.identification = drs[i].ToString();
                                    }
                                    if (ExcelTable.Columns[i].ColumnName == "地址")
                                    {
                                        if (!string.IsNullOrEmpty(drs[i].ToString()))
                                            model.picture_path = drs[i].ToString();
                                    }
                                    if (ExcelTable.Columns[i].ColumnName == "等级")
                                    {
                                        if (!string.IsNullOrEmpty(drs[i].ToString()))
                                        {
                                            // Level text is turned into an id by matching
                                            // member_level_name in the active levels loaded at the
                                            // start. If no active level has that name,
                                            // member_level_id keeps the entity default. If several
                                            // match, the last one in the list wins.
                                            if (drs[i].ToString() == "金牌")
                                            {
                                                // Count() is the LINQ count. The null test comes
                                                // first because calling Count on a null list throws.
                                                if (memberLevelList != null && memberLevelList.Count() > 0)
                                                {
                                                    foreach (var item in memberLevelList)
                                                    {
                                                        // Equals is an exact, case-sensitive comparison, so
                                                        // a stored level name with extra spaces does not
                                                        // match.
                                                        if (item.member_level_name.Equals(drs[i].ToString()))
                                                        {
                                                            model.member_level_id = item.member_level_id;
                                                        }
                                                    }
                                                }
                                            }
                                            else if (drs[i].ToString() == "银牌")
                                            {
                                                if (memberLevelList != null && memberLevelList.Count() > 0)
                                                {
                                                    foreach (var item in memberLevelList)
                                                    {
                                                        if (item.member_level_name.Equals(drs[i].ToString()))
                                                        {
                                                            model.member_level_id = item.member_level_id;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // The member is added before its card is filled, keeping both
                                // lists in the same order.
                                MemberList.Add(model);
                                //卡表添加数据
                                for (int k = 5; k < drs.ItemArray.Length; k++)
                                {
                                    // k runs 5 to 8: card number, points, balance and debt. A
                                    // DBNull cell prints as empty, so an unfilled value is skipped
                                    // and the card field keeps its entity default.
                                    if (ExcelTable.Columns[k].ColumnName == "卡号")
                                    {
                                        // Example: card text 20001 is stored as it is; an empty
                                        // cell leaves card_no unset.
                                        if (!string.IsNullOrEmpty(drs[k].ToString()))
                                            mc.card_no = drs[k].ToString();
                                    }
                                    // The header decides which card field receives the value.
                                    // Example: k = 6 with header 积分 sets integral_value.
                                    if (ExcelTable.Columns[k].ColumnName == "积分")
                                    {
                                        // integral_value, remaining_value and owing_value are
                                        // decimal columns, so the text written during validation
                                        // was converted when it was stored; Convert.ToDecimal
                                        // reads that decimal back.
                                        if (!string.IsNullOrEmpty(drs[k].ToString()))
                                            mc.integral_value = Convert.ToDecimal(drs[k]);
                                    }
                                    if (ExcelTable.Columns[k].ColumnName == "余额")
                                    {
                                        if (!string.IsNullOrEmpty(drs[k].ToString()))
                                            mc.remaining_value = Convert.ToDecimal(drs[k]);
                                    }
                                    if (ExcelTable.Columns[k].ColumnName == "欠款")
                                    {
                                        if (!string.IsNullOrEmpty(drs[k].ToString()))
                                            mc.owing_value = Convert.ToDecimal(drs[k]);
                                    }
                                }
                                // Added once per row, after all four card fields were considered.
                                CardList.Add(mc);
                            }

                            // Members and cards are sent in one call, in matching order. On
                            // success a fixed message is shown; otherwise the message from the
                            // result is shown.
                            AjaxResult<MemberInfoReturnParam> result = MemberBusiness.Instance.ImportMember(MemberList, CardList);
                            // Only ResultType.Success counts as saved. Any other type shows
                            // result.message as returned.
                            if (result.type == ResultType.Success)
                            {
                                this.Info("成功导入会员信息！");
                            }
                            else
                            {
                                // A failed save still falls through to the error list below.
                                this.Info(result.message);
                            }
                        }
                        // The error list opens after the save result, whether or not the save
                        // succeeded.
                        if (ErrorData != null && ErrorData.Rows.Count > 0)
                        {
                            // ErrorData has been through the cleaning pass, so it holds only
                            // rejected rows, with the text their cells held.
                            FrmMemberImportError frmMemberImportError = new FrmMemberImportError(ErrorData);
                            // ShowDialog blocks until the error list is closed, so ExecImport
                            // returns only after the user dismisses it.
                            frmMemberImportError.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                
                // Matches on the exception's message text, not its type. Any other exception ends
                // the import with its message shown to the user. Every exception is written to _log.
                if (ex.Message.Contains("正由另一进程使用，因此该进程无法访问此文件。"))
                {
                    // Shown for a file that another program has open, which is the usual case when
                    // the template is still open in Excel.
                    this.Info("导入失败! 必须先关闭会员导入模板文件才能执行导入操作请检查!");
                }
                else
                {
                    // Any other failure, such as a read error or a conversion error, shows its
                    // message after a fixed prefix.
                    this.Info("导入失败!" + ex.Message);
                }
                // Logging happens after the message, so it runs once the user has dismissed the
                // message.
                if (_log != null)
                    _log.Error("导入失败", ex);
            }
        }

        /// <summary>
        /// Removes rows whose cells are all null or empty; DBNull prints as an empty string. Rows
        /// are collected first and removed after the loop, because removing rows while enumerating
        /// Rows throws.
        /// </summary>
        private static void GetDataTable(DataTable dt)
        {
            List<DataRow> removelist = new List<DataRow>();
            foreach (DataRow row in dt.Rows)
            {
                // Starts as empty until any cell has text. Example: a row whose only filled cell
                // is member_tel is kept.
                bool IsNull = true;
                for (int i = 0; i < row.ItemArray.Length; i++)
                {
                    // Keeps scanning after the first non-empty cell; the result is the same either
                    // way.
                    if (!string.IsNullOrEmpty(row[i].ToString()))
                    {
                        IsNull = false;
                    }
                }
                if (IsNull)
                {
                    removelist.Add(row);
                }
            }
            for (int i = 0; i < removelist.Count; i++)
            {
                // Rows are removed after the scan, so the foreach above never sees the collection
                // change.
                dt.Rows.Remove(removelist[i]);
            }
        }

        //导入
        private void BtnImport_Click(object sender, EventArgs e)
        {
            // Also reached through the Enter key in ProcessCmdKey.
            ExecImport();
        }

        /// <summary>
        /// Used for the card column, both in the column loop and in the sequence of optional-field
        /// checks.
        /// </summary>
        public bool IsCardNumber(string input)
        {
            // Accepts a positive whole number with no leading zero, of any length. "1" and "1000"
            // pass; "0", "007" and "12.0" fail.
            return Regex.IsMatch(input, @"^[1-9]\d*$", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Called only for the 积分 column; IsNumber covers balance and debt.
        /// </summary>
        public bool IsIntegerNumber(string input)
        {
            // Accepts a number starting with 1 to 9, with at most two decimal places. "100",
            // "12.5" and "12.50" pass; "0", "0.5", "-3" and "12.345" fail. IsNumber uses the same
            // pattern.
            Regex regex = new Regex(@"^([1-9][0-9]*)+(.[0-9]{1,2})?$", RegexOptions.IgnoreCase);
            return regex.IsMatch(input);
        }
        /// <summary>
        /// Called for the 余额 and 欠款 columns.
        /// </summary>
        public bool IsNumber(string input)
        {

            // Same pattern as IsIntegerNumber, so balance and debt accept the same range as
            // points, and a value of 0 sends the row to ErrorData.
            Regex regex = new Regex(@"^([1-9][0-9]*)+(.[0-9]{1,2})?$", RegexOptions.IgnoreCase);
            return regex.IsMatch(input);
        }

        /// <summary>
        /// Called for the 地址 column, both when it decides a row and in the sequence of
        /// optional-field checks.
        /// </summary>
        public bool IsCnAddressText(string input)
        {
            // One or more characters, each a CJK character from U+4E00 to U+9FA5, an ASCII letter,
            // a digit or an underscore. Spaces, hyphens and other punctuation fail.
            Regex regex = new Regex("^[\u4e00-\u9fa5A-Za-z0-9_]+$", RegexOptions.IgnoreCase);
            return regex.IsMatch(input);
        }
        /// <summary>
        /// Called for names and, in the checks before the column loop, to stop the import on CJK
        /// text in numeric columns.
        /// </summary>
        public bool IsCnText(string input)
        {
            // Accepts 2 to 10 characters from the same CJK range, written as literal characters. A
            // name with a middle dot, any Latin letter or more than 10 characters fails.
            Regex regex = new Regex(@"^[一-龥]{2,10}$");
            return regex.IsMatch(input);
        }

        /// <summary>
        /// Called for the phone in every branch's combined check and in the 手机号 branch.
        /// </summary>
        public bool IsMobilePhone(string input)
        {
            // Accepts 11 digits: one of the listed three-digit prefixes followed by 8 more. A
            // country code, spaces or dashes fail, and so does the prefix 154.
            Regex regex = new Regex(@"^((13[0-9])|(15[^4])|(166)|(17[0-8])|(18[0-9])|(19[8-9])|(147)|(145))\d{8}$");
            // Example: 13800000000 passes; a 10-digit number or one starting with +86 fails.
            return regex.IsMatch(input);
        }

        /// <summary>
        /// ExecImport always calls this before IsIdCard on the same ID, so IsIdCard only sees text
        /// of a valid shape.
        /// </summary>
        public bool CheckIdCard(string input)
        {
            // Checks shape only: 15 digits, 18 digits, or 17 digits followed by X or x.
            return Regex.IsMatch(input, @"^(\d{15}$|^\d{18}$|^\d{17}(\d|X|x))$", RegexOptions.IgnoreCase);
        }
        /// <summary>
        /// Checks length, digits, the two-digit prefix list, the birth date and the check
        /// character, in that order, returning false at the first failure.
        /// </summary>
        public bool IsIdCard(string idNumber)
        {
            // Any ID shorter than 18 characters fails here, including every 15-digit ID.
            if (idNumber.Length < 18)
            {
                return false;
            }
            // n is reused by both TryParse calls; only the first result is compared with 10^16.
            long n = 0;
            // The first 17 characters must parse to a number of at least 10^16, so a leading zero
            // fails. The whole ID, with x or X read as 0, must also parse, so the last character
            // can only be a digit, x or X.
            if (long.TryParse(idNumber.Remove(17), out n) == false || n < Math.Pow(10, 16) || long.TryParse(idNumber.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                return false;//数字验证   
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // The first two digits must be one of the pairs in this list. Entries are separated by
            // x and both tested characters are digits, so a match can only be a whole listed pair.
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                // IndexOf returns -1 for a prefix not found in the string, and the ID fails.
                return false;//省份验证   
            }
            // Characters 7 to 14 hold the birth date. "19900131" becomes "199001-31" and then
            // "1990-01-31". A date that does not exist, such as 19900230, fails.
            string birth = idNumber.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            // The initial value is replaced by TryParse and is not used otherwise.
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                return false;//生日验证   
            }
            // The check-character table is indexed by the weighted sum mod 11. The 17 weights pair
            // with the first 17 digits.
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            // Wi has 17 entries, one per leading digit, and arrVarifyCode has 11, one per
            // remainder from 0 to 10.
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            // The earlier parse with its 10^16 floor rules out signs and spaces among the first 17
            // characters, so each is a digit and int.Parse below cannot fail.
            char[] Ai = idNumber.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                // Example: a first digit of 4 adds 4 × 7 = 28 to the sum.
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            // y is the remainder and the quotient is discarded. For example, a weighted sum of 200
            // gives 200 mod 11 = 2, so the last character must be x or X.
            Math.DivRem(sum, 11, out y);
            // Lowercased so that X and x both match the table entry.
            if (arrVarifyCode[y] != idNumber.Substring(17, 1).ToLower())
            {
                // Example: remainder 0 requires 1 as the last character, and remainder 10 requires
                // 2.
                return false;
            }
            // Reached only when length, digits, prefix, date and check character all passed.
            return true;
        }

        /// <summary>
        /// File.Exists returns false for an empty path, so every failure in the lookup below ends
        /// as false here.
        /// </summary>
        private bool CheckChromeInstalled()
        {
            // True only when the path read from the registry names an existing file.
            return File.Exists(ChromeInstallLoation());
        }

        /// <summary>
        /// Reads a program path from HKLM. Any failure gives an empty string rather than an
        /// exception.
        /// </summary>
        private string ChromeInstallLoation()
        {
            // The App Paths key under HKLM; its default value holds the program path.
            const string ChromeRegisteryKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\chrome.exe";
            RegistryKey installedProgramsKey;
            try
            {
                // OpenSubKey opens the key read-only and returns null when it does not exist.
                installedProgramsKey = Registry.LocalMachine.OpenSubKey(ChromeRegisteryKey);
                if (installedProgramsKey == null)
                    return String.Empty;
                // GetValue(String.Empty) reads the key's default value. A missing value makes
                // ToString throw, and the catch turns that and any other failure into an empty
                // string.
                return installedProgramsKey.GetValue(String.Empty).ToString();
            }
            catch
            {
                // Failures such as denied registry access end here as an empty string.
                return String.Empty;
            }
        }
    }
}
