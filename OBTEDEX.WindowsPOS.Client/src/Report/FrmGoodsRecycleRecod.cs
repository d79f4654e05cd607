/*
 * Lets a till operator look up, for one member or retail customer and one sales year, how many
 * units of each goods were sold, how many empty packages have come back and how many are still
 * outstanding. The operator can then enter newly returned quantities and post them, or export the
 * list to an .xls file. On load the brand, toxicity and category filters are filled from local
 * base data, and the year list and customer panels are set up. SearchData first asks the local
 * goods lookup for goods matching the filters, then asks RecycleBusiness for the recycle list of
 * those goods ids, and ShowData writes the result into the grid, keeping each row's RecycleEntity
 * in the row Tag. btnRecycle_Click reads the entries in the last grid column together with those
 * tags and the search snapshot fields, validates them, posts one recycle record with its detail
 * lines and then searches again. A search must therefore run before a submit, so that the grid
 * rows and the snapshot fields exist.
 */
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;
using OBTEDEX.Equipment.IIDCard;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.Properties;
using OBTEDEX.WindowsPOS.Client.Recycle;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using OBTEDEX.Util.Offices;
using OBTEDEX.WindowsPOS.Bussiness;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// Till screen for returned empty pesticide packaging. For a customer and year it lists sold,
    /// returned and outstanding counts per goods, records returned quantities and exports the list.
    /// </summary>
    public class FrmGoodsRecycleRecod : BaseForm
    {
        /// <summary>
        /// Parameters of the last successful search. The recycle submit reads these rather than the
        /// controls.
        /// </summary>
        private int _SelectedYear = 0;

        /// <summary>
        /// Customer type of the last search: 1 for a member, -1 for a retail customer, 0 when all
        /// customers were queried. It is posted as customer_type on submit.
        /// </summary>
        private int _CustomerType = 0;
        /// <summary>
        /// Member id or retail customer id of the last search, depending on the type. It is sent as
        /// both customer_id and m_id in the list query and as customer_id on submit. A search under
        /// 查询所有 does not reassign it.
        /// </summary>
        private long _MemberID = 0L;

        /// <summary>
        /// Whether the last search was in the all-customers view. ShowData, the cell click handler
        /// and the submit read it to hide the entry column and to skip moving focus to entry cells.
        /// </summary>
        private bool _IsSelectAll = false;

        /// <summary>
        /// Retail customer chosen by keyword search or by ID card. It is null until one is chosen
        /// and again after reset.
        /// </summary>
        private RetailCustomerEntity _retailCustomerData = null;
        /// <summary>
        /// Member and card are set together by the member search box event. ShowMemberInfo reads
        /// the card's balances whenever the member is set.
        /// </summary>
        private mb_member_infoEntity _memberInfo = null;
        private mb_cardEntity _memberCard = null;

        /// <summary>
        /// The organisation id is read once when the form is created and stamped on every submitted
        /// record and detail line.
        /// </summary>
        private long org_id = GlobalData.LoginMessage.OrganizationID;

        #region --- 构造 ---
        /// <summary>
        /// Only builds the controls and attaches the Load handler. Filter binding and the year list
        /// wait until the form loads.
        /// </summary>
        public FrmGoodsRecycleRecod()
        {
            InitializeComponent();
            // Attached after InitializeComponent, so every control exists by the time the Load
            // handler runs.
            this.Load += FrmGoodsRecycleRecod_Load;
        }
        #endregion

        #region --- 事件 ---

        private void FrmGoodsRecycleRecod_Load(object sender, EventArgs e)
        {
            // Fills the three goods filters from local base data before Init sets up the year list
            // and the customer panels.
            BindBrand();
            BindToxicity(cmbToxicity);
            BindGoodsCategory();

            // No search runs on load, so the grid stays empty until the operator searches.
            Init();

            // Runs after the panels exist so it can size them from panelBottom's current width and
            // height.
            LoadControl();
        }
        #region 查询

        /// <summary>
        /// Collects the goods filters and the customer, stores the search snapshot, looks up
        /// matching goods locally, then loads the recycle list for those goods inside Waiting. It
        /// is called by the search button, the keyword box handlers, the refresh hook and after a
        /// successful submit.
        /// </summary>
        private void SearchData()
        {
            // Searching is blocked while the search button is hidden. The keywords are selected so
            // the next scan or typing replaces them.
            if (!this.btnGoodsSearch.Visible)
            {
                return;
            }

            // The keywords are read before the box is selected and focused.
            string goods_keywords = this.txtKeyWords.Text;
            this.txtKeyWords.SelectAll();
            this.txtKeyWords.Focus();

            //品牌
            string[] brandIDs = this.cmbBrand.CheckedValues;
            string brand_ids = string.Empty;
            // Checked brand ids are joined with commas; for example, ids 3 and 7 give "3,7". When
            // the combo text is empty the filter stays empty.
            if ((brandIDs != null) && (brandIDs.Length > 0) && this.cmbBrand.Text != "")
            {
                foreach (string brandID in brandIDs)
                {
                    brand_ids += brandID + ",";
                }
            }
            // TrimEnd drops the trailing comma that the loop leaves. An empty string stays empty.
            brand_ids = brand_ids.TrimEnd(',');

            //分类
            string[] goods_class_ids = this.treeCMBGoodsCategory.CheckedValues;
            // Category ids are joined the same way as brands, for example "4,9". Empty combo text
            // leaves the filter empty even if nodes are checked.
            string class_ids = string.Empty;
            if ((goods_class_ids != null) && (goods_class_ids.Length > 0) && this.treeCMBGoodsCategory.Text != "")
            {
                foreach (string goods_class_id in goods_class_ids)
                {
                    class_ids += goods_class_id + ",";
                }
            }
            class_ids = class_ids.TrimEnd(',');

            // customer_type is 1 for a member and -1 for a retail customer. It stays 0 under
            // "查询所有", where no customer has to be chosen.
            int customer_type = 0;
            if (!this.chkSelectAll.Checked)
            {
                // The left side of the toggle is 会员 and the right side is 零售客户.
                if (btnCustomerType.IsLeftSelected)
                {
                    customer_type = 1;
                    if (_memberInfo == null)
                    {
                        // This returns before any snapshot field is written, so the previous
                        // search's year and customer stay in force for a submit.
                        ShowAutoCloseMessage("请选择会员！");
                        return;
                    }
                    // The id is copied into the field now, because the list query below reads it
                    // from there.
                    _MemberID = _memberInfo.member_id;
                }
                else
                {
                    customer_type = -1;
                    if (_retailCustomerData == null)
                    {
                        ShowAutoCloseMessage("请选择客户！");
                        return;
                    }
                    // A retail customer's id goes into the same field as a member id, and
                    // customer_type tells the two apart.
                    _MemberID = _retailCustomerData.retail_customer_id;
                }
            }

            // These snapshots, not the live controls, are what btnRecycle_Click posts. A recycle
            // is therefore recorded against the year and customer of the list last shown, even if
            // the controls were changed afterwards.
            _SelectedYear = cmbYears.SelectedValue.ToInt();
            _CustomerType = customer_type;
            _IsSelectAll = this.chkSelectAll.Checked;

            // Toxicity uses a multiselect combo without CheckedValues, so its checked item values
            // are joined by MComboBoxSelectData, for example "1,3".
            string toxicity_ids = MComboBoxSelectData(cmbToxicity);

            string queryJson;

            #region 根据商品解析二维码高卡登记表条形码数据取对应的商品编码
            // A non-empty hidden lab_qrcode makes the code the only goods filter. Keywords, brand,
            // toxicity and category are then ignored.
            string code = this.lab_qrcode.Text;
            if (code != "")
            {
                // Serialised as a single property named code.
                queryJson = new { code }.ToJson();
            }
            else
            {
                // All four goods filters are sent. Empty strings are passed as they are.
                queryJson = new
                {
                    keywords = goods_keywords,
                    brand_ids,
                    toxicity_ids,
                    class_ids,
                }.ToJson();
            }
            #endregion

            // The goods lookup runs before Waiting is entered. Its result is captured by the block
            // below.
            var goodsList = LocalBussiness.Instance.GoodsBusiness.GetAllGoods(queryJson);

            Waiting(() =>
            {
                string json = "";
                // A message from the goods lookup is shown as a warning, and the grid is left as
                // it was.
                if (goodsList != null && !string.IsNullOrEmpty(goodsList.message))
                {
                    this.Warning(goodsList.message);
                }
                else if (goodsList == null || goodsList.resultdata == null || goodsList.resultdata.Count() == 0)
                {
                    // An empty goods result goes through ShowData with nulls, which removes every
                    // row and resets the total label.
                    ShowData(null, null, null);
                }
                else
                {
                    // The matched goods ids are joined with commas, for example "12,15,20", to
                    // limit the recycle list to those goods.
                    var goods_id = string.Empty;
                    if (!(string.IsNullOrEmpty(queryJson.Trim())))
                    {
                        var idList = goodsList.resultdata.Select(p => p.goods_id);
                        foreach (var dr in idList)
                        {
                            // Each id is followed by a comma, and the last one is trimmed once
                            // after the loop.
                            goods_id = goods_id + dr + ",";
                        }
                        goods_id = goods_id.TrimEnd(',');
                    }

                    //查询回收列表数据
                    json = new
                    {
                        recycle_year = _SelectedYear,
                        goods_ids = goods_id,
                        customer_id = _MemberID,
                        m_id = _MemberID,
                        customer_type,
                        order = "goods_id",
                        shop_id = GlobalData.LoginMessage.ShopID,
                        query_all = _IsSelectAll
                    }.ToJson();

                    // recycle_year and the customer come from the snapshot fields just set. order
                    // asks for goods_id, and shop_id is the logged-in shop. The same JSON is
                    // handed on to ShowData.
                    var recycle = RecycleBusiness.Instance.GetRecycleList(json);

                    // No recycle data clears the grid, the same as an empty goods result.
                    if (recycle == null || recycle.resultdata == null)
                    {
                        ShowData(null, null, null);
                    }
                    else
                    {
                        // Both lists go to ShowData, which joins each recycle entry to its goods
                        // by goods_id.
                        ShowData(recycle.resultdata, goodsList.resultdata, json);
                    }
                }
            });
        }

        /// <summary>
        /// Rebuilds the grid: recyclelist supplies the counts and goodslist the codes, names and
        /// ids used for display. After filling, it refreshes the total label and moves focus to the
        /// first entry cell that still has packaging outstanding. Passing nulls clears the grid.
        /// </summary>
        private void ShowData(IEnumerable<RecycleEntity> recyclelist, List<GoodsEntity> goodslist, string queryJson)
        {
            // Grid updates go through CrossThreadCalls, so this can be called from inside the
            // Waiting block.
            this.CrossThreadCalls(this, new ThreadStart(() =>
            {
                // Every row is removed before refilling, so each pass starts from an empty grid
                // and one row is added per entry.
                this.dgvProductList.Rows.Clear();
                // number is both the index of the row being filled and, after the loop, the count
                // of filled rows.
                int number = 0;
                int firstRecycleNumberIndex = -1;//记录第一个需要回收商品的rowIndex

                // Column 16 is the entry column. It and the recycle button are hidden in the
                // all-customers view, which can only be browsed and exported.
                this.dgvProductList.Columns[16].Visible = !_IsSelectAll;
                this.btnRecycle.Visible = !_IsSelectAll;

                // Count() enumerates the sequence. The totals test inside the loop calls it again
                // for each entry.
                if (recyclelist != null && recyclelist.Count() > 0)
                {
                    foreach (RecycleEntity dr in recyclelist)
                    {
                        // The goods fields below all come from the first goods in this match.
                        var goods = goodslist.Where(p => p.goods_id == dr.goods_id);
                        if (goods == null)
                        {
                            continue;
                        }

                        // The casts give decimal counts for the arithmetic below, and outstanding
                        // is qty minus recycle_qty. For example, 10 sold and 4 returned gives 6.
                        decimal qty = (decimal)dr.qty;
                        decimal recycle_qty = (dr.recycle_qty == null) ? decimal.Zero : (decimal)dr.recycle_qty;
                        // Existing grid rows are reused, and new rows are added only when the grid
                        // is too short. Rows left over from a longer earlier result are removed
                        // after the loop.
                        if (this.dgvProductList.Rows.Count < number + 1)
                        {
                            this.dgvProductList.Rows.Add();
                        }
                        // The whole row is made read-only first. The entry cell's own ReadOnly is
                        // set further down.
                        this.dgvProductList.Rows[number].ReadOnly = true;

                        #region 判断是不是统计行
                        // The last entity in the recycle list is treated as the totals row. It
                        // gets green styling, "合计" labels and goods id 0 in column 15, and that id
                        // is what makes btnRecycle_Click skip it. Its position decides this, not a
                        // flag, so the list must keep the summary entry last.
                        if (number == (recyclelist.Count() - 1))
                        {//统计行
                            this.dgvProductList.Rows[number].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                            this.dgvProductList.Rows[number].DefaultCellStyle.BackColor = System.Drawing.Color.Green;
                            this.dgvProductList.Rows[number].Cells[0].Value = "合计";
                            this.dgvProductList.Rows[number].Cells[1].Value = "合计";
                            this.dgvProductList.Rows[number].Cells[2].Value = "";
                            this.dgvProductList.Rows[number].Cells[3].Value = "";
                            this.dgvProductList.Rows[number].Cells[4].Value = "";
                            this.dgvProductList.Rows[number].Cells[5].Value = "";
                            this.dgvProductList.Rows[number].Cells[6].Value = "";
                            this.dgvProductList.Rows[number].Cells[7].Value = "";
                            this.dgvProductList.Rows[number].Cells[8].Value = "";
                            this.dgvProductList.Rows[number].Cells[9].Value = "";
                            // The totals show the counts carried by the summary entity itself and
                            // are not added up from the rows above.
                            this.dgvProductList.Rows[number].Cells[10].Value = qty.ToString();
                            this.dgvProductList.Rows[number].Cells[11].Value = recycle_qty.ToString();
                            this.dgvProductList.Rows[number].Cells[12].Value = (qty - recycle_qty).ToString();
                            // Rate as a percentage with up to two decimals. For example, 3
                            // returned of 8 sold gives "37.5%". It is left blank when nothing was
                            // sold, so there is no division by zero.
                            this.dgvProductList.Rows[number].Cells[13].Value = qty > 0
                            ? (recycle_qty / qty * 100).ToString("0.##") + "%" : string.Empty;
                            this.dgvProductList.Rows[number].Cells[14].Value = "";
                            this.dgvProductList.Rows[number].Cells[15].Value = 0L;
                            this.dgvProductList.Rows[number].Cells[16].Value = string.Empty;
                            // The totals row's entry cell stays blank and read-only, so nothing
                            // can be entered against it.
                            this.dgvProductList.Rows[number].Cells[16].ReadOnly = true;
                        }
                        #endregion
                        else
                        {
                            #region 非统计行赋值
                            // A 1-based sequence number is written to column 0, which is hidden in
                            // the grid.
                            this.dgvProductList.Rows[number].Cells[0].Value = number + 1;
                            // Code, name and spec come straight from the matched goods.
                            this.dgvProductList.Rows[number].Cells[1].Value = goods == null ? "" : goods.FirstOrDefault().goods_code;
                            this.dgvProductList.Rows[number].Cells[2].Value = goods == null ? "" : goods.FirstOrDefault().goods_name;
                            this.dgvProductList.Rows[number].Cells[3].Value = goods == null ? "" : goods.FirstOrDefault().goods_spec;
                            // Brand, category, toxicity and unit names are looked up by id through
                            // BaseDataHeper.
                            this.dgvProductList.Rows[number].Cells[4].Value = BaseDataHeper.Instance.GetGoodsBrandName(goods == null ? 0L : goods.FirstOrDefault().brand_id);
                            this.dgvProductList.Rows[number].Cells[5].Value = BaseDataHeper.Instance.GetGoodsCategoryName(goods == null ? 0L : goods.FirstOrDefault().goods_class_id);
                            this.dgvProductList.Rows[number].Cells[6].Value = BaseDataHeper.Instance.GetGoodsToxicityGradeName(goods == null ? 0L : (long)goods.FirstOrDefault().toxicity_grade_id);
                            this.dgvProductList.Rows[number].Cells[7].Value = BaseDataHeper.Instance.GetGoodsUnitName(goods == null ? 0L : goods.FirstOrDefault().base_unit_id);
                            // The unit id kept in this tag is what btnRecycle_Click submits as
                            // unit_id.
                            this.dgvProductList.Rows[number].Cells[7].Tag = goods == null ? 0L : goods.FirstOrDefault().base_unit_id;
                            // Registration number and holder fill the two hidden columns that the
                            // export still writes out.
                            this.dgvProductList.Rows[number].Cells[8].Value = goods == null ? "" : goods.FirstOrDefault().registration_number;
                            this.dgvProductList.Rows[number].Cells[9].Value = goods == null ? "" : goods.FirstOrDefault().registration_holder;
                            // For example, 10 sold and 4 returned shows 10, 4 and 6 with a rate of
                            // "40%".
                            this.dgvProductList.Rows[number].Cells[10].Value = qty.ToString();
                            this.dgvProductList.Rows[number].Cells[11].Value = recycle_qty.ToString();
                            this.dgvProductList.Rows[number].Cells[12].Value = (qty - recycle_qty).ToString();
                            this.dgvProductList.Rows[number].Cells[13].Value = qty > 0
                            ? (recycle_qty / qty * 100).ToString("0.##") + "%" : string.Empty;
                            // The 操作 column is hidden, so this blue 回收 label is not seen in the
                            // grid or in the export.
                            this.dgvProductList.Rows[number].Cells[14].Value = "回收";
                            this.dgvProductList.Rows[number].Cells[14].Style.ForeColor = System.Drawing.Color.Blue;
                            // Goods id read back by the submit. The totals row writes 0 here
                            // instead.
                            this.dgvProductList.Rows[number].Cells[15].Value = goods == null ? 0L : goods.FirstOrDefault().goods_id;
                            // Each refill starts with an empty entry.
                            this.dgvProductList.Rows[number].Cells[16].Value = string.Empty;
                            // Only rows with something outstanding accept input. Fully returned
                            // rows stay read-only.
                            this.dgvProductList.Rows[number].Cells[16].ReadOnly = (qty - recycle_qty) <= 0;

                            // Remembers the first row that still has packaging outstanding, so
                            // focus can land on it after loading.
                            if ((qty - recycle_qty) > 0 && firstRecycleNumberIndex == -1)
                            {
                                firstRecycleNumberIndex = number;
                            }
                        #endregion
                        }

                        // btnRecycle_Click reads the sale and returned counts back from this tag.
                        this.dgvProductList.Rows[number].Tag = dr;

                        // Advances only after a row was written, so it ends equal to the number of
                        // rows filled.
                        number++;
                    }
                }
                // Trims from the end back to the rows filled in this pass. With an empty result
                // every row is removed.
                for (int i = this.dgvProductList.Rows.Count; i > number; i--)
                {
                    this.dgvProductList.Rows.RemoveAt(i - 1);
                }

                // Refreshes the entered-total label for the new rows.
                Statistics();
                // No focus move happens when every row is fully returned or the list is empty.
                if (firstRecycleNumberIndex > -1)
                {
                    if (!_IsSelectAll)
                    {
                        this.dgvProductList.CurrentCell = this.dgvProductList.Rows[firstRecycleNumberIndex].Cells[16];//第一个可录入回收数的商品
                        // BeginEdit(true) selects the cell's content, so typing replaces it.
                        this.dgvProductList.BeginEdit(true);
                    }
                }
            }));
        }

        #endregion

        /// <summary>
        /// Fills the year list, shows the panel for the toggle's current side and writes both info
        /// labels in their empty form.
        /// </summary>
        private void Init()
        {
            // 绑定多年年份
            List<KeyValuePair<int, int>> years = new List<KeyValuePair<int, int>>();
            // Offers the current year and the two before it. Key and value are both the year, so
            // SelectedValue reads back as the year number.
            for (int i = 0; i < 3; i++)
            {
                // For example, with current year Y the list holds Y, Y-1 and Y-2, newest first.
                years.Add(new KeyValuePair<int, int>(DateTime.Now.Year - i, DateTime.Now.Year - i));
            }
            // The member names are set before DataSource so the binding uses them at once.
            this.cmbYears.ValueMember = "Key";
            this.cmbYears.DisplayMember = "Value";
            this.cmbYears.DataSource = years;
            // The current year is the default selection.
            this.cmbYears.SelectedValue = DateTime.Now.Year;

            // 设置客户类型默认值
            // 会员
            btnCustomerType_ChangeSelectEvent(btnCustomerType.IsLeftSelected);
            // Both labels start blank because no member or customer has been chosen yet.
            ShowMemberInfo();
            ShowCustomerInfo();
        }

        #region --- 重写 ---
        /// <summary>
        /// Adds extra window styles when the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which makes Windows paint the form and its child
                // controls double-buffered to reduce flicker.
                parms.ExStyle |= 0x02000000;
                if (IsXpOr2003)
                {
                    parms.ExStyle |= 0x00080000; //开启分层窗口WS_EX_LAYERED   
                    Opacity = 1;//设置窗体不透明    
                }
                return parms;
            }
        }
        /// <summary>
        /// True only for Windows NT 5.x with a minor version other than 0, that is 5.1 and 5.2.
        /// Version 5.0 is excluded.
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                // Platform and version are read from Environment.OSVersion.
                OperatingSystem os = System.Environment.OSVersion;
                Version vs = os.Version;
                if (os.Platform == PlatformID.Win32NT)
                    if (vs.Major == 5 && vs.Minor != 0)
                        return true;
                    else
                        return false;
                else
                    return false;
            }
        }
        /// <summary>
        /// Handles form-wide shortcuts before the focused control sees the key. Returning true
        /// stops further handling, and every other path falls through to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool result = false;
            switch (keyData)
            {
                // In the old layout Escape closes this form and the key is consumed. Otherwise the
                // previous form is notified and the key still passes on.
                case Keys.Escape:
                    if (Common.CommomData.IsOldVersion)
                    {
                        this.Close();
                        result = true;
                    }
                    else
                    {
                        // PreviousForm is handed to SystemNoticeEvent, and this form is not closed
                        // here.
                        SystemNoticeEvent.NoticeShowForm(PreviousForm);
                    }
                    break;
                #region 读卡
                // End reads a member card or an ID card depending on the toggle. It does nothing
                // while "查询所有" hides the toggle.
                case Keys.End:
                    if (btnCustomerType.Visible)
                    {
                        if (btnCustomerType.IsLeftSelected)
                        {
                            // Card reading is delegated to the member search box.
                            memberSearchBox.ReadCard();
                        }
                        else
                        {
                            // The ID card handler is called directly with null arguments, which it
                            // does not read.
                            btnReadID_Click(null, null);
                        }
                    }
                    break;
                #endregion
                #region 回收
                // Space submits only while the recycle button is visible. The key is still passed
                // on to the focused control.
                case Keys.Space:
                    if (btnRecycle.Visible)
                    {
                        // The submit handler is called with null arguments, the same as a button
                        // click.
                        btnRecycle_Click(null, null);
                    }
                    break;
                #endregion
                default:
                    break;
            }

            if (result)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        /// <summary>
        /// Any click moves the current cell to column 16 of the clicked row and opens it for
        /// editing, except in the all-customers view.
        /// </summary>
        private void dgvProductList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentCell is checked because a click can arrive while the grid has no current
            // cell.
            if (!_IsSelectAll && this.dgvProductList.CurrentCell != null)
            {
                // Column 16 is the entry cell of the clicked row.
                this.dgvProductList.CurrentCell = this.dgvProductList.Rows[this.dgvProductList.CurrentCell.RowIndex].Cells[16];
                this.dgvProductList.BeginEdit(true);
            }
        }

        /// <summary>
        /// Refresh hook that only re-runs SearchData with the current controls.
        /// </summary>
        private void frm_refreshEvent()
        {
            SearchData();
        }

        /// <summary>
        /// Shows exactly one of the two customer panels. The customer panel is first moved onto the
        /// member panel's position, so both occupy the same spot.
        /// </summary>
        private void btnCustomerType_ChangeSelectEvent(bool isLeftSelected)
        {
            //会员：panelMember
            //零售客户：panelCustomer
            panelCustomer.Location = panelMember.Location;

            panelMember.Visible = isLeftSelected;
            panelCustomer.Visible = !isLeftSelected;
        }

        #region 读身份证
        /// <summary>
        /// Reads an ID card with the reader chosen by GlobalData.IdCardNum, puts the ID number into
        /// the keyword box and looks up the retail customer by it.
        /// </summary>
        private void btnReadID_Click(object sender, EventArgs e)
        {
            IDCardInfo info = null;
            
            // Reader errors are logged and handled the same as a failed read.
            try
            {
                // The configured number is cast to IDCardType to pick the reader implementation
                // from the factory.
                var cardReadType = (IDCardType)GlobalData.IdCardNum;
                var RaderOpreation = OBTEDEX.Equipment.Factory.IDCard.Instance.GetIIDCardOpreation(cardReadType);

                // A null reader leaves info null, which is then handled as a failed read.
                if (RaderOpreation != null)
                    info = RaderOpreation.ReadIDCard();
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }

            if (info == null)
            {
                this.ShowAutoCloseMessage("没有读到身份证信息，请重试！");
                return;
            }
            // The ID number stays in the keyword box, so the search button can repeat the same
            // lookup.
            this.txtCustomerKeyword.Text = info.IDC;

            // The customer lookup goes through WebBussiness, while goods and base data go through
            // LocalBussiness.
            var customer = WebBussiness.Instance.BaseDataBusiness.GetCmRetailCustomerList(new
            {
                keywords = info.IDC
            }.ToJson());

            if (customer == null || customer.resultdata == null || !customer.resultdata.Any())
            {
                this.ShowAutoCloseMessage("没有查询到该客户，请重试！");
                return;
            }

            // A single match is taken directly. Several matches open a picker, and cancelling it
            // keeps the earlier customer.
            if (customer.resultdata.Count() == 1)
            {
                _retailCustomerData = customer.resultdata.FirstOrDefault();
                ShowCustomerInfo();
                return;
            }

            // The picker is given every match.
            FrmCustomerSearchList fr = new FrmCustomerSearchList(customer.resultdata);
            if (fr.ShowDialog() == DialogResult.OK)
            {
                _retailCustomerData = fr.SelectedCustomer;
                ShowCustomerInfo();
            }
        }

        #endregion

        /// <summary>
        /// Looks up retail customers by the typed keyword, with the same single-match and picker
        /// rules as the ID card path.
        /// </summary>
        private void btnSearchCustomer_Click(object sender, EventArgs e)
        {
            // An empty keyword stops the lookup before any request is made.
            if (string.IsNullOrEmpty(this.txtCustomerKeyword.Text) == true)
            {
                this.ShowAutoCloseMessage("请填写关键字");
                this.txtCustomerKeyword.Focus();
                return;
            }

            var customer = WebBussiness.Instance.BaseDataBusiness.GetCmRetailCustomerList(new
            {
                keywords = this.txtCustomerKeyword.Text
            }.ToJson());

            if (customer == null || customer.resultdata == null || !customer.resultdata.Any())
            {
                this.ShowAutoCloseMessage("没有查询到该客户，请重试！");
                return;
            }
            // A single match is taken directly. Several matches open a picker, and cancelling it
            // keeps the earlier customer.
            if (customer.resultdata.Count() == 1)
            {
                _retailCustomerData = customer.resultdata.FirstOrDefault();
                ShowCustomerInfo();
                return;
            }


            FrmCustomerSearchList fr = new FrmCustomerSearchList(customer.resultdata);
            if (fr.ShowDialog() == DialogResult.OK)
            {
                _retailCustomerData = fr.SelectedCustomer;
                ShowCustomerInfo();
            }
        }

        /// <summary>
        /// Raised by the member search box. It stores the member and card together and refreshes
        /// the label, but it does not run a new search.
        /// </summary>
        private void memberSearchBox_SearchMemberEvent(mb_member_infoEntity memberInfo, mb_cardEntity memberCard)
        {
            _memberInfo = memberInfo;
            _memberCard = memberCard;
            ShowMemberInfo();
        }

        #region 显示会员信息
        /// <summary>
        /// Writes the member line, or its empty form when no member is chosen.
        /// </summary>
        private void ShowMemberInfo()
        {
            if (_memberInfo == null)
            {
                lblMemberInfo.Text = "会员：   充值余额：    赠送余额：     积分：    赊欠：   ";
                return;
            }

            // Placeholder {4} holds give_value, so the argument order does not follow the label
            // order. Keep each label paired with its argument when editing.
            lblMemberInfo.Text = string.Format("会员：{0}   充值余额：{1}  赠送余额：{4}    积分：{2}    赊欠：{3}  ", _memberInfo.member_name, _memberCard.recharge_value.ToString("0.##"), _memberCard.integral_value.ToString("0.##"), _memberCard.owing_value.ToString("0.##"), _memberCard.give_value.ToString("0.##"));
        }
        #endregion

        #region 显示客户信息
        /// <summary>
        /// Shows name, phone, ID number and address of the chosen retail customer, or empty fields
        /// when none is chosen.
        /// </summary>
        private void ShowCustomerInfo()
        {
            if (_retailCustomerData == null)
            {
                lblCustomerInfo.Text = "姓名：   手机：    身份证：    地址：    ";
                return;
            }

            lblCustomerInfo.Text = string.Format("姓名：{0}   手机：{1}  身份证：{2}   地址：{3}   ", _retailCustomerData.retail_customer_name, _retailCustomerData.retail_customer_tel, _retailCustomerData.identification, _retailCustomerData.address_detail);
        }
        #endregion

        #region 加载页面控件
        private void LoadControl()
        {
            // Right-aligns the totals panel with a 10 px margin and gives the remark box the rest
            // of the width, with 10 px gaps. For example, 1264 - 409 - 30 = 825 px wide.
            this.panelAccount.Location = new Point(this.panelBottom.Width - this.panelAccount.Width - 10, 10);
            // The height leaves 10 px above and below. For example, 198 - 20 = 178.
            this.panelAccount.Height = this.panelBottom.Height - 20;

            // The remark box starts at 10,10, level with the totals panel.
            this.gbRemark.Location = new Point(10, 10);
            this.gbRemark.Width = this.panelBottom.Width - this.panelAccount.Width - 30;
            this.gbRemark.Height = this.panelBottom.Height - 20;
        }
        #endregion

        /// <summary>
        /// 回收 按钮,键盘空格
        /// </summary>
        private void btnRecycle_Click(object sender, EventArgs e)
        {
            // Nothing can be submitted before a search has filled the grid.
            if (this.dgvProductList.Rows.Count == 0)
            {
                this.ShowAutoCloseMessage("请先录入会员/客户查询并录入回收数量！");
                return;
            }
            //明细
            var detailList = new List<so_recycle_detailEntity>();
            // Rows are checked in grid order. The first invalid entry stops the submit, so nothing
            // from earlier rows is sent either.
            foreach (DataGridViewRow row in this.dgvProductList.Rows)
            {
                // Skips the totals row (goods id 0), empty entries and entries of zero or less.
                long goodsID = row.Cells[15].Value.ToLong();
                if (goodsID <= 0)
                {
                    continue;
                }
                // Adding string.Empty turns a null cell value into an empty string before the
                // test.
                if (string.IsNullOrEmpty(row.Cells[16].Value + string.Empty))
                {
                    continue;
                }
                // ToDecimal turns the typed text into the quantity; for example, "3" gives 3.
                decimal recycleQty = row.Cells[16].Value.ToDecimal();
                if (recycleQty <= 0)
                {
                    continue;
                }

                // The row Tag holds the RecycleEntity that ShowData stored for this row.
                RecycleEntity recycleModel = row.Tag as RecycleEntity;
                // Sets a missing returned count to 0 on the row's entity, so the comparison below
                // and the detail record have a value.
                recycleModel.recycle_qty = recycleModel.recycle_qty == null ? 0 : recycleModel.recycle_qty;

                // This runs after the positive test, so a blank or zero entry never reaches this
                // message. A fractional entry stops the submit with nothing sent.
                if (!ValidateUtil.IsValidInt(row.Cells[16].Value + string.Empty))
                {
                    this.ShowAutoCloseMessage("回收数量不允许为小数，请重新输入！");
                    return;
                }

                // Outstanding is the sale quantity minus what was already returned. An entry above
                // it stops the whole submit and sends nothing. For example, sold 10 and returned 4
                // allows at most 6.
                if (recycleModel.qty - recycleModel.recycle_qty < recycleQty)
                {
                    this.ShowAutoCloseMessage("回收数量不允许超过销售数量，请重新录入回收数量！");
                    if (!_IsSelectAll)
                    {
                        // Focus returns to the rejected entry so it can be corrected.
                        this.dgvProductList.CurrentCell = row.Cells[16];
                        this.dgvProductList.BeginEdit(true);
                    }

                    return;
                }
                // recycle_before_qty and sale_qty store the counts shown at submit time alongside
                // the new quantity.
                detailList.Add(new so_recycle_detailEntity()
                {
                    org_id = org_id,
                    goods_id = (long)recycleModel.goods_id,
                    unit_id = long.Parse(row.Cells[7].Tag.ToString()),
                    recycle_qty = recycleQty,
                    recycle_before_qty = recycleModel.recycle_qty == null ? decimal.Zero : (decimal)recycleModel.recycle_qty,
                    sale_qty = recycleModel.qty == null ? decimal.Zero : (decimal)recycleModel.qty,
                });

            }
            // Reached when every row was skipped, for example when all entries were left blank.
            if (detailList.Count == 0)
            {
                this.ShowAutoCloseMessage("请录入回收数量！");

                if (!_IsSelectAll)
                {
                    // Focus goes to the first row's entry cell.
                    this.dgvProductList.CurrentCell = this.dgvProductList.Rows[0].Cells[16];
                    this.dgvProductList.BeginEdit(true);
                }
                return;
            }

            // The header takes customer, type and year from the search snapshot rather than from
            // the controls, and the remark text as pay_explain.
            so_recycleEntity model = new so_recycleEntity();
            model.customer_type = _CustomerType;
            model.customer_id = _MemberID;
            model.org_id = org_id;
            model.recycle_year = _SelectedYear;
            model.user_shop_id = GlobalData.LoginMessage.ShopID;
            // posted_man is the logged-in user id, and user_shop_id is the logged-in shop.
            model.posted_man = GlobalData.LoginMessage.UserID;
            model.pay_explain = rtxtRemark.Text;

            //提交
            var resultModel = RecycleBusiness.Instance.DoRecycle(model, detailList);

            // Only ResultType.True counts as success. Any other result shows the returned message
            // and keeps the entries in the grid.
            if (resultModel.type == ResultType.True)
            {
                // Reports the total submitted, then searches again so the returned and outstanding
                // counts are re-read.
                this.ShowAutoCloseMessage($"回收成功！\r\n本次回收数：{detailList.Sum(T => T.recycle_qty)}");
                // The new search reads the current controls, so the refreshed list follows them
                // rather than the submitted snapshot.
                SearchData();
            }
            else
            {
                this.Warning(resultModel.message);
            }
        }

        /// <summary>
        /// Every edit to any cell recomputes the entered total.
        /// </summary>
        private void dgvProductList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Statistics();
        }

        /// <summary>
        /// Shows the sum of the quantities entered in column 16 across all rows. An empty grid
        /// shows 0.
        /// </summary>
        private void Statistics()
        {
            if (this.dgvProductList.Rows.Count == 0)
            {
                this.lblQtyDiscount.Text = string.Format("回收总数量：0");
                return;
            }

            decimal qtyTotal = 0;
            // Includes the totals row, whose entry cell is blank.
            foreach (DataGridViewRow row in this.dgvProductList.Rows)
            {
                // For example, entries 2 and 3 give 5.
                qtyTotal += row.Cells[16].Value.ToDecimal();
            }

            // "0.##" prints up to two decimals, so 5 shows as 5 and 2.5 as 2.5.
            this.lblQtyDiscount.Text = string.Format("回收总数量：{0}", qtyTotal.ToString("0.##"));
        }

        /// <summary>
        /// "查询所有" hides customer selection. Unchecking it restores the panel that matches the
        /// toggle.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only visibility changes here. _IsSelectAll keeps its value until the next search.
            if (this.chkSelectAll.Checked)
            {
                this.btnCustomerType.Visible = false;
                this.panelMember.Visible = false;
                this.panelCustomer.Visible = false;
            }
            else
            {
                this.btnCustomerType.Visible = true;
                this.panelMember.Visible = btnCustomerType.IsLeftSelected;
                this.panelCustomer.Visible = !btnCustomerType.IsLeftSelected;
            }
        }

        #endregion

        #region --- 方法 ---


        /// <summary>
        /// 绑定品牌
        /// </summary>
        private void BindBrand()
        {
            // Loads brands with the filter "status=1 and is_deleted=0", passed to the local base
            // data call as a string.
            var result = LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList(string.Format("status={0} and is_deleted={1}", 1, 0));
            if (result != null && result.resultdata != null)
            {
                List<TreeComboBoxSourceModel<base_brandEntity>> dataSource = new List<TreeComboBoxSourceModel<base_brandEntity>>();
                // A start id of 0 is passed, and the brand builder adds every brand at the top
                // level.
                GoodsBrandBinding(dataSource, result.resultdata, 0);

                this.cmbBrand.BindingDataSource<base_brandEntity>(dataSource);
            }
        }
        /// <summary>
        /// Brands are added as a flat list, and currentID is not used.
        /// </summary>
        private void GoodsBrandBinding(List<TreeComboBoxSourceModel<base_brandEntity>> dataSource, IEnumerable<base_brandEntity> goodsBrandData, long currentID)
        {
            if (goodsBrandData == null) return;
            foreach (base_brandEntity modelEntity in goodsBrandData)
            {
                TreeComboBoxSourceModel<base_brandEntity> node = new TreeComboBoxSourceModel<base_brandEntity>();
                node.DisplayMember = modelEntity.brand_name;
                // brand_id is the node value and brand_name the shown text.
                node.ValueMember = modelEntity.brand_id;
                node.SourceDataModel = modelEntity;
                dataSource.Add(node);
            }
        }

        private void BindGoodsCategory()
        {
            //绑定分类树
            var result = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Format("status={0} and is_deleted={1}", 1, 0));
            // Without a result the category combo stays unbound.
            if (result != null && result.resultdata != null)
            {
                List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> dataSource = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                GoodsCategoryBinding(dataSource, result.resultdata, 0);
                this.treeCMBGoodsCategory.BindingDataSource<sys_goods_categoryEntity>(dataSource);

            }

        }
        /// <summary>
        /// Builds the category tree recursively by parent_id, starting at 0. A category whose
        /// parent chain never reaches 0 is not shown.
        /// </summary>
        private void GoodsCategoryBinding(List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> dataSource, IEnumerable<sys_goods_categoryEntity> goodsCategoryData, long currentID)
        {
            if (goodsCategoryData == null) return;
            // Each call scans the whole list for children of currentID. For example, with category
            // 5 under parent 0 and category 8 under 5, category 5 is added at the top and 8
            // beneath it.
            IEnumerable<sys_goods_categoryEntity> temp = goodsCategoryData.Where(T => T.parent_id == currentID);
            foreach (sys_goods_categoryEntity modelEntity in temp)
            {
                TreeComboBoxSourceModel<sys_goods_categoryEntity> node = new TreeComboBoxSourceModel<sys_goods_categoryEntity>();
                node.DisplayMember = modelEntity.goods_category_name;
                node.ValueMember = modelEntity.goods_category_id;
                node.SourceDataModel = modelEntity;
                // The child list is created before the recursive call fills it.
                node.MultiLevelDataSourceMember = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                GoodsCategoryBinding(node.MultiLevelDataSourceMember, goodsCategoryData, modelEntity.goods_category_id);
                dataSource.Add(node);
            }
        }

        /// <summary>
        /// 绑定毒性
        /// </summary>
        /// <param name="cmb"></param>
        private void BindToxicity(MultiselectComboBox cmb)
        {
            // Loads toxicity grades with the filter "is_deleted=0".
            var resultList = LocalBussiness.Instance.BaseDataBusiness.GetToxicityGradeList(string.Format("is_deleted={0}", 0));

            var dataSource = new List<ComboBoxItem>();

            // Items are cleared first, so binding again does not duplicate grades.
            cmb.Items.Clear();

            if (resultList.resultdata != null)
            {
                foreach (var school in resultList.resultdata)
                {
                    // The shown text is the grade name, and the value is the id as a string, which
                    // MComboBoxSelectData later joins.
                    var item = new ComboBoxItem(school.toxicity_grade_name, school.toxicity_grade_id.ToString());
                    cmb.Items.Add(item);
                }
            }
        }

        #region 查询条件绑定的事件
        /// <summary>
        /// The search button only forwards to SearchData.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Clears filters, the chosen customer and the grid, and switches back to member mode
        /// without searching again.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            #region 商品搜索重置
            this.txtKeyWords.Text = string.Empty;
            this.treeCMBGoodsCategory.Text = string.Empty;
            this.memberSearchBox.SearchText = string.Empty;
            // The year goes back to the current year.
            cmbYears.SelectedValue = DateTime.Now.Year;
            chkSelectAll.Checked = false;
            // _IsSelectAll is cleared directly as well, since normally only a search sets it.
            _IsSelectAll = false;
            // The toggle goes back to 会员, and the panels are then set to match it.
            btnCustomerType.IsLeftSelected = true;

            this.panelMember.Visible = btnCustomerType.IsLeftSelected;
            this.panelCustomer.Visible = !btnCustomerType.IsLeftSelected;

            // The chosen member, card and retail customer are dropped, so the next search asks for
            // a customer again.
            _memberInfo = null;
            _memberCard = null;
            _retailCustomerData = null;

            ShowMemberInfo();
            ShowCustomerInfo();

            // The snapshot year, type and id are left as they were, but with no rows the submit
            // stops at its first check.
            this.dgvProductList.Rows.Clear();
            Statistics();


            #region 清空品牌下拉
            this.cmbBrand.Text = string.Empty;
            // The count is read once and entry 0 is unchecked that many times. This clears every
            // node only if unchecking removes the node from CheckedNodes.
            int brandnum = this.cmbBrand.CheckedNodes.Count;
            for (int i = 0; i < brandnum; i++)
            {
                if (i > brandnum)
                {
                    break;
                }
                this.cmbBrand.CheckedNodes[0].Checked = false;
            }
            #endregion
            #region 清空分类下拉
            this.treeCMBGoodsCategory.Text = string.Empty;
            // Category nodes are unchecked the same way as brands.
            int classnum = this.treeCMBGoodsCategory.CheckedNodes.Count;
            for (int i = 0; i < classnum; i++)
            {
                if (i > classnum)
                {
                    break;
                }
                this.treeCMBGoodsCategory.CheckedNodes[0].Checked = false;
            }
            #endregion
            #region 清空毒性下拉
            ResetMultiselectComboBox(cmbToxicity);
            #endregion

            #endregion
        }

        /// <summary>
        /// Joins the values of checked items with commas; for example, grades 1 and 3 give "1,3".
        /// Nothing checked gives an empty string.
        /// </summary>
        private string MComboBoxSelectData(MultiselectComboBox combobox)
        {
            string returnvalue = string.Empty;
            foreach (MultiselectComboBoxItem cbitem in combobox.CheckBoxItems)
            {
                if (cbitem.Checked)
                {
                    // Each checked item wraps the ComboBoxItem added in BindToxicity, so the cast
                    // recovers its value.
                    ComboBoxItem comboxitem = (ComboBoxItem)cbitem.ComboBoxItem;
                    returnvalue += comboxitem.Value + ",";
                }
            }
            returnvalue = returnvalue.TrimEnd(',');
            return returnvalue;
        }

        /// <summary>
        /// Unchecks every item and blanks the combo text.
        /// </summary>
        private void ResetMultiselectComboBox(MultiselectComboBox combobox)
        {
            string returnvalue = string.Empty;
            foreach (MultiselectComboBoxItem cbitem in combobox.CheckBoxItems)
            {
                cbitem.Checked = false;
            }
            combobox.Text = returnvalue;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void txtKeyWords_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches only when the text is a QR code URL holding at least one code. Plain
            // keywords need the search button.
            if (e.KeyCode == Keys.Return)
            {
                string text = this.txtKeyWords.Text;
                if (ValidateUtil.IsQRCodeURL(text))
                {
                    // The extracted codes are only counted here. SearchData still sends the box
                    // text as keywords.
                    var cList = ValidateUtil.GetQRCodeInURL(text);
                    if (cList.Count > 0)
                    {
                        SearchData();
                    }
                }
            }

        }

        /// <summary>
        /// 查询
        /// </summary>
        private void txtKeyWords_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key press searches the same way when the text is already a QR code URL holding
            // at least one code.
            string text = this.txtKeyWords.Text;
            // KeyPress runs before the typed character is added to Text, so the test sees the text
            // already in the box.
            if (ValidateUtil.IsQRCodeURL(text))
            {
                var cList = ValidateUtil.GetQRCodeInURL(text);
                if (cList.Count > 0)
                {
                    SearchData();
                }
            }
        }

        #endregion

        #region 导出表格

        /// <summary>
        /// Builds a DataTable from the visible grid columns plus the two registration columns, with
        /// every value as text, and writes it to an .xls file through ExcelHelper.
        /// </summary>
        private void btn_OutPutExcel_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            //添加列头
            List<int> showCol = new List<int>();
            // showCol maps table column positions to grid column indexes. For example, if only
            // grid columns 1, 2 and 8 were kept, table column 2 reads grid column 8.
            for (int i = 0; i < this.dgvProductList.Columns.Count; i++)
            {
                var headText = this.dgvProductList.Columns[i].HeaderText;
                // Hidden columns are left out, except 登记证号 and 登记证名, which are exported though
                // hidden in the grid. The totals row is exported too.
                if (!this.dgvProductList.Columns[i].Visible && (headText != "登记证号" && headText != "登记证名"))
                {
                    continue;
                }
                showCol.Add(i);
                // The header text is used as the table column name.
                DataColumn col = new DataColumn(headText);
                table.Columns.Add(col);
            }
            for (int nRow = 0; nRow < (this.dgvProductList.Rows.Count); nRow++)
            {
                DataRow row = table.NewRow();
                for (int nCol = 0; nCol < showCol.Count; nCol++)
                {
                    // Convert.ToString gives an empty string for a null cell value.
                    row[nCol] = Convert.ToString(this.dgvProductList.Rows[nRow].Cells[showCol[nCol]].Value);
                }
                table.Rows.Add(row);
            }


            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel文件|*.xls";
            // The default file name ends with the system date as yyyyMMdd.
            dialog.FileName = $"废弃包装回收列表_{GlobalData.SystemDataNow.ToString("yyyyMMdd")}.xls";
            // Nothing is written if the dialog is cancelled.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Writes the file at the chosen path, then reports that path.
                ExcelHelper.TableToExcel(table, dialog.FileName, true);
                this.ShowAutoCloseMessage($"导出成功！\r\n文件路径【{dialog.FileName}】");
            }

        }
        #endregion


        /// <summary>
        /// While the pointer moves over the control wired to this handler, the cursor shows the
        /// "not allowed" shape.
        /// </summary>
        private void txtRetailName_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.No;
        }

        #endregion

        #region 设计器生成的代码

        /// <summary>
        /// Container passed to the buttons and round panels built with it, and disposed with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container when disposing is true, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. The grid's 17 columns are added in a fixed order,
        /// and code elsewhere addresses them by index: 7 for unit, 10 to 13 for the counts and
        /// rate, 14 for the operation label, 15 for the goods id and 16 for the entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties checkBoxProperties1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties();
            this.ConsumptionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recharge_value_sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.initMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.integral_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.owing_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.give_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remaining_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_level_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.card_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_member_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReadCard = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.gbRemark = new System.Windows.Forms.GroupBox();
            this.rtxtRemark = new System.Windows.Forms.RichTextBox();
            this.panelAccount = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.lblQtyDiscount = new System.Windows.Forms.Label();
            this.btnRecycle = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.dgvProductList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_category_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toxicity_grade_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.base_unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registration_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registry_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recycleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.waitRecycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recycleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecycleCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnGoodsSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.cmbBrand = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.btnGoodsExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.cmbToxicity = new OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox();
            this.treeCMBGoodsCategory = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.btnCustomerType = new OBTEDEX.WindowsPOS.BaseControls.Controls.MySwitchButton(this.components);
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lab_qrcode = new System.Windows.Forms.Label();
            this.chkSelectAll = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.cmbYears = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.panelCustomer = new System.Windows.Forms.Panel();
            this.lblCustomerInfo = new System.Windows.Forms.Label();
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearchCustomer = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.txtCustomerKeyword = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnReadID = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelMember = new System.Windows.Forms.Panel();
            this.lblMemberInfo = new System.Windows.Forms.Label();
            this.memberSearchBox = new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBottom.SuspendLayout();
            this.gbRemark.SuspendLayout();
            this.panelAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.panelSearch.SuspendLayout();
            this.panelCustomer.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            this.panelMember.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConsumptionAmount
            // 
            this.ConsumptionAmount.HeaderText = "累计消费";
            this.ConsumptionAmount.MinimumWidth = 90;
            this.ConsumptionAmount.Name = "ConsumptionAmount";
            // 
            // recharge_value_sum
            // 
            this.recharge_value_sum.HeaderText = "累计储值";
            this.recharge_value_sum.MinimumWidth = 90;
            this.recharge_value_sum.Name = "recharge_value_sum";
            // 
            // initMoney
            // 
            this.initMoney.HeaderText = "期初";
            this.initMoney.Name = "initMoney";
            // 
            // integral_value
            // 
            this.integral_value.HeaderText = "积分";
            this.integral_value.Name = "integral_value";
            // 
            // owing_value
            // 
            this.owing_value.HeaderText = "欠款";
            this.owing_value.Name = "owing_value";
            // 
            // give_value
            // 
            this.give_value.HeaderText = "赠送余额";
            this.give_value.MinimumWidth = 90;
            this.give_value.Name = "give_value";
            // 
            // remaining_value
            // 
            this.remaining_value.HeaderText = "余额";
            this.remaining_value.Name = "remaining_value";
            // 
            // member_level_id
            // 
            this.member_level_id.HeaderText = "等级";
            this.member_level_id.Name = "member_level_id";
            // 
            // member_tel
            // 
            this.member_tel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.member_tel.DefaultCellStyle = dataGridViewCellStyle1;
            this.member_tel.HeaderText = "手机";
            this.member_tel.MinimumWidth = 140;
            this.member_tel.Name = "member_tel";
            this.member_tel.ReadOnly = true;
            this.member_tel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // member_name
            // 
            this.member_name.HeaderText = "会员姓名";
            this.member_name.MinimumWidth = 90;
            this.member_name.Name = "member_name";
            // 
            // card_no
            // 
            this.card_no.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.card_no.DataPropertyName = "card_no";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.card_no.DefaultCellStyle = dataGridViewCellStyle2;
            this.card_no.HeaderText = "会员卡号";
            this.card_no.MinimumWidth = 90;
            this.card_no.Name = "card_no";
            this.card_no.ReadOnly = true;
            this.card_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txt_member_id
            // 
            this.txt_member_id.HeaderText = "会员id";
            this.txt_member_id.Name = "txt_member_id";
            this.txt_member_id.Visible = false;
            // 
            // SN
            // 
            this.SN.HeaderText = "序号";
            this.SN.Name = "SN";
            // 
            // created_date
            // 
            this.created_date.HeaderText = "注册时间";
            this.created_date.MinimumWidth = 90;
            this.created_date.Name = "created_date";
            // 
            // btnReadCard
            // 
            this.btnReadCard.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnReadCard.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReadCard.ForeColor = System.Drawing.Color.White;
            this.btnReadCard.Location = new System.Drawing.Point(0, 0);
            this.btnReadCard.Margin = new System.Windows.Forms.Padding(4);
            this.btnReadCard.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnReadCard.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Radius = 10;
            this.btnReadCard.Size = new System.Drawing.Size(120, 35);
            this.btnReadCard.TabIndex = 4;
            this.btnReadCard.Text = "读卡【END】";
            this.btnReadCard.UseVisualStyleBackColor = true;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Controls.Add(this.gbRemark);
            this.panelBottom.Controls.Add(this.panelAccount);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(3, 586);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1264, 198);
            this.panelBottom.TabIndex = 17;
            // 
            // gbRemark
            // 
            this.gbRemark.Controls.Add(this.rtxtRemark);
            this.gbRemark.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.gbRemark.Location = new System.Drawing.Point(3, 5);
            this.gbRemark.Name = "gbRemark";
            this.gbRemark.Size = new System.Drawing.Size(839, 190);
            this.gbRemark.TabIndex = 2;
            this.gbRemark.TabStop = false;
            this.gbRemark.Text = "备注";
            // 
            // rtxtRemark
            // 
            this.rtxtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtRemark.Location = new System.Drawing.Point(3, 23);
            this.rtxtRemark.Name = "rtxtRemark";
            this.rtxtRemark.Size = new System.Drawing.Size(833, 164);
            this.rtxtRemark.TabIndex = 0;
            this.rtxtRemark.Text = "";
            // 
            // panelAccount
            // 
            this.panelAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(187)))));
            this.panelAccount.BoderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.panelAccount.BoderWidth = 1;
            this.panelAccount.Controls.Add(this.lblQtyDiscount);
            this.panelAccount.Controls.Add(this.btnRecycle);
            this.panelAccount.Location = new System.Drawing.Point(848, 5);
            this.panelAccount.Name = "panelAccount";
            this.panelAccount.Radius = 8;
            this.panelAccount.Size = new System.Drawing.Size(409, 185);
            this.panelAccount.TabIndex = 1;
            // 
            // lblQtyDiscount
            // 
            this.lblQtyDiscount.AutoSize = true;
            this.lblQtyDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblQtyDiscount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblQtyDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblQtyDiscount.Location = new System.Drawing.Point(132, 41);
            this.lblQtyDiscount.Name = "lblQtyDiscount";
            this.lblQtyDiscount.Size = new System.Drawing.Size(116, 20);
            this.lblQtyDiscount.TabIndex = 1;
            this.lblQtyDiscount.Text = "回收总数量：5  ";
            // 
            // btnRecycle
            // 
            this.btnRecycle.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.btnRecycle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.btnRecycle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.btnRecycle.ForeColor = System.Drawing.Color.White;
            this.btnRecycle.Location = new System.Drawing.Point(20, 91);
            this.btnRecycle.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnRecycle.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnRecycle.Name = "btnRecycle";
            this.btnRecycle.Radius = 10;
            this.btnRecycle.Size = new System.Drawing.Size(350, 50);
            this.btnRecycle.TabIndex = 0;
            this.btnRecycle.Text = "回收【空格】";
            this.btnRecycle.UseVisualStyleBackColor = true;
            this.btnRecycle.Click += new System.EventHandler(this.btnRecycle_Click);
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeColumns = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProductList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductList.ColumnHeadersHeight = 45;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.goods_code,
            this.goods_name,
            this.goods_spec,
            this.brand_name,
            this.goods_category_name,
            this.toxicity_grade_name,
            this.base_unit_name,
            this.registration_number,
            this.registry_name,
            this.qty,
            this.recycleNum,
            this.waitRecycle,
            this.recycleRate,
            this.operation,
            this.goods_id,
            this.RecycleCount});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductList.EnableHeadersVisualStyles = false;
            this.dgvProductList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvProductList.Location = new System.Drawing.Point(0, 0);
            this.dgvProductList.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowHeadersWidth = 50;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvProductList.RowTemplate.Height = 45;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.Size = new System.Drawing.Size(1264, 404);
            this.dgvProductList.TabIndex = 12;
            this.dgvProductList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellClick);
            this.dgvProductList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
            // 
            // number
            // 
            this.number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.number.DefaultCellStyle = dataGridViewCellStyle7;
            this.number.HeaderText = "序号";
            this.number.MinimumWidth = 60;
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.number.Visible = false;
            this.number.Width = 60;
            // 
            // goods_code
            // 
            this.goods_code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 14.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_code.DefaultCellStyle = dataGridViewCellStyle8;
            this.goods_code.HeaderText = "商品编码";
            this.goods_code.MinimumWidth = 100;
            this.goods_code.Name = "goods_code";
            this.goods_code.ReadOnly = true;
            this.goods_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // goods_name
            // 
            this.goods_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.goods_name.HeaderText = "商品名称";
            this.goods_name.MinimumWidth = 100;
            this.goods_name.Name = "goods_name";
            this.goods_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // goods_spec
            // 
            this.goods_spec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_spec.DefaultCellStyle = dataGridViewCellStyle9;
            this.goods_spec.HeaderText = "规格";
            this.goods_spec.MinimumWidth = 70;
            this.goods_spec.Name = "goods_spec";
            this.goods_spec.ReadOnly = true;
            this.goods_spec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.goods_spec.Width = 70;
            // 
            // brand_name
            // 
            this.brand_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.brand_name.HeaderText = "品牌";
            this.brand_name.MinimumWidth = 70;
            this.brand_name.Name = "brand_name";
            this.brand_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.brand_name.Width = 70;
            // 
            // goods_category_name
            // 
            this.goods_category_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.goods_category_name.HeaderText = "分类";
            this.goods_category_name.MinimumWidth = 90;
            this.goods_category_name.Name = "goods_category_name";
            this.goods_category_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.goods_category_name.Width = 90;
            // 
            // toxicity_grade_name
            // 
            this.toxicity_grade_name.HeaderText = "毒性";
            this.toxicity_grade_name.MinimumWidth = 80;
            this.toxicity_grade_name.Name = "toxicity_grade_name";
            // 
            // base_unit_name
            // 
            this.base_unit_name.HeaderText = "单位";
            this.base_unit_name.MinimumWidth = 70;
            this.base_unit_name.Name = "base_unit_name";
            this.base_unit_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // registration_number
            // 
            this.registration_number.HeaderText = "登记证号";
            this.registration_number.Name = "registration_number";
            this.registration_number.Visible = false;
            // 
            // registry_name
            // 
            this.registry_name.HeaderText = "登记证名";
            this.registry_name.Name = "registry_name";
            this.registry_name.Visible = false;
            // 
            // qty
            // 
            this.qty.HeaderText = "销售数量";
            this.qty.Name = "qty";
            // 
            // recycleNum
            // 
            this.recycleNum.HeaderText = "已回收数";
            this.recycleNum.Name = "recycleNum";
            // 
            // waitRecycle
            // 
            this.waitRecycle.HeaderText = "待回收数";
            this.waitRecycle.Name = "waitRecycle";
            // 
            // recycleRate
            // 
            this.recycleRate.HeaderText = "回收率";
            this.recycleRate.Name = "recycleRate";
            // 
            // operation
            // 
            this.operation.HeaderText = "操作";
            this.operation.Name = "operation";
            this.operation.Visible = false;
            // 
            // goods_id
            // 
            this.goods_id.HeaderText = "内置商品ID";
            this.goods_id.Name = "goods_id";
            this.goods_id.Visible = false;
            // 
            // RecycleCount
            // 
            this.RecycleCount.HeaderText = "回收数量";
            this.RecycleCount.MinimumWidth = 150;
            this.RecycleCount.Name = "RecycleCount";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label4.Location = new System.Drawing.Point(37, 28);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 20);
            this.label4.TabIndex = 76;
            this.label4.Text = "商品名称： ";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKeyWords.Location = new System.Drawing.Point(124, 25);
            this.txtKeyWords.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.OldText = null;
            this.txtKeyWords.PromptColor = System.Drawing.Color.Gray;
            this.txtKeyWords.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtKeyWords.PromptText = "登记证号/登记证持有人/扫码/编码/关键字/首字母";
            this.txtKeyWords.Size = new System.Drawing.Size(966, 27);
            this.txtKeyWords.TabIndex = 77;
            this.txtKeyWords.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyWords_KeyDown);
            this.txtKeyWords.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyWords_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(271, 69);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 20);
            this.label1.TabIndex = 79;
            this.label1.Text = "品牌： ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Location = new System.Drawing.Point(870, 68);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 20);
            this.label2.TabIndex = 78;
            this.label2.Text = "分类： ";
            // 
            // btnGoodsSearch
            // 
            this.btnGoodsSearch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnGoodsSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnGoodsSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnGoodsSearch.ForeColor = System.Drawing.Color.White;
            this.btnGoodsSearch.Location = new System.Drawing.Point(1098, 62);
            this.btnGoodsSearch.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnGoodsSearch.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnGoodsSearch.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnGoodsSearch.Name = "btnGoodsSearch";
            this.btnGoodsSearch.Radius = 10;
            this.btnGoodsSearch.Size = new System.Drawing.Size(159, 35);
            this.btnGoodsSearch.TabIndex = 81;
            this.btnGoodsSearch.Text = "查询";
            this.btnGoodsSearch.UseVisualStyleBackColor = true;
            this.btnGoodsSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(1098, 21);
            this.btnReset.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnReset.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnReset.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(74, 35);
            this.btnReset.TabIndex = 80;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(37, 68);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 20);
            this.label7.TabIndex = 82;
            this.label7.Text = "年份：";
            // 
            // cmbBrand
            // 
            this.cmbBrand.AutoCompleteCustomSource.AddRange(new string[] {
            "全部"});
            this.cmbBrand.CheckBox = true;
            this.cmbBrand.CheckedValues = null;
            this.cmbBrand.DefaultNodeText = "";
            this.cmbBrand.DoubleSelecteEnable = true;
            this.cmbBrand.DoubleSelectNodeLevel = 1;
            this.cmbBrand.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.IsInsertDefaultNode = true;
            this.cmbBrand.IsOnlyLeafNodeCheck = false;
            this.cmbBrand.Location = new System.Drawing.Point(323, 66);
            this.cmbBrand.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cmbBrand.MultiLevelDataSourceMember = "";
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.PathSeparator = " ";
            this.cmbBrand.SelectedNode = null;
            this.cmbBrand.SelectedValue = "";
            this.cmbBrand.ShowFullPathText = true;
            this.cmbBrand.Size = new System.Drawing.Size(166, 28);
            this.cmbBrand.TabIndex = 85;
            this.cmbBrand.TreeMaxDegree = 1;
            // 
            // btnGoodsExport
            // 
            this.btnGoodsExport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnGoodsExport.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnGoodsExport.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnGoodsExport.ForeColor = System.Drawing.Color.White;
            this.btnGoodsExport.Location = new System.Drawing.Point(1180, 21);
            this.btnGoodsExport.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnGoodsExport.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnGoodsExport.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnGoodsExport.Name = "btnGoodsExport";
            this.btnGoodsExport.Radius = 10;
            this.btnGoodsExport.Size = new System.Drawing.Size(77, 35);
            this.btnGoodsExport.TabIndex = 97;
            this.btnGoodsExport.Text = "导出";
            this.btnGoodsExport.UseVisualStyleBackColor = true;
            this.btnGoodsExport.Click += new System.EventHandler(this.btn_OutPutExcel_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label10.Location = new System.Drawing.Point(571, 68);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 20);
            this.label10.TabIndex = 98;
            this.label10.Text = "毒性： ";
            // 
            // cmbToxicity
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbToxicity.CheckBoxProperties = checkBoxProperties1;
            this.cmbToxicity.DisplayMemberSingleItem = "";
            this.cmbToxicity.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbToxicity.FormattingEnabled = true;
            this.cmbToxicity.Location = new System.Drawing.Point(623, 65);
            this.cmbToxicity.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cmbToxicity.Name = "cmbToxicity";
            this.cmbToxicity.Size = new System.Drawing.Size(169, 27);
            this.cmbToxicity.TabIndex = 100;
            // 
            // treeCMBGoodsCategory
            // 
            this.treeCMBGoodsCategory.CheckBox = true;
            this.treeCMBGoodsCategory.CheckedValues = null;
            this.treeCMBGoodsCategory.DefaultNodeText = "";
            this.treeCMBGoodsCategory.DoubleSelecteEnable = true;
            this.treeCMBGoodsCategory.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.treeCMBGoodsCategory.FormattingEnabled = true;
            this.treeCMBGoodsCategory.IsInsertDefaultNode = false;
            this.treeCMBGoodsCategory.IsOnlyLeafNodeCheck = false;
            this.treeCMBGoodsCategory.Location = new System.Drawing.Point(921, 64);
            this.treeCMBGoodsCategory.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.treeCMBGoodsCategory.MultiLevelDataSourceMember = "";
            this.treeCMBGoodsCategory.Name = "treeCMBGoodsCategory";
            this.treeCMBGoodsCategory.PathSeparator = " ";
            this.treeCMBGoodsCategory.SelectedNode = null;
            this.treeCMBGoodsCategory.SelectedValue = "";
            this.treeCMBGoodsCategory.ShowFullPathText = true;
            this.treeCMBGoodsCategory.Size = new System.Drawing.Size(169, 28);
            this.treeCMBGoodsCategory.TabIndex = 101;
            this.treeCMBGoodsCategory.TreeMaxDegree = 0;
            // 
            // btnCustomerType
            // 
            this.btnCustomerType.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomerType.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCustomerType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnCustomerType.FrameWidth = 1;
            this.btnCustomerType.IsLeftSelected = true;
            this.btnCustomerType.IsRightSelected = false;
            this.btnCustomerType.LeftText = "会员";
            this.btnCustomerType.Location = new System.Drawing.Point(180, 108);
            this.btnCustomerType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCustomerType.MatrixRound = 10;
            this.btnCustomerType.Name = "btnCustomerType";
            this.btnCustomerType.RightText = "零售客户";
            this.btnCustomerType.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnCustomerType.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCustomerType.Size = new System.Drawing.Size(150, 30);
            this.btnCustomerType.TabIndex = 113;
            this.btnCustomerType.UnselectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCustomerType.UnselectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnCustomerType.ChangeSelectEvent += new OBTEDEX.WindowsPOS.BaseControls.Controls.MySwitchButton.delChangeSelectEvent(this.btnCustomerType_ChangeSelectEvent);
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.White;
            this.panelSearch.Controls.Add(this.lab_qrcode);
            this.panelSearch.Controls.Add(this.chkSelectAll);
            this.panelSearch.Controls.Add(this.cmbYears);
            this.panelSearch.Controls.Add(this.panelCustomer);
            this.panelSearch.Controls.Add(this.panelMember);
            this.panelSearch.Controls.Add(this.btnCustomerType);
            this.panelSearch.Controls.Add(this.treeCMBGoodsCategory);
            this.panelSearch.Controls.Add(this.cmbToxicity);
            this.panelSearch.Controls.Add(this.label10);
            this.panelSearch.Controls.Add(this.btnGoodsExport);
            this.panelSearch.Controls.Add(this.cmbBrand);
            this.panelSearch.Controls.Add(this.label7);
            this.panelSearch.Controls.Add(this.btnReset);
            this.panelSearch.Controls.Add(this.btnGoodsSearch);
            this.panelSearch.Controls.Add(this.label2);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.label4);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(3, 30);
            this.panelSearch.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1264, 152);
            this.panelSearch.TabIndex = 16;
            // 
            // lab_qrcode
            // 
            this.lab_qrcode.AutoSize = true;
            this.lab_qrcode.BackColor = System.Drawing.Color.Transparent;
            this.lab_qrcode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lab_qrcode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_qrcode.Location = new System.Drawing.Point(541, 28);
            this.lab_qrcode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_qrcode.Name = "lab_qrcode";
            this.lab_qrcode.Size = new System.Drawing.Size(0, 20);
            this.lab_qrcode.TabIndex = 119;
            this.lab_qrcode.Visible = false;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.BoxSize = new System.Drawing.Size(20, 20);
            this.chkSelectAll.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSelectAll.ForeColor = System.Drawing.Color.Black;
            this.chkSelectAll.Location = new System.Drawing.Point(41, 111);
            this.chkSelectAll.MinimumSize = new System.Drawing.Size(20, 20);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(88, 23);
            this.chkSelectAll.TabIndex = 118;
            this.chkSelectAll.Text = "查询所有";
            this.chkSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // cmbYears
            // 
            this.cmbYears.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbYears.FormattingEnabled = true;
            this.cmbYears.Location = new System.Drawing.Point(98, 65);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Size = new System.Drawing.Size(109, 28);
            this.cmbYears.TabIndex = 117;
            // 
            // panelCustomer
            // 
            this.panelCustomer.Controls.Add(this.lblCustomerInfo);
            this.panelCustomer.Controls.Add(this.roundPanel1);
            this.panelCustomer.Controls.Add(this.btnReadID);
            this.panelCustomer.Location = new System.Drawing.Point(198, 176);
            this.panelCustomer.Name = "panelCustomer";
            this.panelCustomer.Size = new System.Drawing.Size(1045, 32);
            this.panelCustomer.TabIndex = 116;
            // 
            // lblCustomerInfo
            // 
            this.lblCustomerInfo.AutoSize = true;
            this.lblCustomerInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerInfo.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCustomerInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCustomerInfo.Location = new System.Drawing.Point(342, 6);
            this.lblCustomerInfo.Name = "lblCustomerInfo";
            this.lblCustomerInfo.Size = new System.Drawing.Size(514, 19);
            this.lblCustomerInfo.TabIndex = 7;
            this.lblCustomerInfo.Text = "会员：示例会员   余额：888.88      积分：888    赊欠：88.88   奖励金：88.88";
            // 
            // roundPanel1
            // 
            this.roundPanel1.BackColor = System.Drawing.Color.White;
            this.roundPanel1.BoderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.roundPanel1.BoderWidth = 1;
            this.roundPanel1.Controls.Add(this.label3);
            this.roundPanel1.Controls.Add(this.btnSearchCustomer);
            this.roundPanel1.Controls.Add(this.txtCustomerKeyword);
            this.roundPanel1.Location = new System.Drawing.Point(122, 0);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Radius = 8;
            this.roundPanel1.Size = new System.Drawing.Size(186, 31);
            this.roundPanel1.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.label3.Location = new System.Drawing.Point(156, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 30);
            this.label3.TabIndex = 3;
            // 
            // btnSearchCustomer
            // 
            this.btnSearchCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearchCustomer.BaseColor = System.Drawing.Color.Transparent;
            this.btnSearchCustomer.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearchCustomer.BorderWidth = 0;
            this.btnSearchCustomer.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.shurukuang_icon_sousuo_01;
            this.btnSearchCustomer.Location = new System.Drawing.Point(159, 3);
            this.btnSearchCustomer.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnSearchCustomer.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnSearchCustomer.Name = "btnSearchCustomer";
            this.btnSearchCustomer.Radius = 4;
            this.btnSearchCustomer.Size = new System.Drawing.Size(23, 23);
            this.btnSearchCustomer.TabIndex = 2;
            this.btnSearchCustomer.UseVisualStyleBackColor = true;
            this.btnSearchCustomer.Click += new System.EventHandler(this.btnSearchCustomer_Click);
            // 
            // txtCustomerKeyword
            // 
            this.txtCustomerKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerKeyword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCustomerKeyword.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtCustomerKeyword.Location = new System.Drawing.Point(3, 3);
            this.txtCustomerKeyword.Name = "txtCustomerKeyword";
            this.txtCustomerKeyword.OldText = null;
            this.txtCustomerKeyword.PromptColor = System.Drawing.Color.Gray;
            this.txtCustomerKeyword.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtCustomerKeyword.PromptText = "电话号码/姓名";
            this.txtCustomerKeyword.Size = new System.Drawing.Size(147, 23);
            this.txtCustomerKeyword.TabIndex = 1;
            // 
            // btnReadID
            // 
            this.btnReadID.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnReadID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReadID.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReadID.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReadID.ForeColor = System.Drawing.Color.White;
            this.btnReadID.Location = new System.Drawing.Point(0, 0);
            this.btnReadID.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnReadID.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnReadID.Name = "btnReadID";
            this.btnReadID.Radius = 10;
            this.btnReadID.Size = new System.Drawing.Size(120, 32);
            this.btnReadID.TabIndex = 6;
            this.btnReadID.Text = "读身份证【END】";
            this.btnReadID.UseVisualStyleBackColor = true;
            this.btnReadID.Click += new System.EventHandler(this.btnReadID_Click);
            // 
            // panelMember
            // 
            this.panelMember.Controls.Add(this.lblMemberInfo);
            this.panelMember.Controls.Add(this.memberSearchBox);
            this.panelMember.Location = new System.Drawing.Point(337, 108);
            this.panelMember.Name = "panelMember";
            this.panelMember.Size = new System.Drawing.Size(867, 38);
            this.panelMember.TabIndex = 115;
            // 
            // lblMemberInfo
            // 
            this.lblMemberInfo.AutoSize = true;
            this.lblMemberInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberInfo.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberInfo.Location = new System.Drawing.Point(342, 5);
            this.lblMemberInfo.Name = "lblMemberInfo";
            this.lblMemberInfo.Size = new System.Drawing.Size(414, 19);
            this.lblMemberInfo.TabIndex = 5;
            this.lblMemberInfo.Text = "会员：示例会员   余额：888.88      积分：888    赊欠：88.88   ";
            // 
            // memberSearchBox
            // 
            this.memberSearchBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.memberSearchBox.Location = new System.Drawing.Point(0, 0);
            this.memberSearchBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memberSearchBox.MaximumSize = new System.Drawing.Size(316, 32);
            this.memberSearchBox.Name = "memberSearchBox";
            this.memberSearchBox.SearchText = "";
            this.memberSearchBox.Size = new System.Drawing.Size(316, 32);
            this.memberSearchBox.TabIndex = 0;
            this.memberSearchBox.Value = null;
            this.memberSearchBox.SearchMemberEvent += new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch.DelSearchMember(this.memberSearchBox_SearchMemberEvent);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvProductList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.panel1.Location = new System.Drawing.Point(3, 182);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1264, 404);
            this.panel1.TabIndex = 18;
            // 
            // FrmGoodsRecycleRecod
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1270, 787);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelSearch);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGoodsRecycleRecod";
            this.ShowInTaskbar = false;
            this.Text = "包装回收";
            this.panelBottom.ResumeLayout(false);
            this.gbRemark.ResumeLayout(false);
            this.panelAccount.ResumeLayout(false);
            this.panelAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panelCustomer.ResumeLayout(false);
            this.panelCustomer.PerformLayout();
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.panelMember.ResumeLayout(false);
            this.panelMember.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumptionAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn recharge_value_sum;
        private System.Windows.Forms.DataGridViewTextBoxColumn initMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn integral_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn owing_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn give_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn remaining_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_level_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn card_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_member_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_date;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReadCard;
        private System.Windows.Forms.Panel panelBottom;
        /// <summary>
        /// Grid of recycle rows. Its columns are referenced by index, so reordering them changes
        /// what ShowData, the submit and the export read.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvProductList;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its text is the keywords filter and is tested for a QR code URL on Enter and on key
        /// presses.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its visibility gates SearchData, which returns at once while the button is hidden.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnGoodsSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Brand tree combo with check boxes. Its CheckedValues feed brand_ids while its text is
        /// not empty.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox cmbBrand;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnGoodsExport;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Toxicity grades, read through CheckBoxItems when a search runs.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox cmbToxicity;
        /// <summary>
        /// Category tree with check boxes, built recursively by parent_id.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox treeCMBGoodsCategory;
        /// <summary>
        /// Left side 会员, right side 零售客户. ChangeSelectEvent swaps the customer panels, and End
        /// reads a card for the current side.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.MySwitchButton btnCustomerType;
        private System.Windows.Forms.Panel panelSearch;
        /// <summary>
        /// Holds the member search box and the member info label.
        /// </summary>
        private System.Windows.Forms.Panel panelMember;
        /// <summary>
        /// Raises SearchMemberEvent with the member and card it found.
        /// </summary>
        private OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch memberSearchBox;
        /// <summary>
        /// Moved onto panelMember's location whenever the toggle changes.
        /// </summary>
        private System.Windows.Forms.Panel panelCustomer;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel roundPanel1;
        private System.Windows.Forms.Label label3;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearchCustomer;
        /// <summary>
        /// Keyword for the retail customer lookup. The ID card path also writes the ID number here.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtCustomerKeyword;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReadID;
        /// <summary>
        /// Member line written by ShowMemberInfo.
        /// </summary>
        private System.Windows.Forms.Label lblMemberInfo;
        /// <summary>
        /// Customer line written by ShowCustomerInfo.
        /// </summary>
        private System.Windows.Forms.Label lblCustomerInfo;
        /// <summary>
        /// Placed at the right of panelBottom by LoadControl.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel panelAccount;
        /// <summary>
        /// Shows the entered total written by Statistics.
        /// </summary>
        private System.Windows.Forms.Label lblQtyDiscount;
        /// <summary>
        /// Hidden in the all-customers view. Space only submits while it is visible.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnRecycle;
        private System.Windows.Forms.GroupBox gbRemark;
        /// <summary>
        /// Remark text posted as pay_explain.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtxtRemark;
        /// <summary>
        /// Bound to the last three years. SelectedValue is the year stored by a search.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbYears;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// 查询所有: hides customer selection, and a search while it is checked switches the grid to
        /// browse-only.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox chkSelectAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn brand_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_category_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn toxicity_grade_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn base_unit_name;
        /// <summary>
        /// Hidden in the grid but kept in the export.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn registration_number;
        /// <summary>
        /// Hidden in the grid but kept in the export.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn registry_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn recycleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn waitRecycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn recycleRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn operation;
        /// <summary>
        /// Hidden column 15 holding each row's goods id, 0 for the totals row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_id;
        /// <summary>
        /// Column 16, the only column the operator edits. Its values are summed by Statistics and
        /// posted by the submit.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn RecycleCount;
        /// <summary>
        /// Hidden and zero pixels wide. SearchData reads its text as the code filter.
        /// </summary>
        private System.Windows.Forms.Label lab_qrcode;

        #endregion
    }
}
