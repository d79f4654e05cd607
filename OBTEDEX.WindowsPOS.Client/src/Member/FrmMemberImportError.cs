/*
 * Shows member rows read from an import file in a grid so that values which fail validation can be
 * corrected, then sends the corrected rows to the member import service. The DataTable passed to
 * the constructor is kept in _dataTable. When the form loads, SearchData maps it to MemberInfo
 * objects through ToList and ShowData writes them into the grid, making every failing cell
 * editable and every passing cell read-only. btnSave_Click re-validates each grid row, builds one
 * member entity and one card entity per row, and imports them together. ShowData and btnSave_Click
 * both address cells by index in the designer's column order, so reordering the columns breaks
 * both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    public partial class FrmMemberImportError : BaseControls.Forms.BaseForm
    {

        /// <summary>
        /// 定义日志输入对象
        /// </summary>
        private Log _log;

        /// <summary>
        /// Used only for its validation helpers (IsCnText, IsMobilePhone, CheckIdCard, IsIdCard,
        /// IsCnAddressText, IsCardNumber, IsIntegerNumber, IsNumber), so ShowData and btnSave_Click
        /// judge cells by the same rules.
        /// </summary>
        FrmMemberImport mem = new FrmMemberImport();
        /// <summary>
        /// 用于保存从Excel获取的源数据
        /// </summary>
        private DataTable _dataTable = null;

        /// <summary>
        /// Scratch values for btnSave_Click, reassigned on every row; a row's member and card
        /// entity share this memberId and timestamp, which links the card to its member.
        /// </summary>
        long memberId = 0;
        long date = 0;
        /// <summary>
        /// Filled with one entry per grid row during a save and passed together to ImportMember, so
        /// index i in both lists belongs to the same row; both are cleared at the start of each
        /// save so that repeated clicks do not add rows twice.
        /// </summary>
        List<mb_member_infoEntity> memberInfoList = new List<mb_member_infoEntity>();
        List<mb_cardEntity> entityCardList = new List<mb_cardEntity>();
        /// <summary>
        /// The entities for the row being processed in btnSave_Click, replaced with new instances
        /// on each loop pass before being added to the lists.
        /// </summary>
        mb_member_infoEntity menberInfo = null;
        mb_cardEntity cardInfo = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dt">源文件数据</param>
        public FrmMemberImportError(DataTable dt)
        {
            // Creates gridview, its columns and the buttons; it has to run before anything touches
            // those controls.
            InitializeComponent();
            //保存页面数据
            _dataTable = dt;
            // The grid is filled from the Load event rather than here, so the rows are written
            // once the form is being shown.
            Load += FrmMemberImportError_Load;
        }
        /// <summary>
        /// Escape closes the form and End is passed to btn_read_card_Click; both keys are then
        /// reported as handled so the base form does not act on them again.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            bool res = false;
            switch (keyData)
            {
                case System.Windows.Forms.Keys.Escape:
                    Close();
                    res = true;
                    break;
                case System.Windows.Forms.Keys.End:
                    btn_read_card_Click(null, null);
                    res = true;
                    break;
                // Return leaves res false, so Enter falls through to base.ProcessCmdKey and keeps
                // its normal grid and form behaviour.
                case System.Windows.Forms.Keys.Return:
                    break;
            }
            if (res) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmMemberImportError_Load(object sender, EventArgs e)
        {
            // Load is the only caller apart from the pager, so the grid shows the file data as
            // soon as the dialog opens.
            SearchData();
        }
        /// <summary>
        /// 显示导入的会员数据
        /// </summary>
        public void SearchData()
        {
            // This local list shadows the field of the same name; the field is only used by
            // btnSave_Click.
            List<MemberInfo> memberInfoList = ToList<MemberInfo>(_dataTable);
            // With an empty table nothing is written and the grid keeps no rows, so a later save
            // only reports that there is nothing to import.
            if (memberInfoList != null && memberInfoList.Count() > 0)
            {
                // Every record is shown on one grid; the page index and size passed here are not
                // used by ShowData.
                ShowData(memberInfoList, memberInfoList.Count(), 0, 0);
            }
        }
        //显示数据
        private void ShowData(IEnumerable<MemberInfo> list, int totalRows, int pageIndex, int pageSize)
        {
            //清空数据
            gridview.Rows.Clear();

            // Counts the records written, so it is both the current row index and, after the loop,
            // the number of rows in use.
            int index = 0;
            if (list != null && list.Count() > 0)
            {
                foreach (MemberInfo record in list)
                {
                    //如果 当前循环的次数 小于 数据查询返回出来的数据条数
                    if (gridview.Rows.Count < (index + 1))
                    {
                        // After Rows.Clear the grid is empty, so this adds exactly one row per
                        // record.
                        gridview.Rows.Add();
                    }

                    // Column 0 holds a 1-based serial number that is not taken from the record and
                    // is never read on save.
                    gridview.Rows[index].Cells[0].Value = (index + 1).ToString();
                    gridview.Rows[index].Cells[0].ReadOnly = true;//不可编辑

                    // Each text column follows the same pattern: a value that fails its check is
                    // shown editable with red selection text, a passing value is shown read-only
                    // with black selection text. For example, a name that IsCnText rejects can be
                    // retyped, while an accepted name cannot be changed.
                    if (record.member_name != null)
                    {
                        if (mem.IsCnText(record.member_name) == false)
                        {
                            gridview.Rows[index].Cells[1].Value = record.member_name;
                            gridview.Rows[index].Cells[1].ReadOnly = false;//可编辑
                            gridview.Rows[index].Cells[1].Style.SelectionForeColor = Color.Red;//红字
                        }
                        else
                        {

                            gridview.Rows[index].Cells[1].Value = record.member_name;
                            gridview.Rows[index].Cells[1].ReadOnly = true;//不可编辑
                            gridview.Rows[index].Cells[1].Style.SelectionForeColor = Color.Black;//黑字
                        }
                    }
                    else
                    {
                        // A null value leaves the cell empty and read-only, so it cannot be filled
                        // in here; for required columns such as the name, the save then stops with
                        // the empty-value message.
                        gridview.Rows[index].Cells[1].ReadOnly = true;//不可编辑
                    }

                    if (record.member_tel != null)
                    {
                        if (mem.IsMobilePhone(record.member_tel) == false)
                        {
                            gridview.Rows[index].Cells[2].Value = record.member_tel;
                            gridview.Rows[index].Cells[2].ReadOnly = false;//可编辑
                            gridview.Rows[index].Cells[2].Style.SelectionForeColor = Color.Red;//红字
                        }
                        else
                        {

                            gridview.Rows[index].Cells[2].Value = record.member_tel;
                            gridview.Rows[index].Cells[2].ReadOnly = true;//不可编辑
                            gridview.Rows[index].Cells[2].Style.SelectionForeColor = Color.Black;//黑字
                        }
                    }
                    else
                    {
                        gridview.Rows[index].Cells[2].ReadOnly = true;//不可编辑
                    }

                    if (record.identification != null)
                    {
                        // The ID number has two checks, CheckIdCard first and then IsIdCard;
                        // failing either one makes the cell editable.
                        if (mem.CheckIdCard(record.identification) == false)
                        {
                            gridview.Rows[index].Cells[3].Value = record.identification;
                            gridview.Rows[index].Cells[3].ReadOnly = false;//可编辑
                            gridview.Rows[index].Cells[3].Style.SelectionForeColor = Color.Red;//红字
                        }

                        else if (mem.IsIdCard(record.identification) == false)
                        {
                            gridview.Rows[index].Cells[3].Value = record.identification;
                            gridview.Rows[index].Cells[3].ReadOnly = false;//可编辑
                            gridview.Rows[index].Cells[3].Style.SelectionForeColor = Color.Red;//红字
                        }
                        else
                        {

                            gridview.Rows[index].Cells[3].Value = record.identification;
                            gridview.Rows[index].Cells[3].ReadOnly = true;//不可编辑
                            gridview.Rows[index].Cells[3].Style.SelectionForeColor = Color.Black;//黑字
                        }
                    }
                    else
                    {
                        gridview.Rows[index].Cells[3].ReadOnly = true;//不可编辑
                    }

                    if (record.picture_path != null)
                    {
                        if (mem.IsCnAddressText(record.picture_path) == false)
                        {
                            gridview.Rows[index].Cells[4].Value = record.picture_path;
                            gridview.Rows[index].Cells[4].ReadOnly = false;//可编辑
                            gridview.Rows[index].Cells[4].Style.SelectionForeColor = Color.Red;//红字
                        }
                        else
                        {

                            gridview.Rows[index].Cells[4].Value = record.picture_path;
                            gridview.Rows[index].Cells[4].ReadOnly = true;//不可编辑
                            gridview.Rows[index].Cells[4].Style.SelectionForeColor = Color.Black;//黑字
                        }
                    }
                    else
                    {
                        gridview.Rows[index].Cells[4].ReadOnly = true;//不可编辑
                    }
                    if (record.member_level_id != null)
                    {
                        // Only the exact texts 金牌 and 银牌 pass, with no trimming; the save trims
                        // first, so " 金牌" is shown red here but is accepted on save.
                        if (record.member_level_id != "金牌" && record.member_level_id != "银牌")
                        {
                            gridview.Rows[index].Cells[5].Value = record.member_level_id;
                            gridview.Rows[index].Cells[5].ReadOnly = false;//可编辑
                            gridview.Rows[index].Cells[5].Style.SelectionForeColor = Color.Red;//红字
                        }
                        else
                        {

                            gridview.Rows[index].Cells[5].Value = record.member_level_id;
                            gridview.Rows[index].Cells[5].ReadOnly = true;//不可编辑
                            gridview.Rows[index].Cells[5].Style.SelectionForeColor = Color.Black;//黑字
                        }
                    }
                    else
                    {
                        gridview.Rows[index].Cells[5].ReadOnly = true;//不可编辑
                    }
                    if (record.card_no != null)
                    {
                        if (mem.IsCardNumber(record.card_no) == false)
                        {
                            gridview.Rows[index].Cells[6].Value = record.card_no;
                            gridview.Rows[index].Cells[6].ReadOnly = false;//可编辑
                            gridview.Rows[index].Cells[6].Style.SelectionForeColor = Color.Red;//红字
                        }
                        else
                        {

                            gridview.Rows[index].Cells[6].Value = record.card_no;
                            gridview.Rows[index].Cells[6].ReadOnly = true;//不可编辑
                            gridview.Rows[index].Cells[6].Style.SelectionForeColor = Color.Black;//黑字
                        }
                    }
                    else
                    {
                        gridview.Rows[index].Cells[6].ReadOnly = true;//不可编辑
                    }
                    // An amount of 0 is treated as no value: the cell stays empty and read-only,
                    // so on save the card keeps the amount the entity is created with.
                    if (record.integral_value == 0)
                    {
                        gridview.Rows[index].Cells[7].Value = null;
                        gridview.Rows[index].Cells[7].ReadOnly = true;//不可编辑
                    }
                    else
                    {
                        // Points are checked with IsIntegerNumber, while the balance and debt
                        // below use IsNumber.
                        if (mem.IsIntegerNumber(record.integral_value.ToString()) == false)
                        {
                            gridview.Rows[index].Cells[7].Value = record.integral_value;
                            gridview.Rows[index].Cells[7].ReadOnly = false;//可编辑
                            gridview.Rows[index].Cells[7].Style.SelectionForeColor = Color.Red;//红字
                        }
                        else
                        {

                            gridview.Rows[index].Cells[7].Value = record.integral_value;
                            gridview.Rows[index].Cells[7].ReadOnly = true;//不可编辑
                            gridview.Rows[index].Cells[7].Style.SelectionForeColor = Color.Black;//黑字
                        }

                    }
                    if (record.remaining_value == 0)
                    {
                        gridview.Rows[index].Cells[8].Value = null;
                        gridview.Rows[index].Cells[8].ReadOnly = true;//不可编辑
                    }
                    else
                    {


                        if (mem.IsNumber(record.remaining_value.ToString()) == false)
                        {
                            gridview.Rows[index].Cells[8].Value = record.remaining_value;
                            gridview.Rows[index].Cells[8].ReadOnly = false;//可编辑
                            gridview.Rows[index].Cells[8].Style.SelectionForeColor = Color.Red;//红字
                        }
                        else
                        {

                            gridview.Rows[index].Cells[8].Value = record.remaining_value;
                            gridview.Rows[index].Cells[8].ReadOnly = true;//不可编辑
                            gridview.Rows[index].Cells[8].Style.SelectionForeColor = Color.Black;//黑字
                        }
                    }

                    if (record.owing_value == 0)
                    {
                        gridview.Rows[index].Cells[9].Value = null;
                        gridview.Rows[index].Cells[9].ReadOnly = true;//不可编辑
                    }
                    else
                    {

                        if (mem.IsNumber(record.owing_value.ToString()) == false)
                        {
                            gridview.Rows[index].Cells[9].Value = record.owing_value;
                            gridview.Rows[index].Cells[9].ReadOnly = false;//可编辑
                            gridview.Rows[index].Cells[9].Style.SelectionForeColor = Color.Red;//红字
                        }
                        else
                        {

                            gridview.Rows[index].Cells[9].Value = record.owing_value;
                            gridview.Rows[index].Cells[9].ReadOnly = true;//不可编辑
                            gridview.Rows[index].Cells[9].Style.SelectionForeColor = Color.Black;//黑字
                        }
                    }
                    // Column 12 is the hidden registration time column; it is locked without a
                    // value being written.
                    gridview.Rows[index].Cells[12].ReadOnly = true;//不可编辑
                    // The source record is kept on the row; btnSave_Click reads cell values, not
                    // this Tag.
                    gridview.Rows[index].Tag = record;
                    index++;
                }
            }
            // Removes grid rows beyond the last record written.
            for (int i = index; i < gridview.Rows.Count; i++)
            {
                gridview.Rows.RemoveAt(i);
            }

        }

        /// <summary>
        /// Any page change reloads the whole table from _dataTable through SearchData; the pager's
        /// event data is not passed on.
        /// </summary>
        private void pageGoods_OnPaging(object sender, BaseControls.Controls.PagerEventArgs e)
        {
            SearchData();
        }

        private void btn_read_card_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Adds an extended window style flag to the form's window; when IsXpOr2003 is true a
        /// second flag is added and Opacity is set to 1.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.ExStyle |= 0x02000000;
                if (IsXpOr2003)
                {
                    param.ExStyle |= 0x00080000;
                    Opacity = 1;
                }
                return param;
            }
        }
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version vs = os.Version;

                // True only on the NT platform with major version 5 and a minor version other than
                // 0: 5.1 and 5.2 give true, while 5.0 and 6.1 give false.
                if (os.Platform == PlatformID.Win32NT)
                    if (vs.Major == 5 && vs.Minor != 0)
                        return true;
                    else
                        return false;
                return false;
            }
        }


        private void gridview_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row or column index of -1 means the click was on a header, which has no cell to
            // edit.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            else
            {
                //第一个单元格
                gridview.CurrentCell = gridview.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Starts editing the clicked cell with its text selected, so one click is enough
                // to retype an invalid value; cells made read-only in ShowData cannot be edited.
                gridview.BeginEdit(true);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // When the form is shown modally, setting DialogResult closes it and hands Cancel back
            // to the caller.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// DataTable转List
        /// </summary>
        /// <typeparam name="TResult">类型</typeparam>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>
        public static List<TResult> ToList<TResult>(DataTable dt) where TResult : class, new()
        {
            //创建一个属性的列表
            List<System.Reflection.PropertyInfo> prlist = new List<System.Reflection.PropertyInfo>();
            //获取TResult的类型实例  反射的入口
            Type t = typeof(TResult);
            //获得TResult 的所有的Public 属性 并找出TResult属性和DataTable的列名称相同的属性(PropertyInfo) 并加入到属性列表
            Array.ForEach<System.Reflection.PropertyInfo>(t.GetProperties(), p => { if (dt.Columns.IndexOf(p.Name) != -1) prlist.Add(p); });
            //创建返回的集合
            List<TResult> result = new List<TResult>();

            // Each row produces a new TResult. Only public properties whose name matches a column
            // are set, and DBNull cells are skipped so the property keeps its default. Decimal
            // properties go through ToDecimal; every other property receives the cell object as
            // is, so its runtime type must be assignable to the property type or SetValue throws.
            // For example, a column member_name with a string value fills MemberInfo.member_name,
            // and a column with no matching property is ignored.
            foreach (DataRow row in dt.Rows)
            {
                //创建TResult的实例
                TResult _t = (TResult)Activator.CreateInstance(typeof(TResult));
                //找到对应的数据  并赋值
                prlist.ForEach(p => { if (row[p.Name] != DBNull.Value) p.SetValue(_t, p.PropertyType == typeof(decimal) ? row[p.Name].ToDecimal() : row[p.Name], null); });
                //放入到返回的集合中.
                result.Add(_t);
            }
            return result;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The level list is read once per save for the logged-in organisation, limited to rows
            // with status 1, and is used below to turn a level name into its ID.
            long organizationId = GlobalData.LoginMessage.OrganizationID; //--机构ID
            IEnumerable<mb_member_level_infoEntity> mbInfoLevel = LocalBussiness.Instance.BaseDataBusiness.GetMemberLevelInfoList(" 1=1 and org_id=" + organizationId + " and status=" + 1 + "").resultdata;

            // An empty grid only shows a message, and nothing is sent.
            if (gridview.Rows.Count == 0)
            {
                Info("请填写要导入的会员信息!");
            }
            else
            {
                //每次引用之前都先清除一下
                if (memberInfoList != null && memberInfoList.Count > 0)
                {
                    // The lists are fields, so entries from an earlier save that stopped on a
                    // validation error would otherwise remain.
                    memberInfoList.Clear();
                   
                }
                //每次引用之前都先清除一下
                if (entityCardList != null && entityCardList.Count > 0)
                {
                    entityCardList.Clear();
                }
                // Rows are validated in grid order and, within a row, in column order; the first
                // failing cell shows a message and returns, so nothing is imported until every row
                // passes.
                for (int i = 0; i < gridview.Rows.Count; i++)
                {
                    //单据流水号
                    memberId = IdWorker.Instance.CreateID();
                    //操作时间
                    date = GlobalData.SystemDataNow.ToTimestamp();

                    menberInfo = new mb_member_infoEntity();
                    // A new ID is created for every row; the card created below reuses memberId to
                    // point at this member.
                    menberInfo.member_id = memberId;
                    menberInfo.org_id = GlobalData.LoginMessage.OrganizationID;
                    menberInfo.user_shop_id = GlobalData.LoginMessage.ShopID;
                    menberInfo.creater = GlobalData.LoginMessage.UserID;
                    menberInfo.created_time = date;
                    // Status, card type and gender are fixed defaults rather than values from the
                    // file.
                    menberInfo.status = 0;   //状态默认为0
                    menberInfo.member_card_type = 0;   //正式默认为0
                    menberInfo.member_gender = 0;    //性别，默认正常显示（0为正常显示，1为男会员日，2为女会员日）

                    // Name, phone and level are required; the ID number, address, card number and
                    // amounts may be empty and are then left unset on the entities.
                    if (gridview.Rows[i].Cells[1].Value == null)
                    {
                        base.Info("姓名不能为空请检查！");
                        return;
                    }
                    if (gridview.Rows[i].Cells[1].Value != null)
                    {
                        if (mem.IsCnText(gridview.Rows[i].Cells[1].Value.ToString()) == false)
                        {
                            base.Info("姓名只能输入汉字请检查！");
                            return;
                        }
                        menberInfo.member_name = gridview.Rows[i].Cells[1].Value.ToString().Trim(); //会员姓名
                    }
                    if (gridview.Rows[i].Cells[2].Value == null)
                    {
                        base.Info("手机号不能为空请检查！");
                        return;
                    }
                    if (gridview.Rows[i].Cells[2].Value != null)
                    {
                        if (mem.IsMobilePhone(gridview.Rows[i].Cells[2].Value.ToString().Trim()) == false)
                        {
                            base.Info("手机号不合法请检查！");
                            return;
                        }
                        menberInfo.member_tel = gridview.Rows[i].Cells[2].Value.ToString().Trim();   //会员手机号码
                    }
                    // Both ID checks run on the trimmed text, in the same order as in ShowData,
                    // each with its own message.
                    if (gridview.Rows[i].Cells[3].Value != null)
                    {
                        if (mem.CheckIdCard(gridview.Rows[i].Cells[3].Value.ToString().Trim()) == false)
                        {
                            base.Info("身份证号长度不合法请检查！");
                            return;
                        }
                        if (mem.IsIdCard(gridview.Rows[i].Cells[3].Value.ToString().Trim()) == false)
                        {
                            base.Info("身份证号不合法请检查！");
                            return;
                        }
                        menberInfo.identification = gridview.Rows[i].Cells[3].Value.ToString().Trim();   //会员身份证
                    }
                    if (gridview.Rows[i].Cells[4].Value != null)
                    {
                        if (mem.IsCnAddressText(gridview.Rows[i].Cells[4].Value.ToString()) == false)
                        {
                            base.Info("地址信息不合法请检查！");
                            return;
                        }
                        menberInfo.picture_path = gridview.Rows[i].Cells[4].Value.ToString();   //会员地址
                    }
                    // The level must be present and, after trimming, exactly 金牌 or 银牌.
                    if (gridview.Rows[i].Cells[5].Value == null)
                    {
                        base.Info("等级不能为空请检查！");
                        return;
                    }
                    if (gridview.Rows[i].Cells[5].Value != null)
                    {
                        if (gridview.Rows[i].Cells[5].Value.ToString().Trim() != "金牌" && gridview.Rows[i].Cells[5].Value.ToString().Trim() != "银牌")
                        {
                            base.Info("等级只能填 金牌 或者 银牌");
                            return;
                        }
                        //金牌会员
                        if (gridview.Rows[i].Cells[5].Value.ToString().Trim() == "金牌")
                        {
                            // The member gets the ID of the active level whose member_level_name
                            // equals the text; if no level matches, member_level_id keeps its
                            // default and the row is still imported.
                            if (mbInfoLevel != null && mbInfoLevel.Count() > 0)
                            {
                                foreach (var levelInfo in mbInfoLevel)
                                {
                                    if (levelInfo.member_level_name.Equals(gridview.Rows[i].Cells[5].Value.ToString().Trim()))
                                    {
                                        menberInfo.member_level_id = levelInfo.member_level_id;//会员等级ID 
                                    }
                                }
                            }
                        }
                        //银牌会员
                        else if (gridview.Rows[i].Cells[5].Value.ToString().Trim() == "银牌")
                        {
                            if (mbInfoLevel != null && mbInfoLevel.Count() > 0)
                            {
                                foreach (var levelInfo in mbInfoLevel)
                                {
                                    if (levelInfo.member_level_name.Equals(gridview.Rows[i].Cells[5].Value.ToString().Trim()))
                                    {
                                        menberInfo.member_level_id = levelInfo.member_level_id; //会员等级ID 
                                    }
                                }
                            }
                        }
                    }
                    // One card per member, created with the member's ID and the same timestamp so
                    // both records carry the same creation time.
                    cardInfo = new mb_cardEntity();
                    cardInfo.card_id = IdWorker.Instance.CreateID();
                    cardInfo.member_id = memberId;
                    cardInfo.org_id = GlobalData.LoginMessage.OrganizationID;
                    cardInfo.user_shop_id = GlobalData.LoginMessage.ShopID;
                    cardInfo.creater = GlobalData.LoginMessage.UserID;
                    cardInfo.created_time = date;
                    // The card number is checked with IsCardNumber and stored untrimmed.
                    if (gridview.Rows[i].Cells[6].Value != null)
                    {
                        if (mem.IsCardNumber(gridview.Rows[i].Cells[6].Value.ToString()) == false)
                        {
                            base.Info("卡号不能为负数请检查！");
                            return;
                        }
                        cardInfo.card_no = gridview.Rows[i].Cells[6].Value.ToString(); //卡号
                    }
                    // Amount cells may hold numbers from ShowData or text typed by the user; they
                    // are checked as text and then converted with Convert.ToDecimal, so "12.5"
                    // becomes 12.5.
                    if (gridview.Rows[i].Cells[7].Value != null)
                    {
                        if (mem.IsIntegerNumber(gridview.Rows[i].Cells[7].Value.ToString()) == false)
                        {
                            base.Info("积分不能为负数请检查！");
                            return;
                        }
                        cardInfo.integral_value = Convert.ToDecimal(gridview.Rows[i].Cells[7].Value);   //积分
                    }
                    if (gridview.Rows[i].Cells[8].Value != null)
                    {
                        if (mem.IsNumber(gridview.Rows[i].Cells[8].Value.ToString()) == false)
                        {
                            base.Info("余额不能为负数请检查！");
                            return;
                        }
                        cardInfo.remaining_value = Convert.ToDecimal(gridview.Rows[i].Cells[8].Value); //余额
                    }
                    if (gridview.Rows[i].Cells[9].Value != null)
                    {
                        if (mem.IsNumber(gridview.Rows[i].Cells[9].Value.ToString()) == false)
                        {
                            base.Info("欠款不能为负数请检查！");
                            return;
                        }
                        cardInfo.owing_value = Convert.ToDecimal(gridview.Rows[i].Cells[9].Value);
                    }
                    // A row is added only after all its cells pass, and both lists grow together.
                    memberInfoList.Add(menberInfo);
                    entityCardList.Add(cardInfo);



                }
                // Both lists always get one entry per row, so the equal-count check holds whenever
                // the loop finishes.
                if (memberInfoList != null && memberInfoList.Count > 0 && entityCardList != null && entityCardList.Count == memberInfoList.Count)
                {



                    // All members and cards are sent in a single call.
                    AjaxResult<MemberInfoReturnParam> back = MemberBusiness.Instance.ImportMember(memberInfoList, entityCardList);
                    if (back.type == ResultType.success)
                    {
                        base.Info("更改后的会员信息导入成功！");
                        // On success the dialog closes; on failure it stays open with the grid
                        // unchanged so the user can correct the data and save again.
                        Close();
                    }
                    else
                    {
                        base.Info(back.message);
                    }

                }
            }


        }

        /// <summary>
        /// Runs for every row being painted, yet walks all rows each time and sets a red default
        /// text colour on any row with a value in a checked column; cell-level selection colours
        /// from ShowData still apply.
        /// </summary>
        private void gridview_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                FontStyle style = this.gridview.DefaultCellStyle.Font.Style;
                style |= FontStyle.Underline;
                Font font = new Font(this.gridview.DefaultCellStyle.Font, style);
                //设置不合法的数据背景色

                foreach (DataGridViewRow row in gridview.Rows)
                {
                    // Any non-null text cell, valid or not, turns its row red.
                    if (row.Cells["member_name"].Value != null)
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                    }
                    if (row.Cells["member_tel"].Value != null)
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                    }
                    if (row.Cells["identification"].Value != null)
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                    }
                    if (row.Cells["picture_path"].Value != null)
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                    }
                    if (row.Cells["member_level_id"].Value != null)
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                    }
                    if (row.Cells["card_no"].Value != null)
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                    }

                    // Empty or zero amount cells do not colour the row. Text that is not a number
                    // counts as a value and colours it.
                    if (HasAmount(row.Cells["integral_value"].Value))
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                    }
                    if (HasAmount(row.Cells["remaining_value"].Value))
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                    }
                    if (HasAmount(row.Cells["owing_value"].Value))
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                    }


                }


            }
            catch (Exception ex)
            {
                // An error while styling is shown in a message box instead of being thrown from
                // the paint event.
                System.Windows.Forms.MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Converts the cell to text first. Null or empty gives false, "0" parses to zero and gives
        /// false, "12.5" gives true, and "abc" fails to parse and gives true.
        /// </summary>
        private static bool HasAmount(object value)
        {
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text)) return false;
            decimal amount;
            return !decimal.TryParse(text, out amount) || amount != 0;
        }

        private void BtnDataTemple_Click(object sender, EventArgs e)
        {
            // The template form is shown modally, so this dialog waits until it closes.
            FrmTemplate frmTemplate = new FrmTemplate();
            frmTemplate.ShowDialog();
        }
    }
}
