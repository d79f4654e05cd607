/*
 * Drives the goods list screen. On load it fills the brand and toxicity filters and builds the
 * category tree; SearchData then turns the keyword, status, brand, toxicity and selected category
 * into a JSON query for one page of shop goods, and ShowData writes the results cell by cell into
 * the grid. Toolbar handlers open the goods editor, start, stop or delete the selected row's
 * goods, export the filtered list to Excel, copy an import template, or import a workbook. Import
 * runs in stages: check the columns, drop blank rows, create missing brands, categories, units and
 * toxicity grades, then let InitGoods group each goods row with the unit rows under it, save it,
 * and record a result message in the table. Every row action reads the row Tag that ShowData sets,
 * and _IsSystemSetData stops the tree building during load from starting a search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;
using OBTEDEX.Util.Offices;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;



namespace OBTEDEX.WindowsPOS.Client.Goods
{
    public partial class FrmGoodsManage : BaseForm
    {
        /// <summary>
        /// Read when the window handle is created. Extended style bits are ORed into the params
        /// BaseForm produces, so BaseForm's own styles are kept. A second bit, and an Opacity of 1,
        /// are added only when IsXpOr2003 holds.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;

                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x80000;
                    this.Opacity = 1;
                }

                return cp;
            }
        }

        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version ver = os.Version;
                if (os.Platform == PlatformID.Win32NT)
                {
                    // Only an NT-platform version with major 5 and a minor other than 0, such as
                    // 5.1 or 5.2, gives true. Version 5.0, any 6.x or later, and every non-NT
                    // platform give false.
                    if (ver.Major == 5 && ver.Minor != 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Order matters here. Styles are set before InitializeComponent creates the child
        /// controls. The Load handler is attached in the constructor, before the form is shown, so
        /// FrmGoodsManage_Load runs on first display.
        /// </summary>
        public FrmGoodsManage()
        {
            // Turns on user painting with full double buffering; UpdateStyles applies the new
            // flags to the existing form at once instead of waiting for the next style change.
            SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer |
                ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.UseTextForAccessibility, true);
            UpdateStyles();
            InitializeComponent();
            this.Load += FrmGoodsManage_Load;
            this.FormClosed += FrmGoodsManage_FormClosed;
            // This is a static event, so the form stays reachable from it until
            // FrmGoodsManage_FormClosed or Dispose removes the handler. Any goods update raised
            // elsewhere reruns SearchData here.
            SystemNoticeEvent.NoticeGoodsUpdateEvent += new Action(SystemNoticeEvent_NoticeGoodsUpdateEvent);
            // When IsOldVersion is false the title changes. In that case the add, edit, scan-add
            // and double-click paths also open the editor through SystemNoticeEvent.NoticeShowForm
            // instead of a modal dialog.
            if (!Common.CommomData.IsOldVersion)
            {
                this.Text = "商品列表";
            }

        }

        void SystemNoticeEvent_NoticeGoodsUpdateEvent()
        {
            // Reloads the current page with whatever filters are on screen. This is how the list
            // refreshes after an editor opened through NoticeShowForm, because that path never
            // calls SearchData itself.
            SearchData();
        }

        void FrmGoodsManage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both subscriptions live on long-lived objects; removing them stops a closed form
            // from being called when permissions reload or goods change. Removing a handler that
            // is not attached does nothing, so the second removal in Dispose does no harm.
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
            SystemNoticeEvent.NoticeGoodsUpdateEvent -= new Action(SystemNoticeEvent_NoticeGoodsUpdateEvent);
        }

        void LoadPermission()
        {
            // Hands the retail, member and purchase price columns plus the action buttons and the
            // form itself to PermissionCheck.SetPermissions. The columns are fetched by designer
            // name, so renaming Column11, Column12 or Column13 makes the lookup return no column.
            PermissionCheck.Instance.SetPermissions(
                dgvProductList.Columns["Column11"],
                dgvProductList.Columns["Column12"]
                , dgvProductList.Columns["Column13"]
                , btnAdd, btnEdit, btnDelete, btnStop, btnStart, btnImport, btnExport, qrAdd, this);
        }

        /// <summary>
        /// Builds the filter sources and the category tree, then runs the first search. The
        /// category list from BaseDataHeper goes straight into CreateTreeList.
        /// </summary>
        void FrmGoodsManage_Load(object sender, EventArgs e)
        {
            // Applied once here and again each time LoadPermissionEvent fires, so a permission
            // reload while the form is open updates the same controls.
            LoadPermission();
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;

            // Turns off header-click sorting on every column. Row order then stays as the server
            // returned it, sorted by created_time within the page.
            foreach (DataGridViewColumn column in dgvProductList.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            #region 品牌

            // A null brand list becomes empty so an entry with brand_id 0 and the text 全部 can
            // still go at index 0. Later in this method the combo text is set to that same 全部.
            List<base_brandEntity> listBrand = BaseDataHeper.Instance.GetGoodsBrandList();

            if (listBrand == null)
            {
                listBrand = new List<base_brandEntity>();
            }
            listBrand.Insert(0, new base_brandEntity() { brand_id = 0, brand_name = "全部" });
            cmbBrand.ValueMember = "brand_id";
            cmbBrand.DisplayMember = "brand_name";
            cmbBrand.DataSource = listBrand;
            #endregion


            #region 毒性
            var lTox = new List<base_toxicity_gradeEntity>();
            // Fetches only toxicity grades whose is_deleted equals Is_deleted.no. The returned
            // resultdata is appended as is, then a 全部 entry with id 0 is put in front, as with
            // brands.
            AjaxResult<IEnumerable<base_toxicity_gradeEntity>> result = LocalBussiness.Instance.BaseDataBusiness.GetToxicityGradeList(string.Format("is_deleted={0}", (int)Is_deleted.no));
            lTox.AddRange(result.resultdata);
            lTox.Insert(0, new base_toxicity_gradeEntity()
            {
                toxicity_grade_id = 0,
                toxicity_grade_name = "全部"
            });

            this.cmbtox.ValueMember = "toxicity_grade_id";
            this.cmbtox.DisplayMember = "toxicity_grade_name";
            this.cmbtox.DataSource = lTox;

            #endregion

            #region  商品分类

            // Set before the tree is built and cleared only after the filters are set. Any
            // AfterSelect raised in between updates the panel caption but returns before
            // searching, so the single SearchData call at the end does the first load.
            _IsSystemSetData = true;

            // The root has a null Tag, while every other node carries its
            // sys_goods_categoryEntity. SearchData, the export and the add handler all treat a
            // null Tag as no category.
            TreeNode rootNode = new TreeNode
            {
                Checked = true,
                Text = "全部商品",
                Tag = null
            };
            List<sys_goods_categoryEntity> list = BaseDataHeper.Instance.GetGoodsCategoryList();
            // Categories whose parent_id is 0 become children of the root; CreateTreeList recurses
            // for deeper levels.
            CreateTreeList(rootNode, list, 0);
            rootNode.Expand();
            this.treeViewGoodsCategory.Nodes.Add(rootNode);

            #endregion

            // Both multi-select combos show the 全部 entry added above. This still happens while
            // _IsSystemSetData is true.
            this.cmbBrand.Text = "全部";
            this.cmbtox.Text = "全部";
            // Index 1 is 启用 in the designer's item list, so the first load lists only started
            // goods; btnReset_Click restores the same index.
            this.cmbStatus.SelectedIndex = 1;
            _IsSystemSetData = false;
            SearchData();
        }

        #region 商品分类tree
        /// <summary>
        /// Attaches to item every entry of listData whose parent_id equals currentID. It recurses
        /// with each child's goods_category_id, so a child's whole subtree is built before the
        /// child is added. Every level rescans the full list. For example, entries {1 under 0, 2
        /// under 1, 3 under 0} give root→1→2 and root→3, in list order. Each node is expanded, so
        /// the tree opens fully.
        /// </summary>
        private void CreateTreeList(TreeNode item, IEnumerable<sys_goods_categoryEntity> listData, long currentID)
        {
            foreach (sys_goods_categoryEntity child in listData.Where(T => T.parent_id == currentID))
            {
                TreeNode node = new TreeNode
                {
                    Checked = false,
                    Text = child.goods_category_name,
                    Tag = child
                };
                CreateTreeList(node, listData, child.goods_category_id);
                node.Expand();
                item.Nodes.Add(node);
            }
        }
        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Goes through the pager rather than calling SearchData directly; SearchData reads its
            // page index and size from this same pageGoods.
            pageGoods.OnSearchClick(sender, e);
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Restores the filters only. The keyword is cleared, both check lists reset through
            // their own checkBox_Index, and status goes back to index 1. No search runs until 查询
            // is pressed or the page changes.
            txtKeyWords.Text = string.Empty;
            cmbBrand.checkBox_Index(sender, e);
            cmbtox.checkBox_Index(sender, e);
            cmbStatus.SelectedIndex = 1;
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void SearchData()
        {
            //HASH传参数
            string keyWord = txtKeyWords.Text; //商品名称/编号/扫码，搜索框内文本
            // Maps the combo index to the status code the query carries. Index 0 (全部) becomes -1,
            // 1 (启用) becomes Status.started, and 2 (停用) becomes Status.stoped. A SelectedIndex of
            // -1 also falls through to -1.
            int status = cmbStatus.SelectedIndex;    //状态，启用-1，停用-0
            if (cmbStatus.SelectedIndex == 1)
            {
                status = (int)Status.started;
            }
            else if (cmbStatus.SelectedIndex == 2)
            {
                status = (int)Status.stoped;
            }
            else
            {
                status = -1;
            }
            // The check lists' CheckId strings go into the query unchanged; the designer sets both
            // to null at start.
            string tox = this.cmbtox.CheckId;//毒性ID
            string brand = this.cmbBrand.CheckId;//品牌ID
            //类别ID 只有当一个类别的时候才传此值 默认0 
            long goodsClassID = 0;
            string goodsClassIDs = string.Empty;
            // No selection, or the 全部商品 root with its null Tag, leaves goodsClassID at 0 and
            // goodsClassIDs empty.
            if (treeViewGoodsCategory.SelectedNode != null && treeViewGoodsCategory.SelectedNode.Tag != null)
            {
                goodsClassID = ((sys_goods_categoryEntity)treeViewGoodsCategory.SelectedNode.Tag).goods_category_id;
                //如果存在子类
                //查询子节点集合
                List<long> list = BaseDataHeper.Instance.SearchGoodsCategoryChildrens(goodsClassID);
                // If SearchGoodsCategoryChildrens returns more than one id, the single id is
                // cleared and every id is sent in goodsClassIDs, joined by ListToString with a
                // comma. With three ids, goodsClassID becomes 0 and goodsClassIDs holds all three.
                // With one id or a null list, the node's own id stays in goodsClassID.
                if (list != null && list.Count > 1)
                {
                    goodsClassID = 0;
                    goodsClassIDs = list.ListToString(",");
                }
            }

            //位置表达式
            string queryJson = Json.ToJson(new { keyWord, status, brand, tox, goodsClassID, goodsClassIDs });
            // The JSON just above takes its keys from the anonymous object's property names, so
            // renaming a local such as keyWord or tox changes the query sent. Page index and size
            // come from the pager, and the sort is created_time ascending.
            var pageGoodsInfo = new Pagination
            {
                page = this.pageGoods.PageIndex,         //当前页码
                rows = this.pageGoods.PageSize,         //每页条数
                sidx = "created_time",//排序字段
                sord = "asc",//倒序/正序
            };
            // Each outcome ends in ShowData, so the grid and the pager total are always rewritten.
            // A null result, or one with a message, warns and clears the grid with a total of 0. A
            // result with at least one item is shown. An empty page also clears the grid.
            this.Waiting(() =>
            {
                // Asks the server for the logged-in shop's goods using the page settings and the
                // JSON filters.
                var result = WebBussiness.Instance.GoodsBusiness.ShopGoodsPageList(pageGoodsInfo, CommomData.GlobalData.LoginMessage.ShopID, queryJson);
                if (result == null)
                {
                    Warning("未获取到数据");
                    ShowData(null, 0, pageGoodsInfo.page, pageGoodsInfo.rows);
                }
                else if (!string.IsNullOrEmpty(result.message))
                {
                    Warning(result.message);
                    ShowData(null, 0, pageGoodsInfo.page, pageGoodsInfo.rows);
                }
                else if (result.resultdata != null && result.resultdata.data != null && result.resultdata.data.Count() > 0)
                {
                    // Passes the server's records, page and rows cast to int, so the pager shows
                    // the total and page size the server reports, not the ones requested.
                    ShowData(result.resultdata.data, (int)result.resultdata.records, (int)result.resultdata.page, (int)result.resultdata.rows);
                }
                else
                {
                    ShowData(null, 0, pageGoodsInfo.page, pageGoodsInfo.rows);
                }
            });
        }

        /// <summary>
        /// 数据展示
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="totalRows"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        private void ShowData(IEnumerable<SearchGoodsReturnParam> goods, int totalRows, int pageIndex, int pageSize)
        {
            // The whole update runs through CrossThreadCalls, the same wrapper the import code
            // uses for UI work inside Waiting.
            this.CrossThreadCalls(this, () =>
            {
                // After Clear, rowIndex tracks how many rows exist, and the size check below adds
                // exactly one row per item.
                this.dgvProductList.Rows.Clear();
                int rowIndex = 0;
                int cloumbindex = 0;
                if (goods != null && goods.Count() > 0)
                {
                    foreach (var goodsTemp in goods)
                    {
                        cloumbindex = 0;
                        if (this.dgvProductList.Rows.Count < rowIndex + 1)
                        {
                            this.dgvProductList.Rows.Add();
                        }
                        // Cells are filled by position in the designer's column order: code, name,
                        // brand, short name, spec, category, toxicity, ingredient, dosage form,
                        // contents, origin, base, purchase and store units, retail, member and
                        // purchase prices, registration number and holder, then status. That is 20
                        // positions for 20 columns, so inserting or moving a designer column
                        // shifts every later value. An exception anywhere in a row is logged; the
                        // row keeps the cells already set and the loop goes on.
                        try
                        {
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = goodsTemp.goods.goods_code;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = goodsTemp.goods.goods_name;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            // Brand, category and unit cells show names looked up by id in
                            // BaseDataHeper, not the raw ids.
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = BaseDataHeper.Instance.GetGoodsBrandName((long)goodsTemp.goods.brand_id);
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = goodsTemp.goods.goods_short_name;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = goodsTemp.goods.goods_spec;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = BaseDataHeper.Instance.GetGoodsCategoryName((long)goodsTemp.goods.goods_class_id);
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            // Convert.ToInt64 turns a null toxicity id into 0 before the name
                            // lookup; the export instead skips the lookup for a null id.
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = BaseDataHeper.Instance.GetGoodsToxicityGradeName(Convert.ToInt64(goodsTemp.goods.toxicity_grade_id));
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = goodsTemp.goods.goods_ingredient;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = goodsTemp.goods.dosage_forms;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = goodsTemp.goods.contents;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = goodsTemp.goods.goods_origin;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = BaseDataHeper.Instance.GetGoodsUnitName((long)goodsTemp.goods.base_unit_id);
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = BaseDataHeper.Instance.GetGoodsUnitName((long)goodsTemp.goods.purchase_unit_id_defult);
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = BaseDataHeper.Instance.GetGoodsUnitName((long)goodsTemp.goods.store_unit_id_defult);
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            //商品价格体系，是按照采购默认单位和销售默认单位上的设置展示的。
                            cloumbindex++;
                            // Retail and member prices are those of the base unit. A shop-specific
                            // price row for that unit wins; otherwise the goods' multi-unit entry
                            // for the base unit is used. A missing value shows as 0.
                            decimal retailprice = 0;
                            decimal memberprice = 0;
                            decimal purchaseprice = 0;
                            if (goodsTemp.shopGoodsPrice != null && goodsTemp.shopGoodsPrice.Exists(T => T.unit_id == goodsTemp.goods.base_unit_id))
                            {
                                ShopGoodsPriceEntity shopGoodsPrice = goodsTemp.shopGoodsPrice.Find(T => T.unit_id == goodsTemp.goods.base_unit_id);
                                retailprice = !shopGoodsPrice.retail_price.HasValue ? 0 : shopGoodsPrice.retail_price.Value;
                                memberprice = !shopGoodsPrice.member_price.HasValue ? 0 : shopGoodsPrice.member_price.Value;
                            }
                            else
                            {
                                GoodsMultiUnitsEntity multiUnits = goodsTemp.multiUnits.Find(T => T.unit_id == goodsTemp.goods.base_unit_id);
                                retailprice = !multiUnits.retail_price.HasValue ? 0 : multiUnits.retail_price.Value;
                                memberprice = !multiUnits.member_price.HasValue ? 0 : multiUnits.member_price.Value;
                            }
                            //获取采购默认单位上的采购价格
                            if (goodsTemp.shopGoodsPrice != null && goodsTemp.shopGoodsPrice.Exists(T => T.unit_id == goodsTemp.goods.purchase_unit_id_defult))
                            {
                                // The purchase price follows the default purchase unit, not the
                                // base unit. A goods sold per bottle but bought per case shows the
                                // case's price. The shop price row for that unit wins, then the
                                // multi-unit entry, then 0 when neither exists.
                                ShopGoodsPriceEntity shopGoodsPriceDefult = goodsTemp.shopGoodsPrice.Find(T => T.unit_id == goodsTemp.goods.purchase_unit_id_defult);
                                purchaseprice = !shopGoodsPriceDefult.purchase_price.HasValue ? 0 : shopGoodsPriceDefult.purchase_price.Value;
                            }
                            else
                            {
                                GoodsMultiUnitsEntity multiUnit = goodsTemp.multiUnits.Find(T => T.unit_id == goodsTemp.goods.purchase_unit_id_defult);
                                if (multiUnit != null)
                                {
                                    purchaseprice = !multiUnit.purchase_price.HasValue ? 0 : multiUnit.purchase_price.Value;
                                }
                                else
                                {
                                    purchaseprice = decimal.Zero;
                                }
                            }

                            // The "0.##" format drops trailing zeros and keeps at most two
                            // decimals, so 12.50 shows as 12.5 and 8 as 8.
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = retailprice.ToString("0.##");
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = memberprice.ToString("0.##");
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = purchaseprice.ToString("0.##");
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = goodsTemp.goods.registration_number;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = goodsTemp.goods.registration_holder;
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            cloumbindex++;
                            // The status cell shows the description EnumHelper reads for the
                            // stored Status value.
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].Value = EnumHelper.GetDescription<Status>(goodsTemp.goods.status.Value);
                            this.dgvProductList.Rows[rowIndex].Cells[cloumbindex].ReadOnly = true;

                            // The row Tag holds the goods entity. Edit, start, stop, delete and
                            // ShowChild read it back with an as-cast to GoodsEntity, so a row
                            // without a Tag counts as no selection.
                            this.dgvProductList.Rows[rowIndex].Tag = goodsTemp.goods;

                            // Started goods draw in black and all others in dark gray. The colour
                            // goes into both the row style and every cell's selection colour, so
                            // stopped goods stay gray even while selected.
                            if (goodsTemp.goods.status.Value == (int)Status.started)
                            {
                                foreach (DataGridViewCell item in dgvProductList.Rows[rowIndex].Cells)
                                {
                                    item.Style.SelectionForeColor = Color.Black;
                                }
                                this.dgvProductList.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Black;
                            }
                            else
                            {
                                foreach (DataGridViewCell item in dgvProductList.Rows[rowIndex].Cells)
                                {
                                    item.Style.SelectionForeColor = Color.DarkGray;
                                }
                                this.dgvProductList.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.DarkGray;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogFactory.GetLogger(GetType()).Error(ex);
                        }
                        rowIndex++;
                    }
                }

                // Removes rows from the end down to rowIndex, so the grid ends with one row per
                // item written; with no goods, the grid is left empty.
                for (int i = this.dgvProductList.Rows.Count; i > rowIndex; i--)
                {
                    this.dgvProductList.Rows.RemoveAt(i - 1);
                }
                //分页控件在哪里执行搜索就放在哪里绑定总行数
                this.pageGoods.Total = totalRows;
                // Total becomes 0 on the empty and error paths. PageSize takes the value passed
                // in, which after a successful search is the server's rows value.
                this.pageGoods.PageSize = pageSize;
            });
        }

        /// <summary>
        /// 当查询页码时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageGoods_OnPaging(object sender, PagerEventArgs e)
        {
            // Every page change reruns the full query with the pager's new PageIndex.
            SearchData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new goods defaults to the selected category's id, or 0 for the root or no
            // selection. The second constructor argument is 2 here, where qrAdd_Click passes 1.
            long goodsClassID = 0;
            if (treeViewGoodsCategory.SelectedNode != null && treeViewGoodsCategory.SelectedNode.Tag != null)
            {
                var sys_goods_categoryEntity = treeViewGoodsCategory.SelectedNode.Tag as sys_goods_categoryEntity;
                if (sys_goods_categoryEntity != null)
                {
                    goodsClassID = sys_goods_categoryEntity.goods_category_id;
                }
            }

            FrmGoodsOpreation frmGoodsOpreation = new FrmGoodsOpreation(goodsClassID, 2);
            frmGoodsOpreation.PreviousForm = this;
            // When IsOldVersion is true, the editor is modal, and only an OK result refreshes the
            // list and calls ReloadGoods. Otherwise the editor is named and handed to
            // NoticeShowForm, and this list refreshes when NoticeGoodsUpdateEvent fires.
            if (Common.CommomData.IsOldVersion)
            {
                if (frmGoodsOpreation.ShowDialog(this) == DialogResult.OK)
                {
                    SearchData();
                    BaseDataHeper.Instance.ReloadGoods();
                }
            }
            else
            {
                frmGoodsOpreation.Name = "FrmGoodsOpreationAdd";
                SystemNoticeEvent.NoticeShowForm(frmGoodsOpreation);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The grid is single-select (MultiSelect is false), so SelectedRows[0] is the one
            // chosen row. The row needs a Tag that is a GoodsEntity; a null Tag and a Tag of
            // another type both get the same warning.
            if (dgvProductList.SelectedRows == null || dgvProductList.SelectedRows.Count == 0 || dgvProductList.SelectedRows[0].Tag == null)
            {
                Warning("请选择一个商品");
                return;
            }

            var goodsEntity = dgvProductList.SelectedRows[0].Tag as GoodsEntity;
            if (goodsEntity == null)
            {
                Warning("请选择一个商品");
                return;
            }

            // Same flow as btnAdd_Click, but the editor gets the selected entity and the name
            // FrmGoodsOpreationEdit; ShowChild repeats these steps for double-clicks.
            FrmGoodsOpreation frmGoodsOpreation = new FrmGoodsOpreation(goodsEntity);
            frmGoodsOpreation.PreviousForm = this;
            if (Common.CommomData.IsOldVersion)
            {
                if (frmGoodsOpreation.ShowDialog(this) == DialogResult.OK)
                {
                    SearchData();
                    BaseDataHeper.Instance.ReloadGoods();
                }
            }
            else
            {
                frmGoodsOpreation.Name = "FrmGoodsOpreationEdit";
                frmGoodsOpreation.PreviousForm = this;
                SystemNoticeEvent.NoticeShowForm(frmGoodsOpreation);

            }


        }

        /// <summary>
        /// 切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 停用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (dgvProductList.SelectedRows == null || dgvProductList.SelectedRows.Count == 0 || dgvProductList.SelectedRows[0].Tag == null)
            {
                Warning("请选择一个商品");
                return;
            }

            var goodsEntity = dgvProductList.SelectedRows[0].Tag as GoodsEntity;
            if (goodsEntity == null)
            {
                Warning("请选择一个商品");
                return;
            }
            // Compares the status stored in the row Tag at the last search. A goods already
            // stopped shows success and skips the server call.
            if (goodsEntity.status == (int)Status.stoped)
            {
                //当前已停用状态的,则不需要再次进行停用
                Info("停用成功！");
                return;
            }
            // The result type decides the outcome. On success, goods data is reloaded and the list
            // re-queried, so the row redraws in dark gray. Otherwise the server's message is shown
            // through Info.
            var result = GoodsBusiness.Instance.StopGoods(goodsEntity.goods_id);
            if (result.type == ResultType.success)
            {
                Info("停用成功！");
                BaseDataHeper.Instance.ReloadGoods();
                SearchData();
            }
            else
            {
                Info(result.message);
            }
        }

        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (dgvProductList.SelectedRows == null || dgvProductList.SelectedRows.Count == 0 || dgvProductList.SelectedRows[0].Tag == null)
            {
                Warning("请选择一个商品");
                return;
            }

            var goodsEntity = dgvProductList.SelectedRows[0].Tag as GoodsEntity;
            if (goodsEntity == null)
            {
                Warning("请选择一个商品");
                return;
            }
            // Mirrors btnStop_Click with Status.started. A goods already started reports success
            // without calling StartGoods; success reloads goods and re-queries, so the row redraws
            // in black.
            if (goodsEntity.status == (int)Status.started)
            {
                //当前已启用状态的,则不需要再次进行启用
                Info("启用成功！");
                return;
            }
            var result = GoodsBusiness.Instance.StartGoods(goodsEntity.goods_id);
            if (result.type == ResultType.success)
            {
                Info("启用成功！");
                BaseDataHeper.Instance.ReloadGoods();
                SearchData();
            }
            else
            {
                Info(result.message);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvProductList.SelectedRows == null || dgvProductList.SelectedRows.Count == 0 || dgvProductList.SelectedRows[0].Tag == null)
            {
                Warning("请选择一个商品");
                return;
            }
            var goodsEntity = dgvProductList.SelectedRows[0].Tag as GoodsEntity;
            if (goodsEntity == null)
            {
                Warning("请选择一个商品");
                return;
            }
            // is_deleted is compared as a byte against Is_deleted.yes, and an entity already
            // deleted reports success without a server call. A successful RemoveGoods triggers the
            // same reload and re-query as stop and start.
            if (goodsEntity.is_deleted == (byte)Is_deleted.yes)
            {
                //已删除状态的,则不需要再次进行删除
                Info("删除成功！");
                return;
            }
            var result = GoodsBusiness.Instance.RemoveGoods(goodsEntity.goods_id);

            if (result.type == ResultType.success)
            {
                Info("删除成功！");
                BaseDataHeper.Instance.ReloadGoods();
                SearchData();
            }
            else
            {
                Info(result.message);
            }
        }

        /// <summary>
        /// 选中词商品分类，重新刷表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeViewGoodsCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string goodsCategoryName = string.Empty;
            // The panel caption always follows the selection: 商品分类-name for a category, plain 商品分类
            // for the root.
            if (treeViewGoodsCategory.SelectedNode != null && treeViewGoodsCategory.SelectedNode.Tag != null)
            {
                goodsCategoryName = ((sys_goods_categoryEntity)treeViewGoodsCategory.SelectedNode.Tag).goods_category_name;
            }

            if (string.IsNullOrEmpty(goodsCategoryName))
            {
                this.panel3.Text = string.Format("商品分类", "");
            }
            else
            {
                this.panel3.Text = string.Format("商品分类-{0}", goodsCategoryName);
            }
            // During load the guard keeps selection changes to the caption only. After load, a
            // selection change goes through the pager just as the search button does.
            if (_IsSystemSetData)
                return;

            pageGoods.OnSearchClick(sender, e);
        }

        /// <summary>
        /// Guard read only by treeViewGoodsCategory_AfterSelect. It is true only while
        /// FrmGoodsManage_Load builds the tree and sets the filters.
        /// </summary>
        private bool _IsSystemSetData = false;


        /// <summary>
        /// 导入excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Offers .xls and .xlsx files, and checks that the chosen file still exists before
            // reading it.
            OpenFileDialog odXls = new OpenFileDialog();
            odXls.Filter = "Excel files (*.xls,*.xlsx)|*.xls;*.xlsx";
            odXls.FilterIndex = 2;
            odXls.RestoreDirectory = true;
            if (odXls.ShowDialog() == DialogResult.OK)
            {
                if (!System.IO.File.Exists(odXls.FileName))
                {
                    ShowAutoCloseMessage(string.Format("文件【{0}】不存在！", odXls.FileName));
                    return;
                }
                // Everything after the dialog runs inside Waiting, with each message to the user
                // wrapped in CrossThreadCalls. The early returns before the brand stage create
                // nothing.
                this.Waiting(() =>
                {
                    DataTable dt;
                    try
                    {
                        // ExcelHelper.ExcelImport reads the workbook into a DataTable. A read
                        // failure is logged, reported as a format or file-in-use error, and ends
                        // the import.
                        dt = ExcelHelper.ExcelImport(odXls.FileName, 1);
                    }
                    catch (Exception ex)
                    {
                        CrossThreadCalls(this, () =>
                        {
                            ShowAutoCloseMessage(string.Format("文件【{0}】格式错误或正在使用，请确认后再操作！", odXls.FileName));
                        });
                        LogFactory.GetLogger(GetType()).Error(ex);
                        return;
                    }


                    // A table with no rows stops the import with a prompt to pick a valid file.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        CrossThreadCalls(this, () =>
                        {
                            ShowAutoCloseMessage("请先浏览一个有效的文件！");
                        });
                        return;
                    }
                    // All 24 headings must be present; this is the same list, in the same order,
                    // that btnExport_Click writes. The first missing heading is named in the
                    // message and ends the import.
                    List<string> listError = new List<string>()
                    {
                      "商品编号","商品名称","简称","品牌","商品分类","规格","剂型","成分","总含量","毒性",
                      "限制性农药","登记证号","登记证号持有人","产地","生产厂家","商品条码","备注",

                      "单位名称","换算率","采购价","零售价","会员价","采购默认单位","存货默认单位"
                    };
                    #region 验证文件是否有效
                    foreach (string columnNameTemp in listError)
                    {
                        if (!dt.Columns.Contains(columnNameTemp))
                        {
                            CrossThreadCalls(this, () =>
                            {
                                ShowAutoCloseMessage(string.Format("列【{0}】不存在,请浏览一个有效的文件！", columnNameTemp));
                            });
                            return;
                        }
                    }
                    #endregion
                    #region 创建品牌
                    //清除为空的行
                    DataTable dtTemp = dt.Copy();
                    List<string> listBrand = new List<string>();
                    List<string> listCategory = new List<string>();
                    List<string> listUnit = new List<string>();
                    List<string> listToxicity = new List<string>();
                    // Walks the copy from its last row backwards while removing from dt at the
                    // same index. Going backwards leaves the indexes of rows not yet visited
                    // unchanged in dt, so the copy and dt stay aligned. A row counts as blank when
                    // code, name and unit name are all empty after trimming.
                    for (int i = dtTemp.Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow dr = dtTemp.Rows[i];
                        if (string.IsNullOrEmpty(dr["商品编号"].ToString().Trim())
                            && string.IsNullOrEmpty(dr["商品名称"].ToString().Trim())
                            && string.IsNullOrEmpty(dr["单位名称"].ToString().Trim())
                            )
                        {
                            dt.Rows.RemoveAt(i);
                            continue;
                        }
                        // Collects the distinct non-empty brand, category, unit and toxicity texts
                        // from the remaining rows. They are compared as raw strings, so "A" and "A
                        // " count as two values.
                        if (!string.IsNullOrEmpty(dr["品牌"] + "") && !listBrand.Contains(dr["品牌"] + ""))
                        {
                            listBrand.Add(dr["品牌"] + "");
                        }
                        if (!string.IsNullOrEmpty(dr["商品分类"] + "") && !listCategory.Contains(dr["商品分类"] + ""))
                        {
                            listCategory.Add(dr["商品分类"] + "");
                        }
                        if (!string.IsNullOrEmpty(dr["单位名称"] + "") && !listUnit.Contains(dr["单位名称"] + ""))
                        {
                            listUnit.Add(dr["单位名称"] + "");
                        }
                        if (!string.IsNullOrEmpty(dr["毒性"] + "") && !listToxicity.Contains(dr["毒性"] + ""))
                        {
                            listToxicity.Add(dr["毒性"] + "");
                        }

                    }

                    CrossThreadCalls(this, () =>
                    {
                        SetWaitingMessage("正在检查导入品牌数据！");
                    });
                    // A lookup result of 0 is taken as an unknown brand name, which is then
                    // created for the current organisation and user. Save failures are logged and
                    // skipped; GetGoodsEntity later looks the brand up again by trimmed name.
                    foreach (string item in listBrand)
                    {
                        //不存在则创建
                        if (BaseDataHeper.Instance.GetGoodsBrandID(item) == 0)
                        {

                            try
                            {
                                BrandBusiness.Instance.SaveBrand(new base_brandEntity()
                                {
                                    brand_name = item,
                                    org_id = GlobalData.LoginMessage.OrganizationID,
                                    creater = GlobalData.LoginMessage.UserID
                                });
                            }
                            catch (Exception ex)
                            {
                                LogFactory.GetLogger(GetType()).Error(ex);
                            }
                        }
                    }
                    #endregion
                    #region 创建商品类别
                    CrossThreadCalls(this, () =>
                    {
                        SetWaitingMessage("正在检查导入商品分类数据！");
                    });
                    // Each category text is a dash-separated path walked from the top. For "A-B-C"
                    // it looks up A, then B, then C, creating any name not found with the previous
                    // level's id as parent. Empty segments from doubled dashes are dropped first.
                    // Lookups use the name alone, so an existing name is reused wherever it sits
                    // in the tree.
                    foreach (string item in listCategory)
                    {
                        string[] strings = item.Split('-');
                        List<string> categories = new List<string>();
                        foreach (string ctTemp in strings)
                        {
                            if (!string.IsNullOrEmpty(ctTemp))
                            {
                                categories.Add(ctTemp);
                            }
                        }
                        if (categories.Count > 0)
                        {
                            long currentParentID = 0;
                            foreach (string category in categories)
                            {
                                //不存在则创建
                                long id = BaseDataHeper.Instance.GetGoodsCategoryID(category);
                                if (id == 0)
                                {

                                    try
                                    {
                                        var result = GoodsCategoryBusiness.Instance.SaveGoodsCategory(new sys_goods_categoryEntity()
                                        {
                                            goods_category_name = category,
                                            parent_id = currentParentID,
                                            org_id = GlobalData.LoginMessage.OrganizationID,
                                            creater = GlobalData.LoginMessage.UserID
                                        }, null);
                                        // The new category's id becomes the parent for the next
                                        // segment. Without that id the rest of the path cannot be
                                        // placed, so the loop stops and the remaining levels are
                                        // not created.
                                        if (result != null && result.resultdata != null && result.resultdata.category != null)
                                        {
                                            currentParentID = result.resultdata.category.goods_category_id;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogFactory.GetLogger(GetType()).Error(ex);
                                        break;
                                    }
                                }
                                else
                                {
                                    currentParentID = id;
                                }

                            }
                        }

                    }
                    #endregion
                    #region 创建商品单位
                    CrossThreadCalls(this, () =>
                    {
                        SetWaitingMessage("正在检查导入商品单位数据！");
                    });
                    // Units and toxicity grades follow the brand pattern: each is created by name
                    // when the lookup returns 0, and failures are logged and skipped.
                    foreach (string item in listUnit)
                    {
                        //不存在则创建
                        if (BaseDataHeper.Instance.GetGoodsUnitID(item) == 0)
                        {

                            try
                            {
                                UnitBusiness.Instance.SaveUnit(new sys_unitEntity()
                                {
                                    unit_name = item,
                                    org_id = GlobalData.LoginMessage.OrganizationID,
                                    creater = GlobalData.LoginMessage.UserID
                                });
                            }
                            catch (Exception ex)
                            {
                                LogFactory.GetLogger(GetType()).Error(ex);
                            }
                        }
                    }
                    #endregion
                    #region 创建毒性
                    CrossThreadCalls(this, () =>
                    {
                        SetWaitingMessage("正在检查导入毒性数据！");
                    });
                    foreach (string item in listToxicity)
                    {
                        //不存在则创建
                        if (BaseDataHeper.Instance.GetGoodsToxicityGradeID(item) == 0)
                        {

                            try
                            {
                                ToxicityGradeBusiness.Instance.SaveToxicityGrade(new base_toxicity_gradeEntity()
                                {
                                    toxicity_grade_name = item,
                                    org_id = GlobalData.LoginMessage.OrganizationID,
                                    creater = GlobalData.LoginMessage.UserID

                                });
                            }
                            catch (Exception ex)
                            {
                                LogFactory.GetLogger(GetType()).Error(ex);
                            }
                        }
                    }
                    #endregion
                    // InitGoods receives dt with the blank rows already removed, and runs inside
                    // the same Waiting callback.
                    InitGoods(dt);
                });

            }
        }
        /// <summary>
        /// 导出excel完整资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name is the shop name plus today's date as yyyy-MM-dd. The query
            // is built only after the user has chosen a path.
            string fileName = string.Format("{0}商品数据({1})", CommomData.GlobalData.LoginMessage.ShopName, DateTime.Now.Date.ToString("yyyy-MM-dd"));

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件|*.xls";
            saveFileDialog.FileName = fileName;
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            fileName = saveFileDialog.FileName;
            #region  HASH传参数
            // The filters mirror SearchData, including the status mapping. For category, only the
            // selected node's own goodsClassID is sent; there is no goodsClassIDs key for its
            // descendants.
            string keyWords = txtKeyWords.Text; //商品名称/编号/扫码，搜索框内文本
            int status = this.cmbStatus.SelectedIndex; //状态，启用-1，停用-0
            if (status == 1)
            {
                status = (int)Status.started;
            }
            else if (status == 2)
            {
                status = (int)Status.stoped;
            }
            else
            {
                status = -1;
            }
            string tox = this.cmbtox.CheckId;//毒性ID
            string brand = this.cmbBrand.CheckId;//品牌ID
            //类别ID
            long goodsClassID = 0;
            if (treeViewGoodsCategory.SelectedNode != null && treeViewGoodsCategory.SelectedNode.Tag != null)
            {
                goodsClassID = ((sys_goods_categoryEntity)treeViewGoodsCategory.SelectedNode.Tag).goods_category_id;
            }

            //位置表达式
            string queryJson = Json.ToJson(new { keyWord = keyWords, status, brand, tox, goodsClassID });
            // Keeps the pager's PageIndex but passes -1 as rows instead of the pager size.
            var pagination = new Pagination
            {
                page = this.pageGoods.PageIndex,         //当前页码
                rows = -1,         //每页条数
                sidx = "created_time",//排序字段
                sord = "asc",//倒序/正序
            };
            #endregion
            #region  创建表头
            // These headings double as the DataTable column names and match the list
            // btnImport_Click requires.
            List<string> listColumns = new List<string>()
                {
                  "商品编号","商品名称","简称","品牌","商品分类","规格","剂型","成分","总含量","毒性",
                  "限制性农药","登记证号","登记证号持有人","产地","生产厂家","商品条码","备注",

                  "单位名称","换算率","采购价","零售价","会员价","采购默认单位","存货默认单位"
                };
            #endregion
            this.Waiting(() =>
            {
                var listData = WebBussiness.Instance.GoodsBusiness.ShopGoodsPageList(pagination, CommomData.GlobalData.LoginMessage.ShopID, queryJson);
                // A non-empty server message, or no data, is reported and ends the export before
                // any file is written.
                if (!string.IsNullOrEmpty(listData.message))
                {
                    CrossThreadCalls(this, () =>
                      {
                          Warning(listData.message);
                      });

                    return;
                }
                if (listData.resultdata == null || listData.resultdata.data == null || listData.resultdata.data.Count() == 0)
                {
                    CrossThreadCalls(this, () =>
                    {
                        ShowAutoCloseMessage("没有查询到商品记录！");
                    });
                    return;
                }
                #region 创建dt
                var dt = new DataTable();
                foreach (string columnTemp in listColumns)
                {
                    dt.Columns.Add(columnTemp);
                }
                // The sheet starts with an empty row, then a row that repeats the headings as
                // data, before any goods rows.
                dt.Rows.Add(dt.NewRow());
                var dr0 = dt.NewRow();
                foreach (string columnTemp in listColumns)
                {
                    dr0[columnTemp] = columnTemp;
                }
                dt.Rows.Add(dr0);
                #endregion
                #region 填充dt
                // Each goods writes a main row for its base unit, with conversion rate 1 and 是/否
                // flags showing whether the base unit is the purchase and store default. Each
                // other unit then gets its own row with only the unit, rate, price and default
                // columns filled. This is the layout InitGoods reads back: rows with empty code
                // and name belong to the goods row above them.
                foreach (var goodsTemp in listData.resultdata.data)
                {
                    DataRow row = dt.NewRow();
                    row["商品编号"] = goodsTemp.goods.goods_code;
                    row["商品名称"] = goodsTemp.goods.goods_name;
                    row["简称"] = goodsTemp.goods.goods_short_name;
                    row["品牌"] = BaseDataHeper.Instance.GetGoodsBrandName((long)goodsTemp.goods.brand_id);
                    row["商品分类"] = BaseDataHeper.Instance.GetGoodsCategoryName((long)goodsTemp.goods.goods_class_id);
                    row["规格"] = goodsTemp.goods.goods_spec;
                    row["剂型"] = goodsTemp.goods.dosage_forms;
                    row["成分"] = goodsTemp.goods.goods_ingredient;
                    row["总含量"] = goodsTemp.goods.contents;
                    // Toxicity is left empty for a null id instead of looking up a name.
                    row["毒性"] = goodsTemp.goods.toxicity_grade_id == null ? "" : BaseDataHeper.Instance.GetGoodsToxicityGradeName(goodsTemp.goods.toxicity_grade_id.Value);
                    row["限制性农药"] = EnumHelper.GetDescription<IsTrueOrFalse>(goodsTemp.goods.goods_restrictive);
                    row["登记证号"] = goodsTemp.goods.registration_number;
                    row["登记证号持有人"] = goodsTemp.goods.registration_holder;
                    row["产地"] = goodsTemp.goods.goods_origin;
                    row["生产厂家"] = goodsTemp.goods.goods_product;
                    row["商品条码"] = goodsTemp.goods.barcode;
                    row["备注"] = goodsTemp.goods.comment;

                    row["单位名称"] = BaseDataHeper.Instance.GetGoodsUnitName((long)goodsTemp.goods.base_unit_id);
                    row["换算率"] = "1";
                    row["采购默认单位"] = goodsTemp.goods.purchase_unit_id_defult == goodsTemp.goods.base_unit_id ? "是" : "否";
                    row["存货默认单位"] = goodsTemp.goods.store_unit_id_defult == goodsTemp.goods.base_unit_id ? "是" : "否";

                    // When multiUnits is null, the main row is written with empty price cells and
                    // no unit rows follow. When the base unit has neither a shop price nor a
                    // multi-unit entry, the main row's price cells also stay empty.
                    if (goodsTemp.multiUnits != null)
                    {
                        if (goodsTemp.shopGoodsPrice != null && goodsTemp.shopGoodsPrice.Exists(T => T.unit_id == goodsTemp.goods.base_unit_id))
                        {
                            ShopGoodsPriceEntity shopGoodsPrice = goodsTemp.shopGoodsPrice.Find(T => T.unit_id == goodsTemp.goods.base_unit_id);
                            // Shop-specific prices take priority over the goods' own unit prices.
                            // A missing value is written as "0", and the rest with "0.##", so 3.10
                            // becomes 3.1.
                            row["采购价"] = !shopGoodsPrice.purchase_price.HasValue ? "0" : shopGoodsPrice.purchase_price.Value.ToString("0.##");
                            row["零售价"] = !shopGoodsPrice.retail_price.HasValue ? "0" : shopGoodsPrice.retail_price.Value.ToString("0.##");
                            row["会员价"] = !shopGoodsPrice.member_price.HasValue ? "0" : shopGoodsPrice.member_price.Value.ToString("0.##");
                        }
                        else if (goodsTemp.multiUnits.Exists(T => T.unit_id == goodsTemp.goods.base_unit_id))
                        {
                            GoodsMultiUnitsEntity multiUnits = goodsTemp.multiUnits.Find(T => T.unit_id == goodsTemp.goods.base_unit_id);
                            row["采购价"] = !multiUnits.purchase_price.HasValue ? "0" : multiUnits.purchase_price.Value.ToString("0.##");
                            row["零售价"] = !multiUnits.retail_price.HasValue ? "0" : multiUnits.retail_price.Value.ToString("0.##");
                            row["会员价"] = !multiUnits.member_price.HasValue ? "0" : multiUnits.member_price.Value.ToString("0.##");
                        }
                        dt.Rows.Add(row);

                        foreach (GoodsMultiUnitsEntity multiUnitTemp in goodsTemp.multiUnits)
                        {
                            if (multiUnitTemp.unit_id == goodsTemp.goods.base_unit_id)
                            {
                                continue;
                            }
                            DataRow rowTemp = dt.NewRow();
                            rowTemp["单位名称"] = BaseDataHeper.Instance.GetGoodsUnitName((long)multiUnitTemp.unit_id);
                            // The extra unit's conversion rate is read with .Value and formatted
                            // with "0.##", so 12.00 becomes 12.
                            rowTemp["换算率"] = multiUnitTemp.conversion_rate.Value.ToString("0.##");


                            if (goodsTemp.shopGoodsPrice != null && goodsTemp.shopGoodsPrice.Exists(T => T.unit_id == multiUnitTemp.unit_id))
                            {
                                ShopGoodsPriceEntity shopGoodsPrice = goodsTemp.shopGoodsPrice.Find(T => T.unit_id == multiUnitTemp.unit_id);
                                rowTemp["采购价"] = !shopGoodsPrice.purchase_price.HasValue ? "0" : shopGoodsPrice.purchase_price.Value.ToString("0.##");
                                rowTemp["零售价"] = !shopGoodsPrice.retail_price.HasValue ? "0" : shopGoodsPrice.retail_price.Value.ToString("0.##");
                                rowTemp["会员价"] = !shopGoodsPrice.member_price.HasValue ? "0" : shopGoodsPrice.member_price.Value.ToString("0.##");
                            }
                            else
                            {
                                rowTemp["采购价"] = !multiUnitTemp.purchase_price.HasValue ? "0" : multiUnitTemp.purchase_price.Value.ToString("0.##");
                                rowTemp["零售价"] = !multiUnitTemp.retail_price.HasValue ? "0" : multiUnitTemp.retail_price.Value.ToString("0.##");
                                rowTemp["会员价"] = !multiUnitTemp.member_price.HasValue ? "0" : multiUnitTemp.member_price.Value.ToString("0.##");
                            }

                            // Each flag is 是 only on the row whose unit id equals the goods'
                            // purchase or store default.
                            rowTemp["采购默认单位"] = goodsTemp.goods.purchase_unit_id_defult == multiUnitTemp.unit_id ? "是" : "否";
                            rowTemp["存货默认单位"] = goodsTemp.goods.store_unit_id_defult == multiUnitTemp.unit_id ? "是" : "否";
                            dt.Rows.Add(rowTemp);
                        }
                    }
                    else
                    {
                        dt.Rows.Add(row);
                    }

                }
                #endregion
                //将数据转换为Excle格式
                ExcelHelper.TableToExcel(dt, fileName, false);

                // TableToExcel has already written the table to the chosen path before this
                // success message.
                CrossThreadCalls(this, () =>
                {
                    ShowAutoCloseMessage("导出成功！");
                });
            });

        }

        #region 导入
        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="dtGoods"></param>
        private void InitGoods(DataTable dtGoods)
        {
            // Groups rows into goods. A row with a code or a name starts a new goods, and each
            // following row with both empty is one of its extra units. The previous goods is saved
            // when the next goods row appears, and the last one when the loop reaches the final
            // row. Each goods' outcome goes into the 导入信息 column of its main row.
            DataRow rowGoods = null;
            List<DataRow> rowMultiUnits = new List<DataRow>();
            int rowNum = 0;
            // The result column is added only if missing; a workbook that already has one keeps
            // it, and every row's value is reset to empty below.
            if (!dtGoods.Columns.Contains("导入信息"))
            {
                dtGoods.Columns.Add("导入信息");
            }
            for (int j = 0; j < dtGoods.Rows.Count; j++)
            {
                dtGoods.Rows[j]["导入信息"] = string.Empty;
                int j1 = j;
                // j is copied into j1 so the progress message shows this iteration's row number,
                // not whatever value j has when the delegate runs.
                CrossThreadCalls(this, () =>
                {
                    SetWaitingMessage(string.Format("正在处理第{0}行数据，共{1}行。", j1 + 1, dtGoods.Rows.Count));
                });
                try
                {
                    //空行处理
                    if (string.IsNullOrEmpty(dtGoods.Rows[j]["商品编号"].ToString()) && string.IsNullOrEmpty(dtGoods.Rows[j]["商品名称"].ToString()))
                    {
                        // Unit rows that come before any goods row are collected too, but are
                        // discarded when the first goods row resets the list.
                        rowMultiUnits.Add(dtGoods.Rows[j]);
                    }
                    else
                    {
                        if (rowGoods != null)
                        {
                            // rowNum is worked back from j to the previous goods row. With the new
                            // goods at j = 6 and two unit rows collected, rowNum = 6 + 3 − 2 − 1 =
                            // 6, which is that goods row's index 3 plus 3.
                            rowNum = j + 3 - rowMultiUnits.Count() - 1;
                            AddGoods(rowNum, rowGoods, rowMultiUnits);
                        }

                        //清空数据
                        rowMultiUnits = new List<DataRow>();
                        rowGoods = dtGoods.Rows[j];
                    }

                    // The final row closes the last group. A goods row is saved with no extra
                    // units; a unit row is saved together with its goods. Here rowNum is j + 3
                    // regardless of where that goods started.
                    if (j == dtGoods.Rows.Count - 1 && rowGoods != null)
                    {
                        rowNum = j + 3;
                        AddGoods(rowNum, rowGoods, rowMultiUnits);
                    }
                }
                catch (Exception ex)
                {
                    // Errors raised outside AddGoods are written on the row being read, not on its
                    // goods row.
                    dtGoods.Rows[j]["导入信息"] = ex.Message;
                }
            }

            DialogResult isSaveImportMessage = DialogResult.Cancel;
            // The question is asked through CrossThreadCalls and its answer read from the captured
            // local afterwards; only DialogResult.OK leads to the save dialog.
            CrossThreadCalls(this, () =>
            {
                isSaveImportMessage = this.Question("商品导入完毕！是否保存导入信息？");
            });

            if (isSaveImportMessage == DialogResult.OK)
            {
                string saveAspath = string.Format("{0}商品导入记录({1})", GlobalData.LoginMessage.ShopName, GlobalData.SystemDataNow.ToString("yyyy年MM月dd日HH点mm分ss秒"));
                // A cancelled dialog leaves saveAspath empty, so nothing is written. Otherwise the
                // whole table, result column included, goes to TableToExcel.
                CrossThreadCalls(this, () =>
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "Excel文件|*.xls";
                    saveFileDialog.FileName = saveAspath;
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        saveAspath = string.Empty;
                        return;
                    }
                    saveAspath = saveFileDialog.FileName;
                });


                if (!string.IsNullOrEmpty(saveAspath))
                {
                    ExcelHelper.TableToExcel(dtGoods, saveAspath, true);
                    CrossThreadCalls(this, () =>
                    {
                        ShowAutoCloseMessage("保存商品导入记录完成！");
                    });
                }
            }
        }

        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="row"></param>
        private void AddGoods(int rowNum, DataRow rowGoods, List<DataRow> rowMultiUnits)
        {
            // Catches anything SaveGoods or the unit parsing throws, such as a missing unit name
            // or a rate below 1. The exception message is stored on the goods row, so one bad
            // goods does not stop the import.
            try
            {
                SaveGoods(rowNum, rowGoods, rowMultiUnits);
            }
            catch (Exception ex)
            {
                rowGoods["导入信息"] = ex.Message;
            }
        }
        /// <summary>
        /// Checks run in order and the first failure is written on the goods row: required fields,
        /// then at least one unit entry, then a base unit. Missing purchase or store defaults fall
        /// back to the base unit. One shop price record is built per unit for the logged-in shop,
        /// and everything goes in a single GoodsBusiness.AddGoods call whose message, or 导入成功,
        /// becomes the row result.
        /// </summary>
        private void SaveGoods(int rowNum, DataRow rowGoods, List<DataRow> rowMultiUnits)
        {
            string message = string.Empty;
            var goodsEntity = GetGoodsEntity(rowGoods, rowMultiUnits, out message);
            if (goodsEntity == null)
            {
                rowGoods["导入信息"] = message;
                return;
            }
            //多单位
            List<GoodsMultiUnitsEntity> goodsMultiUnitsEntityList = GetGoodsMultiUnitsEntity(goodsEntity, rowGoods, rowMultiUnits);

            if (goodsMultiUnitsEntityList == null || goodsMultiUnitsEntityList.Count == 0)
            {
                rowGoods["导入信息"] = "商品多单位不能为空";
                return;
            }
            // base_unit_id is set only by a unit row with conversion rate 1, so a goods without a
            // rate-1 row fails here.
            if (goodsEntity.base_unit_id <= 0 || !goodsMultiUnitsEntityList.Exists(T => T.is_base_unit == (byte)is_base_unit_type.yes))
            {
                rowGoods["导入信息"] = "请指定一个基本单位";
                return;
            }
            // GetGoodsMultiUnitsEntity has already filled zero defaults with the main row's unit
            // id. This second fallback applies when that unit name was not found and its id was 0.
            if (goodsEntity.purchase_unit_id_defult <= 0)
            {
                goodsEntity.purchase_unit_id_defult = goodsEntity.base_unit_id;
            }
            if (goodsEntity.store_unit_id_defult <= 0)
            {
                goodsEntity.store_unit_id_defult = goodsEntity.base_unit_id;
            }
            List<ShopGoodsPriceEntity> shopGoodsPriceList = new List<ShopGoodsPriceEntity>();
            // Prices are copied from each unit entry; sale_price is the 0 set in
            // GetGoodsMultiUnits.
            foreach (var goodsMultiUnits in goodsMultiUnitsEntityList)
            {
                ShopGoodsPriceEntity shopGoodsPrice = new ShopGoodsPriceEntity();
                shopGoodsPrice.shop_id = CommomData.GlobalData.LoginMessage.ShopID;
                shopGoodsPrice.goods_id = goodsEntity.goods_id;
                shopGoodsPrice.unit_id = goodsMultiUnits.unit_id;
                shopGoodsPrice.org_id = OBTEDEX.WindowsPOS.CommomData.GlobalData.LoginMessage.OrganizationID;
                shopGoodsPrice.retail_price = goodsMultiUnits.retail_price;
                shopGoodsPrice.member_price = goodsMultiUnits.member_price;
                shopGoodsPrice.purchase_price = goodsMultiUnits.purchase_price;
                shopGoodsPrice.sale_price = goodsMultiUnits.sale_price;
                shopGoodsPriceList.Add(shopGoodsPrice);
            }
            var result = Bussiness.GoodsBusiness.Instance.AddGoods(goodsEntity, goodsMultiUnitsEntityList, shopGoodsPriceList, null, null, null);
            if (result.type != ResultType.success)
            {
                rowGoods["导入信息"] = result.message;
                return;
            }
            else
            {
                rowGoods["导入信息"] = "导入成功";
            }
        }

        /// <summary>
        /// 验证必填字段
        /// </summary>
        /// <param name="rowGoods"></param>
        /// <returns></returns>
        private string CheckExcelGoods(DataRow rowGoods)
        {
            // Returns a message for the first required column, in list order, whose text is empty,
            // or an empty string when all are filled. Values are not trimmed, so a cell holding
            // only spaces passes.
            List<string> listCols = new List<string>()
            {
                "商品编号",
                "商品名称",
                "品牌",
                "商品分类",
                "单位名称",
                "换算率",
                "毒性",
                "限制性农药"
            };
            foreach (string colName in listCols)
            {
                if (string.IsNullOrEmpty(rowGoods[colName].ToString()))//null or empty
                {
                    return string.Format("{0}不能为空", colName);

                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 转化为商品实体
        /// </summary>
        /// <param name="rowGoods">商品基本信息</param>
        /// <param name="rowMultiUnits">商品多单位信息</param>
        /// <returns></returns>
        private GoodsEntity GetGoodsEntity(DataRow rowGoods, List<DataRow> rowMultiUnits, out string errorMessage)
        {
            // A non-empty message from CheckExcelGoods ends the conversion with null, and
            // SaveGoods writes that message on the row.
            errorMessage = CheckExcelGoods(rowGoods);
            if (errorMessage != string.Empty)
            {
                return null;
            }
            var goodsEntity = new GoodsEntity();
            goodsEntity.goods_code = rowGoods["商品编号"] + "";

            goodsEntity.goods_name = rowGoods["商品名称"] + "";
            goodsEntity.goods_short_name = rowGoods["简称"] + "";

            goodsEntity.goods_spec = rowGoods["规格"] + "";

            // Brand, category and toxicity ids come from name lookups; the import stage treats 0
            // from these same lookups as not found.
            goodsEntity.brand_id = WindowsPOS.Client.BaseData.BaseDataHeper.Instance.GetGoodsBrandID(rowGoods["品牌"].ToString().Trim());

            // Only the last segment of a dash path names the category, so "A-B-C" looks up C.
            goodsEntity.goods_class_id = BaseDataHeper.Instance.GetGoodsCategoryID(rowGoods["商品分类"].ToString().Trim().Split('-').Last());

            goodsEntity.toxicity_grade_id = BaseDataHeper.Instance.GetGoodsToxicityGradeID(rowGoods["毒性"].ToString().Trim());

            goodsEntity.goods_ingredient = rowGoods["成分"] + "";
            goodsEntity.dosage_forms = rowGoods["剂型"] + "";
            goodsEntity.contents = rowGoods["总含量"] + "";
            goodsEntity.goods_product = rowGoods["生产厂家"] + "";
            goodsEntity.goods_origin = rowGoods["产地"] + "";
            goodsEntity.barcode = rowGoods["商品条码"] + "";

            goodsEntity.registration_holder = (rowGoods["登记证号持有人"] + "").Trim();
            goodsEntity.registration_number = (rowGoods["登记证号"] + "").Trim();

            // Only 是 or 否, after trimming, is accepted; any other text, such as Y or 1, rejects
            // the row with the message below.
            if (rowGoods["限制性农药"].ToString().Trim().Equals("是"))
            {
                goodsEntity.goods_restrictive = (int)GoodsRestrictiveEnum.IsTrue;
            }
            else if (rowGoods["限制性农药"].ToString().Trim().Equals("否"))
            {
                goodsEntity.goods_restrictive = (int)GoodsRestrictiveEnum.IsFalse;
            }
            else
            {
                errorMessage = "限制性农药请填 “是” 或者 “否”";
                return null;
            }

            goodsEntity.goods_is_service = 0;
            goodsEntity.comment = rowGoods["备注"] + "";

            // Both the purchase and sale tax rates get the default rate id, and goods_is_service
            // is set to 0; the workbook's column list has no column for either.
            goodsEntity.purchase_tax_rate_defult = goodsEntity.sale_tax_rate_defult = BaseDataHeper.Instance.GetDefultRateID();
            return goodsEntity;
        }
        /// <summary>
        /// 获取商品多单位信息
        /// </summary>
        /// <returns></returns>
        private List<GoodsMultiUnitsEntity> GetGoodsMultiUnitsEntity(GoodsEntity goodsEntity, DataRow rowGoods, List<DataRow> rowMultiUnits)
        {
            // Parses the main row as a unit first, then each collected unit row in order.
            // GetGoodsMultiUnits updates goodsEntity's base and default unit ids along the way, so
            // a later row marked 是 overrides an earlier one.
            List<GoodsMultiUnitsEntity> goodsMultiUnitsEntityList = new List<GoodsMultiUnitsEntity>();

            //先创建基本数据
            string unitName = rowGoods["单位名称"].ToString().Trim();
            // The main row's unit name is trimmed before the lookup; unit rows are looked up with
            // their text as is.
            long unit_id = BaseDataHeper.Instance.GetGoodsUnitID(unitName);
            GoodsMultiUnitsEntity goodsMultiUnits = GetGoodsMultiUnits(unit_id, ref goodsEntity, rowGoods);
            if (goodsMultiUnits != null)
                goodsMultiUnitsEntityList.Add(goodsMultiUnits);

            //再创建多单位数据
            if (rowMultiUnits.Count() > 0)
            {
                for (int i = 0; i < rowMultiUnits.Count(); i++)
                {
                    long unit_idR = BaseDataHeper.Instance.GetGoodsUnitID(rowMultiUnits[i]["单位名称"].ToString());
                    GoodsMultiUnitsEntity goodsMultiUnitsR = GetGoodsMultiUnits(unit_idR, ref goodsEntity, rowMultiUnits[i]);
                    if (goodsMultiUnitsR != null)
                        goodsMultiUnitsEntityList.Add(goodsMultiUnitsR);
                }
            }

            // Defaults still at 0 after all rows are parsed fall back to the main row's unit id,
            // which is itself 0 if that name was not found.
            if (goodsEntity.purchase_unit_id_defult == 0)
                goodsEntity.purchase_unit_id_defult = unit_id;
            if (goodsEntity.sale_unit_id_defult == 0)
                goodsEntity.sale_unit_id_defult = unit_id;
            if (goodsEntity.store_unit_id_defult == 0)
                goodsEntity.store_unit_id_defult = unit_id;

            return goodsMultiUnitsEntityList;
        }
        /// <summary>
        /// 获取一行多单位信息
        /// </summary>
        /// <param name="unit_id"></param>
        /// <param name="goodsEntity"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        private GoodsMultiUnitsEntity GetGoodsMultiUnits(long unit_id, ref GoodsEntity goodsEntity, DataRow row)
        {
            // Classifies the unit by its conversion rate. Exactly 1 marks the base unit and sets
            // the goods' base and sale default units to it; above 1 marks an extra unit; below 1
            // throws. Rates 1, 12 and 0.5 give base, extra, and an exception.
            var baseConversionRate = 1;//如何是基本单位，则换算率为1
            // A missing unit name or rate throws instead of returning, so AddGoods records the
            // message on the goods row.
            string message = CheckExcelGoodUnits(row);
            if (!string.IsNullOrEmpty(message))
            {
                throw new Exception(message);
            }
            var goodsMultiUnit = new GoodsMultiUnitsEntity();
            goodsMultiUnit.unit_id = unit_id;
            // The rate and prices are parsed from the cell text with the ToDecimal extension;
            // sale_price is fixed at 0.
            goodsMultiUnit.conversion_rate = (row["换算率"] + "").ToDecimal();
            goodsMultiUnit.purchase_price = (row["采购价"] + "").ToDecimal();
            goodsMultiUnit.sale_price = 0m;
            goodsMultiUnit.retail_price = (row["零售价"] + "").ToDecimal();
            goodsMultiUnit.member_price = (row["会员价"] + "").ToDecimal();

            if (goodsMultiUnit.conversion_rate == baseConversionRate)//基本单位
            {
                goodsMultiUnit.is_base_unit = (byte)is_base_unit_type.yes;
                goodsEntity.base_unit_id = unit_id;
                goodsEntity.sale_unit_id_defult = unit_id;
            }
            else if (goodsMultiUnit.conversion_rate > baseConversionRate)//多单位
            {
                goodsMultiUnit.is_base_unit = (byte)is_base_unit_type.no;
            }
            else
            {
                throw new Exception("非基本单位换算率必须大于1");
            }
            // Only an exact 是 marks a default unit; the cell text is not trimmed here.
            var is_purchase = row["采购默认单位"].ToString();
            if (is_purchase.Equals("是"))
                goodsEntity.purchase_unit_id_defult = unit_id;

            var is_store = row["存货默认单位"].ToString();
            if (is_store.Equals("是"))
                goodsEntity.store_unit_id_defult = unit_id;

            return goodsMultiUnit;
        }
        /// <summary>
        /// 验证多单位信息
        /// </summary>
        /// <param name="rowGoods"></param>
        /// <returns></returns>
        private string CheckExcelGoodUnits(DataRow rowGoods)
        {
            // The same empty test as CheckExcelGoods, limited to the unit name and rate that every
            // unit row needs.
            List<string> listCols = new List<string>()
            {
                "单位名称",
                "换算率"
            };
            foreach (string colName in listCols)
            {
                if (string.IsNullOrEmpty(rowGoods[colName].ToString()))//null or empty
                {
                    return string.Format("{0}不能为空", colName);

                }
            }
            return string.Empty;
        }
        #endregion

        /// <summary>
        /// 扫码新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qrAdd_Click(object sender, EventArgs e)
        {
            // Scan-add starts with no category (0) and passes 1 as the second argument; otherwise
            // it follows btnAdd_Click.
            long goodsClassID = 0;

            FrmGoodsOpreation frmGoodsOpreation = new FrmGoodsOpreation(goodsClassID, 1);
            frmGoodsOpreation.PreviousForm = this;
            if (Common.CommomData.IsOldVersion)
            {
                if (frmGoodsOpreation.ShowDialog(this) == DialogResult.OK)
                {
                    SearchData();
                    BaseDataHeper.Instance.ReloadGoods();
                }
            }
            else
            {
                frmGoodsOpreation.Name = "FrmGoodsOpreationAdd";
                SystemNoticeEvent.NoticeShowForm(frmGoodsOpreation);
            }
        }

        /// <summary>
        /// 导出模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportTemplateFile_Click(object sender, EventArgs e)
        {
            // Copies the template shipped in the TemplateFile folder under the application base
            // directory to a path the user picks, overwriting any file already there. A cancelled
            // dialog copies nothing, and a missing template shows 模板已损坏.
            string sourceFilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TemplateFile", "GoodsImportTemplate.xls");
            if (System.IO.File.Exists(sourceFilePath))
            {
                string targetFilePath = string.Format("{0}商品导入({1})", CommomData.GlobalData.LoginMessage.ShopName, CommomData.GlobalData.SystemDataNow.ToString("yyyy年MM月dd日HH点mm分ss秒"));

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel文件|*.xls";
                saveFileDialog.FileName = targetFilePath;
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    targetFilePath = string.Empty;
                }
                else
                {
                    targetFilePath = saveFileDialog.FileName;
                }



                if (!string.IsNullOrEmpty(targetFilePath))
                {

                    System.IO.File.Copy(sourceFilePath, targetFilePath, true);
                }
            }
            else
            {
                ShowAutoCloseMessage("模板已损坏！");
            }
        }
        /// <summary>
        /// 调用子窗体 
        /// </summary>
        public void ShowChild()
        {
            // Opens the editor for the selected row's GoodsEntity using the same two paths as
            // btnEdit_Click; a row whose Tag fails the as-cast gets the warning.
            if (dgvProductList.SelectedRows.Count == 0)
            {
                Warning("请选择一个商品");
                return;
            }
            var goodsEntity = dgvProductList.SelectedRows[0].Tag as GoodsEntity;
            if (goodsEntity == null)
            {
                Warning("请选择一个商品");
                return;
            }

            FrmGoodsOpreation frmGoodsOpreation = new FrmGoodsOpreation(goodsEntity);
            frmGoodsOpreation.PreviousForm = this;
            if (Common.CommomData.IsOldVersion)
            {
                if (frmGoodsOpreation.ShowDialog(this) == DialogResult.OK)
                {
                    SearchData();
                    BaseDataHeper.Instance.ReloadGoods();
                }
            }
            else
            {
                frmGoodsOpreation.Name = "FrmGoodsOpreationEdit";
                frmGoodsOpreation.PreviousForm = this;
                SystemNoticeEvent.NoticeShowForm(frmGoodsOpreation);

            }
        }
        private void dgvProductList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click opens the editor only while btnEdit is visible, so hiding the edit
            // button also blocks this path.
            if (!btnEdit.Visible)
                return;
            ShowChild();
        }

        /// <summary>
        /// Wired to btnAdd.MouseEnter in InitializeComponent; the body is empty, so entering the
        /// button runs nothing here.
        /// </summary>
        private void btnAdd_MouseEnter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Returning early skips base.WndProc, so this one message never gets default handling;
        /// every other message passes to the base form unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0014) // 禁掉清除背景消息
                return;
            base.WndProc(ref m);
        }
    }
}
