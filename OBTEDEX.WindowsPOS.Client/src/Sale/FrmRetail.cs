/*
 * Runs the retail sale screen of the point-of-sale client. The current bill lives in parallel
 * in-memory lists: detail lines, goods lookup data, marketing QR records, retail QR records and
 * matched activity results. These lists are mirrored into a product grid. Goods from the search
 * control are merged by goods id and priced from shop or multi-unit prices, using the member price
 * while a member is selected. Each line is matched against promotion activities and drawn with its
 * gift rows. Edits, the whole-bill discount and the rounding-off box all flow into
 * CalculationTotal. The _isSystemSetData flag mutes change handlers while code writes to controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.Member;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.WindowsPOS.Model.ViewModel;
using OBTEDEX.Util.Extension;
using Panel = System.Windows.Forms.Panel;

namespace OBTEDEX.WindowsPOS.Client.Sale
{
    /// <summary>
    /// Retail bill form. CloseForm resets the bill and the search box, and LoadForm puts focus back
    /// on the goods search box; these two methods carry the interface contracts.
    /// </summary>
    public class FrmRetail : BaseForm, ICloseFormFunction, ILoadFormFunction
    {
        private const int WM_COPYDATA = 0x4A;

        /// <summary>
        /// Per-type logger assigned in the constructor; other error paths in this form create a
        /// fresh logger through LogFactory instead.
        /// </summary>
        private Log LogHelper;

        #region 静态常量信息
        //商品列表
        private const int NAMECOLUMNINDEX = 0;
        /// <summary>
        /// Column positions used by the edit and paint handlers. They must match the order in which
        /// InitializeComponent adds columns (ProductName 0 through clmDelete 9). Columns 1 and 2
        /// are addressed by literal index elsewhere because their cell Tags carry the gift-row flag
        /// and the parent goods id.
        /// </summary>
        private const int PRICECOLUMNINDEX = 4;
        private const int DISCOUNTRATECOLUMNINDEX = 5;
        private const int DISCOUNTPRICECOLUMNINDEX = 6;
        private const int NUMBERCOLUMNINDEX = 7;
        private const int AMOUNTCOLUMNINDEX = 8;
        private const int DELETECOLUMNINDEX = 9;
        #endregion
        #region 控件信息
        /// <summary>
        /// Created in FormRetail_Load rather than by the designer and hosted inside the grid, so
        /// CellEnter can place it over the focused quantity cell using grid-relative coordinates.
        /// </summary>
        private MyPieButton _BtnAddGoods;
        private MyPieButton _BtnReduceGoods;
        private Panel panelMemberMessage;
        private TXButton btnClearMemberInfo;
        private MemberSearch memberSearchBox;
        private RoundPanel roundPanel1;
        private CircularButton btnReadCard;
        private Label lblMemberInfo;
        private CircularButton btnEditMember;
        /// <summary>
        /// Row convention: the name cell Tag holds the goods id. The Brands cell Tag is true for
        /// gift rows and false for bill lines. On gift rows the Specification cell Tag holds the
        /// goods id of the line that earned the gift.
        /// </summary>
        private OBTEDEXDataGridView dgvProductList;
        private DataGridViewTextBoxColumn ProductName;
        private DataGridViewTextBoxColumn Brands;
        private DataGridViewTextBoxColumn Specification;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn DiscountRate;
        private DataGridViewTextBoxColumn DiscountPrice;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewImageColumn clmDelete;
        private DataGridViewTextBoxColumn CostPrice;
        private Panel panelProductSearchList;
        private RoundPanel panelAccount;
        private Label label5;
        /// <summary>
        /// Rounding-off amount typed by the cashier; CalculationTotal and the TextChanged handlers
        /// cap it at the amount left after line and whole-bill discounts.
        /// </summary>
        private TextBox txtNoSmallChange;
        /// <summary>
        /// Whole-bill discount as a percentage; values outside (0, 100] or empty text are treated
        /// as 100.
        /// </summary>
        private TextBox txtTotalDiscountRate;
        private Label label4;
        private Label label2;
        private Label label3;
        private Label lblCostDiscount;
        private Label lblQtyDiscount;
        /// <summary>
        /// Shows the payable amount (set by SetButtonAccountText) and opens settlement; the Space
        /// shortcut calls its click handler directly.
        /// </summary>
        private CircularButton btnAccount;
        /// <summary>
        /// Parks the current bill or restores a parked one, depending on whether the bill has
        /// lines; see GetPutOrder.
        /// </summary>
        private CircularButton btnGetPutOrder;
        /// <summary>
        /// Source of goods: its AddGoodsToListShowEvent feeds
        /// goodsSearchBox_AddGoodsToListShowEvent, and ProcessCmdKey triggers its search on Return.
        /// </summary>
        private GoodsSearch goodsSearchBox;
        #endregion

        #region 全局字段信息

        /// <summary>
        /// 广告路径
        /// </summary>
        private string AdvertUrl = string.Empty;

        /// <summary>
        /// 闪烁标志
        /// </summary>
        private bool blink = false;

        /// <summary>
        /// 闪烁的图标1
        /// </summary>
        private Icon blank = Properties.Resources.tongzhi;

        /// <summary>
        /// 闪烁的图标2
        /// </summary>
        private Icon striped = Properties.Resources.touming;

        /// <summary>
        /// 用于广告播放的线程
        /// </summary>
        private List<Thread> _ListThread = new List<Thread>();

        /// <summary>
        /// 表示是否已经加载了数据
        /// </summary>
        private bool _isSystemSetData = false;

        /// <summary>
        /// 当前选中的会员
        /// </summary>
        private mb_member_infoEntity _MemberInfo = null;

        /// <summary>
        /// 当前选中的会员的卡片信息
        /// </summary>
        private mb_cardEntity _MemberCardInfo = null;
        /// <summary>
        /// 表明是否退货的情况
        /// </summary>
        private bool _IsRetailBack = false;

        /// <summary>
        /// 零售销售单明细
        /// </summary>
        private List<RetailDetailEntity> _retailDetail = new List<RetailDetailEntity>();

        /// <summary>
        /// 零售单商品详情
        /// </summary>
        private List<SearchGoodsReturnParam> _listGoodsDetail = new List<SearchGoodsReturnParam>();

        /// <summary>
        /// 开单营销二维码
        /// </summary>
        private List<MKTGoodsDetailEntity> _listGoodsMKTDetail = new List<MKTGoodsDetailEntity>();

        /// <summary>
        /// 零售单商品二维码
        /// </summary>
        private List<so_retail_codeEntity> _retailQrCode = new List<so_retail_codeEntity>();

        /// <summary>
        /// 当前商品对应的商品活动
        /// </summary>
        private string NewRecommendUrl = string.Empty;

        /// <summary>
        /// 存放挂单信息列表
        /// </summary>
        List<RetailOrder> _ListRetailOrder = new List<RetailOrder>();

        /// <summary>
        /// 当前商品对应的活动信息
        /// <商品ID，活动信息>
        /// </summary>
        private Dictionary<long, PrtGoodsActivityGiveModel> _listGoodsActivityGive = new Dictionary<long, PrtGoodsActivityGiveModel>();

        /// <summary>
        /// 需要执行的赠品
        /// </summary>
        private List<prt_goods_activity_executeEntity> _GoodsExecute = new List<prt_goods_activity_executeEntity>();

        /// <summary>
        /// 商品库存缓存
        /// </summary>
        private Dictionary<long, decimal> _GoodsStockCache = new Dictionary<long, decimal>();

        /// <summary>
        /// 店铺资金信息
        /// </summary>
        private string ShopMoneyUrl = string.Empty;

        /// <summary>
        /// 当前检索商品是否已经添加到消息队列  在商品列表检索时有用
        /// </summary>
        private bool _IsAddingGoodsToShow = false;

        /// <summary>
        /// 商品列表
        /// </summary>
        private IEnumerable<GoodsEntity> goodsList = new List<GoodsEntity>();
        /// <summary>
        /// 商品分类数据集
        /// </summary>
        private IEnumerable<sys_goods_categoryEntity> goodsCategoryList = new List<sys_goods_categoryEntity>();
        /// <summary>
        /// 商品单位选择下拉列表
        /// </summary>
        private ComboBox _cmbGoodsUnits = new ComboBox();
        /// <summary>
        /// 当前鼠标指针所在的单位格
        /// </summary>
        private Point _ProductListCellPoint = Point.Empty;

        /// <summary>
        /// Designer container for components created with this.components; disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmRetail()
        {
            // Must run first: every control field used below, including btnClearMemberInfo, is
            // created inside InitializeComponent.
            InitializeComponent();

            // Logger keyed by the runtime type so entries from this form can be told apart.
            LogHelper = LogFactory.GetLogger(GetType());

            //隐藏清除会员按钮
            this.btnClearMemberInfo.Visible = false;

            // Double buffering and full WM_PAINT painting reduce flicker from the custom cell
            // painting and overlay buttons.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true); //双缓冲优化
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Shared styling for the floating quantity buttons. Both buttons are wired to the same
        /// click handler, which tells them apart by their Text, so Text must be set before or after
        /// this call but must stay "┼" or "─".
        /// </summary>
        private void InitGoodsButton(MyPieButton btnGoodsButton)
        {
            btnGoodsButton.Size = new Size(30, 30);
            btnGoodsButton.BackColor = Color.Transparent;
            btnGoodsButton.ForeColor = Color.White;
            btnGoodsButton.MyBackColor = Color.Green;
            btnGoodsButton.MyMouseDownColor = Color.Green;
            btnGoodsButton.MyMouseMoveColor = Color.YellowGreen;
            btnGoodsButton.Font = new Font("宋体", 16F);
            btnGoodsButton.TextAlign = ContentAlignment.MiddleCenter;
            // Both the add and the reduce button route here; BtnGoodsButton_Click reads the
            // sender's text to choose the direction.
            btnGoodsButton.Click += new EventHandler(this.BtnGoodsButton_Click);
        }

        /// <summary>
        /// Steps the quantity cell that CellEnter recorded in _ProductListCellPoint (row in X,
        /// column in Y) by one. The write raises dgvProductList_CellValueChanged, which validates
        /// the value, updates the detail line and reloads the grid. Example: cell "2" with "┼"
        /// becomes "3"; with "─" at "1" it becomes "0", which the change handler rejects and
        /// reverts.
        /// </summary>
        private void BtnGoodsButton_Click(object sender, EventArgs e)
        {
            // A negative X means the recorded cell was a header position (row index -1), which has
            // no quantity to step.
            if (_ProductListCellPoint.X < 0)
            {
                return;
            }
            MyPieButton button = sender as MyPieButton;
            // The cell holds text, so it is parsed with ToDecimal and rounded before the step is
            // applied.
            decimal realValue = ((DataGridView)dgvProductList).Rows[_ProductListCellPoint.X].Cells[_ProductListCellPoint.Y].Value.ToDecimal().RoundDecimal();
            // "┼" is the text given to _BtnAddGoods in FormRetail_Load; any other text, such as
            // "─", decrements.
            if (button.Text == "┼")
            {
                realValue += 1;
            }
            else
            {
                realValue -= 1;
            }
            ((DataGridView)dgvProductList).Rows[_ProductListCellPoint.X].Cells[_ProductListCellPoint.Y].Value = realValue.ToString("0.##");
            //这里应该执行EndEdit来强制修改单元格内容否则可能会出现修改不能及时生效的情况
            ((DataGridView)dgvProductList).EndEdit();
            ((DataGridView)dgvProductList).BeginEdit(true);
        }

        /// <summary>
        /// 初始化窗体上面的会员信息
        /// </summary>
        private void ShowMemberInfo()
        {
            // Shows the member summary and the clear-member button only when a member is selected,
            // then finishes by calling ReloadGoodsData(true). That call is needed because each
            // line's sale price depends on member state (member price versus retail price).
            lblMemberInfo.Visible = _MemberInfo != null;
            this.btnClearMemberInfo.Visible = _MemberInfo != null;
            // Without a member, the label keeps a blank template with the captions and no values.
            if (_MemberInfo == null)
            {
                lblMemberInfo.Text = "会员：   充值余额：       积分：    赊欠：   ";
            }
            else
            {
                // Builds the summary from the member name and the card's recharge balance, points
                // and owed amount, each formatted with "0.##" (for example 12.50 shows as "12.5").
                lblMemberInfo.Text = string.Format("会员：{0}   充值余额：{1}     积分：{2}    赊欠：{3}  ",
                    _MemberInfo.member_name,
                    _MemberCardInfo.recharge_value.ToString("0.##"),
                    _MemberCardInfo.integral_value.ToString("0.##"),
                    _MemberCardInfo.owing_value.ToString("0.##"),
                    _MemberCardInfo.bounty_value.ToString("0.##"),
                    _MemberCardInfo.give_value.ToString("0.##"));
                // When the auto-sized label runs into the clear button, the button is moved to 10
                // px right of the label. This only happens if the moved button plus another 10 px
                // gap still ends before btnGetPutOrder. Example with designer values: the label
                // starts at 343; at width 450 it ends at 793, past the button at 780. Moving needs
                // 793 + 10 + 80 + 10 = 893 ≤ 870, which fails, so the button stays where it is.
                if (lblMemberInfo.Location.X + lblMemberInfo.Width > btnClearMemberInfo.Location.X)
                {
                    // _isSystemSetData is raised around the move so that location-driven handlers
                    // do not treat it as a user change.
                    if (btnGetPutOrder.Location.X >= lblMemberInfo.Location.X + lblMemberInfo.Width + 10 + this.btnClearMemberInfo.Width + 10)
                    {
                        _isSystemSetData = true;
                        this.btnClearMemberInfo.Location = new Point(lblMemberInfo.Location.X + lblMemberInfo.Width + 10, this.btnClearMemberInfo.Location.Y);
                        _isSystemSetData = false;
                    }
                }
                // If the label still overlaps after the move attempt, the text is rebuilt with
                // less padding after the balance to shorten it.
                if (lblMemberInfo.Location.X + lblMemberInfo.Width > btnClearMemberInfo.Location.X)
                {
                    lblMemberInfo.Text = string.Format("会员：{0}   充值余额：{1}   积分：{2}    赊欠：{3}  ",
                    _MemberInfo.member_name,
                    _MemberCardInfo.recharge_value.ToString("0.##"),
                    _MemberCardInfo.integral_value.ToString("0.##"),
                    _MemberCardInfo.owing_value.ToString("0.##"),
                    _MemberCardInfo.bounty_value.ToString("0.##")
                    );
                }
            }
            //加载商品数据
            this.ReloadGoodsData(true);
        }

        /// <summary>
        /// 添加开单信息信息列表
        /// </summary>
        /// <param name="goodsID"></param>
        private void AddGoodsToListShow(SearchGoodsReturnParam goodsData)
        {
            // A new detail id is drawn on every call. It becomes the retail_detail_id of a newly
            // created line and is also stored on any new retail QR record and marketing record
            // created in this call.
            long billDetailId = IdWorker.Instance.CreateID();
            // The bill keeps a single line per goods id, so a repeat scan or pick increases the
            // quantity instead of adding a second line.
            if (_retailDetail.Exists(T => T.goods_id == goodsData.goods.goods_id))
            {
                //已经存在  增加数量
                RetailDetailEntity retailGoods = _retailDetail.Find(T => T.goods_id == goodsData.goods.goods_id);
                // The existing line has marketing QR records tied to its detail id, so the type of
                // entry decides what happens to them. A non-scan entry or a repeated QR code drops
                // them. A fresh QR code adds another record.
                if (_listGoodsMKTDetail.Exists(T => T.bill_detail_id == retailGoods.retail_detail_id))
                {
                    #region 判断是否允许继续录入二维码商品
                    // Entering by search rather than by QR scan breaks the one-code-per-unit
                    // tracking, so the line's marketing records are removed.
                    if (!goodsData.IsQRCodeSearch)
                    {
                        // The confirmation appears only when GlobalData.IsActivityGoodsPrompt is
                        // set. When it is off, the && short-circuits and the else branch removes
                        // the records without asking. Cancelling returns before the quantity is
                        // touched.
                        if (GlobalData.IsActivityGoodsPrompt && Question("本次的录入非扫码，继续录入将会取消参与商品活动，是否继续？") != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                        else
                        {
                            _listGoodsMKTDetail.RemoveAll(T => T.bill_detail_id == retailGoods.retail_detail_id);
                        }
                    }
                    else if (_listGoodsMKTDetail.Exists(t => t.qr_code == goodsData.QrCode))
                    {
                        if (GlobalData.IsActivityGoodsPrompt && Question("该二维码已经录入，继续录入将会取消参与商品活动，是否继续？") != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                        else
                        {
                            _listGoodsMKTDetail.RemoveAll(T => T.bill_detail_id == retailGoods.retail_detail_id);
                        }
                    }
                    else
                    {
                        // A new, unseen QR code on an existing tracked line adds one more
                        // marketing record under the same detail id.
                        _listGoodsMKTDetail.Add(new MKTGoodsDetailEntity() { bill_detail_id = retailGoods.retail_detail_id, qr_code = goodsData.QrCode, goods_id = goodsData.goods.goods_id });
                    }
                    #endregion
                }
                // Quantity goes up by one and the undiscounted amount is recomputed. Integral
                // points are the floor of discounted price × quantity when is_integral is 0,
                // otherwise 0. Example: discount_price 3.5 and qty 3 give floor(10.5) = 10 points.
                retailGoods.qty += 1;
                retailGoods.sale_amount = (retailGoods.sale_price * retailGoods.qty).RoundDecimal();
                retailGoods.give_integral = goodsData.goods.is_integral == 0 ? Math.Floor(retailGoods.discount_price * retailGoods.qty) : 0;
            }
            else
            {
                // New line path: a scanned code is tracked for marketing unless it is already on
                // the bill.
                if (goodsData.IsQRCodeSearch)
                {
                    #region 判断是否允许继续录入二维码商品
                    // The same QR code is already tracked under another line; with confirmation
                    // (or with prompting turned off) every marketing record for that code is
                    // dropped.
                    if (_listGoodsMKTDetail.Exists(t => t.qr_code == goodsData.QrCode))
                    {
                        if (GlobalData.IsActivityGoodsPrompt && Question("该二维码已经录入，继续录入将会取消参与商品活动，是否继续？") != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                        else
                        {
                            _listGoodsMKTDetail.RemoveAll(t => t.qr_code == goodsData.QrCode);
                        }
                    }
                    else
                    {
                        //添加
                        _listGoodsMKTDetail.Add(new MKTGoodsDetailEntity() { bill_detail_id = billDetailId, qr_code = goodsData.QrCode, goods_id = goodsData.goods.goods_id });
                    }
                    #endregion
                }
                // Goods data is kept so later steps can look up prices, units, stock and
                // restriction flags by goods id; SetProductListRowText and the paint handler
                // depend on it.
                _listGoodsDetail.Add(goodsData);
                decimal costPrice = 0;
                decimal salePrice = 0;
                // Prices come from the shop price entry for the base unit when one exists,
                // otherwise from the multi-unit entry. costPrice takes the retail price. salePrice
                // takes the member price, or the retail price when the member price is 0. Example:
                // retail 10 and member 0 give 10 and 10; member 8 gives 10 and 8.
                if (goodsData.shopGoodsPrice != null && goodsData.shopGoodsPrice.Exists(T => T.unit_id == goodsData.goods.base_unit_id))
                {
                    ShopGoodsPriceEntity price = goodsData.shopGoodsPrice.Find(T => T.unit_id == goodsData.goods.base_unit_id);
                    costPrice = price.retail_price == null ? 0 : price.retail_price.Value;
                    salePrice = price.member_price == 0 ? price.retail_price.Value : price.member_price.Value;
                }
                else
                {
                    // Fallback source when the shop has no price row for the base unit.
                    GoodsMultiUnitsEntity multiUnits = goodsData.multiUnits.Find(T => T.unit_id == goodsData.goods.base_unit_id);
                    costPrice = multiUnits.retail_price == null ? 0 : multiUnits.retail_price.Value;
                    salePrice = multiUnits.member_price == 0 ? multiUnits.retail_price.Value : multiUnits.member_price.Value;
                }

                // New line at quantity 1 in the base unit with a 100% discount rate. Sale and
                // discounted price are the member price when a member is selected, otherwise the
                // retail price. Integral for one unit is that price when is_integral is 0.
                _retailDetail.Add(new RetailDetailEntity()
                {
                    goods_id = goodsData.goods.goods_id,
                    unit_id = goodsData.goods.base_unit_id,
                    qty = 1,
                    cost_price = costPrice.RoundDecimal(),
                    discount_rate = 100,
                    discount_price = (IsMemberPay() ? salePrice : costPrice).RoundDecimal(),
                    sale_price = (IsMemberPay() ? salePrice : costPrice).RoundDecimal(),
                    sale_amount = (IsMemberPay() ? salePrice : costPrice).RoundDecimal(),
                    goods_name = goodsData.goods.goods_name,
                    goods_qrcode = goodsData.QrCode,
                    retail_detail_id = billDetailId,
                    give_integral = goodsData.goods.is_integral == 0 ? (IsMemberPay() ? salePrice : costPrice).RoundDecimal() : 0
                });
            }
            // Each scanned QR code is recorded once for the bill, whether the scan created a line
            // or increased one.
            if (goodsData.IsQRCodeSearch)
            {
                //添加零售单二维码信息
                if (!_retailQrCode.Exists(T => T.qr_code == goodsData.QrCode))
                {
                    _retailQrCode.Add(new so_retail_codeEntity()
                    {
                        retail_detail_id = billDetailId,//零售商品明细标识
                        shop_id = GlobalData.LoginMessage.ShopID,
                        org_id = GlobalData.LoginMessage.OrganizationID,
                        qr_code = goodsData.QrCode,
                        goods_id = goodsData.goods.goods_id
                    });
                }
            }
            // Every line's discount amount is refreshed as undiscounted amount minus discounted
            // total. Example: sale_amount 20, discount_price 9, qty 2 gives 20 − 18 = 2.
            _retailDetail.ForEach(T => T.discount_amount = (T.sale_amount - (T.discount_price * T.qty)).RoundDecimal());
            // Updates or inserts the grid row for this goods and then refreshes the totals.
            ShowGoodsRetailList(goodsData.goods.goods_id);
        }

        /// <summary>
        /// 根据商品ID显示商品信息列表
        /// 添加了调整规则
        /// </summary>
        /// <param name="goodsID"></param>
        private void ShowGoodsRetailList(long goodsID)
        {
            // Looks for the bill-line row of this goods and rewrites it in place. If there is
            // none, a row is inserted at the top, so new goods appear first.
            bool isAdd = false;
            for (int i = 0; i < dgvProductList.Rows.Count; i++)
            {
                long goodsGridID = dgvProductList.Rows[i].Cells[NAMECOLUMNINDEX].Tag.ToLong();
                // Gift rows are skipped because a gift can share a goods id with a sold item, and
                // only the bill line may be rewritten here.
                bool isActivity = dgvProductList.Rows[i].Cells[1].Tag.ToBool();
                if (isActivity) continue;
                if (goodsID == goodsGridID)
                {
                    SetProductListRowText(i, goodsID);
                    isAdd = true;
                    break;
                }
            }

            if (isAdd == false)
            {
                #region 插入行
                // New goods go to row 0; ReloadGoodsData writes rows from the end of _retailDetail
                // for the same newest-first order.
                dgvProductList.Rows.Insert(0, 1);
                SetProductListRowText(0, goodsID);
                #endregion
            }

            #region 更新合计信息
            // Totals depend on the line amounts that SetProductListRowText may have changed
            // through activity pricing.
            CalculationTotal();
            #endregion

        }

        /// <summary>
        /// 设置商品列表文本
        /// </summary>
        /// <param name="rowIndex">行索引</param>
        /// <param name="goodsID">商品ID</param>
        /// <returns>返回插入行数</returns>
        private int SetProductListRowText(int rowIndex, long goodsID)
        {
            // Writes one bill line and its gift rows starting at rowIndex, re-running activity
            // matching first. Returns the number of gift rows inserted below the line, which
            // ReloadGoodsData uses to find the next free row.
            int returnCode = 0;
            // Cell writes below would otherwise raise dgvProductList_CellValueChanged and feed the
            // values back into the detail line.
            _isSystemSetData = true;

            // Lets callers write at an index one past the current end, as ReloadGoodsData does
            // when rows are missing.
            if (dgvProductList.Rows.Count <= rowIndex)
            {
                dgvProductList.Rows.Add();
            }
            // Both lookups must succeed: the goods data and the detail line are added together in
            // AddGoodsToListShow and removed together on delete.
            SearchGoodsReturnParam goodsDetail = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
            RetailDetailEntity retailGoods = _retailDetail.Find(T => T.goods_id == goodsID);
            #region 检索匹配商品活动
            // Any earlier match for this goods is dropped because quantity or unit may have
            // changed since it was made.
            _listGoodsActivityGive.Remove(goodsID);//更改数量等操作时，需要将数据清空
            // Activity thresholds are in base units, so the quantity is scaled by the conversion
            // rate of the line's unit. Example: 2 boxes at conversion 12 are matched as 24.
            decimal goodsCoefficient = 1;
            if (retailGoods.unit_id != goodsDetail.goods.base_unit_id)
            {
                goodsCoefficient = LocalBussiness.Instance.BaseDataBusiness.GetGoodsMultiUnitsList(string.Format("goods_id='{0}' and unit_id={1}", retailGoods.goods_id, retailGoods.unit_id)).resultdata.First().conversion_rate.Value;
            }
            // Returns null unless a member is selected and activities exist; otherwise a model
            // that may carry a reduced price, a discount rate and gifts.
            PrtGoodsActivityGiveModel goodsGive = MatchingGoodsActivity(goodsID, goodsDetail.goods.base_unit_id, retailGoods.qty * goodsCoefficient);
            if (goodsGive != null)
            {
                // Add cannot hit a duplicate key because the same id was removed just above.
                _listGoodsActivityGive.Add(goodsID, goodsGive);
                //如果存在活动则，调整销售价格，折扣额
                retailGoods.sale_price = (goodsGive.DwindlePrice == null ? retailGoods.sale_price : goodsGive.DwindlePrice.Value).RoundDecimal();
                retailGoods.sale_amount = (retailGoods.sale_price * retailGoods.qty).RoundDecimal();
                retailGoods.discount_rate = (goodsGive.DiscountValue == null ? retailGoods.discount_rate : goodsGive.DiscountValue.Value).RoundDecimal();
                retailGoods.discount_price = (retailGoods.sale_price * retailGoods.discount_rate / 100).RoundDecimal();
                retailGoods.discount_amount = retailGoods.sale_amount - (retailGoods.discount_price * retailGoods.qty).RoundDecimal();
            }
            #endregion
            #region 根据检索到的商品活动信息设置商品信息
            //添加商品信息
            dgvProductList.Rows[rowIndex].Cells[NAMECOLUMNINDEX].Tag = goodsID;
            // The name cell's Tag, set just above, is the goods id that every grid handler uses to
            // find this row's detail line.
            dgvProductList.Rows[rowIndex].Cells[NAMECOLUMNINDEX].Value = goodsDetail.goods.goods_name;
            dgvProductList.Rows[rowIndex].Cells[NAMECOLUMNINDEX].ReadOnly = true;
            dgvProductList.Rows[rowIndex].Cells[1].Value = BaseDataHeper.Instance.GetGoodsBrandName(goodsDetail.goods.brand_id);
            dgvProductList.Rows[rowIndex].Cells[1].ReadOnly = true;
            // False marks a bill line; gift rows below get true so click, edit and paint logic can
            // tell them apart.
            dgvProductList.Rows[rowIndex].Cells[1].Tag = false;
            dgvProductList.Rows[rowIndex].Cells[2].Value = goodsDetail.goods.goods_spec;
            dgvProductList.Rows[rowIndex].Cells[2].ReadOnly = true;
            // 0 means "no parent"; gift rows store the goods id of their bill line here.
            dgvProductList.Rows[rowIndex].Cells[2].Tag = 0L;
            dgvProductList.Rows[rowIndex].Cells[3].Value = BaseDataHeper.Instance.GetGoodsUnitName(retailGoods.unit_id);
            dgvProductList.Rows[rowIndex].Cells[3].ReadOnly = true;
            dgvProductList.Rows[rowIndex].Cells[4].Value = retailGoods.sale_price.ToString("0.##");
            // Only the price, discount rate and quantity cells of bill lines are set editable
            // here; the other cells of the row are set read-only.
            dgvProductList.Rows[rowIndex].Cells[4].ReadOnly = false;
            dgvProductList.Rows[rowIndex].Cells[5].Value = retailGoods.discount_rate.ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[5].ReadOnly = false;
            dgvProductList.Rows[rowIndex].Cells[6].Value = retailGoods.discount_price.ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[6].ReadOnly = true;
            dgvProductList.Rows[rowIndex].Cells[7].Value = retailGoods.qty.ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[7].ReadOnly = false;
            // Shows the net amount, undiscounted amount minus discount amount.
            dgvProductList.Rows[rowIndex].Cells[8].Value = (retailGoods.sale_amount - retailGoods.discount_amount).ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[8].ReadOnly = true;
            //赠品及组合子项
            while (dgvProductList.Rows.Count > rowIndex + 1  //移除后面无效的赠品列表
                && dgvProductList.Rows[rowIndex + 1].Cells[1].Tag.ToBool()
                && dgvProductList.Rows[rowIndex + 1].Cells[2].Tag.ToLong() == goodsID)
            {
                // Removes old gift rows directly beneath this line that belong to it, so a changed
                // match does not leave stale gifts behind.
                dgvProductList.Rows.RemoveAt(rowIndex + 1);
            }
            #endregion

            // Inserts one row per gift goods right under the line, keeping gifts grouped with the
            // item that earned them.
            if (goodsGive != null && goodsGive.GiveGoods != null && goodsGive.GiveGoods.Count > 0)
            {
                #region 赠品插入
                foreach (GoodsActivityGiveGoodsModel item in goodsGive.GiveGoods)
                {
                    // Counts inserted gift rows for the return value.
                    returnCode++;
                    //插入赠品列表
                    rowIndex++;
                    // A gift below the last row is appended; otherwise it is inserted, shifting
                    // the following lines down.
                    if (dgvProductList.Rows.Count == rowIndex)  //插入到尾部
                    {
                        dgvProductList.Rows.Add();
                    }
                    else  //插入到中间
                    {
                        dgvProductList.Rows.Insert(rowIndex, 1);
                    }
                    // Gift rows show the gift goods' own name, brand, spec and base unit rather
                    // than the line's.
                    GoodsEntity goods = BaseDataHeper.Instance.GetGoodsEntity(item.GoodsId);
                    #region 赠品单元格赋值
                    dgvProductList.Rows[rowIndex].Cells[NAMECOLUMNINDEX].Tag = item.GoodsId;
                    dgvProductList.Rows[rowIndex].Cells[NAMECOLUMNINDEX].Value = goods.goods_name;
                    dgvProductList.Rows[rowIndex].Cells[NAMECOLUMNINDEX].ReadOnly = true;
                    dgvProductList.Rows[rowIndex].Cells[1].Value = BaseDataHeper.Instance.GetGoodsBrandName(goods.brand_id);
                    dgvProductList.Rows[rowIndex].Cells[1].ReadOnly = true;
                    // Marks a gift row; dgvProductList_CellClick ignores it, ShowGoodsRetailList
                    // skips it, and the price cell is badged for it.
                    dgvProductList.Rows[rowIndex].Cells[1].Tag = true;
                    dgvProductList.Rows[rowIndex].Cells[2].Value = goods.goods_spec;
                    dgvProductList.Rows[rowIndex].Cells[2].ReadOnly = true;
                    // Parent goods id used by the stale-gift cleanup loop above to recognise rows
                    // belonging to this line.
                    dgvProductList.Rows[rowIndex].Cells[2].Tag = goodsID;
                    dgvProductList.Rows[rowIndex].Cells[3].Value = BaseDataHeper.Instance.GetGoodsUnitName(goods.base_unit_id);
                    dgvProductList.Rows[rowIndex].Cells[3].ReadOnly = true;
                    // Gift rows have no price, discount or amount; only the gift quantity is
                    // shown.
                    dgvProductList.Rows[rowIndex].Cells[4].Value = string.Empty;
                    dgvProductList.Rows[rowIndex].Cells[4].ReadOnly = true;
                    dgvProductList.Rows[rowIndex].Cells[5].Value = string.Empty;
                    dgvProductList.Rows[rowIndex].Cells[5].ReadOnly = true;
                    dgvProductList.Rows[rowIndex].Cells[6].Value = string.Empty;
                    dgvProductList.Rows[rowIndex].Cells[6].ReadOnly = true;
                    // Quantity granted by the matched activity, summed over all qualifying tiers
                    // in MatchingGoodsActivity.
                    dgvProductList.Rows[rowIndex].Cells[7].Value = item.Qty.ToString("0.##");
                    dgvProductList.Rows[rowIndex].Cells[7].ReadOnly = true;
                    dgvProductList.Rows[rowIndex].Cells[8].Value = string.Empty;
                    //金额为空
                    dgvProductList.Rows[rowIndex].Cells[8].ReadOnly = true;
                    #endregion
                }
                #endregion
            }
            // Change handlers are re-enabled only after every cell of the line and its gifts has
            // been written.
            _isSystemSetData = false;
            // Number of gift rows written, not counting the line itself.
            return returnCode;
        }

        /// <summary>
        /// 设置记账按钮文本
        /// </summary>
        /// <param name="realReciving">实际收款金额</param>
        private void SetButtonAccountText(decimal realReciving)
        {
            // Formats the payable amount with "0.##" and pads it so the caption stays about the
            // same width across amounts.
            string realReceivingString = realReciving.ToString("0.##");
            int strLen = realReceivingString.Length;
            // Shorter strings are padded to a total length of 26 − length. Example: "12.5" (length
            // 4) is padded to 22 characters, adding 18 spaces before the caption.
            if (strLen < 15) //如果数字的长度小于15 则添加空字符串
            {
                realReceivingString = realReceivingString.PadRight(26 - strLen, ' ');
            }
            // The caption reads as a refund when _IsRetailBack is set and as settlement otherwise.
            if (_IsRetailBack)
            {
                btnAccount.Text = string.Format("¥{0}退款【空格】", realReceivingString);
            }
            else
            {
                btnAccount.Text = string.Format("¥{0}结算【空格】", realReceivingString);
            }
        }
        #endregion

        #region 事件内容

        #region 界面加载事件
        /// <summary>
        /// Re-runs the manual layout whenever the form is resized.
        /// </summary>
        private void FormRetail_SizeChanged(object sender, EventArgs e)
        {
            this.LoadControl();
        }

        /// <summary>
        /// One-time setup on load. It starts a background FIPS adjustment, lays out controls and
        /// shows the empty member state. It then subscribes to member events and builds the unit
        /// combo and the two quantity buttons inside the grid.
        /// </summary>
        private void FormRetail_Load(object sender, EventArgs e)
        {
            // Hides the recommendation search part of the goods search control on this screen.
            goodsSearchBox.HidewRecommendSearch();

            //设置FIPS算法项目
            Thread setFIPS = new Thread(() =>
            {
                // Runs off the UI thread; any exception is logged and does not affect form
                // loading.
                try
                {
                    string fipsValue = Sys.GetFIPSValue();
                    // Sys.SetFIPSValue(false) is called only when the current value read through
                    // Sys is not "0".
                    if (fipsValue != "0")
                    {
                        Sys.SetFIPSValue(false);
                    }
                }
                catch (Exception ex)
                {
                    LogFactory.GetLogger(GetType()).Error(ex);
                }
            });
            // A background thread does not keep the process alive if the form closes before it
            // finishes.
            setFIPS.IsBackground = true;
            setFIPS.Start();

            //初始化控件信息
            this.LoadControl();
            // Shows the empty member state; this also runs ReloadGoodsData(true) on the empty
            // bill.
            this.ShowMemberInfo();//显示会员信息
            // Fills the totals labels and the settle caption with zeros.
            this.CalculationTotal();//计算商品的总量信息

            //添加会员查询事件
            memberSearchBox.SearchMemberEvent += new MemberSearch.DelSearchMember(this.MemberSearchBox_SearchMemberEvent);
            // Static notice raised elsewhere when a member changes; the handler reloads the member
            // shown on this bill.
            SystemNoticeEvent.NoticeMemberChangeEvent += new SystemNoticeEvent.DelNoticeMmemberChange(this.SystemNoticeEvent_NoticeMemberChangeEvent);

            // The unit picker is created once and reused. dgvProductList_CellClick binds it to the
            // clicked goods' units, places it over the unit cell and shows it.
            _cmbGoodsUnits.Visible = false;
            _cmbGoodsUnits.DisplayMember = "unit_name";
            _cmbGoodsUnits.ValueMember = "unit_id";
            _cmbGoodsUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            _cmbGoodsUnits.SelectedIndexChanged += new EventHandler(this._cmbGoodsUnits_SelectedIndexChanged);
            // Hosting the combo inside the grid lets cell rectangles from GetCellDisplayRectangle
            // be used directly as its position.
            dgvProductList.Controls.Add(_cmbGoodsUnits);

            //增加商品数量的按钮
            _BtnAddGoods = new MyPieButton();
            // The text doubles as the direction flag read by BtnGoodsButton_Click.
            _BtnAddGoods.Text = "┼";
            _BtnAddGoods.Visible = false;
            InitGoodsButton(_BtnAddGoods);
            // Kept hidden until CellEnter lands on the quantity column.
            dgvProductList.Controls.Add(_BtnAddGoods);
            //减少商品数量按钮
            _BtnReduceGoods = new MyPieButton();
            _BtnReduceGoods.Text = "─";
            _BtnReduceGoods.Visible = false;
            InitGoodsButton(_BtnReduceGoods);
            dgvProductList.Controls.Add(_BtnReduceGoods);
        }

        #endregion
        #region 会员变更提醒事件
        private void SystemNoticeEvent_NoticeMemberChangeEvent(long memberID)
        {
            // Nothing is refreshed when no member is selected or the id is not positive.
            if (memberID <= 0 || _MemberInfo == null)
            {
                return;
            }
            // Re-reads the member and card through LocalBussiness and takes the result as the
            // current member.
            var searchResult = LocalBussiness.Instance.MemberBusiness.SearchMemberByMemberID(memberID);
            if (searchResult == null || searchResult.resultdata == null)
            {
                _MemberInfo = null;
                _MemberCardInfo = null;
            }
            else
            {

                // A status other than 0 is treated as unusable, and the bill drops the member.
                if (searchResult.resultdata.MemberInfo.status != 0)
                {
                    _MemberInfo = null;
                    _MemberCardInfo = null;
                }
                else
                {
                    _MemberInfo = searchResult.resultdata.MemberInfo;
                    _MemberCardInfo = searchResult.resultdata.MemeberCardInfo;
                }
            }
            // Refreshes the label and reprices every line for the new member state.
            this.ShowMemberInfo();
            this.ReloadGoodsData(true);
        }
        #endregion
        #region 结算开始界面
        /// <summary>
        /// 点击开始记账按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            // The Space shortcut calls this handler directly, so it checks the button's visibility
            // itself.
            if (!btnAccount.Visible)
                return;
            // An empty bill still opens settlement, with a 100% whole-bill rate and no
            // rounding-off.
            if (_retailDetail == null || _retailDetail.Count == 0)
            {
                // FrmAccount receives the member, card, lines, marketing and QR records and the
                // pending activity executions.
                FrmAccount accout = new FrmAccount(_MemberInfo, _MemberCardInfo, _retailDetail, _listGoodsMKTDetail, _retailQrCode, 100, 0, _GoodsExecute);
                if (accout.ShowDialog(this) == DialogResult.OK)
                {
                    // After a completed settlement, the pending activity executions are dropped
                    // before the bill is reset.
                    if (_GoodsExecute != null)
                        _GoodsExecute = null;
                    ClearFormData();
                }
            }
            else
            {
                // The typed whole-bill rate is used as is; only empty text is replaced by 100.
                decimal totalDiscountRate = txtTotalDiscountRate.Text.ToDecimal();
                if (string.IsNullOrEmpty(txtTotalDiscountRate.Text))
                {
                    totalDiscountRate = 100;
                }
                // Rounding-off amount passed to settlement; CalculationTotal has already capped
                // it.
                decimal noSmallChanges = txtNoSmallChange.Text.ToDecimal();

                // Settlement receives Json.Copy(_retailDetail) with gift lines appended to that
                // copy, so the gift lines are not added to _retailDetail.
                List<RetailDetailEntity> allGoods = Json.Copy(_retailDetail);
                // Each matched activity's gifts become settlement lines; activities without gifts
                // are skipped.
                if (_listGoodsActivityGive != null && _listGoodsActivityGive.Count > 0)
                {
                    foreach (var goodsMatching in _listGoodsActivityGive.Values)
                    {
                        if (goodsMatching.GiveGoods == null)
                        {
                            continue;
                        }
                        foreach (var givingGoods in goodsMatching.GiveGoods)
                        {
                            // Each gift line gets its own new detail id.
                            long billDetailId = IdWorker.Instance.CreateID();
                            GoodsEntity goods = BaseDataHeper.Instance.GetGoodsEntity(givingGoods.GoodsId);
                            // The first shop price row for the gift goods supplies its cost price;
                            // with no row the cost price is 0.
                            ShopGoodsPriceEntity price = LocalBussiness.Instance.BaseDataBusiness.GetShopGoodsPriceList(string.Format("goods_id='{0}'", givingGoods.GoodsId)).resultdata.FirstOrDefault();
                            // Gift lines are free: zero sale, discounted price and amount, rate
                            // 100, base unit, no QR code, and is_gift set to 1.
                            allGoods.Add(new RetailDetailEntity()
                            {
                                goods_id = givingGoods.GoodsId,
                                unit_id = goods.base_unit_id,
                                qty = givingGoods.Qty,
                                cost_price = price == null ? 0 : price.retail_price.Value.RoundDecimal(),
                                discount_rate = 100,
                                discount_price = 0,
                                sale_price = 0,
                                sale_amount = 0,
                                goods_name = goods.goods_name,
                                goods_qrcode = string.Empty,
                                retail_detail_id = billDetailId,
                                is_gift = 1
                            });
                        }
                    }
                }
                // Same settlement call as the empty path, but with the typed whole-bill rate and
                // rounding-off amount.
                FrmAccount accout = new FrmAccount(_MemberInfo, _MemberCardInfo, allGoods, _listGoodsMKTDetail, _retailQrCode, totalDiscountRate, noSmallChanges, _GoodsExecute);
                if (accout.ShowDialog(this) == DialogResult.OK)
                {
                    if (_GoodsExecute != null)
                        _GoodsExecute = null;
                    ClearFormData();
                }
            }
        }

        /// <summary>
        /// 获取管理信息系统接口可使用的结算信息
        /// </summary>
        private void SetGmpData()
        {
            foreach (var detail in _retailDetail)
            {
                GoodsEntity goods = goodsList.FirstOrDefault(t => t.goods_id == detail.goods_id);
                sys_goods_categoryEntity category = goodsCategoryList.FirstOrDefault(t => t.goods_category_id == goods.goods_class_id);
                NZSaleModel model = new NZSaleModel()
                {
                    INFONUM_ = detail.retail_detail_id.ToString(),//超市收银系统生成销售单据唯一主键
                    XS_COUNT = detail.qty.ToString(),//超市数量
                    XS_AMOUNT = string.Empty,//超市金额
                    XS_PRICE = detail.sale_price.ToString(),//超市单价
                    XS_DANJBH = string.Empty,//超市销售单据单号
                    XS_DOTIME = string.Empty,//超市交易时间
                    XS_CHANPMC = goods.goods_name,//产品名称
                    XS_FULLNAME = goods.goods_name,//超市产品全称
                    XS_SHENGCDW = string.Empty,//超市生产企业
                    XS_ZHUYYW = string.Empty,//超市有效期
                    XS_CHANPSX = string.Empty,//超市产品属性
                    XS_NONGZDNAME = string.Empty,//超市供货商名称
                    XS_NONGZDCITY = string.Empty,//超市供货地市
                    XS_NONGZDCOUNTY = string.Empty,//超市供货区域
                    XS_INUNIT = string.Empty,//超市库存单位
                    XS_CHANPBM = string.Empty,//产品编码
                    XS_JIX = string.Empty,//超市基数
                    XS_GUIG = string.Empty,//超市规格
                    XS_DUX = string.Empty//超市毒性
                };
            }
        }

        /// <summary>
        /// 结算完成后 将传递进来的内容恢复初始状态
        /// </summary>
        private void ClearFormData()
        {
            // Resets the bill after settlement, parking, clearing or closing. Each per-bill
            // collection is replaced with a new instance. _GoodsExecute is not touched here; the
            // settlement and close paths set it to null themselves.
            _GoodsStockCache = new Dictionary<long, decimal>();
            _MemberInfo = null;
            _MemberCardInfo = null;
            memberSearchBox.SearchText = string.Empty;
            // Detail lines, goods data, marketing records, QR records and activity matches are
            // reset together because every lookup assumes they describe the same goods.
            _retailDetail = new List<RetailDetailEntity>();
            _listGoodsDetail = new List<SearchGoodsReturnParam>();
            _listGoodsMKTDetail = new List<MKTGoodsDetailEntity>();
            _retailQrCode = new List<so_retail_codeEntity>();
            _listGoodsActivityGive = new Dictionary<long, PrtGoodsActivityGiveModel>();
            // Suppresses the TextChanged handlers, which would otherwise recalculate on a
            // half-cleared bill.
            _isSystemSetData = true;
            txtNoSmallChange.Text = string.Empty;
            // The whole-bill rate returns to its neutral 100%; the rounding-off box is left empty.
            txtTotalDiscountRate.Text = "100";
            _isSystemSetData = false;
            // With no lines, this removes every grid row and zeroes the totals.
            ReloadGoodsData(true);
            btnClearMemberInfo.Visible = false;
            // Hides the member label and the clear button now that no member is selected.
            ShowMemberInfo();
        }
        #endregion

        #region 会员查询事件
        private void MemberSearchBox_SearchMemberEvent(mb_member_infoEntity memberInfo, mb_cardEntity memberCard)
        {
            // A search result replaces the current member and card. ShowMemberInfo reprices the
            // lines, and ReloadGoodsData(true) then reprices them a second time.
            _MemberInfo = memberInfo;
            _MemberCardInfo = memberCard;
            ShowMemberInfo();
            ReloadGoodsData(true);
        }

        #endregion
        #region 会员编辑
        private void btnEditMember_Click(object sender, EventArgs e)
        {
            // Opens the editor only when a member is selected; _MemberCardInfo is read unchecked,
            // so it must be set whenever _MemberInfo is.
            if (_MemberInfo != null)
            {
                // Copies member and card fields into the edit model. initMoney and
                // ConsumptionAmount start at 0.
                MemberInfoModel window = new MemberInfoModel()
                {
                    birthday = _MemberInfo.birthday,
                    card_id = _MemberCardInfo.card_id,
                    card_no = _MemberCardInfo.card_no,
                    comment = _MemberInfo.comment,
                    createdtime = _MemberCardInfo.created_time,
                    created_date = _MemberInfo.created_time,
                    creater = _MemberInfo.creater,
                    give_value = _MemberCardInfo.give_value,
                    give_value_sum = _MemberCardInfo.give_value_sum,
                    granter = _MemberCardInfo.granter,
                    grant_date = _MemberCardInfo.grant_date,
                    identification = _MemberInfo.identification,
                    initMoney = 0,
                    integral_value = _MemberCardInfo.integral_value,
                    integral_value_sum = _MemberCardInfo.integral_value_sum,
                    member_card_type = _MemberInfo.member_card_type,
                    member_gender = _MemberInfo.member_gender,
                    member_id = _MemberInfo.member_id,
                    member_level_id = _MemberInfo.member_level_id,
                    member_name = _MemberInfo.member_name,
                    member_short_name = _MemberInfo.member_short_name,
                    member_tel = _MemberInfo.member_tel,
                    modifiedtime = _MemberInfo.modified_time,
                    modified_date = _MemberInfo.modified_time,
                    modifier = _MemberInfo.modifier,
                    org_id = _MemberInfo.org_id,
                    owing_value = _MemberCardInfo.owing_value,
                    owing_value_sum = _MemberCardInfo.owing_value_sum,
                    password = _MemberInfo.password,
                    picture_path = _MemberInfo.picture_path,
                    recharge_value = _MemberCardInfo.recharge_value,
                    recharge_value_sum = _MemberCardInfo.recharge_value_sum,
                    recommend_member_id = _MemberInfo.recommend_member_id,
                    remaining_value = _MemberCardInfo.remaining_value,
                    ConsumptionAmount = 0,
                    status = _MemberInfo.status,
                    user_shop_id = _MemberInfo.user_shop_id
                };
                FrmMemberEdit memberEdit = new FrmMemberEdit(window);
                // Older mode shows the editor as a modal child. The newer mode navigates to it
                // through SystemNoticeEvent, with this form stored as PreviousForm for the way
                // back.
                if (Common.CommomData.IsOldVersion)
                {
                    memberEdit.Owner = this;
                    memberEdit.ShowDialog(this);
                }
                else
                {
                    memberEdit.PreviousForm = this;
                    SystemNoticeEvent.NoticeShowForm(memberEdit);
                }
            }
        }

        #endregion

        #region 挂单、取单
        /// <summary>
        /// 优化订单列表 以满足可以手动选择哪些单子
        /// </summary>
        /// <param name="retailOrder"></param>
        private void PutOrder(RetailOrder retailOrder)
        {
            // Restores a parked bill into the form's state and takes it off the parked list.
            _MemberCardInfo = retailOrder.MemberCardInfo;
            _MemberInfo = retailOrder.MemberInfo;
            //如果卡片不能使用则清空数据
            if (_MemberInfo != null)
            {
                // A member whose status is no longer 0 is dropped with a short auto-closing
                // message; the bill lines are kept.
                if (_MemberInfo.status != 0)
                {
                    ShowAutoCloseMessage("当前会员卡不能用！");
                    _MemberInfo = null;
                    _MemberCardInfo = null;
                }
            }
            // The parked lists become the live bill lists for the restored order.
            _listGoodsDetail = retailOrder.ListGoodsDetail;
            _listGoodsMKTDetail = retailOrder.ListGoodsMKTDetail;
            _retailQrCode = retailOrder.listRetailQrCode;
            _retailDetail = retailOrder.RetailDetail;
            _isSystemSetData = true;
            // A parked rate outside (0, 100] comes back as 100. Example: a stored 0 restores as
            // "100".
            txtTotalDiscountRate.Text = retailOrder.TotalDiscountRate > 100 || retailOrder.TotalDiscountRate <= 0 ? "100" : retailOrder.TotalDiscountRate.ToString("0.##");
            txtNoSmallChange.Text = retailOrder.NoSmallChange.ToString("0.##");
            _isSystemSetData = false;
            // Removes the restored order by id so it cannot be taken twice.
            _ListRetailOrder.RemoveAll(T => T.OrderID == retailOrder.OrderID);
            // Rebuilds grid rows and activity matches for the restored lines. ShowMemberInfo,
            // called next, runs ReloadGoodsData(true), which reprices the lines for the restored
            // member state.
            ReloadGoodsData(false);
            ShowMemberInfo();
        }

        /// <summary>
        /// 加载挂单信息
        /// </summary>
        private void GetPutOrder()
        {
            // One shortcut does two jobs: with an empty bill it retrieves a parked bill; otherwise
            // it parks the current one.
            if (_retailDetail == null || _retailDetail.Count == 0)
            {
                // No parked bills shows a notice, one is restored directly, and several open a
                // picker.
                if (_ListRetailOrder.Count == 0)
                {
                    Info("当前没有挂单信息！");
                }
                else if (_ListRetailOrder.Count == 1)
                {
                    PutOrder(_ListRetailOrder[0]);
                }
                else
                {
                    // FrmGetOrder lists the parked bills; only a confirmed choice is restored.
                    FrmGetOrder frmGetOrder = new FrmGetOrder(_ListRetailOrder);
                    if (frmGetOrder.ShowDialog(this) == DialogResult.OK)
                    {
                        PutOrder(frmGetOrder.SelectedOrder);
                    }
                }
            }
            else
            {
                // Parking needs confirmation; cancelling leaves the bill untouched.
                if (Question("确认挂单？") == DialogResult.OK)
                {
                    // Stores copies of member, lines, goods data, marketing and QR records, plus
                    // the rate and rounding-off values. Activity matches are not stored;
                    // SetProductListRowText recomputes them when the order is restored.
                    _ListRetailOrder.Add(new RetailOrder()
                    {
                        OrderID = IdWorker.Instance.CreateID(),
                        OrderDateTime = GlobalData.SystemDataNow,
                        MemberCardInfo = Json.Copy(_MemberCardInfo),
                        MemberInfo = Json.Copy(_MemberInfo),
                        RetailDetail = Json.Copy(_retailDetail),
                        ListGoodsDetail = Json.Copy(_listGoodsDetail),
                        ListGoodsMKTDetail = Json.Copy(_listGoodsMKTDetail),
                        listRetailQrCode = Json.Copy(_retailQrCode),
                        TotalDiscountRate = txtTotalDiscountRate.Text.ToDecimal(),
                        NoSmallChange = txtNoSmallChange.Text.ToDecimal()
                    });
                    // The parked bill leaves the screen immediately so a new sale can start.
                    ClearFormData();
                    Info("挂单成功！");
                }
            }
        }

        /// <summary>
        /// 清空当前界面信息
        /// </summary>
        private void ClearAll()
        {
            // Clearing needs confirmation; it is bound to both F9 and Delete.
            if (Question("是否清空当前界面信息？") != DialogResult.OK)
                return;
            ClearFormData();
        }
        #endregion

        #region 快捷键事件
        /// <summary>
        /// 快捷键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Form-level shortcuts run before the focused control sees the key. Returning true for
            // a key keeps it away from that control. F1–F8 and Tab are taken without any action,
            // which also stops Tab from moving focus.
            bool isHandle = false;
            switch (keyData)
            {
                // Older mode closes the form. Newer mode navigates back to PreviousForm but leaves
                // isHandle false, so the key also passes to the base handler.
                case Keys.Escape:
                    // CommomData.IsOldVersion also chooses between modal and navigated forms in
                    // btnEditMember_Click.
                    if (Common.CommomData.IsOldVersion)
                    {
                        //关闭当前窗口
                        this.Close();
                        isHandle = true;
                    }
                    else
                    {
                        // Returns to the previous screen instead of closing; the form instance
                        // stays alive.
                        SystemNoticeEvent.NoticeShowForm(PreviousForm);
                    }
                    break;
                // End reads a member card through the member search control.
                case Keys.End://读卡
                    memberSearchBox.ReadCard();
                    isHandle = true;
                    break;
                // These function keys are claimed by the form but trigger no action here.
                case Keys.F1:
                    isHandle = true;
                    break;
                case Keys.F2:
                    isHandle = true;
                    break;
                case Keys.F3:
                    isHandle = true;
                    break;
                case Keys.F4:
                    isHandle = true;
                    break;
                case Keys.F5:
                    isHandle = true;
                    break;
                case Keys.F6:
                    isHandle = true;
                    break;
                case Keys.F7:
                    isHandle = true;
                    break;
                case Keys.F8:
                    isHandle = true;
                    break;
                // F9 clears the bill after confirmation; Delete below does the same.
                case Keys.F9:
                    ClearAll();
                    isHandle = true;
                    break;
                // Parks or retrieves a bill, as in the get-order button.
                case Keys.F10://挂单
                    GetPutOrder();
                    isHandle = true;
                    break;
                // F11 and F12 move focus into the rate and rounding-off boxes and select their
                // text so typing replaces the old value.
                case Keys.F11:
                    txtTotalDiscountRate.Focus();
                    txtTotalDiscountRate.SelectAll();
                    isHandle = true;
                    break;
                case Keys.F12:
                    //抹零直接跳到该处
                    txtNoSmallChange.Focus();
                    txtNoSmallChange.SelectAll();
                    isHandle = true;
                    break;
                // Delete is handled at form level, so it clears the bill after confirmation
                // instead of reaching the focused control.
                case Keys.Delete://清空界面
                    ClearAll();
                    isHandle = true;
                    break;
                // Space settles the bill, except while the goods keyword box has focus and the
                // last keypress there was recent.
                case Keys.Space:// 结算
                    // GetFocusedControl comes from the base form and returns the control currently
                    // holding focus.
                    Control control = GetFocusedControl();
                    if (control != null && control.Name == "txtProductKeyWords")
                    {//这里解决扫描商品二维码快捷键的方案位置
                        // Settles only if no key was ever recorded or the last one is older than
                        // ScanIntervalMillisecond. A space arriving within that window is treated
                        // as part of fast scanner input. Example: with a 100 ms interval, a space
                        // 40 ms after the previous key does not settle.
                        if (goodsSearchBox.LastKeyPressTime == DateTime.MinValue
                       || (GlobalData.SystemDataNow - goodsSearchBox.LastKeyPressTime).TotalMilliseconds > GlobalData.ScanIntervalMillisecond)
                        {
                            this.btnAccount_Click(null, null);
                        }
                    }
                    else
                    {
                        this.btnAccount_Click(null, null);
                    }
                    isHandle = true;
                    break;
                // Swallowed so that Tab never moves focus away from the scan box.
                case Keys.Tab:
                    isHandle = true;
                    break;
                // Return searches members when the member keyword box has focus, and goods in
                // every other case.
                case Keys.Return:
                    Control modelControl = GetFocusedControl();
                    if (modelControl != null && modelControl.Name == "txtMemberKeyword")
                    {
                        memberSearchBox.SearchMember();
                    }
                    else
                    {
                        goodsSearchBox.SearchGoods();
                    }
                    isHandle = true;
                    break;
            }
            // Handled keys stop here; everything else gets the standard processing.
            if (isHandle)
                return isHandle;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region 窗体加载时初始化数据

        protected override CreateParams CreateParams
        {
            get
            {
                // Window styles are applied when the handle is created, so this getter adds
                // composited painting to whatever the base form sets.
                CreateParams cp = base.CreateParams;
                // With composited painting, child controls are drawn off-screen together, which
                // reduces flicker from the overlaid grid buttons.
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED

                //操作系统为XP或2003时开启分层窗口样式
                if (IsXpOr2003)
                {
                    // On Windows XP or Server 2003 the window is also made layered.
                    cp.ExStyle |= 0x80000; // WS_EX_LAYERED
                    // Opacity is set to fully opaque for the layered window.
                    this.Opacity = 1;//设置不透明性为1
                }
                return cp;
            }
        }

        /// <summary>
        /// 判断操作系统如果为XP或者windows2003 则返回真否则返回假
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                // Reads the running Windows version.
                OperatingSystem os = System.Environment.OSVersion;
                Version vs = os.Version;

                // Only NT-family platforms are considered; any other platform reports false.
                if (os.Platform == PlatformID.Win32NT)
                {
                    // Version 5.x with a nonzero minor number covers 5.1 (XP) and 5.2 (Server 2003
                    // and 64-bit XP). Version 5.0 (Windows 2000) is excluded.
                    if (vs.Major == 5 && vs.Minor != 0)
                        return true;
                    else return false;
                }
                else return false;
            }
        }

        #endregion

        #region 计算总量信息
        /// <summary>
        /// Central totals step, called after any change to lines, rate or rounding-off. It
        /// recomputes each line's amounts, normalises the rate box and caps the rounding-off box.
        /// It then writes the quantity and discount label, the pre-discount and savings label, and
        /// the settle caption.
        /// </summary>
        private void CalculationTotal()
        {
            //计算零售单的金额
            _retailDetail.ForEach(T => 
            {
                // Line amounts are rebuilt from price, discounted price and quantity, so any stale
                // amount stored on a line is overwritten here.
                T.sale_amount = (T.sale_price * T.qty).RoundDecimal();
                T.discount_amount = (T.sale_amount - T.discount_price * T.qty).RoundDecimal();
                // Cost amount is recomputed here so it is current when the lines reach settlement.
                T.cost_amount = (T.cost_price * T.qty).RoundDecimal();
            });

            //计算整单折扣
            decimal totalDiscountRate = txtTotalDiscountRate.Text.ToDecimal().RoundDecimal();
            // Empty or out-of-range rates fall back to 100, and the normalised value is written
            // back to the box.
            if (string.IsNullOrEmpty(txtTotalDiscountRate.Text))
                totalDiscountRate = 100;
            // Example: "0" or "150" both become 100, meaning no whole-bill discount.
            if (totalDiscountRate > 100 || totalDiscountRate <= 0)
                totalDiscountRate = 100;
            // Writing the normalised text would otherwise fire txtTotalDiscountRate_TextChanged,
            // which calls back into this method.
            _isSystemSetData = true;
            txtTotalDiscountRate.Text = totalDiscountRate.ToString();
            _isSystemSetData = false;

            //计算输入的抹零金额
            decimal noSmallChanges = txtNoSmallChange.Text.ToDecimal().RoundDecimal();

            //抹零折扣信息
            decimal discountPrice = _retailDetail.Sum(T => T.discount_amount);
            // saleAmount is the undiscounted total and discountPrice the sum of line discounts.
            decimal saleAmount = _retailDetail.Sum(T => T.sale_amount);
            // Despite its name, nosmallChange holds the whole-bill discount: net − round(net ×
            // rate / 100), where net = saleAmount − discountPrice. Example: saleAmount 100 and
            // line discounts 10 give net 90; at rate 90 that is 90 − 81 = 9.
            decimal nosmallChange = saleAmount - discountPrice - ((saleAmount - discountPrice) * totalDiscountRate / 100).RoundDecimal();

            // Rounding-off may not exceed what is left after both discounts; in the example, any
            // entry above 81 is rewritten to 81.
            if (noSmallChanges > (saleAmount - discountPrice - nosmallChange))
            {
                //计算抹零数值 赋值
                _isSystemSetData = true;
                txtNoSmallChange.Text = (saleAmount - discountPrice - nosmallChange).ToString("0.##");
                _isSystemSetData = false;
            }

            //设置数量折扣
            lblQtyDiscount.Text = "商品数量：" +
                _retailDetail.Sum(T => T.qty) + "    折扣额：¥ " +
                (discountPrice + nosmallChange) + "  ";
            // Savings add line discounts, the whole-bill discount and the rounding-off amount.
            lblCostDiscount.Text = "折前金额：¥ " + saleAmount + "      优惠：¥ " + (discountPrice + nosmallChange + noSmallChanges) + " ";
            // Payable = undiscounted total − all savings. Example: 100 − (10 + 9 + 1) = 80.
            SetButtonAccountText(saleAmount - (discountPrice + nosmallChange + noSmallChanges));
        }
        #endregion

        #region 是否是会员支付
        /// <summary>
        /// 判断当前是否是会员支付
        /// </summary>
        /// <returns></returns>
        private bool IsMemberPay()
        {
            // Member pricing and activity matching depend only on whether a member is selected,
            // not on the card's balance.
            return _MemberInfo != null;
        }

        #endregion

        #region 添加至列表事件
        private void goodsSearchBox_AddGoodsToListShowEvent(SearchGoodsReturnParam goodsData)
        {
            // While an add is in progress, including any confirmation prompt it shows, further add
            // events are dropped rather than queued.
            if (_IsAddingGoodsToShow)return;
            
            // The flag is cleared after AddGoodsToListShow returns normally.
            _IsAddingGoodsToShow = true;
            AddGoodsToListShow(goodsData);
            _IsAddingGoodsToShow = false;
        }

        #endregion
        #region 商品列表事件
        /// <summary>
        /// 鼠标进入列表事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A hand cursor marks the price, discount rate and quantity columns.
            if (e.ColumnIndex == PRICECOLUMNINDEX || e.ColumnIndex == NUMBERCOLUMNINDEX || e.ColumnIndex ==
                DISCOUNTRATECOLUMNINDEX)
                dgvProductList.Cursor = Cursors.Hand;
            else
                dgvProductList.Cursor = Cursors.Default;
        }

        private void dgvProductList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Custom-paints four columns: restricted-sale badge on the name, stock warning on
            // quantity, gift or offer badge on price, and percentage text on the rate. Setting
            // e.Handled skips default painting for that cell. Any exception is logged so a paint
            // error cannot take down the grid.
            if (e.RowIndex < 0) return;
            // Painting runs for every visible cell on each repaint, so lookups here happen often.
            try
            {
                // Name column: a badge is drawn only for goods whose goods_restrictive is 1.
                if (e.ColumnIndex == NAMECOLUMNINDEX) //商品名列
                {
                    // In return mode no badges are drawn, so default painting is used.
                    if (_IsRetailBack)
                        return;
                    //查看限售图标
                    bool isRestrictive = false;
                    // Gift rows carry their own goods id here as well, but their goods data is
                    // found only if that goods is also a bill line.
                    long goodsID = dgvProductList.Rows[e.RowIndex].Cells[NAMECOLUMNINDEX].Tag.ToLong();

                    // The goods list may be null after a restored order, so it is replaced with an
                    // empty list before searching.
                    if (goodsID > 0)
                    {
                        if (_listGoodsDetail == null) _listGoodsDetail = new List<SearchGoodsReturnParam>();
                        SearchGoodsReturnParam model = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
                        //限售商品
                        if (model != null && model.goods != null && model.goods.goods_restrictive == 1) isRestrictive = true;
                    }
                    //不存在则直接绘制商品名称
                    if (isRestrictive == false)
                        return;

                    // Selected rows use the selection colours so the custom drawing matches the
                    // row highlight.
                    Color backColor = e.CellStyle.BackColor,
                        foreColor = e.CellStyle.ForeColor;
                    if (dgvProductList.Rows[e.RowIndex].Selected)
                    {
                        backColor = e.CellStyle.SelectionBackColor;
                        foreColor = e.CellStyle.SelectionForeColor;
                    }
                    // Each brush and pen is disposed when its using block ends.
                    using (Brush gridBrush = new SolidBrush(dgvProductList.GridColor),
                        backColor1 = new SolidBrush(backColor))
                    {
                        //绘制图片使用的畫刷
                        using (Brush imageBrush = new SolidBrush(Color.FromArgb(230, 148, 26)))
                        {
                            using (Pen gridLinePen = new Pen(gridBrush, 1))
                            {
                                //改变单元格背景色
                                e.Graphics.FillRectangle(backColor1, e.CellBounds);
                                e.Graphics.CompositingQuality =
                                    System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                                // The badge is a 25 × 25 circle 30 px in from the right edge and 8
                                // px down, with the glyph drawn over it.
                                e.Graphics.FillEllipse(imageBrush,
                                    e.CellBounds.X + e.CellBounds.Width - 30, e.CellBounds.Y + 8, 25, 25);
                            }
                        }
                    }

                    //单元格的边框大小
                    Rectangle newRect = new Rectangle(e.CellBounds.X + 1,
                        e.CellBounds.Y + 1, e.CellBounds.Width - 2,
                        e.CellBounds.Height - 2);

                    //写自定义文本
                    string context = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + "";
                    // The cell text is redrawn centred because default painting is skipped once
                    // Handled is set.
                    using (Brush backText = new SolidBrush(foreColor))
                    {
                        e.Graphics.DrawString(context, e.CellStyle.Font, backText, newRect,
                            new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    }
                    using (Brush foreImageText = new SolidBrush(Color.White))
                    {
                        // Draws the "限" badge glyph.
                        e.Graphics.DrawString("限", e.CellStyle.Font, foreImageText, new Rectangle(e.CellBounds.X + e.CellBounds.Width - 29,
                                        e.CellBounds.Y + 8, 25, 25), new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    }

                    // Marks the cell as painted so the grid does not draw over the badge.
                    e.Handled = true;
                    //绘制完图标后直接返回 否则会导致其他列也绘制图标
                    return;
                }
                else if (e.ColumnIndex == NUMBERCOLUMNINDEX)
                {
                    // Return mode leaves quantity cells to default painting.
                    if (_IsRetailBack)
                        return;
                    // The quantity is parsed from the cell's text.
                    decimal value = Extensions.ToDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + "");
                    // Starts as true, so a line with no stock data, or with no known goods id,
                    // shows the warning.
                    bool isLessStore = true;
                    long goodsID = dgvProductList.Rows[e.RowIndex].Cells[NAMECOLUMNINDEX].Tag.ToLong();
                    // Gift rows compare their quantity with stock fetched by goods id. Bill lines
                    // use the stock carried with their goods data.
                    bool isActivity = dgvProductList.Rows[e.RowIndex].Cells[1].Tag.ToBool();

                    // Gift stock is loaded once per goods id into _GoodsStockCache (0 when no row
                    // is found). The cache is only reset by ClearFormData.
                    if (isActivity)
                    {
                        // Avoids a stock query on every repaint for each gift row.
                        if (!_GoodsStockCache.ContainsKey(goodsID))
                        {
                            var stock = LocalBussiness.Instance.BaseDataBusiness.GetStockQtyList(string.Format("goods_id='{0}'", goodsID)).resultdata;
                            if (stock != null && stock.Any())
                            {
                                _GoodsStockCache.Add(goodsID, stock.FirstOrDefault().int_qty);
                            }
                            else
                            {
                                _GoodsStockCache.Add(goodsID, 0);
                            }
                        }
                        // A gift quantity above cached stock raises the warning.
                        isLessStore = _GoodsStockCache[goodsID] < value;
                    }
                    else if (goodsID > 0)
                    {//如果库存量>=输入量则不显示
                        if (_listGoodsDetail == null) _listGoodsDetail = new List<SearchGoodsReturnParam>();
                        SearchGoodsReturnParam model = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
                        RetailDetailEntity detail = _retailDetail.Find(T => T.goods_id == goodsID);
                        // Line quantities in a larger unit are converted to base units before
                        // comparison with stock.
                        decimal coefficient = 1;
                        // This conversion lookup runs on every repaint of a non-base-unit line.
                        if (detail.unit_id != model.goods.base_unit_id)
                        {
                            coefficient = LocalBussiness.Instance.BaseDataBusiness.GetGoodsMultiUnitsList(string.Format("goods_id='{0}' and unit_id={1}", detail.goods_id, detail.unit_id)).resultdata.First().conversion_rate.Value;
                        }
                        // Example: stock 10 and 2 boxes of 6 give 12 > 10, so the red "！" badge
                        // stays.
                        if (model != null && model.stockQty != null && model.stockQty.int_qty >= value * coefficient)
                            isLessStore = false;
                    }
                    // Same drawing routine as the name badge, in red with "！".
                    if (isLessStore)
                    {
                        Color backColor = e.CellStyle.BackColor,
                            foreColor = e.CellStyle.ForeColor;
                        if (dgvProductList.Rows[e.RowIndex].Selected)
                        {
                            backColor = e.CellStyle.SelectionBackColor;
                            foreColor = e.CellStyle.SelectionForeColor;
                        }
                        using (Brush gridBrush = new SolidBrush(dgvProductList.GridColor),
                            backColor1 = new SolidBrush(backColor))
                        {
                            //绘制图片使用的畫刷
                            using (Brush imageBrush = new SolidBrush(Color.Red))
                            {
                                using (Pen gridLinePen = new Pen(gridBrush, 1))
                                {
                                    //改变单元格背景色
                                    e.Graphics.FillRectangle(backColor1, e.CellBounds);
                                    e.Graphics.CompositingQuality =
                                        System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                                    e.Graphics.FillEllipse(imageBrush,
                                        e.CellBounds.X + e.CellBounds.Width - 30, e.CellBounds.Y + 8, 25, 25);
                                }
                            }
                        }

                        //单元格的边框大小
                        Rectangle newRect = new Rectangle(e.CellBounds.X + 1,
                            e.CellBounds.Y + 1, e.CellBounds.Width - 2,
                            e.CellBounds.Height - 2);

                        //写自定义文本
                        string context = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + "";
                        using (Brush backText = new SolidBrush(foreColor))
                        {
                            e.Graphics.DrawString(context, e.CellStyle.Font, backText, newRect,
                                new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                        }
                        using (Brush foreImageText = new SolidBrush(Color.White))
                        {
                            e.Graphics.DrawString("！", e.CellStyle.Font, foreImageText, new Rectangle(e.CellBounds.X + e.CellBounds.Width - 29,
                                            e.CellBounds.Y + 8, 25, 25), new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                        }

                        e.Handled = true;
                    }
                }
                else if (e.ColumnIndex == PRICECOLUMNINDEX)
                {
                    // Price column: gift rows get "赠", and bill lines sold below their base-unit
                    // retail price get "惠".
                    decimal realValue = Extensions.ToDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    bool isActivity = false;
                    long goodsID = dgvProductList.Rows[e.RowIndex].Cells[NAMECOLUMNINDEX].Tag.ToLong();
                    // The Brands cell Tag is the gift-row flag set in SetProductListRowText.
                    bool isBelowcostprice = dgvProductList.Rows[e.RowIndex].Cells[1].Tag.ToBool();
                    // Bill lines look up their base-unit prices; rows whose goods data is missing
                    // fall back to default painting.
                    if (isBelowcostprice == false && goodsID > 0)
                    {
                        if (_listGoodsDetail == null) _listGoodsDetail = new List<SearchGoodsReturnParam>();
                        SearchGoodsReturnParam model = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
                        if (model == null)
                            return;
                        decimal retailPrice = 0, memberPrice = 0;
                        // Same price source order as elsewhere: shop price entry first, multi-unit
                        // entry second.
                        if (model.shopGoodsPrice != null && model.shopGoodsPrice.Exists(T => T.unit_id == model.goods.base_unit_id))
                        {
                            ShopGoodsPriceEntity price = model.shopGoodsPrice.Find(T => T.unit_id == model.goods.base_unit_id);
                            retailPrice = price.retail_price.Value;
                            memberPrice = price.member_price.Value == 0 ? price.retail_price.Value : price.member_price.Value;
                        }
                        else
                        {
                            GoodsMultiUnitsEntity multiUnits = model.multiUnits.Find(T => T.unit_id == model.goods.base_unit_id);
                            retailPrice = multiUnits.retail_price.Value;
                            memberPrice = multiUnits.member_price.Value == 0 ? multiUnits.retail_price.Value : multiUnits.member_price.Value;
                        }

                        //售价低于零售价时显示优惠标志
                        if (model != null && model.shopGoodsPrice != null
                            && retailPrice > realValue)
                            isActivity = true;
                    }
                    // Example: base retail 10 with a shown price of 8 gets "惠". A price equal to
                    // retail, or a line without shop price entries, is painted normally.
                    if (isActivity || isBelowcostprice)
                    {
                        Color backColor = e.CellStyle.BackColor,
                            foreColor = e.CellStyle.ForeColor;
                        if (dgvProductList.Rows[e.RowIndex].Selected)
                        {
                            backColor = e.CellStyle.SelectionBackColor;
                            foreColor = e.CellStyle.SelectionForeColor;
                        }
                        using (Brush gridBrush = new SolidBrush(dgvProductList.GridColor),
                            backColor1 = new SolidBrush(backColor))
                        {
                            //绘制图片使用的畫刷
                            using (Brush imageBrush = new SolidBrush(Color.Red))
                            {
                                using (Pen gridLinePen = new Pen(gridBrush, 1))
                                {
                                    //改变单元格背景色
                                    e.Graphics.FillRectangle(backColor1, e.CellBounds);
                                    e.Graphics.CompositingQuality =
                                        System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                                    e.Graphics.FillEllipse(imageBrush,
                                        e.CellBounds.X + e.CellBounds.Width - 30, e.CellBounds.Y + 8, 25, 25);
                                }
                            }
                        }

                        //单元格的边框大小
                        Rectangle newRect = new Rectangle(e.CellBounds.X + 1,
                            e.CellBounds.Y + 1, e.CellBounds.Width - 2,
                            e.CellBounds.Height - 2);

                        //写自定义文本
                        string context = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + "";

                        using (Brush backText = new SolidBrush(foreColor))
                        {
                            e.Graphics.DrawString(context, e.CellStyle.Font, backText, newRect,
                                new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                        }

                        // Gift rows show "赠", other badged rows "惠".
                        if (isBelowcostprice)
                        {
                            using (Brush foreImageText = new SolidBrush(Color.White))
                            {
                                e.Graphics.DrawString("赠", e.CellStyle.Font, foreImageText, new Rectangle(e.CellBounds.X + e.CellBounds.Width - 29,
                                                e.CellBounds.Y + 8, 25, 25), new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                            }
                        }
                        else
                        {
                            using (Brush foreImageText = new SolidBrush(Color.White))
                            {
                                e.Graphics.DrawString("惠", e.CellStyle.Font, foreImageText, new Rectangle(e.CellBounds.X + e.CellBounds.Width - 29,
                                                e.CellBounds.Y + 8, 25, 25), new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                            }
                        }

                        e.Handled = true;
                    }
                }
                else if (e.ColumnIndex == DISCOUNTRATECOLUMNINDEX)
                {
                    // Discount rate column: every row is drawn as a percentage, with values
                    // outside (0, 100] shown as 100%.
                    decimal realValue = Extensions.ToDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    // Example: a stored 85 shows "85%" and 0 shows "100%".
                    if (realValue > 100 || realValue <= 0)
                        realValue = 100;

                    Color backColor = e.CellStyle.BackColor,
                        foreColor = e.CellStyle.ForeColor;
                    if (dgvProductList.Rows[e.RowIndex].Selected)
                    {
                        backColor = e.CellStyle.SelectionBackColor;
                        foreColor = e.CellStyle.SelectionForeColor;
                    }
                    // Background and text are painted by hand; no badge is drawn for this column.
                    e.Graphics.CompositingQuality =
                        System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    using (
                        Brush gridBrush = new SolidBrush(dgvProductList.GridColor),
                            backColor1 = new SolidBrush(backColor),
                            imageBrush = new SolidBrush(Color.Red))
                    {
                        using (Pen gridLinePen = new Pen(gridBrush, 1))
                        {
                            //改变单元格背景色
                            e.Graphics.FillRectangle(backColor1, e.CellBounds);
                        }
                    }
                    //单元格的边框大小
                    Rectangle newRect = new Rectangle(e.CellBounds.X + 1,
                        e.CellBounds.Y + 1, e.CellBounds.Width - 2,
                        e.CellBounds.Height - 2);

                    //写自定义文本
                    using (Brush backText = new SolidBrush(foreColor))
                    {
                        // "0.##" drops trailing zeros, so 90.50 shows as "90.5%".
                        e.Graphics.DrawString(realValue.ToString("0.##") + "%", e.CellStyle.Font, backText, newRect,
                            new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    }
                    // Default painting is skipped because the text has already been drawn.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the cell is left as far as it was painted.
                LogFactory.GetLogger(GetType()).Error(ex);
            }
        }

        /// <summary>
        /// 单元格数据变更事件  修改折扣金额 修改商品数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores changes written by code while the flag is raised.
            if (_isSystemSetData)
                return;
            // Header-row notifications carry index −1 and have no data.
            if (e.RowIndex < 0) return;

            // Identifies the edited row's goods through the name cell Tag.
            long goodsID = dgvProductList.Rows[e.RowIndex].Cells[NAMECOLUMNINDEX].Tag.ToLong();

            // Rows whose goods id matches no bill line are ignored.
            SearchGoodsReturnParam goodsInfo = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
            if (goodsInfo == null)
                return;
            #region 计算输入的零售价是否低于价格成本
            // The retail and member prices for the line's current unit are the fallback when a
            // typed price is rejected.
            RetailDetailEntity retailGoodsTemp = _retailDetail.Find(T => T.goods_id == goodsID);
            //售卖价格
            decimal retailPrice = 0, memberPrice = 0;
            // Shop price entry for the unit first, multi-unit entry otherwise; a member price of 0
            // falls back to the retail price.
            if (goodsInfo.shopGoodsPrice != null && goodsInfo.shopGoodsPrice.Exists(T => T.unit_id == retailGoodsTemp.unit_id))
            {
                ShopGoodsPriceEntity price = goodsInfo.shopGoodsPrice.Find(T => T.unit_id == retailGoodsTemp.unit_id);
                retailPrice = price.retail_price.Value;
                memberPrice = price.member_price.Value == 0 ? price.retail_price.Value : price.member_price.Value;
            }
            else
            {
                GoodsMultiUnitsEntity multiUnits = goodsInfo.multiUnits.Find(T => T.unit_id == retailGoodsTemp.unit_id);
                retailPrice = multiUnits.retail_price.Value;
                memberPrice = multiUnits.member_price.Value == 0 ? multiUnits.retail_price.Value : multiUnits.member_price.Value;
            }
            // Decides which fallback price restores an invalid entry.
            bool isMemberPay = IsMemberPay();
            #endregion
            // Price edit: accepted within 0–99,999,999.99, otherwise the cell is reset to the
            // member or retail price for the unit.
            if (e.ColumnIndex == PRICECOLUMNINDEX)
            {
                #region 销售价格变化 重新计算折后单价 实际金额 折扣额
                //计算当前单价
                decimal realValue = Extensions.ToDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).RoundDecimal();
                // Example: "-1" restores the list price and exits without recalculating totals.
                if (realValue < 0 || realValue > 99999999.99m)
                {
                    _isSystemSetData = true;
                    if (isMemberPay)
                        dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = memberPrice.ToString("0.##");
                    else
                        dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = retailPrice.ToString("0.##");
                    _isSystemSetData = false;
                    return;
                }

                // Stores the typed price, then recomputes the discounted price and amounts.
                // Example: price 12, rate 90, qty 2 give discount_price 10.8, sale_amount 24,
                // discount_amount 2.4, net 21.6.
                retailGoodsTemp.sale_price = realValue;

                // Discounted price follows the line's current rate.
                retailGoodsTemp.discount_price = (retailGoodsTemp.sale_price * retailGoodsTemp.discount_rate / 100).RoundDecimal();
                retailGoodsTemp.sale_amount = (retailGoodsTemp.sale_price * retailGoodsTemp.qty).RoundDecimal();
                retailGoodsTemp.discount_amount = (retailGoodsTemp.sale_amount - ((retailGoodsTemp.qty * retailGoodsTemp.discount_price).RoundDecimal()));
                // The normalised values are written back with the flag raised to avoid re-entering
                // this handler.
                _isSystemSetData = true;
                dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = retailGoodsTemp.sale_price.ToString("0.##");
                dgvProductList.Rows[e.RowIndex].Cells[DISCOUNTPRICECOLUMNINDEX].Value = retailGoodsTemp.discount_price.ToString("0.##");
                dgvProductList.Rows[e.RowIndex].Cells[AMOUNTCOLUMNINDEX].Value = (retailGoodsTemp.sale_amount - retailGoodsTemp.discount_amount).ToString("0.##");
                _isSystemSetData = false;
                #endregion
            }
            else if (e.ColumnIndex == DISCOUNTRATECOLUMNINDEX)
            {
                #region 折扣率变更,折扣单价,折扣额
                // Discount rate edit: accepted within (0, 100], otherwise the previous rate is
                // restored.
                decimal realValue = Extensions.ToDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).RoundDecimal();
                // Example: "0" or "120" reverts the cell and leaves the line unchanged.
                if (realValue > 100 || realValue <= 0)
                {
                    _isSystemSetData = true;
                    dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = retailGoodsTemp.discount_rate.ToString("0.##");
                    _isSystemSetData = false;
                    return;
                }
                // Only the discounted price and discount amount change; sale price and quantity
                // stay.
                retailGoodsTemp.discount_rate = realValue;
                retailGoodsTemp.discount_price = (retailGoodsTemp.sale_price * retailGoodsTemp.discount_rate / 100).RoundDecimal();
                retailGoodsTemp.discount_amount = retailGoodsTemp.sale_amount - ((retailGoodsTemp.qty * retailGoodsTemp.discount_price).RoundDecimal());
                _isSystemSetData = true;
                dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = realValue.ToString("0.##");
                dgvProductList.Rows[e.RowIndex].Cells[DISCOUNTPRICECOLUMNINDEX].Value = retailGoodsTemp.discount_price.ToString("0.##");
                dgvProductList.Rows[e.RowIndex].Cells[AMOUNTCOLUMNINDEX].Value = (retailGoodsTemp.sale_amount - retailGoodsTemp.discount_amount).ToString("0.##");
                _isSystemSetData = false;
                #endregion
            }
            else if (e.ColumnIndex == NUMBERCOLUMNINDEX)
            {
                // Quantity edit. It may cancel the line's marketing tracking, then validates,
                // stores the quantity and rebuilds the grid so activity matching uses the new
                // amount.
                RetailDetailEntity retailDetailItem = _retailDetail.Find(P => P.goods_id == retailGoodsTemp.goods_id);
                // Changing the quantity of a QR-tracked line drops its marketing records, after
                // confirmation when prompting is on. Cancelling restores the old quantity.
                if (_listGoodsMKTDetail.Exists(T => T.bill_detail_id == retailDetailItem.retail_detail_id))
                {
                    // With IsActivityGoodsPrompt off, the records are removed without asking.
                    if (GlobalData.IsActivityGoodsPrompt && Question("继续修改将会取消参与商品活动，是否继续？") != System.Windows.Forms.DialogResult.OK)
                    {
                        _isSystemSetData = true;
                        dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = retailGoodsTemp.qty.ToString("0.##");
                        _isSystemSetData = false;
                        return;
                    }
                    else
                    {
                        _listGoodsMKTDetail.RemoveAll(T => T.bill_detail_id == retailDetailItem.retail_detail_id);
                    }
                }

                #region 设置数量
                // Zero or negative quantities revert to the previous value.
                decimal qty = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal().RoundDecimal();
                // Example: typing "0", or stepping down from 1 with the reduce button, reverts the
                // cell to the previous quantity.
                if (qty <= 0)
                {
                    _isSystemSetData = true;
                    dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = retailGoodsTemp.qty.ToString("0.##");
                    _isSystemSetData = false;
                    return;
                }
                //此处限制最大数为99999999
                if (qty > 99999999)
                    qty = 99999999;
                // Quantities above 99,999,999 are clamped rather than rejected.
                retailGoodsTemp.qty = qty;
                retailGoodsTemp.sale_amount = (retailGoodsTemp.qty * retailGoodsTemp.sale_price).RoundDecimal();
                retailGoodsTemp.discount_amount = retailGoodsTemp.sale_amount - (retailGoodsTemp.qty * retailGoodsTemp.discount_price).RoundDecimal();
                // Rebuilds every row without repricing so activity matches and gifts reflect the
                // new quantity.
                ReloadGoodsData(false);
                #endregion
                // Retail QR records for this goods survive only if they are tied to the line's own
                // detail id.
                _retailQrCode.RemoveAll(T => T.retail_detail_id != retailDetailItem.retail_detail_id && T.goods_id == retailDetailItem.goods_id);
            }
            // Refreshes totals for price and rate edits; quantity edits have already refreshed
            // them through ReloadGoodsData.
            CalculationTotal();
        }

        #endregion
        #region 整单折和抹零事件
        /// <summary>
        /// 整单折扣率变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTotalDiscountRate_TextChanged(object sender, EventArgs e)
        {
            // Normalises the typed rate, caps the rounding-off box for the new rate and
            // recalculates the totals.
            if (_isSystemSetData)
                return;
            // Empty text and values outside (0, 100] become 100.
            decimal value = txtTotalDiscountRate.Text.ToDecimal().RoundDecimal();
            if (string.IsNullOrEmpty(txtTotalDiscountRate.Text))
                value = 100;
            // Example: typing "150" is replaced by "100".
            if (value > 100 || value <= 0)
                value = 100;
            //重新加载数据  此处不再需要在进行数据检索
            if (txtTotalDiscountRate.Text.ToDecimal() != value)
            {
                // The box is rewritten only when its parsed value differs, so ordinary typing such
                // as "9" then "95" is left alone.
                _isSystemSetData = true;
                txtTotalDiscountRate.Text = value.ToString("0.##");
                _isSystemSetData = false;
            }
            //计算输入的抹零金额
            decimal noSmallChanges = txtNoSmallChange.Text.ToDecimal().RoundDecimal();

            decimal discountPrice = _retailDetail.Sum(T => T.discount_amount);
            decimal saleAmount = _retailDetail.Sum(T => T.sale_amount);
            // Same whole-bill discount formula as CalculationTotal, using the normalised rate.
            decimal nosmallChange = saleAmount - discountPrice - ((saleAmount - discountPrice) * value / 100).RoundDecimal();

            // Caps rounding-off at the amount left after line and whole-bill discounts.
            if (noSmallChanges > (saleAmount - discountPrice - nosmallChange))
            {
                //计算抹零数值 赋值
                _isSystemSetData = true;
                txtNoSmallChange.Text = (saleAmount - discountPrice - nosmallChange).ToString("0.##");
                _isSystemSetData = false;
            }
            // CalculationTotal applies the same rate and cap again before writing the labels.
            CalculationTotal();
        }

        /// <summary>
        /// 抹零金额变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNoSmallChange_TextChanged(object sender, EventArgs e)
        {
            // Normalises the typed rounding-off amount and caps it against the current discounts.
            if (_isSystemSetData)
                return;
            decimal totalDiscountRate = txtTotalDiscountRate.Text.ToDecimal().RoundDecimal();
            decimal value = txtNoSmallChange.Text.ToDecimal().RoundDecimal();
            // Negative entries become 0.
            if (value < 0)
            {
                value = 0;
            }
            //重新加载数据  此处不再需要在进行数据检索
            if (txtNoSmallChange.Text.ToDecimal() != value)
            {
                // The box is rewritten only when the parsed value changed, for example "-5"
                // becomes "0".
                _isSystemSetData = true;
                txtNoSmallChange.Text = value.ToString("0.##");
                _isSystemSetData = false;
            }
            //计算输入的抹零金额
            decimal noSmallChanges = txtNoSmallChange.Text.ToDecimal().RoundDecimal();

            decimal discountPrice = _retailDetail.Sum(T => T.discount_amount);
            decimal saleAmount = _retailDetail.Sum(T => T.sale_amount);
            // The whole-bill discount uses the rate box as typed; CalculationTotal normalises that
            // rate afterwards.
            decimal nosmallChange = saleAmount - discountPrice - ((saleAmount - discountPrice) * totalDiscountRate / 100).RoundDecimal();

            // Example: net 90 at rate 90 leaves 81, so a rounding-off of 100 is rewritten to 81.
            if (noSmallChanges > (saleAmount - discountPrice - nosmallChange))
            {
                //计算抹零数值 赋值
                _isSystemSetData = true;
                txtNoSmallChange.Text = (saleAmount - discountPrice - nosmallChange).ToString("0.##");
                _isSystemSetData = false;
            }
            // Refreshes the labels and the settle caption.
            CalculationTotal();
        }

        #endregion

        #region 商品列表值变化事件
        private void dgvProductList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (index −1) are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            // Moves the current cell to the clicked one and starts editing so a single click opens
            // the editable cells.
            dgvProductList.CurrentCell = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Editing starts with the cell content selected.
            dgvProductList.BeginEdit(true);
            if (e.RowIndex < 0)
                return;
            // The goods id from the name cell decides which bill line the click affects.
            long goodsID = dgvProductList.Rows[e.RowIndex].Cells[NAMECOLUMNINDEX].Tag.ToLong();
            if (goodsID < 0)
                return;
            // Gift rows cannot be deleted or have their unit changed.
            bool isBelowcostprice = dgvProductList.Rows[e.RowIndex].Cells[1].Tag.ToBool();
            if (isBelowcostprice)
                return;
            // Delete column: every per-goods record goes, then the grid is rebuilt.
            if (e.ColumnIndex == DELETECOLUMNINDEX)
            {
                #region 移除列
                // Line, goods data, marketing records, QR records and pending activity executions
                // for this goods are removed together.
                _retailDetail.RemoveAll(T => T.goods_id == goodsID);
                _listGoodsDetail.RemoveAll(T => T.goods.goods_id == goodsID);
                //移除营销跟踪的数据
                _listGoodsMKTDetail.RemoveAll(T => T.goods_id == goodsID);
                //移除零售二维码数据
                _retailQrCode.RemoveAll(T => T.goods_id == goodsID);
                //移除活动执行数据
                if (_GoodsExecute != null)
                    _GoodsExecute.RemoveAll(T => T.activity_goods_id == goodsID);
                // Rebuild without repricing; the row and its gift rows disappear because they are
                // no longer written.
                ReloadGoodsData(false);
                #endregion
            }
            // Unit column: opens the shared unit picker over the cell.
            if (dgvProductList.Columns[e.ColumnIndex].Name == "Unit")
            {
                RetailDetailEntity retailDetailItem = _retailDetail.Find(T => T.goods_id == goodsID);
                if (retailDetailItem == null || string.IsNullOrEmpty(retailDetailItem.goods_id.ToString())) return;
                // Places the combo over the cell's visible rectangle.
                Rectangle rect = dgvProductList.GetCellDisplayRectangle(dgvProductList.CurrentCell.ColumnIndex, dgvProductList.CurrentCell.RowIndex, false);
                string unitName = dgvProductList.CurrentCell.Value + "";
                // The unit cell Tag holds a unit id only after a unit was picked through the
                // combo; before that it is 0.
                long currentGoodsUnitID = dgvProductList.CurrentCell.Tag.ToLong();
                // The picker lists the goods' multi-unit entries; goods without them give an empty
                // list.
                List<sys_unitEntity> units = GetGoodsUnits(retailDetailItem.goods_id);
                // Binding and preselecting fire SelectedIndexChanged, which must not apply a unit
                // change yet.
                _isSystemSetData = true;
                _cmbGoodsUnits.DataSource = units;
                _cmbGoodsUnits.Text = unitName;
                if (currentGoodsUnitID > 0)
                {
                    // Preselects the previously chosen unit when one is known.
                    _cmbGoodsUnits.SelectedValue = currentGoodsUnitID;
                    _cmbGoodsUnits.SelectedText = unitName;
                }
                _cmbGoodsUnits.Font = new Font("微软雅黑", 15);
                _cmbGoodsUnits.Left = rect.Left;
                // Centres the combo vertically within the cell.
                _cmbGoodsUnits.Top = rect.Top + (rect.Height - _cmbGoodsUnits.Height) / 2;
                _cmbGoodsUnits.Width = rect.Width;
                _cmbGoodsUnits.Visible = true;
                // Opens the list immediately so the cashier picks with one more click.
                _cmbGoodsUnits.DroppedDown = true;
                _isSystemSetData = false;
            }
            else
            {
                // Clicking any other column hides the picker.
                _cmbGoodsUnits.Visible = false;
            }
        }

        /// <summary>
        /// Recomputes every line and rewrites the whole grid. With isReloadPrice, sale prices are
        /// reset from the price lists for each line's unit and member state. Otherwise typed prices
        /// are kept. Activity matches are rebuilt row by row, leftover rows are removed and totals
        /// refreshed.
        /// </summary>
        private void ReloadGoodsData(bool isReloadPrice)
        {
            // Each line needs matching goods data; both lists are kept in step by add, delete,
            // park and restore.
            _retailDetail.ForEach(T =>
            {
                SearchGoodsReturnParam goodsInfo = _listGoodsDetail.Find(P => P.goods.goods_id == T.goods_id);
                // Repricing discards manual price edits; ShowMemberInfo, member search and member
                // change notices use this mode.
                if (isReloadPrice)
                {
                    //重新对销售价做定位设置
                    //销售价格
                    decimal retailPrice = 0, memberPrice = 0;
                    // Price source for the line's current unit, with the member price falling back
                    // to retail when it is 0.
                    if (goodsInfo.shopGoodsPrice != null && goodsInfo.shopGoodsPrice.Exists(P => P.unit_id == T.unit_id))
                    {
                        ShopGoodsPriceEntity price = goodsInfo.shopGoodsPrice.Find(P => P.unit_id == T.unit_id);
                        retailPrice = price.retail_price.Value;
                        memberPrice = price.member_price.Value == 0 ? price.retail_price.Value : price.member_price.Value;
                    }
                    else
                    {
                        GoodsMultiUnitsEntity multiUnits = goodsInfo.multiUnits.Find(P => P.unit_id == T.unit_id);
                        retailPrice = multiUnits.retail_price.Value;
                        memberPrice = multiUnits.member_price.Value == 0 ? multiUnits.retail_price.Value : multiUnits.member_price.Value;
                    }
                    // Example: retail 10 and member 8 give 8 with a member and 10 without.
                    T.sale_price = (IsMemberPay() ? memberPrice : retailPrice).RoundDecimal();
                }
                //重计算销售额
                T.sale_amount = (T.sale_price * T.qty).RoundDecimal();
                // A rate that equals the previous activity's discount is reset to 100. This way an
                // activity discount does not persist as a manual rate once the match changes.
                // SetProductListRowText reapplies it if the activity still matches.
                if (_listGoodsActivityGive.ContainsKey(T.goods_id))
                {
                    // Example: activity rate 90 and line rate 90 reset to 100, then return to 90
                    // if the quantity still qualifies.
                    if (_listGoodsActivityGive[T.goods_id].DiscountValue.HasValue && _listGoodsActivityGive[T.goods_id].DiscountValue.Value == T.discount_rate)
                    {
                        T.discount_rate = 100;
                    }
                }
                // Discounted price and discount amount follow the possibly reset rate.
                T.discount_price = (T.sale_price * T.discount_rate / 100).RoundDecimal();
                T.discount_amount = T.sale_amount - ((T.discount_price * T.qty).RoundDecimal());
            });
            // Cleared here because SetProductListRowText adds each goods' new match while rows are
            // rewritten.
            _listGoodsActivityGive = new Dictionary<long, PrtGoodsActivityGiveModel>();
            // Next free grid row, counting each line and its gift rows.
            int addRowCount = 0;
            // Lines are written from last to first so the most recently added goods lands on row
            // 0.
            for (int i = _retailDetail.Count - 1; i >= 0; i--)
            {
                // Example: if the last line earns 1 gift it fills rows 0–1, and the next line
                // starts at row 2 with addRowCount 3 afterwards.
                int addRowCount1 = SetProductListRowText(addRowCount, _retailDetail[i].goods_id);
                addRowCount += addRowCount1 + 1;
            }
            // Row removal must not trigger value-change handling.
            _isSystemSetData = true; //此时不会有任何变更事件发生
            // Rows beyond those just written belong to deleted lines or old gifts and are removed
            // from the bottom up.
            for (int i = dgvProductList.Rows.Count - 1; i >= addRowCount; i--)
            {
                dgvProductList.Rows.RemoveAt(i);
            }
            _isSystemSetData = false;
            // Totals are recalculated from the rebuilt lines.
            CalculationTotal();
        }

        #endregion

        #region 其他事件
        private void btnGetPutOrder_Click(object sender, EventArgs e)
        {
            // Same action as F10.
            GetPutOrder();
        }
        #endregion

        #region 清除会员按钮点击事件
        private void btnClearMemberInfo_Click(object sender, EventArgs e)
        {
            // Dropping the member hides the clear button and empties the search text.
            if (_MemberInfo != null)
            {
                _MemberInfo = null;
                _MemberCardInfo = null;
                btnClearMemberInfo.Visible = false;
                memberSearchBox.SearchText = "";
                // Reprices the lines to retail prices through ReloadGoodsData(true).
                this.ShowMemberInfo();
            }
        }
        #endregion

        /// <summary>
        /// 商品活动匹配，返回对应活动信息
        /// </summary>
        /// <param name="goods_id">商品ID</param>
        /// <param name="unit_id">商品单位ID</param>
        /// <param name="num">商品数量</param>
        /// <returns></returns>
        public PrtGoodsActivityGiveModel MatchingGoodsActivity(long goods_id, long unit_id, decimal num)
        {
            // Activities apply only to member sales; a bill without a member never gets activity
            // prices or gifts.
            if (!IsMemberPay()) return null;
            // No loaded activities means no match.
            if (Common.CommomData.GoodsActivityData == null || Common.CommomData.GoodsActivityData.Count == 0)
                return null;
            //匹配对应优先级
            var tempData = Common.CommomData.GoodsActivityData.FindAll(T =>
                T.GoodsActivityMain.status != 2
                //在适用店铺找到对应的商品则条件否则直接跳过 所有商品可用均可进入
                && (T.GoodsActivityMain.is_all_shop == 1 || T.GoodsActivityShops != null && T.GoodsActivityShops.Exists(P =>
                    P.shop_id == GlobalData.LoginMessage.ShopID))
                //判断时间的有效性 判断规则：在开始时间之内且在结束时间之内
                && T.GoodsActivityMain.effective_starttime <= DateTime.Now.ToTimestamp()
                && T.GoodsActivityMain.effective_endtime >= DateTime.Now.ToTimestamp())
                .OrderByDescending(O => O.GoodsActivityMain.level);
            // Candidates must have status other than 2, apply to this shop (all shops or listed)
            // and be within their start–end time. They are sorted by level, highest first.
            if (tempData == null || !tempData.Any())
                return null;
            // 定义高优先级
            int level = -1;
            // 定义返回数据
            PrtGoodsActivityGiveModel resultModel = new PrtGoodsActivityGiveModel();
            // The result is non-null from here on, even if nothing matches, with an empty gift
            // list and null price and discount.
            resultModel.GiveGoods = new List<GoodsActivityGiveGoodsModel>();
            // Only activities at the highest level are evaluated; the first lower level ends the
            // loop.
            foreach (var item in tempData)
            {
                //判断优先级如果进入第二次则判断优先级是否低于第一次 低于第一次则跳出
                if (level == -1)
                {
                    // The first activity fixes the level that the others must equal.
                    level = item.GoodsActivityMain.level;
                }
                else
                {
                    // Example: levels 5, 5, 3 evaluate both level-5 activities and stop at 3.
                    if (item.GoodsActivityMain.level < level)
                    {
                        break;
                    }
                }
                // Tiers for this goods whose threshold the base-unit quantity meets.
                List<prt_goods_associated_activityEntity> tempGoods = item.ActivityGoods.FindAll(T => T.goods_id == goods_id
                    && T.meet_Num <= num);
                // Highest threshold first, so FirstOrDefault picks the largest tier reached.
                var tempGoodsTemp = tempGoods == null || tempGoods.Count == 0 ? null
                    : tempGoods.OrderByDescending(T => T.meet_Num);
                // Activities without a qualifying tier are skipped, except type 2, whose
                // whole-goods discount needs no tier.
                if (tempGoodsTemp == null
                    && item.GoodsActivityMain.type != 2)
                {
                    continue;
                }
                //活动分享优惠类型：0赠送优惠；1减价优惠；2折扣优惠；
                switch (item.GoodsActivityMain.type)
                {
                    //减价优惠
                    case 1:
                        //直接设置价格为减价优惠价格，如果满足数量要求只取第一个
                        resultModel.DwindlePrice = tempGoodsTemp.FirstOrDefault().activity_discount;
                        // Type 1 sets the price from the highest tier reached. A later activity at
                        // the same level overwrites it.
                        break;
                    //折扣优惠
                    case 2:
                        //判断是否针对全部商品折扣，如果是直接取活动折扣，否则取具体商品的折扣
                        if (item.GoodsActivityMain.is_all_discount == 1)
                        {
                            // Type 2 with is_all_discount 1 applies the activity's own rate to any
                            // goods.
                            resultModel.DiscountValue = item.GoodsActivityMain.discount_rate;
                        }
                        else if (tempGoodsTemp != null)
                        {
                            // Otherwise the rate comes from the highest qualifying tier; with
                            // none, nothing is set.
                            resultModel.DiscountValue = tempGoodsTemp.FirstOrDefault().activity_discount;
                        }
                        break;
                    //赠送优惠
                    case 0:
                        // Type 0 grants gifts for every qualifying tier, not just the highest.
                        // Example: tiers at 3 and 5 each give 1 of the same gift; quantity 6
                        // yields a gift quantity of 2.
                        foreach (var tempGive in tempGoodsTemp)
                        {
                            // Gifts of the same goods are merged into one entry with a summed
                            // quantity.
                            GoodsActivityGiveGoodsModel tempResult =
                                resultModel.GiveGoods.Find(T => T.GoodsId == tempGive.goos_id);
                            if (tempResult == null)
                            {
                                // First occurrence of this gift goods.
                                resultModel.GiveGoods.Add(new GoodsActivityGiveGoodsModel()
                                {
                                    GoodsId = tempGive.goos_id,
                                    UnitId = tempGive.giving_unit_id,
                                    Qty = tempGive.activity_discount,
                                });
                            }
                            else
                            {
                                tempResult.Qty += tempGive.activity_discount;
                            }
                            // Each granted tier is also recorded as an execution linking the
                            // activity, the sold goods, unit and quantity, and the gift.
                            prt_goods_activity_executeEntity tempEx = new prt_goods_activity_executeEntity();
                            tempEx.goods_activity_id = item.GoodsActivityMain.goods_activity_id;
                            tempEx.goods_activity_name = item.GoodsActivityMain.goods_activity_name;
                            tempEx.goods_activity_code = item.GoodsActivityMain.goods_activity_code;

                            tempEx.activity_goods_id = goods_id;
                            tempEx.activity_goods_unit_id = unit_id;
                            tempEx.activity_goods_num = num;
                            // When the gift was merged, the record carries the merged entry's
                            // goods, unit and summed quantity.
                            tempEx.giving_activity_goods_id = tempResult == null ? tempGive.goos_id : tempResult.GoodsId;
                            tempEx.giving_activity_goods_unit_id = tempResult == null ? tempGive.giving_unit_id : tempResult.UnitId;
                            tempEx.giving_activity_goods_num = tempResult == null ? tempGive.activity_discount : tempResult.Qty;
                            // _GoodsExecute is set to null after settlement and on close, so it is
                            // recreated on first use.
                            if (_GoodsExecute == null)
                            {
                                _GoodsExecute = new List<prt_goods_activity_executeEntity>();
                            }
                            // Appended on every match; the delete-column handler removes entries
                            // by sold goods id.
                            _GoodsExecute.Add(tempEx);
                        }

                        break;
                }
            }
            // Returned even when no activity applied; callers then see null price fields and no
            // gifts.
            return resultModel;
        }

        #region 商品单位变更事件
        /// <summary>
        /// 商品单位变更事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _cmbGoodsUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the selection changes caused by binding and preselection in
            // dgvProductList_CellClick.
            if (_isSystemSetData) return;
            // The combo edits the unit of the grid's current row.
            long goodsID = dgvProductList.Rows[dgvProductList.CurrentCell.RowIndex].Cells[NAMECOLUMNINDEX].Tag.ToLong();
            if (goodsID <= 0) return;
            var goodsInfo = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
            // Goods not on the bill are ignored.
            if (goodsInfo == null || string.IsNullOrEmpty(goodsInfo.goods.goods_id.ToString()))
                return;
            // The unit name shows in the cell and the unit id goes into its Tag for the next time
            // the picker opens.
            dgvProductList.CurrentCell.Value = _cmbGoodsUnits.Text;
            dgvProductList.CurrentCell.Tag = _cmbGoodsUnits.SelectedValue;

            RetailDetailEntity detailItem = _retailDetail.Find(T => T.goods_id == goodsID);
            // The line now uses the chosen unit. Pricing, stock checks and activity thresholds all
            // depend on it.
            detailItem.unit_id = _cmbGoodsUnits.SelectedValue.ToLong();
            decimal retailPrice = 0, memberPrice = 0, purchasePrice = 0;
            // Prices for the new unit come from the shop price entry, else the multi-unit entry.
            if (goodsInfo.shopGoodsPrice != null && goodsInfo.shopGoodsPrice.Exists(T => T.unit_id == detailItem.unit_id))
            {
                ShopGoodsPriceEntity price = goodsInfo.shopGoodsPrice.Find(T => T.unit_id == detailItem.unit_id);
                retailPrice = price.retail_price.Value;
                memberPrice = price.member_price.Value;
                purchasePrice = price.purchase_price.Value;
            }
            else
            {
                GoodsMultiUnitsEntity multiUnits = goodsInfo.multiUnits.Find(T => T.unit_id == detailItem.unit_id);
                retailPrice = multiUnits.retail_price.Value;
                memberPrice = multiUnits.member_price.Value;
                purchasePrice = multiUnits.purchase_price.Value;
            }
            // The member price is used when a member is selected, the retail price otherwise.
            if (IsMemberPay())
            {
                // This write is not muted, so dgvProductList_CellValueChanged stores the new price
                // on the line and recalculates the totals.
                dgvProductList.Rows[dgvProductList.CurrentCell.RowIndex].Cells[PRICECOLUMNINDEX].Value = memberPrice;
            }
            else
            {
                dgvProductList.Rows[dgvProductList.CurrentCell.RowIndex].Cells[PRICECOLUMNINDEX].Value = retailPrice;
            }
            // Hides the picker once a unit is chosen.
            _cmbGoodsUnits.Visible = false;
        }

        /// <summary>
        ///  获取商品的商品单位信息
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public List<sys_unitEntity> GetGoodsUnits(long goodsID)
        {
            // Builds the picker's data source (unit id and display name) from the goods'
            // multi-unit entries.
            SearchGoodsReturnParam goodsInfo = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
            var alignUnitResult = new List<sys_unitEntity>();
            sys_unitEntity unit;
            // Goods without multi-unit entries yield an empty list, leaving the picker empty.
            if (goodsInfo.multiUnits != null && goodsInfo.multiUnits.Count > 0)
            {
                foreach (var item in goodsInfo.multiUnits)
                {
                    unit = new sys_unitEntity();
                    unit.unit_id = item.unit_id;
                    unit.unit_name = BaseDataHeper.Instance.GetGoodsUnitName(item.unit_id);
                    alignUnitResult.Add(unit);
                }
            }
            // A new list is returned on every call; the combo rebinds to it each time.
            return alignUnitResult;
        }

        #endregion

        /// <summary>
        /// 指针进入时设置按钮特性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only the quantity column gets the floating + and − buttons.
            if (e.ColumnIndex == NUMBERCOLUMNINDEX)
            {
                // Stores the row in X and the column in Y; BtnGoodsButton_Click and the grid
                // SizeChanged handler read it in that order.
                _ProductListCellPoint = new Point(e.RowIndex, e.ColumnIndex);
                Rectangle rect = dgvProductList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                //设置增加按钮的位置并显示
                _BtnAddGoods.Left = (rect.Left + rect.Width) - _BtnAddGoods.Width;
                // The add button sits at the cell's right edge and the reduce button at its left,
                // both centred vertically.
                _BtnAddGoods.Top = (rect.Top + (rect.Height - _BtnAddGoods.Height) / 2);
                // The add button becomes visible once positioned.
                _BtnAddGoods.Visible = true;

                // The reduce button aligns with the cell's left edge.
                _BtnReduceGoods.Left = (rect.Left);
                _BtnReduceGoods.Top = (rect.Top + (rect.Height - _BtnReduceGoods.Height) / 2);
                _BtnReduceGoods.Visible = true;
            }
        }

        /// <summary>
        /// 隐藏减号数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving the quantity column hides both buttons.
            if (e.ColumnIndex == NUMBERCOLUMNINDEX)
            {
                // Point.Empty means no active quantity cell. A stored point always has column 7,
                // so it never equals Point.Empty.
                _ProductListCellPoint = Point.Empty;
                _BtnReduceGoods.Visible = false;
                _BtnAddGoods.Visible = false;
            }
        }

        /// <summary>
        /// 列表调整大小时调整按钮位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_SizeChanged(object sender, EventArgs e)
        {
            // Repositions the buttons only while they are shown over an active quantity cell.
            if (_BtnAddGoods != null && _BtnAddGoods.Visible && _ProductListCellPoint != Point.Empty)
            {
                // GetCellDisplayRectangle takes column then row, hence Y before X.
                Rectangle rect = dgvProductList.GetCellDisplayRectangle(_ProductListCellPoint.Y, _ProductListCellPoint.X, false);
                _BtnAddGoods.Left = (rect.Left + rect.Width) - _BtnAddGoods.Width;
                _BtnAddGoods.Top = (rect.Top + (rect.Height - _BtnAddGoods.Height) / 2);

                _BtnReduceGoods.Left = (rect.Left);
                _BtnReduceGoods.Top = (rect.Top + (rect.Height - _BtnReduceGoods.Height) / 2);
                _BtnReduceGoods.Visible = true;
            }
        }

        /// <summary>
        /// 关闭界面事件
        /// </summary>
        public void CloseForm()
        {
            // Closing drops pending activity executions and resets the bill and the goods search
            // box.
            if (_GoodsExecute != null)
                _GoodsExecute = null;
            // Resets member, lines, discounts and grid.
            this.ClearFormData();
            // Also clears the search control's own state.
            goodsSearchBox.ClearFormData();
        }
        /// <summary>
        /// 加载界面事件
        /// </summary>
        public void LoadForm()
        {
            // Puts focus in the goods search box with its text selected so the next scan replaces
            // it.
            goodsSearchBox.Focus();
            goodsSearchBox.SelectAll();
        }

        /// <summary>
        /// 初始化控件位置信息
        /// </summary>
        private void LoadControl()
        {
            //只影响商品列表头部分
            dgvProductList.Width = this.Width - 20 - 20;
            // The grid fills the space between its top and the bottom panels, with 15 px gaps
            // above the panels and below them. Example: at width 1024 the grid is 1024 − 40 = 984
            // px wide.
            dgvProductList.Height = this.Height - dgvProductList.Location.Y - 15 - panelProductSearchList.Height - 15;

            //商品查询列表
            panelProductSearchList.Width = this.Width - 20 - 15 - 20 - panelAccount.Width;
            // The search panel takes the width left beside the account panel. Example: 1024 − 55 −
            // 409 = 560 px. It is placed 15 px above the bottom.
            panelProductSearchList.Location = new Point(20, this.Height - 15 - panelAccount.Height);

            //结算面板
            panelAccount.Location = new Point(this.Width - 20 - panelAccount.Width, this.Height - 15 - panelAccount.Height);

            //会员消息
            panelMemberMessage.Width = this.Width - 20 - 20;
        }
        #endregion
        /// <summary>
        /// Also focuses the search box when the form is first shown, since LoadForm is called by
        /// the hosting code.
        /// </summary>
        private void FrmRetail_Shown(object sender, EventArgs e)
        {
            goodsSearchBox.Focus();
            goodsSearchBox.SelectAll();
        }

        /// <summary>
        /// Keeps the clear-member button at least 10 px left of the get-order button when the
        /// anchored button moves.
        /// </summary>
        private void btnGetPutOrder_LocationChanged(object sender, EventArgs e)
        {
            // Example: with the get-order button at 870 and the clear button 80 px wide, the clear
            // button moves to 780 whenever its right edge plus 10 would pass 870.
            if (btnClearMemberInfo.Location.X + this.btnClearMemberInfo.Width + 10 > btnGetPutOrder.Location.X)
            {
                this.btnClearMemberInfo.Location = new Point(this.btnGetPutOrder.Location.X - 10 - this.btnClearMemberInfo.Width,
                    this.btnClearMemberInfo.Location.Y);
            }
            // Re-runs the member label layout, which also reloads the grid with repricing.
            this.ShowMemberInfo();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components when the form is disposed explicitly.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer-built controls, styles and event wiring. The grid columns are added in the
        /// order that the column index constants assume.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMemberMessage = new System.Windows.Forms.Panel();
            this.btnGetPutOrder = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnClearMemberInfo = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXButton();
            this.memberSearchBox = new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch();
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.btnReadCard = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.lblMemberInfo = new System.Windows.Forms.Label();
            this.btnEditMember = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.dgvProductList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brands = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelProductSearchList = new System.Windows.Forms.Panel();
            this.goodsSearchBox = new OBTEDEX.WindowsPOS.Client.BaseData.GoodsSearch();
            this.panelAccount = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtNoSmallChange = new System.Windows.Forms.TextBox();
            this.txtTotalDiscountRate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCostDiscount = new System.Windows.Forms.Label();
            this.lblQtyDiscount = new System.Windows.Forms.Label();
            this.btnAccount = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelMemberMessage.SuspendLayout();
            this.memberSearchBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.panelProductSearchList.SuspendLayout();
            this.panelAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMemberMessage
            // 
            this.panelMemberMessage.BackColor = System.Drawing.Color.Transparent;
            this.panelMemberMessage.Controls.Add(this.btnGetPutOrder);
            this.panelMemberMessage.Controls.Add(this.btnClearMemberInfo);
            this.panelMemberMessage.Controls.Add(this.memberSearchBox);
            this.panelMemberMessage.Controls.Add(this.lblMemberInfo);
            this.panelMemberMessage.Controls.Add(this.btnEditMember);
            this.panelMemberMessage.Location = new System.Drawing.Point(22, 40);
            this.panelMemberMessage.Name = "panelMemberMessage";
            this.panelMemberMessage.Size = new System.Drawing.Size(982, 30);
            this.panelMemberMessage.TabIndex = 17;
            // 
            // btnGetPutOrder
            // 
            this.btnGetPutOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetPutOrder.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnGetPutOrder.BorderColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnGetPutOrder.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnGetPutOrder.ForeColor = System.Drawing.Color.White;
            this.btnGetPutOrder.Location = new System.Drawing.Point(870, 3);
            this.btnGetPutOrder.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnGetPutOrder.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnGetPutOrder.Name = "btnGetPutOrder";
            this.btnGetPutOrder.Radius = 10;
            this.btnGetPutOrder.Size = new System.Drawing.Size(107, 24);
            this.btnGetPutOrder.TabIndex = 21;
            this.btnGetPutOrder.Text = "挂单/取单【F10】";
            this.btnGetPutOrder.UseVisualStyleBackColor = true;
            this.btnGetPutOrder.LocationChanged += new System.EventHandler(this.btnGetPutOrder_LocationChanged);
            this.btnGetPutOrder.Click += new System.EventHandler(this.btnGetPutOrder_Click);
            // 
            // btnClearMemberInfo
            // 
            this.btnClearMemberInfo.Image = null;
            this.btnClearMemberInfo.Location = new System.Drawing.Point(780, 3);
            this.btnClearMemberInfo.Name = "btnClearMemberInfo";
            this.btnClearMemberInfo.Size = new System.Drawing.Size(80, 24);
            this.btnClearMemberInfo.TabIndex = 8;
            this.btnClearMemberInfo.Text = "清除会员";
            this.btnClearMemberInfo.UseVisualStyleBackColor = true;
            this.btnClearMemberInfo.Click += new System.EventHandler(this.btnClearMemberInfo_Click);
            // 
            // memberSearchBox
            // 
            this.memberSearchBox.AutoSize = true;
            this.memberSearchBox.Controls.Add(this.roundPanel1);
            this.memberSearchBox.Controls.Add(this.btnReadCard);
            this.memberSearchBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.memberSearchBox.Location = new System.Drawing.Point(0, 0);
            this.memberSearchBox.Margin = new System.Windows.Forms.Padding(4);
            this.memberSearchBox.MaximumSize = new System.Drawing.Size(332, 31);
            this.memberSearchBox.Name = "memberSearchBox";
            this.memberSearchBox.SearchText = "";
            this.memberSearchBox.Size = new System.Drawing.Size(332, 30);
            this.memberSearchBox.TabIndex = 7;
            this.memberSearchBox.Value = null;
            // 
            // roundPanel1
            // 
            this.roundPanel1.BackColor = System.Drawing.Color.White;
            this.roundPanel1.BoderColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.roundPanel1.BoderWidth = 1;
            this.roundPanel1.Location = new System.Drawing.Point(122, 1);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Radius = 8;
            this.roundPanel1.Size = new System.Drawing.Size(210, 27);
            this.roundPanel1.TabIndex = 3;
            // 
            // btnReadCard
            // 
            this.btnReadCard.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnReadCard.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReadCard.ForeColor = System.Drawing.Color.White;
            this.btnReadCard.Location = new System.Drawing.Point(0, 0);
            this.btnReadCard.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnReadCard.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Radius = 10;
            this.btnReadCard.Size = new System.Drawing.Size(120, 29);
            this.btnReadCard.TabIndex = 4;
            this.btnReadCard.Text = "读卡【END】";
            this.btnReadCard.UseVisualStyleBackColor = true;
            // 
            // lblMemberInfo
            // 
            this.lblMemberInfo.AutoSize = true;
            this.lblMemberInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberInfo.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberInfo.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMemberInfo.Location = new System.Drawing.Point(343, 5);
            this.lblMemberInfo.Name = "lblMemberInfo";
            this.lblMemberInfo.Size = new System.Drawing.Size(402, 19);
            this.lblMemberInfo.TabIndex = 4;
            this.lblMemberInfo.Text = "会员：示例会员   余额：888.88      积分：888    赊欠：88.88";
            // 
            // btnEditMember
            // 
            this.btnEditMember.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEditMember.BaseColor = System.Drawing.Color.Transparent;
            this.btnEditMember.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnEditMember.BorderWidth = 0;
            this.btnEditMember.Image = Properties.Resources.icon_bianjihuiyuan_01;
            this.btnEditMember.Location = new System.Drawing.Point(345, 0);
            this.btnEditMember.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnEditMember.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnEditMember.Name = "btnEditMember";
            this.btnEditMember.Radius = 4;
            this.btnEditMember.Size = new System.Drawing.Size(23, 30);
            this.btnEditMember.TabIndex = 3;
            this.btnEditMember.UseVisualStyleBackColor = true;
            this.btnEditMember.Visible = false;
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeColumns = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductList.ColumnHeadersHeight = 50;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Brands,
            this.Specification,
            this.Unit,
            this.UnitPrice,
            this.DiscountRate,
            this.DiscountPrice,
            this.Qty,
            this.Amount,
            this.clmDelete,
            this.CostPrice});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductList.EnableHeadersVisualStyles = false;
            this.dgvProductList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvProductList.Location = new System.Drawing.Point(16, 80);
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.Height = 45;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.Size = new System.Drawing.Size(982, 365);
            this.dgvProductList.TabIndex = 16;
            this.dgvProductList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellClick);
            this.dgvProductList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellEnter);
            this.dgvProductList.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellLeave);
            this.dgvProductList.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellMouseEnter);
            this.dgvProductList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvProductList_CellPainting);
            this.dgvProductList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
            this.dgvProductList.SizeChanged += new System.EventHandler(this.dgvProductList_SizeChanged);
            // 
            // ProductName
            // 
            this.ProductName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.ProductName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ProductName.HeaderText = "商品名";
            this.ProductName.MinimumWidth = 140;
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Brands
            // 
            this.Brands.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.Brands.DefaultCellStyle = dataGridViewCellStyle5;
            this.Brands.HeaderText = "品牌";
            this.Brands.MinimumWidth = 140;
            this.Brands.Name = "Brands";
            this.Brands.ReadOnly = true;
            this.Brands.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Specification
            // 
            this.Specification.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.Specification.DefaultCellStyle = dataGridViewCellStyle6;
            this.Specification.HeaderText = "规格";
            this.Specification.MinimumWidth = 140;
            this.Specification.Name = "Specification";
            this.Specification.ReadOnly = true;
            this.Specification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.Unit.DefaultCellStyle = dataGridViewCellStyle7;
            this.Unit.HeaderText = "单位";
            this.Unit.MinimumWidth = 70;
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UnitPrice
            // 
            this.UnitPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(207, 37, 84);
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(207, 37, 84);
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.UnitPrice.HeaderText = "单价";
            this.UnitPrice.MinimumWidth = 70;
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DiscountRate
            // 
            this.DiscountRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(243, 118, 16);
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(243, 118, 16);
            this.DiscountRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.DiscountRate.HeaderText = "折扣率";
            this.DiscountRate.MinimumWidth = 70;
            this.DiscountRate.Name = "DiscountRate";
            this.DiscountRate.ReadOnly = true;
            this.DiscountRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DiscountPrice
            // 
            this.DiscountPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(146, 36, 36);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(146, 36, 36);
            this.DiscountPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.DiscountPrice.HeaderText = "折后价";
            this.DiscountPrice.MinimumWidth = 70;
            this.DiscountPrice.Name = "DiscountPrice";
            this.DiscountPrice.ReadOnly = true;
            this.DiscountPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Qty
            // 
            this.Qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle11;
            this.Qty.HeaderText = "数量";
            this.Qty.MinimumWidth = 70;
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(207, 37, 84);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(207, 37, 84);
            this.Amount.DefaultCellStyle = dataGridViewCellStyle12;
            this.Amount.HeaderText = "金额";
            this.Amount.MinimumWidth = 70;
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmDelete
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = null;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            this.clmDelete.DefaultCellStyle = dataGridViewCellStyle13;
            this.clmDelete.HeaderText = "";
            this.clmDelete.Image = Properties.Resources.icon_shanchu_01;
            this.clmDelete.MinimumWidth = 50;
            this.clmDelete.Name = "clmDelete";
            this.clmDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmDelete.Width = 50;
            // 
            // CostPrice
            // 
            this.CostPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CostPrice.DataPropertyName = "CostPrice";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CostPrice.DefaultCellStyle = dataGridViewCellStyle14;
            this.CostPrice.HeaderText = "折前金额";
            this.CostPrice.MinimumWidth = 70;
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.ReadOnly = true;
            this.CostPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CostPrice.Visible = false;
            // 
            // panelProductSearchList
            // 
            this.panelProductSearchList.Controls.Add(this.goodsSearchBox);
            this.panelProductSearchList.Location = new System.Drawing.Point(16, 461);
            this.panelProductSearchList.Name = "panelProductSearchList";
            this.panelProductSearchList.Size = new System.Drawing.Size(579, 285);
            this.panelProductSearchList.TabIndex = 15;
            // 
            // goodsSearchBox
            // 
            this.goodsSearchBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.goodsSearchBox.Location = new System.Drawing.Point(0, 0);
            this.goodsSearchBox.Name = "goodsSearchBox";
            this.goodsSearchBox.Size = new System.Drawing.Size(579, 285);
            this.goodsSearchBox.TabIndex = 0;
            this.goodsSearchBox.AddGoodsToListShowEvent += new OBTEDEX.WindowsPOS.Client.BaseData.GoodsSearch.DelAddGoodsToListShow(this.goodsSearchBox_AddGoodsToListShowEvent);
            // 
            // panelAccount
            // 
            this.panelAccount.BackColor = System.Drawing.Color.FromArgb(255, 255, 187);
            this.panelAccount.BoderColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.panelAccount.BoderWidth = 1;
            this.panelAccount.Controls.Add(this.label5);
            this.panelAccount.Controls.Add(this.txtNoSmallChange);
            this.panelAccount.Controls.Add(this.txtTotalDiscountRate);
            this.panelAccount.Controls.Add(this.label4);
            this.panelAccount.Controls.Add(this.label2);
            this.panelAccount.Controls.Add(this.label3);
            this.panelAccount.Controls.Add(this.lblCostDiscount);
            this.panelAccount.Controls.Add(this.lblQtyDiscount);
            this.panelAccount.Controls.Add(this.btnAccount);
            this.panelAccount.Location = new System.Drawing.Point(601, 461);
            this.panelAccount.Name = "panelAccount";
            this.panelAccount.Radius = 8;
            this.panelAccount.Size = new System.Drawing.Size(409, 285);
            this.panelAccount.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.label5.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label5.Location = new System.Drawing.Point(20, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(350, 1);
            this.label5.TabIndex = 4;
            // 
            // txtNoSmallChange
            // 
            this.txtNoSmallChange.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtNoSmallChange.Location = new System.Drawing.Point(151, 112);
            this.txtNoSmallChange.Name = "txtNoSmallChange";
            this.txtNoSmallChange.Size = new System.Drawing.Size(195, 30);
            this.txtNoSmallChange.TabIndex = 3;
            this.txtNoSmallChange.TextChanged += new System.EventHandler(this.txtNoSmallChange_TextChanged);
            // 
            // txtTotalDiscountRate
            // 
            this.txtTotalDiscountRate.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtTotalDiscountRate.Location = new System.Drawing.Point(151, 70);
            this.txtTotalDiscountRate.Name = "txtTotalDiscountRate";
            this.txtTotalDiscountRate.Size = new System.Drawing.Size(195, 30);
            this.txtTotalDiscountRate.TabIndex = 3;
            this.txtTotalDiscountRate.TextChanged += new System.EventHandler(this.txtTotalDiscountRate_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label4.Location = new System.Drawing.Point(35, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 20);
            this.label4.TabIndex = 1;
            this.label4.Text = "抹零【F12】： ";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label2.Location = new System.Drawing.Point(20, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(350, 1);
            this.label2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label3.Location = new System.Drawing.Point(20, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(262, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "整单折【F11】：                               %";
            // 
            // lblCostDiscount
            // 
            this.lblCostDiscount.AutoSize = true;
            this.lblCostDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblCostDiscount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblCostDiscount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblCostDiscount.Location = new System.Drawing.Point(82, 177);
            this.lblCostDiscount.Name = "lblCostDiscount";
            this.lblCostDiscount.Size = new System.Drawing.Size(249, 20);
            this.lblCostDiscount.TabIndex = 1;
            this.lblCostDiscount.Text = "折前金额：¥ 0.00      优惠：¥ 0.00  ";
            // 
            // lblQtyDiscount
            // 
            this.lblQtyDiscount.AutoSize = true;
            this.lblQtyDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblQtyDiscount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblQtyDiscount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblQtyDiscount.Location = new System.Drawing.Point(82, 16);
            this.lblQtyDiscount.Name = "lblQtyDiscount";
            this.lblQtyDiscount.Size = new System.Drawing.Size(221, 20);
            this.lblQtyDiscount.TabIndex = 1;
            this.lblQtyDiscount.Text = "商品数量：5    折扣额：¥ 0.00  ";
            // 
            // btnAccount
            // 
            this.btnAccount.BaseColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnAccount.BorderColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccount.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.btnAccount.ForeColor = System.Drawing.Color.White;
            this.btnAccount.Location = new System.Drawing.Point(20, 214);
            this.btnAccount.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnAccount.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Radius = 10;
            this.btnAccount.Size = new System.Drawing.Size(350, 50);
            this.btnAccount.TabIndex = 0;
            this.btnAccount.Text = "¥ 0.00   结算【空格】";
            this.btnAccount.UseVisualStyleBackColor = true;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // FrmRetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelMemberMessage);
            this.Controls.Add(this.dgvProductList);
            this.Controls.Add(this.panelProductSearchList);
            this.Controls.Add(this.panelAccount);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = FormStyleEnum.Child;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(10000, 10000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmRetail";
            this.ShowInTaskbar = false;
            this.Text = "开单销售";
            this.Load += new System.EventHandler(this.FormRetail_Load);
            this.Shown += new System.EventHandler(this.FrmRetail_Shown);
            this.SizeChanged += new System.EventHandler(this.FormRetail_SizeChanged);
            this.panelMemberMessage.ResumeLayout(false);
            this.panelMemberMessage.PerformLayout();
            this.memberSearchBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.panelProductSearchList.ResumeLayout(false);
            this.panelAccount.ResumeLayout(false);
            this.panelAccount.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
