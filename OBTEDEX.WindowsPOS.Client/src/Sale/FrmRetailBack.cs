/*
 * Builds a list of goods being returned and hands it to a settlement dialog. The list comes either
 * from goods picked in the goods search box or, when the form is built with a retail bill ID, from
 * the unreturned lines of that bill. Two lists hold the state and are both looked up by goods ID:
 * _retailBackDetail carries quantities, prices and amounts, and _listGoodsDetail carries the
 * searched goods data used for names, units and reference prices. Grid edits, the +/- buttons and
 * the unit drop-down update the detail entries, then CalculationTotal recomputes line amounts, the
 * whole-bill discount, the rounding-off amount and the refund shown on the account button.
 * _isSystemSetData is raised around programmatic writes so the change handlers skip them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Linq;
namespace OBTEDEX.WindowsPOS.Client.Sale
{
    /// <summary>
    /// 零售退货
    /// </summary>
    public partial class FrmRetailBack : BaseForm, ICloseFormFunction, ILoadFormFunction
    {
        /// <summary>
        /// Column positions in dgvProductList, in the order the designer adds the columns: name 0,
        /// brand 1, spec 2, unit 3, price 4, rate 5, discounted price 6, quantity 7, amount 8,
        /// delete 9. Several handlers also use the bare literals 0, 1, 4, 5 and 7 for the same
        /// columns, so reordering the columns means changing both the constants and those literals.
        /// </summary>
        private const int NAMECOLUMNINDEX = 0;
        private const int PRICECOLUMNINDEX = 4;
        private const int DISCOUNTRATECOLUMNINDEX = 5;
        private const int DISCOUNTPRICECOLUMNINDEX = 6;
        private const int NUMBERCOLUMNINDEX = 7;
        private const int AMOUNTCOLUMNINDEX = 8;
        private const int DELETECOLUMNINDEX = 9;

        /// <summary>
        /// The quantity stepper buttons. Load creates them and adds them to the grid's own
        /// controls. CellEnter moves them over the quantity cell and shows them, and CellLeave
        /// hides them again, so they are only visible while the quantity cell is current.
        /// </summary>
        private MyPieButton _BtnAddGoods;
        private MyPieButton _BtnReduceGoods;
        #region 初始化GoodsList单元格中的按钮
        /// <summary>
        /// Gives a button a fixed 30x30 size and colours, and hooks it to BtnGoodsButton_Click.
        /// Both stepper buttons share that one handler, which tells them apart only by their Text.
        /// </summary>
        private void InitGoodsButton(MyPieButton btnGoodsButton)
        {
            btnGoodsButton.Size = new Size(30, 30);
            btnGoodsButton.BackColor = System.Drawing.Color.Transparent;
            btnGoodsButton.ForeColor = System.Drawing.Color.White;
            btnGoodsButton.MyBackColor = System.Drawing.Color.Green;

            btnGoodsButton.MyMouseDownColor = System.Drawing.Color.Green;
            btnGoodsButton.MyMouseMoveColor = System.Drawing.Color.YellowGreen;
            btnGoodsButton.Font = new System.Drawing.Font("宋体", 16F);
            btnGoodsButton.TextAlign = ContentAlignment.MiddleCenter;

            btnGoodsButton.Click += new EventHandler(BtnGoodsButton_Click);
        }

        /// <summary>
        /// Steps the quantity cell at _ProductListCellPoint by one, where X is the row and Y the
        /// column as stored by CellEnter. The handler only writes the cell text. The write raises
        /// CellValueChanged, which validates the value, updates the return line and recalculates
        /// the totals. For example, 2 with "─" becomes 1, but stepping 1 down to 0 is rejected
        /// there and the stored back_qty is put back.
        /// </summary>
        private void BtnGoodsButton_Click(object sender, EventArgs e)
        {
            if (_ProductListCellPoint.X < 0) return;

            MyPieButton btnGoodsButton = sender as MyPieButton;
            // The current cell text is converted with ToDecimal and rounded before it is stepped,
            // so a typed value such as 2.5 steps to 3.5 or 1.5.
            decimal iValue = ConvertHelper.RoundDecimal(dgvProductList.Rows[_ProductListCellPoint.X].Cells[_ProductListCellPoint.Y].Value.ToDecimal());
            if (btnGoodsButton.Text == "┼")
            {
                // "┼" is the text that Load gives _BtnAddGoods, so it adds one. Any other text,
                // which in practice means "─", subtracts one.
                iValue += 1;
            }
            else
            {

                iValue -= 1;
            }

            // The "0.##" format drops trailing zeros, so 3.00 is written as "3" and 2.50 as "2.5".
            dgvProductList.Rows[_ProductListCellPoint.X].Cells[_ProductListCellPoint.Y].Value = iValue.ToString("0.##");

            // Closing the editor and opening it again with BeginEdit(true) leaves the cell in edit
            // mode with its text selected, so the cashier can keep clicking the buttons or type
            // over the value.
            dgvProductList.EndEdit();
            dgvProductList.BeginEdit(true);
        }
        #endregion 初始化GoodsList单元格中的按钮

        /// <summary>
        /// 会员数据
        /// </summary>
        private mb_member_infoEntity _MemberInfo = null;
        /// <summary>
        /// The stored-value card of the selected member. ShowMemberInfo reads its recharge,
        /// integral and owing values whenever _MemberInfo is non-null, so the two fields are always
        /// set and cleared together.
        /// </summary>
        private mb_cardEntity _MemberCardInfo = null;
        /// <summary>
        /// 商品集合数据
        /// </summary>
        private List<RetailBackDetailEntity> _retailBackDetail = new List<RetailBackDetailEntity>();
        /// <summary>
        /// Searched goods data kept alongside _retailBackDetail. Rows take their name, spec and
        /// brand from it, and the handlers take reference prices and units from it, all by goods
        /// ID. Entries are added and removed at the same moments as the matching return lines.
        /// </summary>
        private List<SearchGoodsReturnParam> _listGoodsDetail = new List<SearchGoodsReturnParam>();
        /// <summary>
        /// The original bill. It is set only when the form was opened with a bill ID and Load's
        /// checks passed. CellPainting and CellValueChanged read it for rows whose column-1 Tag
        /// holds a positive retail detail ID, to get the quantity still open for return.
        /// </summary>
        private RetailBillDataGetParam _RetailBillData = null;
        /// <summary>
        /// Money still owed on the original bill, read in Load from OwingInfoBusiness. When it is
        /// above zero, btnAccount_Click asks for a repayment before settlement.
        /// </summary>
        private decimal _OwingMoeny = decimal.Zero;

        #region 上方需求录入项
        //系统设置数据改变(Textbox)状态
        private bool _isSystemSetData = false;

        /// <summary>
        /// 零售单ID（用于退货）
        /// </summary>
        private long _RetailBillID = 0;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmRetailBack()
        {
            // InitializeComponent wires all the designer event handlers. The clear-member button
            // starts hidden, and ShowMemberInfo shows it once a member is set.
            InitializeComponent();
            this.btnClearMemberInfo.Visible = false;

            // Load subscribes LoadPermission to the PermissionCheck singleton's event. The
            // FormClosed handler removes that subscription, so the singleton stops holding and
            // calling a closed form.
            this.FormClosed += new FormClosedEventHandler(FrmRetailBack_FormClosed);
        }

        void FrmRetailBack_FormClosed(object sender, FormClosedEventArgs e)
        {
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }

        /// <summary>
        /// Chains to the default constructor. A positive ID switches Load into bill-return mode. In
        /// that mode a successful settlement closes the form with DialogResult.OK instead of
        /// resetting it for another return.
        /// </summary>
        public FrmRetailBack(long RetailBillID)
            : this()
        {
            _RetailBillID = RetailBillID;
        }
        #endregion 需求

        #region 方法

        //商品数目与单位搜索
        private ComboBox _cmbGoodsUnits = new ComboBox();

        /// <summary>
        /// 数量单元格位置（X为行，Y为列）
        /// </summary>
        private Point _ProductListCellPoint = Point.Empty;

        /// <summary>
        /// 加载控件
        /// </summary>
        private void LoadControl()
        {
            // Lays out the controls with 20-pixel side margins and 15-pixel vertical gaps. The
            // grid fills the width and the height above the bottom controls. The account panel is
            // pinned bottom-right, and the search box takes the width to its left. Example with a
            // 1014x730 form and 280-high bottom controls: the grid is 1014-40 = 974 wide and
            // 730-80-15-280-15 = 340 high.
            dgvProductList.Width = this.Width - 20 - 20;
            dgvProductList.Height = this.Height - dgvProductList.Location.Y - 15 - goodsSearchBox.Height - 15;

            // Search box width is the form width minus both margins, the 15-pixel gap and the
            // panel width. Example: 1014-20-15-20-382 = 577.
            goodsSearchBox.Width = this.Width - 20 - 15 - 20 - panelAccount.Width;
            goodsSearchBox.Location = new Point(20, this.Height - 15 - panelAccount.Height);

            panelAccount.Location = new Point(this.Width - 20 - panelAccount.Width, this.Height - 15 - panelAccount.Height);

            panelMemberMessage.Width = this.Width - 20 - 20;
        }

        /// <summary>
        /// 屏幕大小改变时重绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmRetailBack_SizeChanged(object sender, EventArgs e)
        {
            // Runs on every resize of the form. Load also calls LoadControl once for the first
            // layout.
            LoadControl();
        }

        /// <summary>
        /// 添加商品触发
        /// </summary>
        /// <param name="goodsData"></param>
        private void goodsSearchBox_AddGoodsToListShowEvent(SearchGoodsReturnParam goodsData)
        {
            // Raised by the goods search control when a goods is chosen. The goods is either added
            // as a new line or adds one to its existing line.
            AddGoodsToListShow(goodsData);
        }

        /// <summary>
        /// 会员查询触发
        /// </summary>
        /// <param name="memberCard"></param>
        /// <param name="memberInfo"></param>
        private void memberSearchBox_SearchMemberEvent(mb_member_infoEntity memberInfo, mb_cardEntity memberCard)
        {
            // Stores the member and card from the member search control and refreshes the label.
            // Only lines added afterwards pick member prices through IsMemberPay. Lines already in
            // the list keep the prices they were given.
            _MemberInfo = memberInfo;
            _MemberCardInfo = memberCard;
            ShowMemberInfo();
        }

        /// <summary>
        /// 结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            // The Space key calls this handler directly, passing null sender and args. The
            // visibility check makes the shortcut do nothing while the button is hidden.
            if (!btnAccount.Visible)
                return;

            //退款
            if (_retailBackDetail == null || _retailBackDetail.Count == 0)
            {
                ShowAutoCloseMessage("请先录入商品！");
            }
            else
            {
                // 判断是否有“不可退货”的商品
                bool isExistNotBack = false;
                // Looks for any goods that is not a service and has a null stockQty. If one is
                // found, FrmNoRetailBack is shown with both lists. Its dialog result is not
                // checked, so settlement carries on after it closes.
                foreach (SearchGoodsReturnParam item in _listGoodsDetail)
                {
                    // goods_is_service == 1 marks a service item. Service items are skipped by
                    // this stock check.
                    if (item.goods != null && item.goods.goods_is_service == 1)
                    {
                        // 为服务项目，不做库存判断
                        continue;
                    }
                    if (item.stockQty == null)
                    {
                        isExistNotBack = true;
                        break;
                    }
                }

                if (isExistNotBack)
                {
                    FrmNoRetailBack frmBack = new FrmNoRetailBack(_listGoodsDetail, _retailBackDetail);
                    frmBack.ShowDialog(this);
                }
                //整单折扣
                decimal wholeDiscountRate = txtTotalDiscountRate.Text.ToDecimal();
                // An empty discount box counts as 100, meaning no whole-bill discount. The value
                // is not range-checked here. The text handler and CalculationTotal have already
                // rewritten the box into (0, 100].
                if (string.IsNullOrEmpty(txtTotalDiscountRate.Text))
                {
                    wholeDiscountRate = 100;
                }
                //抹零
                decimal noSmallChange = txtNoSmallChange.Text.ToDecimal();

                // 欠款还款
                decimal repayment = decimal.Zero;
                // The repayment dialog appears only when the original bill still has money owing.
                // Any result other than OK abandons the refund and leaves the list and the text
                // boxes untouched.
                if (_OwingMoeny > decimal.Zero)
                {
                    FrmRepaymentShow repaymentShow = new FrmRepaymentShow(_OwingMoeny);
                    if (repaymentShow.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    // The cash repayment is passed to FrmRetailBackAccount together with the
                    // return lines, member, discount rate, rounding-off amount and bill ID.
                    repayment = repaymentShow.CashRepayment;
                }

                //【显示结账窗口】
                FrmRetailBackAccount account = new FrmRetailBackAccount(_MemberInfo, _MemberCardInfo, _retailBackDetail, wholeDiscountRate, noSmallChange, _RetailBillID, repayment);
                // Only an OK from the settlement dialog changes this form. In bill mode the form
                // closes through its DialogResult. In free mode every piece of state is reset so
                // the next return can start.
                if (account.ShowDialog(this) == DialogResult.OK)
                {
                    if (_RetailBillID > 0)
                    {
                        this.DialogResult = DialogResult.OK; //本页关闭 
                    }
                    else
                    {
                        // This reset matches CloseForm except that the goods search box is not
                        // cleared. The two text boxes are written under _isSystemSetData so their
                        // TextChanged handlers do not recalculate while the lists are half
                        // cleared.
                        _MemberInfo = null;
                        _MemberCardInfo = null;
                        _retailBackDetail = new List<RetailBackDetailEntity>();
                        _listGoodsDetail = new List<SearchGoodsReturnParam>();
                        _isSystemSetData = true;
                        this.txtNoSmallChange.Text = string.Empty;
                        this.txtTotalDiscountRate.Text = "100";
                        _isSystemSetData = false;
                        //账单金额信息
                        ReloadGoodsData();
                        // ReloadGoodsData runs first with an empty list, which removes every grid
                        // row and shows zero totals. ShowMemberInfo then hides the member label
                        // and the clear button.
                        ShowMemberInfo();
                    }
                }
            }
        }

        /// <summary>
        /// 显示会员信息
        /// </summary>
        private void ShowMemberInfo()
        {
            // The label and the clear button are shown only while a member is set. The null branch
            // still writes the blank caption template, even though the label is hidden at that
            // point.
            lblMemberInfo.Visible = _MemberInfo != null;
            btnClearMemberInfo.Visible = _MemberInfo != null;
            if (_MemberInfo == null)
            {
                lblMemberInfo.Text = "会员：" + "   " + "充值余额：" + "      " + "积分：" + "    " + "赊欠：" + "   ";
            }
            else
            {
                // Amounts are formatted with "0.##", so a recharge value of 88.80 shows as "88.8".
                // This branch reads _MemberCardInfo without a null check, so it requires the card
                // to be set whenever a member is.
                lblMemberInfo.Text = "会员：" + _MemberInfo.member_name + "   " + "充值余额："
                                                + _MemberCardInfo.recharge_value.ToString("0.##") + "     "
                                          + "积分：" + _MemberCardInfo.integral_value.ToString("0.##") + "    " +
                                              "赊欠：" + _MemberCardInfo.owing_value.ToString("0.##")
                                              + "  ";
            }
        }

        /// <summary>
        ///把搜索到的数据添加到列表中
        /// </summary>
        /// <param name="goodsData"></param>
        private void AddGoodsToListShow(SearchGoodsReturnParam goodsData)
        {
            //此处将退货项数量加一
            if (_retailBackDetail.Exists(T => T.goods_id == goodsData.goods.goods_id))
            {
                // The goods is already in the list, so its line gains one unit and back_amount is
                // recomputed at the line's current back_price. Example: price 12.50 and quantity 2
                // becoming 3 gives 37.50. The goods data is not added to _listGoodsDetail again.
                RetailBackDetailEntity item = _retailBackDetail.Find(T => T.goods_id == goodsData.goods.goods_id);
                item.back_qty = item.back_qty + 1;
                item.back_amount = ConvertHelper.RoundDecimal(item.back_price * item.back_qty);
            }
            else
            {
                // A new goods: its search data is stored first, then prices are taken for the base
                // unit only. A shop-level price for that unit wins over the goods' multi-unit
                // price.
                _listGoodsDetail.Add(goodsData);

                decimal iGoodsCostPrice = 0;
                decimal iGoodsRetailPrice = 0;


                if (goodsData.shopGoodsPrice != null && goodsData.shopGoodsPrice.Exists(P => P.unit_id == goodsData.goods.base_unit_id))
                {
                    var shopGoodsPrice = goodsData.shopGoodsPrice.Find(P => P.unit_id == goodsData.goods.base_unit_id);
                    // The cost price is the retail price, or 0 if it is null. The member price
                    // falls back to the retail price when it is zero. Examples: retail 10 with
                    // member 0 gives 10, and retail 10 with member 8 gives 8.
                    iGoodsCostPrice = shopGoodsPrice.retail_price ?? 0;
                    iGoodsRetailPrice = (shopGoodsPrice.member_price == 0 ? shopGoodsPrice.retail_price : shopGoodsPrice.member_price).Value;
                }
                else
                {
                    var shopGoodsPrice = goodsData.multiUnits.Find(P => P.unit_id == goodsData.goods.base_unit_id);
                    iGoodsCostPrice = shopGoodsPrice.retail_price ?? 0;
                    iGoodsRetailPrice = (shopGoodsPrice.member_price == 0 ? shopGoodsPrice.retail_price : shopGoodsPrice.member_price).Value;
                }

                // A new line starts at quantity 1 and rate 100. Its discounted price, back price
                // and amount all equal the member price when a member is selected, otherwise the
                // retail price. cost_price keeps the retail price in both cases, and that value
                // feeds the pre-discount total.
                _retailBackDetail.Add(new RetailBackDetailEntity
                {
                    goods_id = goodsData.goods.goods_id,
                    unit_id = goodsData.goods.base_unit_id,
                    back_qty = 1,
                    cost_price = iGoodsCostPrice,
                    discount_rate = 100,
                    discount_price = ConvertHelper.RoundDecimal(IsMemberPay() ? iGoodsRetailPrice : iGoodsCostPrice),
                    back_price = ConvertHelper.RoundDecimal(IsMemberPay() ? iGoodsRetailPrice : iGoodsCostPrice),
                    back_amount = ConvertHelper.RoundDecimal(IsMemberPay() ? iGoodsRetailPrice : iGoodsCostPrice)
                });
            }

            // discount_amount is recomputed for every line, not only the one just changed:
            // back_amount minus round(discount_price × qty). Example: back amount 37.50,
            // discounted price 11.25 and quantity 3 give 37.50 - 33.75 = 3.75.
            _retailBackDetail.ForEach(T => T.discount_amount = T.back_amount - ConvertHelper.RoundDecimal(T.discount_price * T.back_qty));

            // Refreshes the row of the goods just touched, and through ShowGoodsRetailList the
            // totals as well.
            ShowGoodsRetailList(goodsData.goods.goods_id);
        }

        /// <summary>
        ///设置ProductList行数据
        /// </summary>
        /// <param name="goodsID"></param>
        private void ShowGoodsRetailList(long goodsID)
        {
            // Rows are matched by the goods ID stored in the name cell's Tag. A matching row is
            // rewritten in place. Otherwise a blank row is inserted at index 0 and filled, so the
            // newest goods appears at the top of the grid.
            var isExist = false;
            for (var rowIndex = 0; rowIndex < dgvProductList.Rows.Count; rowIndex++)
            {
                var productGoodsID = dgvProductList.Rows[rowIndex].Cells[NAMECOLUMNINDEX].Tag.ToLong();
                if (goodsID == productGoodsID)
                {
                    SetProductListRowText(rowIndex, goodsID);
                    isExist = true;
                    break;
                }
            }
            if (!isExist)
            {
                dgvProductList.Rows.Insert(0, 1);
                SetProductListRowText(0, goodsID);

            }
            // CalculationTotal works only from _retailBackDetail and the two text boxes. The
            // totals therefore follow the lists, not the text currently shown in the grid.
            CalculationTotal();
        }

        /// <summary>
        ///重新设置ProductList行数据
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="goodsID"></param>
        private void SetProductListRowText(int rowIndex, long goodsID)
        {
            // Adds a row when rowIndex is past the end. ReloadGoodsData depends on this when the
            // grid has fewer rows than the list. Only one row is added per call, so callers must
            // pass an index no greater than Rows.Count.
            if (!(dgvProductList.Rows.Count > rowIndex))
            {
                dgvProductList.Rows.Add();
            }

            // Both lookups assume the goods ID is present in both lists. The goods data and the
            // return line must therefore be added before a row is written.
            SearchGoodsReturnParam goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
            RetailBackDetailEntity item = _retailBackDetail.Find(T => T.goods_id == goodsID);

            // The name cell's Tag holds the goods ID, and the brand cell's Tag holds the original
            // retail detail ID. The handlers read these Tags to find the goods and to limit
            // returns to what the original bill still allows.
            dgvProductList.Rows[rowIndex].Cells[NAMECOLUMNINDEX].Tag = goodsID;
            //零售单详细表ID
            dgvProductList.Rows[rowIndex].Cells[1].Tag = item.retail_detail_id;
            dgvProductList.Rows[rowIndex].Cells[NAMECOLUMNINDEX].Value = goodsData.goods.goods_name;
            dgvProductList.Rows[rowIndex].Cells[NAMECOLUMNINDEX].ReadOnly = true;
            dgvProductList.Rows[rowIndex].Cells[1].Value = BaseDataHeper.Instance.GetGoodsBrandName(goodsData.goods.brand_id);
            dgvProductList.Rows[rowIndex].Cells[1].ReadOnly = true;
            dgvProductList.Rows[rowIndex].Cells[2].Value = goodsData.goods.goods_spec;
            dgvProductList.Rows[rowIndex].Cells[2].ReadOnly = true;
            dgvProductList.Rows[rowIndex].Cells[3].Value = BaseDataHeper.Instance.GetGoodsUnitName(item.unit_id);
            dgvProductList.Rows[rowIndex].Cells[3].ReadOnly = true;
            // Each value is written as a "0.##" string. The price, rate and quantity cells are the
            // ones flagged as editable per cell.
            dgvProductList.Rows[rowIndex].Cells[PRICECOLUMNINDEX].Value = item.back_price.ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[PRICECOLUMNINDEX].ReadOnly = false;
            dgvProductList.Rows[rowIndex].Cells[DISCOUNTRATECOLUMNINDEX].Value = item.discount_rate.ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[DISCOUNTRATECOLUMNINDEX].ReadOnly = false;
            dgvProductList.Rows[rowIndex].Cells[DISCOUNTPRICECOLUMNINDEX].Value = item.discount_price.ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[DISCOUNTPRICECOLUMNINDEX].ReadOnly = true;
            dgvProductList.Rows[rowIndex].Cells[NUMBERCOLUMNINDEX].Value = item.back_qty.ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[NUMBERCOLUMNINDEX].ReadOnly = false;
            // The amount shown is back_amount minus discount_amount, which equals
            // round(discount_price × qty). Example: 12.50 at rate 90 gives a discounted price of
            // 11.25, and 11.25 × 2 = 22.50.
            dgvProductList.Rows[rowIndex].Cells[AMOUNTCOLUMNINDEX].Value = (item.back_amount - item.discount_amount).ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[AMOUNTCOLUMNINDEX].ReadOnly = true;
        }

        /// <summary>
        /// 设置按钮的内容
        /// </summary>
        /// <param name="realReciving">实收金额</param>
        private void SetButtonAccountText(decimal realReciving)
        {
            // Pads the amount with spaces so the "退款【空格】" caption sits further right. An amount
            // shorter than 15 characters is padded to a total width of 26 minus its length, so
            // shorter amounts get more spaces. Example: "37.5" becomes 22 characters wide (18
            // spaces) and "1234.56" becomes 19 wide (12 spaces).
            string strRealReciving = realReciving.ToString("0.##");
            int iLength = strRealReciving.Length;
            if (iLength < 15)
            {
                strRealReciving = strRealReciving.PadRight(26 - iLength, ' ');
            }
            btnAccount.Text = "¥" + strRealReciving + "退款【空格】";
        }

        /// <summary>
        /// 重绘商品列表
        /// </summary>
        private void ReloadGoodsData()
        {
            // Rewrites the rows from the list in reverse order, so row 0 shows the most recently
            // added line. This matches the insert-at-top order of ShowGoodsRetailList. Example:
            // lines A, B, C become rows C, B, A.
            for (int i = 0; i < _retailBackDetail.Count; i++)
            {
                int index = _retailBackDetail.Count - 1 - i;
                SetProductListRowText(i, _retailBackDetail[index].goods_id);
            }

            // Removes the rows past the list length, working from the bottom so the lower indexes
            // stay valid. The flag is raised during removal so CellValueChanged ignores anything
            // raised meanwhile.
            _isSystemSetData = true;
            for (int i = dgvProductList.Rows.Count - 1; i >= 0; i--)
            {
                if (i >= _retailBackDetail.Count)
                {
                    dgvProductList.Rows.RemoveAt(i);
                }
            }
            _isSystemSetData = false;

            // Totals are computed last, once the rows match the list.
            CalculationTotal();
        }

        /// <summary>
        ///列表金额数量计算
        /// </summary>
        private void CalculationTotal()
        {
            // 整单折
            _retailBackDetail.ForEach(T =>
            {
                // For each line: back_amount = round(back_price × qty), discount_amount =
                // back_amount - round(discount_price × qty), and cost_amount = round(cost_price ×
                // qty). Example: price 10, discounted price 8, cost 10 and quantity 3 give back
                // 30, discount 6 and cost 30.
                T.back_amount = ConvertHelper.RoundDecimal(T.back_price * T.back_qty);
                T.discount_amount = T.back_amount - ConvertHelper.RoundDecimal(T.discount_price * T.back_qty);
                //折前金额
                T.cost_amount = ConvertHelper.RoundDecimal(T.cost_price * T.back_qty);
            });
            //整单折扣率
            var wholeDiscountRate = txtTotalDiscountRate.Text.ToDecimal();
            // An empty or out-of-range whole-bill rate becomes 100. For example, 0 or 120 both
            // become 100.
            if (string.IsNullOrEmpty(txtTotalDiscountRate.Text)) wholeDiscountRate = 100;
            if (wholeDiscountRate > 100 || wholeDiscountRate <= decimal.Zero) wholeDiscountRate = 100;

            // The clamped rate is written back under the flag, so txtTotalDiscountRate_TextChanged
            // is not entered again from here.
            _isSystemSetData = true;
            if (txtTotalDiscountRate.Text.ToDecimal() != wholeDiscountRate)
            {
                txtTotalDiscountRate.Text = wholeDiscountRate + "";
            }
            _isSystemSetData = false;
            //抹零
            var noSmallChange = txtNoSmallChange.Text.ToDecimal();

            // totalDiscount is the sum of the line discounts. totalAmount is the sum of the
            // undiscounted line amounts.
            var totalDiscount = _retailBackDetail.Sum(T => T.discount_amount);

            //总计金额
            var totalAmount = _retailBackDetail.Sum(T => T.back_amount);

            //整单折扣额
            var wholeDiscount = totalAmount - totalDiscount - ConvertHelper.RoundDecimal((totalAmount - totalDiscount) * wholeDiscountRate / 100.0M);
            // The whole-bill rate applies to the total after line discounts. Example: total 100,
            // line discount 10 and rate 90 give a net of 90, of which 90% is 81, so wholeDiscount
            // is 9. Rounding-off may not exceed the 81 that remains. A larger entry is cut to 81
            // in both the box and the local value.
            if (noSmallChange > totalAmount - totalDiscount - wholeDiscount)
            {
                _isSystemSetData = true;
                txtNoSmallChange.Text = (totalAmount - totalDiscount - wholeDiscount).ToString("0.##");
                _isSystemSetData = false;
                noSmallChange = totalAmount - totalDiscount - wholeDiscount;
            }

            // The discount label shows line discounts plus the whole-bill discount. The
            // rounding-off amount is included only in the 优惠 figure on the next label.
            lblQtyDiscount.Text = "商品数量：" + _retailBackDetail.Sum(T => T.back_qty) + "    "
                + "折扣额：¥ " + (totalDiscount +
                wholeDiscount) + "  ";

            // Refund = totalAmount - (line discount + whole-bill discount + rounding-off).
            // Continuing the example with a rounding-off of 1: 100 - (10 + 9 + 1) = 80, which is
            // the figure shown on the account button.
            lblCostDiscount.Text = "折前金额：¥ " + totalAmount + "      " + "优惠：¥ " + (totalDiscount + wholeDiscount + noSmallChange) + " ";
            SetButtonAccountText(totalAmount - (totalDiscount + wholeDiscount + noSmallChange));
        }

        /// <summary>
        /// 判断当前账单是否会员支付（影响金额）
        /// </summary>
        /// <returns></returns>
        private bool IsMemberPay()
        {
            // Member pricing applies whenever any member is set, whether it came from the member
            // search or from the original bill's member_id.
            return _MemberInfo != null;
        }

        /// <summary>
        /// 加载权限
        /// </summary>
        private void LoadPermission()
        {
            // Applied in Load and again every time PermissionCheck raises LoadPermissionEvent. The
            // rounding-off box, the account button and this form are passed to SetPermissions.
            PermissionCheck.Instance.SetPermissions(this.txtNoSmallChange, btnAccount, this);
        }

        #endregion 方法

        #region 事件
        private void FrmRetailBack_Load(object sender, EventArgs e)
        {
            goodsSearchBox.HidewRecommendSearch();

            //加载权限
            LoadPermission();
            // This subscription is removed again in FrmRetailBack_FormClosed.
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;

            // Sets the first layout here. Every later layout comes from FrmRetailBack_SizeChanged.
            LoadControl();



            // Bill-return mode. The original bill is fetched, then checked for a failed fetch, for
            // nothing left to return, and for a non-zero red flag. Any failed check warns, sets
            // DialogResult to Cancel and returns before any state is set. Returning here also
            // skips the setup of the unit drop-down and the stepper buttons below.
            if (_RetailBillID > 0)
            {
                // 指定退货零售单的场合
                var outBillData = RetailBusiness.Instance.RetailBillDataGet(_RetailBillID, true);
                if (outBillData == null || outBillData.type != ResultType.Success)
                {
                    Warning("获取原单失败！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }

                // 退货商品数量大于零
                var goodsCount = outBillData.resultdata.listRetailDetail.Sum(T => T.qty - T.returned_qty);
                if (goodsCount <= decimal.Zero)
                {
                    Warning("当前单据已经全部退货！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }

                // 不是红冲单
                if (outBillData.resultdata.retail.red != 0)
                {
                    Warning("红冲单据不能退货！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }

                // A null result leaves _OwingMoeny at zero, so no repayment dialog appears later.
                var iOwingInfo = OwingInfoBusiness.Instance.BillOwingGet(_RetailBillID);
                if (iOwingInfo != null)
                {
                    _OwingMoeny = iOwingInfo.resultdata;
                }

                // In bill mode the member search is hidden, goods search is disabled and the bill
                // code is shown. CellClick uses the visible bill-code label to turn off unit
                // switching.
                _RetailBillData = outBillData.resultdata;

                // 会员信息列表
                memberSearchBox.Visible = false;

                // 商品搜索
                goodsSearchBox.Enabled = false;

                // 原单编码
                lblCostBillCode.Visible = true;
                lblCostBillCode.Text = _RetailBillData.retail.bill_code;

                // 会员信息
                if (_RetailBillData.retail.member_id > 0)
                {
                    // 会员的场合

                    // 会员信息
                    _MemberInfo = BaseDataHeper.Instance.GetMemberInfoEntity(_RetailBillData.retail.member_id);

                    // 会员储值卡信息
                    _MemberCardInfo = BaseDataHeper.Instance.GetMemberCardInfoEntity(_RetailBillData.retail.member_id);
                }

                // 退货列表
                _retailBackDetail = new List<RetailBackDetailEntity>();
                // Builds one return line per bill line that still has quantity open. Each line
                // carries the original sale price and amount, the discount rate and discounted
                // price, and the retail detail ID. back_qty is the open quantity, e.g. qty 5 with
                // 2 already returned gives 3.
                foreach (RetailDetailEntity item in _RetailBillData.listRetailDetail)
                {
                    // 数量为零的退货项
                    if (item.qty <= item.returned_qty)
                    {
                        continue;
                    }

                    // Each goods' data is fetched by ID and stored before its line is added, so
                    // the row writer can find it.
                    SearchGoodsReturnParam goodsData = GoodsBusiness.Instance.SearchGoodsByGoodsID(item.goods_id);
                    _listGoodsDetail.Add(goodsData);
                    _retailBackDetail.Add(new RetailBackDetailEntity
                    {
                        goods_id = item.goods_id,
                        unit_id = item.unit_id,
                        back_qty = (item.qty - item.returned_qty),
                        cost_price = item.cost_price,
                        discount_rate = item.discount_rate,
                        discount_price = item.discount_price,
                        back_price = item.sale_price,
                        back_amount = item.sale_amount,
                        retail_detail_id = item.retail_detail_id
                    });
                }

                // back_amount still holds the bill's sale_amount at this point. ReloadGoodsData
                // below calls CalculationTotal, which recomputes back_amount from back_price ×
                // back_qty and then recomputes discount_amount.
                _retailBackDetail.ForEach(T => T.discount_amount = T.back_amount - ConvertHelper.RoundDecimal(T.discount_price * T.back_qty));
            }

            // Both modes reach this point. The member label, rows and totals are built from
            // whatever _retailBackDetail holds, which is empty in free mode.
            ShowMemberInfo();
            //账单金额信息
            ReloadGoodsData();

            //商品单位搜索
            _cmbGoodsUnits.Visible = false;

            // The unit drop-down binds to lists of sys_unitEntity built by GetGoodsUnits. It is
            // added to the grid's controls so CellClick can place it over the unit cell using the
            // grid's cell rectangles.
            _cmbGoodsUnits.DisplayMember = "unit_name";
            _cmbGoodsUnits.ValueMember = "unit_id";
            _cmbGoodsUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            _cmbGoodsUnits.SelectedIndexChanged += _cmbGoodsUnits_SelectedIndexChanged;
            dgvProductList.Controls.Add(_cmbGoodsUnits);

            // Created after the rows are loaded and hidden at first. The quantity cell's enter and
            // leave events show and hide them.
            _BtnAddGoods = new MyPieButton();
            _BtnAddGoods.Text = "┼";
            _BtnAddGoods.Visible = false;
            InitGoodsButton(_BtnAddGoods);
            dgvProductList.Controls.Add(_BtnAddGoods);

            _BtnReduceGoods = new MyPieButton();
            _BtnReduceGoods.Text = "─";
            _BtnReduceGoods.Visible = false;
            InitGoodsButton(_BtnReduceGoods);
            dgvProductList.Controls.Add(_BtnReduceGoods);
        }

        #region 商品列表触发事件
        /// <summary>
        /// 商品列表单机事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks, with index -1, are ignored. Any other click makes the clicked cell
            // current and opens it for editing with its text selected, before any column-specific
            // action.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            dgvProductList.CurrentCell = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvProductList.BeginEdit(true);
            if (e.RowIndex < 0) return;
            // Reads the goods ID from the name cell's Tag.
            long goodsID = dgvProductList.Rows[e.RowIndex].Cells[0].Tag.ToLong();
            if (goodsID < 0) return;

            //删除按钮
            if (e.ColumnIndex == DELETECOLUMNINDEX)
            {
                // Removes the goods from both lists and rebuilds every row. The deleted row
                // disappears and the rows below it move up.
                _retailBackDetail.RemoveAll(T => T.goods_id == goodsID);
                _listGoodsDetail.RemoveAll(T => T.goods.goods_id == goodsID);
                ReloadGoodsData();
            }

            //单位列数据绑定下拉菜单
            if (!lblCostBillCode.Visible)
            {
                // Unit switching works only in free mode, where the bill-code label is hidden. A
                // click on any other column hides the drop-down.
                if (dgvProductList.Columns[e.ColumnIndex].Name == "Unit")
                {
                    RetailBackDetailEntity item = _retailBackDetail.Find(T => T.goods_id == goodsID);
                    if (item == null || string.IsNullOrEmpty(item.goods_id.ToString())) return;
                    // The drop-down is filled with the goods' units under _isSystemSetData, so
                    // binding and preselecting do not count as a unit change. It is then sized to
                    // the cell, centred vertically in it, and opened.
                    Rectangle rect = dgvProductList.GetCellDisplayRectangle(dgvProductList.CurrentCell.ColumnIndex, dgvProductList.CurrentCell.RowIndex, false);

                    string comboBoxText = dgvProductList.CurrentCell.Value + "";
                    // The unit cell's Tag is set only after an earlier unit change. A positive
                    // value therefore preselects that unit; otherwise only the displayed text is
                    // matched.
                    long unit_id = (dgvProductList.CurrentCell.Tag).ToLong();

                    List<sys_unitEntity> unitList = GetGoodsUnits(item.goods_id);

                    _isSystemSetData = true;
                    _cmbGoodsUnits.DataSource = unitList;
                    _cmbGoodsUnits.Text = comboBoxText;

                    if (unit_id > 0)
                    {
                        _cmbGoodsUnits.SelectedValue = unit_id;
                        _cmbGoodsUnits.SelectedText = comboBoxText;
                    }
                    _cmbGoodsUnits.Font = new System.Drawing.Font("微软雅黑", 15F);
                    _cmbGoodsUnits.Left = rect.Left;
                    _cmbGoodsUnits.Top = rect.Top + (rect.Height - _cmbGoodsUnits.Height) / 2;
                    _cmbGoodsUnits.Width = rect.Width;

                    _cmbGoodsUnits.Visible = true;
                    _cmbGoodsUnits.DroppedDown = true;
                    _isSystemSetData = false;
                }
                else
                {
                    _cmbGoodsUnits.Visible = false;
                }
            }
        }

        /// <summary>
        /// 商品列表鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Shows the hand cursor over the columns that take edits or clicks: price, quantity
            // and discount rate.
            if (e.ColumnIndex == PRICECOLUMNINDEX || e.ColumnIndex == NUMBERCOLUMNINDEX ||
                e.ColumnIndex == DISCOUNTRATECOLUMNINDEX)
                this.dgvProductList.Cursor = Cursors.Hand;
            else
                this.dgvProductList.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 商品单元格状态绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Custom painting covers four columns: quantity (7), price (4), rate (5) and name (0).
            // Header rows, other columns and any cell left with e.Handled false keep the default
            // painting.
            if (e.RowIndex < 0)
            {
                return;
            }
            else if (e.ColumnIndex == 7)
            {
                // Only rows from the original bill, with a positive detail ID, draw the quantity
                // as "open-chosen". Example: 3 still open with 2 chosen shows "3-2".
                long retailDetailID = dgvProductList.Rows[e.RowIndex].Cells[1].Tag.ToLong();

                decimal outQty = decimal.Zero;

                if (retailDetailID > 0)
                {
                    var retailDetailData = _RetailBillData.listRetailDetail.Find(T => T.retail_detail_id == retailDetailID);

                    outQty = retailDetailData.qty - retailDetailData.returned_qty;

                    // The background and text colours follow the row's selection state. The cell
                    // is then filled and the text is centred within a 1-pixel inset of the cell
                    // bounds.
                    Color borderColor = e.CellStyle.BackColor;
                    Color foreColor = e.CellStyle.ForeColor;
                    //数据
                    decimal dValue = ConvertHelper.RoundDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal());
                    if (dgvProductList.Rows[e.RowIndex].Selected)
                    {
                        borderColor = e.CellStyle.SelectionBackColor;
                        foreColor = e.CellStyle.SelectionForeColor;
                    }
                    e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                    using (Brush borderB = new SolidBrush(dgvProductList.GridColor))
                    using (Brush foreB = new SolidBrush(borderColor))
                    using (Brush redB = new SolidBrush(Color.Red))
                    using (Pen p = new Pen(borderB, 1f))
                    {
                        e.Graphics.FillRectangle(foreB, e.CellBounds);
                    }
                    Rectangle textArea = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);

                    using (Brush textBrush = new SolidBrush(foreColor))
                    {
                        e.Graphics.DrawString(outQty + "-" + dValue, e.CellStyle.Font, textBrush, textArea, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    }
                    e.Handled = true;
                }
            }
            //特殊符号绘制
            else if (e.ColumnIndex == 4)
            {
                // The price cell gets a red circle with "惠" when the goods has shop prices and its
                // base-unit retail price is above the price shown. Example: retail 12 with a shown
                // price of 10.
                decimal discountValue = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal();
                bool isAdvanced = false;

                long goodsID = dgvProductList.Rows[e.RowIndex].Cells[0].Tag.ToLong();

                if (goodsID > 0)
                {
                    if (_listGoodsDetail == null) _listGoodsDetail = new List<SearchGoodsReturnParam>();
                    SearchGoodsReturnParam goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
                    // 退货完成或关闭页签时先清空列表再逐行删除：删到当前行时隐藏数量按钮，Mono 随即同步重绘表格，未删的行已不在列表中，按默认绘制
                    if (goodsData == null) return;
                    //检查是否有优惠价格
                    decimal iShopGoodsCostPrice = 0;
                    decimal iShopGoodsRetailPrice = 0;

                    // The same shop-then-multi-unit lookup as elsewhere, but always for the base
                    // unit, even after the line's unit has been changed.
                    if (goodsData.shopGoodsPrice != null && goodsData.shopGoodsPrice.Exists(P => P.unit_id == goodsData.goods.base_unit_id))
                    {
                        var shopGoodsPrice = goodsData.shopGoodsPrice.Find(P => P.unit_id == goodsData.goods.base_unit_id);
                        iShopGoodsCostPrice = shopGoodsPrice.retail_price.Value;
                        iShopGoodsRetailPrice = shopGoodsPrice.member_price.Value;
                    }
                    else
                    {
                        var shopGoodsPrice = goodsData.multiUnits.Find(P => P.unit_id == goodsData.goods.base_unit_id);
                        iShopGoodsCostPrice = shopGoodsPrice.retail_price.Value;
                        iShopGoodsRetailPrice = shopGoodsPrice.member_price.Value;
                    }


                    if (goodsData.shopGoodsPrice != null && iShopGoodsCostPrice > discountValue)
                        isAdvanced = true;
                }

                if (isAdvanced)
                {
                    Color borderColor = e.CellStyle.BackColor;
                    Color foreColor = e.CellStyle.ForeColor;
                    if (dgvProductList.Rows[e.RowIndex].Selected)
                    {
                        borderColor = e.CellStyle.SelectionBackColor;
                        foreColor = e.CellStyle.SelectionForeColor;
                    }

                    using (Brush borderB = new SolidBrush(dgvProductList.GridColor))
                    using (Brush foreB = new SolidBrush(borderColor))
                    using (Brush redB = new SolidBrush(Color.Red))
                    using (Pen p = new Pen(borderB, 1f))
                    {
                        e.Graphics.FillRectangle(foreB, e.CellBounds);
                        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                        // The circle is 25x25, starts 30 pixels from the cell's right edge and
                        // sits 8 pixels below its top. The badge character is drawn in a matching
                        // rectangle shifted one pixel right.
                        e.Graphics.FillEllipse(redB, e.CellBounds.X + e.CellBounds.Width - 30, e.CellBounds.Y + 8, 25, 25);
                    }

                    Rectangle textArea = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);

                    string drawText = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + "";
                    using (Brush textBrush = new SolidBrush(foreColor))
                    {
                        e.Graphics.DrawString(drawText, e.CellStyle.Font, textBrush, textArea, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    }
                    using (Brush textBrush = new SolidBrush(Color.White))
                    {
                        Rectangle iconOutRect = new Rectangle(e.CellBounds.X + e.CellBounds.Width - 29, e.CellBounds.Y + 8, 25, 25);
                        e.Graphics.DrawString("惠", e.CellStyle.Font, textBrush, iconOutRect, new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        });
                    }
                    e.Handled = true;
                }
            }
            else if (e.ColumnIndex == 5)
            {
                // The rate cell always shows a "%" sign. A value of 0 or less, or above 100, is
                // displayed as 100, so "0" appears as "100%".
                decimal dValue = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal();
                if (dValue > 100 || dValue <= decimal.Zero) dValue = 100;
                Color borderColor = e.CellStyle.BackColor;
                Color foreColor = e.CellStyle.ForeColor;
                if (dgvProductList.Rows[e.RowIndex].Selected)
                {
                    borderColor = e.CellStyle.SelectionBackColor;
                    foreColor = e.CellStyle.SelectionForeColor;
                }
                e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                using (Brush borderB = new SolidBrush(dgvProductList.GridColor))
                using (Brush foreB = new SolidBrush(borderColor))
                using (Brush redB = new SolidBrush(Color.Red))
                using (Pen p = new Pen(borderB, 1f))
                {
                    e.Graphics.FillRectangle(foreB, e.CellBounds);
                }
                Rectangle textArea = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);

                using (Brush textBrush = new SolidBrush(foreColor))
                {
                    e.Graphics.DrawString(dValue.ToString("0.##") + "%", e.CellStyle.Font, textBrush, textArea, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                }
                e.Handled = true;
            }
            else if (e.ColumnIndex == 0)
            {
                // The name cell gets an orange "限" badge for goods whose goods_restrictive is 1.
                // The badge uses the same geometry as the price cell's badge.
                bool isLimitTime = false;

                long goodsID = dgvProductList.Rows[e.RowIndex].Cells[0].Tag.ToLong();

                if (goodsID > 0)
                {
                    if (_listGoodsDetail == null) _listGoodsDetail = new List<SearchGoodsReturnParam>();
                    SearchGoodsReturnParam goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
                    //检查是否为限制商品
                    if (goodsData != null && goodsData.goods != null && goodsData.goods.goods_restrictive == 1)
                        isLimitTime = true;
                }

                if (isLimitTime)
                {
                    Color borderColor = e.CellStyle.BackColor;
                    Color foreColor = e.CellStyle.ForeColor;
                    if (dgvProductList.Rows[e.RowIndex].Selected)
                    {
                        borderColor = e.CellStyle.SelectionBackColor;
                        foreColor = e.CellStyle.SelectionForeColor;
                    }

                    using (Brush borderB = new SolidBrush(dgvProductList.GridColor))
                    using (Brush foreB = new SolidBrush(borderColor))
                    using (Brush redB = new SolidBrush(Color.FromArgb(230, 148, 26)))
                    using (Pen p = new Pen(borderB, 1f))
                    {
                        e.Graphics.FillRectangle(foreB, e.CellBounds);
                        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                        e.Graphics.FillEllipse(redB, e.CellBounds.X + e.CellBounds.Width - 30, e.CellBounds.Y + 8, 25, 25);
                    }

                    Rectangle textArea = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);

                    string drawText = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + "";
                    using (Brush textBrush = new SolidBrush(foreColor))
                    {
                        e.Graphics.DrawString(drawText, e.CellStyle.Font, textBrush, textArea, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    }
                    using (Brush textBrush = new SolidBrush(Color.White))
                    {
                        Rectangle iconOutRect = new Rectangle(e.CellBounds.X + e.CellBounds.Width - 29, e.CellBounds.Y + 8, 25, 25);
                        e.Graphics.DrawString("限", e.CellStyle.Font, textBrush, iconOutRect, new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        });
                    }
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 商品列表值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Programmatic writes are ignored. For an edit by the user, the goods and its return
            // line are found through the row's Tags, and handling stops if the goods data is not
            // in the list.
            if (_isSystemSetData) return;
            if (e.RowIndex < 0) return;

            long goodsID = dgvProductList.Rows[e.RowIndex].Cells[NAMECOLUMNINDEX].Tag.ToLong();
            //商品详细表ID（只针对退货的场合）
            long retailDetailID = dgvProductList.Rows[e.RowIndex].Cells[1].Tag.ToLong();
            SearchGoodsReturnParam goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
            if (goodsData == null) return;
            // 当前商品
            RetailBackDetailEntity retailBackGoodsTemp = _retailBackDetail.Find(P => P.goods_id == goodsID);

            //检查是否有优惠价格
            decimal iShopGoodsCostPrice = 0;
            decimal iShopGoodsRetailPrice = 0;

            // Reference prices for the line's current unit, taking shop prices first. The member
            // price falls back to retail when it is zero. These values are used only to reset a
            // rejected price entry.
            if (goodsData.shopGoodsPrice != null && goodsData.shopGoodsPrice.Exists(P => P.unit_id == retailBackGoodsTemp.unit_id))
            {
                var shopGoodsPrice = goodsData.shopGoodsPrice.Find(P => P.unit_id == retailBackGoodsTemp.unit_id);
                iShopGoodsCostPrice = shopGoodsPrice.retail_price.Value;
                iShopGoodsRetailPrice = (shopGoodsPrice.member_price == 0 ? shopGoodsPrice.retail_price : shopGoodsPrice.member_price).Value;//优先使用会员价
            }
            else
            {
                var shopGoodsPrice = goodsData.multiUnits.Find(P => P.unit_id == retailBackGoodsTemp.unit_id);
                iShopGoodsCostPrice = shopGoodsPrice.retail_price.Value;
                iShopGoodsRetailPrice = (shopGoodsPrice.member_price == 0 ? shopGoodsPrice.retail_price : shopGoodsPrice.member_price).Value;//优先使用会员价
            }


            var isMemberPay = IsMemberPay();
            // 零售价
            if (e.ColumnIndex == PRICECOLUMNINDEX)
            {
                // A price must lie in (0, 99999999.99]. Any other entry resets the cell to the
                // member or retail reference price and returns without recalculating the totals.
                decimal dValue = ConvertHelper.RoundDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal());

                if (dValue <= decimal.Zero || dValue > 99999999.99M)
                {
                    _isSystemSetData = true;
                    if (isMemberPay)
                        dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = iShopGoodsRetailPrice;
                    else
                        dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = iShopGoodsCostPrice;
                    _isSystemSetData = false;
                    return;
                }
                // For an accepted price: discounted price = round(price × rate / 100) and
                // back_amount = round(price × qty). Example: 20 at rate 90 with quantity 2 gives a
                // discounted price of 18, an amount of 40, a discount of 4 and a shown amount of
                // 36.
                retailBackGoodsTemp.back_price = dValue;
                retailBackGoodsTemp.discount_price = ConvertHelper.RoundDecimal(retailBackGoodsTemp.back_price * retailBackGoodsTemp.discount_rate / 100M);
                retailBackGoodsTemp.back_amount = ConvertHelper.RoundDecimal(retailBackGoodsTemp.back_price * retailBackGoodsTemp.back_qty);
                retailBackGoodsTemp.discount_amount = retailBackGoodsTemp.back_amount - ConvertHelper.RoundDecimal(retailBackGoodsTemp.back_qty * retailBackGoodsTemp.discount_price);

                _isSystemSetData = true;
                //价格
                dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = retailBackGoodsTemp.back_price;
                //折后价=价*折扣
                dgvProductList.Rows[e.RowIndex].Cells[DISCOUNTPRICECOLUMNINDEX].Value = retailBackGoodsTemp.discount_price;
                //金额=价*数量--优惠
                dgvProductList.Rows[e.RowIndex].Cells[AMOUNTCOLUMNINDEX].Value = retailBackGoodsTemp.back_amount - retailBackGoodsTemp.discount_amount;
                _isSystemSetData = false;
            }
            else if (e.ColumnIndex == DISCOUNTRATECOLUMNINDEX)//折扣
            {
                // A rate outside (0, 100] puts back the line's stored rate and stops without
                // recalculating.
                decimal dValue = ConvertHelper.RoundDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal());

                if (dValue > 100 || dValue <= decimal.Zero)
                {
                    _isSystemSetData = true;
                    dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = retailBackGoodsTemp.discount_rate;
                    _isSystemSetData = false;
                    return;
                }
                // A new rate recomputes the discounted price and discount_amount but keeps
                // back_amount. Example: price 20, quantity 2 and rate 75 give a discounted price
                // of 15 and a discount of 40 - 30 = 10.
                retailBackGoodsTemp.discount_rate = dValue;
                retailBackGoodsTemp.discount_price = ConvertHelper.RoundDecimal(retailBackGoodsTemp.back_price * retailBackGoodsTemp.discount_rate / 100M);

                //金额=价*数量--优惠
                retailBackGoodsTemp.discount_amount = retailBackGoodsTemp.back_amount - ConvertHelper.RoundDecimal(retailBackGoodsTemp.back_qty * retailBackGoodsTemp.discount_price);

                _isSystemSetData = true;
                //折扣
                dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dValue;
                //折后价
                dgvProductList.Rows[e.RowIndex].Cells[DISCOUNTPRICECOLUMNINDEX].Value = retailBackGoodsTemp.discount_price;
                //金额
                dgvProductList.Rows[e.RowIndex].Cells[AMOUNTCOLUMNINDEX].Value = retailBackGoodsTemp.back_amount - retailBackGoodsTemp.discount_amount;
                _isSystemSetData = false;
            }

            //数量
            else if (e.ColumnIndex == 7)
            {
                // For a line from the original bill, the limit is that detail's open quantity. For
                // searched goods retailQty stays 0, so only the 99999999 cap applies.
                decimal retailQty = decimal.Zero;

                if (retailDetailID > 0)
                {
                    var retailDetailData = _RetailBillData.listRetailDetail.Find(T => T.retail_detail_id == retailDetailID);

                    retailQty = retailDetailData.qty - retailDetailData.returned_qty;
                }

                decimal dValue = ConvertHelper.RoundDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal());

                // A quantity of zero or less puts back the stored back_qty and stops without
                // recalculating.
                if (dValue <= decimal.Zero)
                {
                    _isSystemSetData = true;
                    dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = retailBackGoodsTemp.back_qty;
                    _isSystemSetData = false;
                    return;
                }
                //必须保证精度
                if (dValue > 99999999M) dValue = 99999999M;
                // Example: 3 still open and 5 entered clamps the quantity to 3, which is written
                // back to the cell as "3".
                if (retailQty > decimal.Zero && dValue > retailQty) dValue = retailQty;

                retailBackGoodsTemp.back_qty = dValue;
                // back_amount is not refreshed at this step. CalculationTotal below recomputes
                // back_amount and discount_amount for every line from the new quantity.
                retailBackGoodsTemp.discount_amount = retailBackGoodsTemp.back_amount - ConvertHelper.RoundDecimal(retailBackGoodsTemp.back_qty * retailBackGoodsTemp.discount_price);

                _isSystemSetData = true;
                //退货数量
                dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = retailBackGoodsTemp.back_qty.ToString("0.##");
                //金额
                dgvProductList.Rows[e.RowIndex].Cells[AMOUNTCOLUMNINDEX].Value = (retailBackGoodsTemp.back_amount - retailBackGoodsTemp.discount_amount);
                _isSystemSetData = false;
            }
            // Runs after every edit that was not rejected, including edits to columns that had no
            // special handling above.
            CalculationTotal();
        }
        #endregion 商品列表触发事件

        #region 充值金额相关触发事件

        /// <summary>
        ///整单折扣
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTotalDiscountRate_TextChanged(object sender, EventArgs e)
        {
            // Clamps the rate into (0, 100] and rewrites the box when clamping changed it, e.g.
            // "150" becomes "100". It then caps the rounding-off box at the amount left after
            // discounts and recalculates everything.
            if (_isSystemSetData) return;

            var wholeDiscountRate = ConvertHelper.RoundDecimal(txtTotalDiscountRate.Text.ToDecimal());
            if (wholeDiscountRate > 100 || wholeDiscountRate <= decimal.Zero)
            {
                wholeDiscountRate = 100;
            }

            if (txtTotalDiscountRate.Text.ToDecimal() != wholeDiscountRate)
            {
                _isSystemSetData = true;
                // Written as "0.##" under the flag, so this handler does not run again for its own
                // write.
                txtTotalDiscountRate.Text = wholeDiscountRate.ToString("0.##");
                _isSystemSetData = false;
            }

            //抹零
            decimal noSmallChange = txtNoSmallChange.Text.ToDecimal();

            //优惠额
            var totalDiscount = _retailBackDetail.Sum(T => T.discount_amount);

            //总计金额
            var totalAmount = _retailBackDetail.Sum(T => T.back_amount);

            //整单折扣额
            var wholeDiscount = totalAmount - totalDiscount - ConvertHelper.RoundDecimal((totalAmount - totalDiscount) * wholeDiscountRate / 100.0M);

            // The same cap that CalculationTotal applies. CalculationTotal runs right after and
            // checks it again with the clamped rate.
            if (noSmallChange > totalAmount - totalDiscount - wholeDiscount)
            {
                _isSystemSetData = true;
                txtNoSmallChange.Text = (totalAmount - totalDiscount - wholeDiscount).ToString("0.##");
                _isSystemSetData = false;
            }
            CalculationTotal();
        }

        /// <summary>
        /// 抹零
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNoSmallChange_TextChanged(object sender, EventArgs e)
        {
            // A negative rounding-off becomes 0, e.g. "-5" is rewritten as "0". The entered value
            // is rounded and written back whenever rounding changed it.
            if (_isSystemSetData) return;
            //整单折扣率
            var wholeDiscountRate = ConvertHelper.RoundDecimal(txtTotalDiscountRate.Text.ToDecimal());

            decimal noSmallChange = ConvertHelper.RoundDecimal(txtNoSmallChange.Text.ToDecimal());
            if (noSmallChange < 0)
            {
                noSmallChange = 0;
            }

            if (txtNoSmallChange.Text.ToDecimal() != noSmallChange)
            {
                _isSystemSetData = true;
                txtNoSmallChange.Text = noSmallChange.ToString("0.##");
                _isSystemSetData = false;
            }
            // Re-reads the box, so the cap below compares the value just written back rather than
            // the raw entry.
            decimal smallNo = txtNoSmallChange.Text.ToDecimal();

            //优惠额
            var totalDiscount = _retailBackDetail.Sum(T => T.discount_amount);

            //总计金额
            var totalAmount = _retailBackDetail.Sum(T => T.back_amount);


            // Caps the rounding-off at the total left after line and whole-bill discounts.
            // Example: 81 left with 90 entered sets the box to "81".
            var wholeDiscount = totalAmount - totalDiscount - ConvertHelper.RoundDecimal((totalAmount - totalDiscount) * wholeDiscountRate / 100.0M);

            if (smallNo > totalAmount - totalDiscount - wholeDiscount)
            {
                _isSystemSetData = true;
                txtNoSmallChange.Text = (totalAmount - totalDiscount - wholeDiscount).ToString("0.##");
                _isSystemSetData = false;
            }
            CalculationTotal();
        }
        #endregion 充值金额相关触发事件

        /// <summary>
        /// 使控件获取控件渲染更加平滑。
        /// </summary>
        protected override CreateParams CreateParams
        {
            // Read by Windows Forms when the window handle is created, so these extended styles
            // take effect only when a handle is made.
            get
            {
                //WS_EX_COMPOSITED  防止复杂控件重绘时画到汉字时出现残影问题；起到缙冲作用
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                //当运行于XP/2003等系统下如果不置窗体透明度而使用WS_EX_COMPOSITED会导致界面无法显示，疑是.net framework版本差异。
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000;//WS_EX_LAYERED 样式,即支持透明技术。
                    this.Opacity = 1; //透明值取值范围是0(完全透明—不可见)<Opacity<1。
                }
                return cp;
            }
        }

        /// <summary>
        /// 判断系统是不是XP或2003,xp用户才能使用WS_EX_LAYERED
        /// </summary>
        private bool IsXpOr2003
        {
            // True only on the Windows NT platform with major version 5 and a minor version other
            // than 0, which leaves out version 5.0.
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version vs = os.Version;

                if (os.Platform == PlatformID.Win32NT)
                    if (vs.Major == 5 && vs.Minor != 0) return true;
                    else return false;
                else
                    return false;
            }
        }

        /// <summary>
        /// 页面快捷键触发
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handled keys return true and go no further. Any other key falls through to the base
            // implementation.
            bool reSultVlalue = true;
            switch (keyData)
            {
                // F11 and F12 focus the whole-bill rate box and the rounding-off box with their
                // text selected, matching the key hints in the account panel captions.
                case Keys.F11:
                    this.txtTotalDiscountRate.Focus();
                    this.txtTotalDiscountRate.SelectAll();
                    break;
                case Keys.F12:
                    this.txtNoSmallChange.Focus();
                    this.txtNoSmallChange.SelectAll();
                    break;
                // A Space in the goods keyword box within GlobalData.ScanIntervalMillisecond of
                // the previous key press is taken as part of a scanner burst and swallowed. Any
                // other Space triggers the refund.
                case Keys.Space:
                    //扫码空格
                    var focusControl = GetFocusedControl();
                    if (focusControl != null && focusControl.Name == "txtProductKeyWords")
                    {
                        if (goodsSearchBox.LastKeyPressTime != DateTime.MinValue
                            && (GlobalData.SystemDataNow - goodsSearchBox.LastKeyPressTime).TotalMilliseconds < GlobalData.ScanIntervalMillisecond
                            )
                        {
                            return true;
                        }
                    }
                    //结账
                    btnAccount_Click(null, null);
                    break;
                // Enter searches members when the member keyword box has focus, and searches goods
                // in every other case.
                case Keys.Return:

                    var frcousControl = GetFocusedControl();
                    if (frcousControl != null && frcousControl.Name == "txtMemberKeyword")
                    {
                        memberSearchBox.SearchMember();
                    }
                    else
                    {
                        goodsSearchBox.SearchGoods();
                    }

                    break;
                // End asks the member search control to read a member card.
                case Keys.End:
                    this.memberSearchBox.ReadCard();
                    break;
                default:
                    reSultVlalue = false;
                    break;
            }
            if (reSultVlalue) return true;//阻止系统响铃
            else return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgvProductList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        #region 可编辑单元格只允许键入数字 退格
        /// <summary>
        /// Lets through '0', backspace and any character that ValidateUtil.IsValidInt accepts.
        /// Every other key is marked handled, so it is not typed.
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;
            if (number != '0' && number != '\b' && !ValidateUtil.IsValidInt(number.ToString()))//允许输入0和退格
            {
                e.Handled = true; //处理事件
            }
        }

        #endregion 可编辑单元格只允许键入数字 退格

        /// <summary>
        /// 商品单位切换
        /// </summary>
        private void _cmbGoodsUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only on selections made by the user. The binding and preselection done in
            // CellClick run under _isSystemSetData and are skipped.
            if (_isSystemSetData) return;

            long goodsID = dgvProductList.Rows[dgvProductList.CurrentCell.RowIndex].Cells[0].Tag.ToLong();

            if (!(goodsID > 0)) return;
            SearchGoodsReturnParam goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
            if (goodsData == null || string.IsNullOrEmpty(goodsData.goods.goods_id.ToString())) return;
            // The cell shows the unit name and keeps the unit ID in its Tag. CellClick reads that
            // Tag to preselect the unit on the next click.
            dgvProductList.CurrentCell.Value = _cmbGoodsUnits.Text;
            dgvProductList.CurrentCell.Tag = _cmbGoodsUnits.SelectedValue;

            RetailBackDetailEntity detailItem = _retailBackDetail.Find(T => T.goods_id == goodsID);
            // Stores the new unit on the line, then looks up that unit's prices, taking shop
            // prices before multi-unit prices.
            detailItem.unit_id = _cmbGoodsUnits.SelectedValue.ToLong();

            //---价格
            //检查是否有优惠价格
            decimal iShopGoodsCostPrice = 0;
            decimal iShopGoodsRetailPrice = 0;

            decimal purchasePrice = 0;
            //优先级 SHOP > 基础
            if (goodsData.shopGoodsPrice != null && goodsData.shopGoodsPrice.Exists(T => T.unit_id == detailItem.unit_id))
            {
                var shopGoodsPrice = goodsData.shopGoodsPrice.Find(T => T.unit_id == detailItem.unit_id);
                iShopGoodsCostPrice = shopGoodsPrice.retail_price.Value;
                iShopGoodsRetailPrice = shopGoodsPrice.member_price.Value;
                purchasePrice = shopGoodsPrice.purchase_price.Value;

            }
            else
            {
                var shopGoodsPrice = goodsData.multiUnits.Find(T => T.unit_id == detailItem.unit_id);
                iShopGoodsCostPrice = shopGoodsPrice.retail_price.Value;
                iShopGoodsRetailPrice = shopGoodsPrice.member_price.Value;
                purchasePrice = shopGoodsPrice.purchase_price.Value;
            }
            // This write to the price cell is not under the flag, so it raises CellValueChanged.
            // That handler recomputes the line and the totals at the new unit's price, and rejects
            // a zero price by resetting it to the reference price.
            if (IsMemberPay())
            {
                dgvProductList.Rows[dgvProductList.CurrentCell.RowIndex].Cells[PRICECOLUMNINDEX].Value = iShopGoodsRetailPrice;
            }
            else
            {
                dgvProductList.Rows[dgvProductList.CurrentCell.RowIndex].Cells[PRICECOLUMNINDEX].Value = iShopGoodsCostPrice;
            }

            // The drop-down is hidden once the unit change has been applied.
            _cmbGoodsUnits.Visible = false;
        }


        /// <summary>
        /// 获取商品可用单位
        /// </summary>               
        /// <param name="goodsID">商品ID</param>
        /// <returns></returns>

        public List<sys_unitEntity> GetGoodsUnits(long goodsID)
        {
            // Returns one sys_unitEntity per multi-unit entry, named through BaseDataHeper. A
            // goods without multi-units yields an empty list. The goods must already be in
            // _listGoodsDetail.
            SearchGoodsReturnParam goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
            List<sys_unitEntity> retValue = new List<sys_unitEntity>();
            if (goodsData.multiUnits != null && goodsData.multiUnits.Count > 0)
            {
                //首先，加载多单位
                foreach (GoodsMultiUnitsEntity itemMultiUnits in goodsData.multiUnits)
                {
                    sys_unitEntity itemUnit = new sys_unitEntity();
                    itemUnit.unit_id = itemMultiUnits.unit_id;
                    itemUnit.unit_name = BaseDataHeper.Instance.GetGoodsUnitName(itemMultiUnits.unit_id);
                    retValue.Add(itemUnit);
                }
            }
            return retValue;
        }

        /// <summary>
        /// 商品单元格进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only the quantity column shows the steppers: "─" on the cell's left edge and "┼" on
            // its right, both centred vertically. Example: a 45-pixel row with 30-pixel buttons
            // puts them 7 pixels below the cell top. The point stores the row in X and the column
            // in Y.
            if (e.ColumnIndex != NUMBERCOLUMNINDEX) return;
            _ProductListCellPoint = new Point(e.RowIndex, e.ColumnIndex);

            Rectangle rect = dgvProductList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            _BtnAddGoods.Left = rect.Left + rect.Width - _BtnAddGoods.Width;
            _BtnAddGoods.Top = rect.Top + (rect.Height - _BtnAddGoods.Height) / 2;
            _BtnAddGoods.Visible = true;

            _BtnReduceGoods.Left = rect.Left;
            _BtnReduceGoods.Top = rect.Top + (rect.Height - _BtnReduceGoods.Height) / 2;
            _BtnReduceGoods.Visible = true;

        }

        /// <summary>
        /// 商品单元格离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving the quantity cell resets the point to Point.Empty and hides both buttons.
            if (e.ColumnIndex != NUMBERCOLUMNINDEX) return;
            _ProductListCellPoint = Point.Empty;
            _BtnReduceGoods.Visible = false;
            _BtnAddGoods.Visible = false;
        }


        /// <summary>
        /// 尺寸改变时，重新计算按钮位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_SizeChanged(object sender, EventArgs e)
        {
            // The stored column is always the quantity column (7), so Point.Empty never names a
            // real quantity cell. Repositioning is skipped while it is empty or the buttons are
            // hidden.
            if (_BtnAddGoods != null
                && _BtnAddGoods.Visible
                && _ProductListCellPoint != Point.Empty)
            {
                Rectangle rect = dgvProductList.GetCellDisplayRectangle(_ProductListCellPoint.Y, _ProductListCellPoint.X, false);
                _BtnAddGoods.Left = rect.Left + rect.Width - _BtnAddGoods.Width;
                _BtnAddGoods.Top = rect.Top + (rect.Height - _BtnAddGoods.Height) / 2;

                _BtnReduceGoods.Left = rect.Left;
                _BtnReduceGoods.Top = rect.Top + (rect.Height - _BtnReduceGoods.Height) / 2;
                _BtnReduceGoods.Visible = true;
            }
        }
        #endregion 事件

        #region ICloseFormFunction 成员

        /// <summary>
        /// Called through ICloseFormFunction. Clears the member, both lists and the two text boxes,
        /// rebuilds an empty grid with zero totals, and clears the goods search box. It does this
        /// in bill mode too and does not close the form.
        /// </summary>
        public void CloseForm()
        {
            _MemberInfo = null;
            _MemberCardInfo = null;
            _retailBackDetail = new List<RetailBackDetailEntity>();
            _listGoodsDetail = new List<SearchGoodsReturnParam>();
            // The text boxes are written under the flag so their handlers do not recalculate
            // against the half-cleared state.
            _isSystemSetData = true;
            this.txtNoSmallChange.Text = string.Empty;
            this.txtTotalDiscountRate.Text = "100";
            _isSystemSetData = false;

            ReloadGoodsData();
            ShowMemberInfo();

            goodsSearchBox.ClearFormData();
        }

        #endregion

        /// <summary>
        /// Focus goes to the goods search with its text selected on first show and on every
        /// LoadForm call, ready for typing or scanning.
        /// </summary>
        private void FrmRetailBack_Shown(object sender, EventArgs e)
        {
            goodsSearchBox.Focus();
            goodsSearchBox.SelectAll();
        }

        public void LoadForm()
        {
            goodsSearchBox.Focus();
            goodsSearchBox.SelectAll();
        }

        /// <summary>
        /// 客户号清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearMemberInfo_Click(object sender, EventArgs e)
        {
            // Clears the member and card together, empties the member search text and refreshes
            // the label. Lines already in the list keep the member prices they were given.
            if (_MemberInfo != null)
            {
                _MemberInfo = null;
                _MemberCardInfo = null;
                btnClearMemberInfo.Visible = false;
                memberSearchBox.SearchText = string.Empty;
                ShowMemberInfo();
            }
        }

    }
}
