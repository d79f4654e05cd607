/*
 * Runs a points-exchange screen: a member is picked with memberSearchBox, goods are added through
 * goodsSearchBox, and each goods becomes one mb_integral_detailEntity in _mbIntegralDetailList
 * plus one grid row in dgvProductList. The grid row is tied to its detail by the goods id stored
 * in the first cell's Tag, and _listGoodsDetail keeps the search result that holds each goods'
 * prices and stock. Edits to the price, rate or quantity cells flow through
 * dgvProductList_CellValueChanged back into the detail. CalculationTotal then refreshes the totals
 * that btnAccount_Click passes to FrmIntegralOpreation. A successful exchange or CloseForm resets
 * the member, both lists and the grid together, so the three stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Integral
{
    public partial class FrmIntegralExchange : BaseForm, ICloseFormFunction

    {
        /// <summary>
        /// Column positions in dgvProductList, matching the designer order: ProductName 0, Brands
        /// 1, Specification 2, Unit 3, CostPrice 4, DiscountRate 5, DiscountPrice 6, Qty 7, Amount
        /// 8, clmDelete 9. The handlers below use the same positions as literal numbers, so any
        /// column reorder in the designer must be matched in both places.
        /// </summary>
        private const int PRICECOLUMNINDEX = 4;
        private const int DISCOUNTRATECOLUMNINDEX = 5;
        private const int DISCOUNTPRICECOLUMNINDEX = 6;
        private const int NUMBERCOLUMNINDEX = 7;
        private const int AMOUNTCOLUMNINDEX = 8;
        private const int DELETECOLUMNINDEX = 9;
        private const int NAMECOLUMNINDEX = 0;

        public FrmIntegralExchange()
        {
            InitializeComponent();
            // The member search result is wired here rather than in the designer; every pick
            // replaces the member and card and reprices all listed goods.
            memberSearchBox.SearchMemberEvent += memberSearchBox_SearchMemberEvent;
        }

        #region private cell mouse move event


        /// <summary>
        /// Plus and minus buttons hosted inside the grid; they are created in
        /// FrmIntegralExchange_Load and shown only over the focused quantity cell.
        /// </summary>
        private MyPieButton _BtnAddGoods;
        private MyPieButton _BtnReduceGoods;
        /// <summary>
        /// Holds the focused quantity cell with X as the row index and Y as the column index, the
        /// reverse of the usual cell order; GetCellDisplayRectangle is therefore called with (Y,
        /// X).
        /// </summary>
        private Point _ProductListCellPoint = Point.Empty;

        /// <summary>
        /// Gives both step buttons the same 30x30 look and the same click handler; only their Text
        /// tells them apart in BtnGoodsButton_Click.
        /// </summary>
        private void InitGoodsButton(MyPieButton btnGoodsButton)
        {
            btnGoodsButton.Size = new Size(30, 30);
            btnGoodsButton.BackColor = Color.Transparent;
            btnGoodsButton.ForeColor = Color.White;
            btnGoodsButton.MyBackColor = Color.Green;
            btnGoodsButton.MyMouseDownColor = Color.Green;
            btnGoodsButton.MyMouseMoveColor = Color.YellowGreen;
            btnGoodsButton.Font = new Font("宋体", 16f);
            btnGoodsButton.TextAlign = ContentAlignment.MiddleCenter;
            btnGoodsButton.Click += BtnGoodsButton_Click;
        }

        /// <summary>
        /// Steps the focused quantity cell by one. Writing Value raises CellValueChanged, which
        /// validates the result, so 1 stepped down to 0 is restored to the previous quantity there;
        /// 2 stepped up becomes "3".
        /// </summary>
        private void BtnGoodsButton_Click(object sender, EventArgs e)
        {
            // Skips the click when no valid row is recorded.
            if (_ProductListCellPoint.X < 0)
            {
                return;
            }
            var controlButton = sender as MyPieButton;
            //上下切换
            decimal moveValue = ConvertHelper.RoundDecimal(dgvProductList.Rows[_ProductListCellPoint.X].Cells[_ProductListCellPoint.Y].Value.ToDecimal());
            // The plus button's text is the box-drawing cross; any other text, including the minus
            // button's, decrements.
            if (controlButton.Text == "┼")
            {
                moveValue += 1;
            }
            else
            {
                moveValue -= 1;
            }
            dgvProductList.Rows[_ProductListCellPoint.X].Cells[_ProductListCellPoint.Y].Value = moveValue.ToString("0.##");
            // EndEdit commits the written value and BeginEdit(true) reopens the editor with its
            // text selected, so the user can keep typing or stepping.
            dgvProductList.EndEdit();
            dgvProductList.BeginEdit(true);
        }

        #endregion



        #region 界面数据处理
        /// <summary>
        /// Totals kept by CalculationTotal and handed to FrmIntegralOpreation: the summed quantity
        /// and the summed integral_amount.
        /// </summary>
        private decimal _goodsNum = 0;
        private decimal _price = 0;
        /// <summary>
        /// Member and card are set together by memberSearchBox_SearchMemberEvent and cleared
        /// together on reset; ShowMemberInfo reads card fields whenever the member is non-null.
        /// </summary>
        private mb_member_infoEntity _MemberInfo = null;
        private mb_cardEntity _MemberCardInfo = null;
        /// <summary>
        /// One detail per goods id; AddGoodsToListShow merges repeats into a single entry by
        /// raising its quantity.
        /// </summary>
        private List<mb_integral_detailEntity> _mbIntegralDetailList = new List<mb_integral_detailEntity>();
        /// <summary>
        /// Search results for the goods in the list, looked up by goods id to read retail and
        /// member prices, stock and flags.
        /// </summary>
        private List<SearchGoodsReturnParam> _listGoodsDetail = new List<SearchGoodsReturnParam>();

        /// <summary>
        /// 加载位置
        /// </summary>
        private void LoadControl()
        {
            // Pins panelAccount to the bottom-right corner. For a 920x681 form and a 321x262
            // panel, the panel goes to (579, 389).
            panelAccount.Location = new Point(this.Width - 20 - panelAccount.Width, this.Height - 30 - panelAccount.Height);

            // The goods search fills the width left of the panel after margins of 20, 15 and 20,
            // giving 920 - 55 - 321 = 544 for the example sizes.
            goodsSearchBox.Width = this.Width - 20 - 15 - 20 - panelAccount.Width;
            goodsSearchBox.Location = new Point(20, this.Height - 30 - goodsSearchBox.Height);

            dgvProductList.Location = new Point(20, 80);
            dgvProductList.Width = this.Width - 20 - 20;
            // The grid takes the height left between the 80-pixel top strip and the bottom search
            // area: 681 - 80 - 15 - 262 - 30 = 294 for the example sizes.
            dgvProductList.Height = this.Height - 80 - 15 - goodsSearchBox.Height - 30;
        }

        private void FrmIntegralExchange_SizeChanged(object sender, EventArgs e)
        {
            LoadControl();
        }
        private void goodsSearchBox_AddGoodsToListShowEvent(SearchGoodsReturnParam goodsData)
        {
            AddGoodsToListShow(goodsData);
        }
        private void memberSearchBox_SearchMemberEvent(mb_member_infoEntity memberInfo, mb_cardEntity memberCard)
        {
            // A new member can switch every listed goods between retail and member price, so
            // IntegralGoodsData rebuilds prices and rows after the label update.
            _MemberInfo = memberInfo;
            _MemberCardInfo = memberCard;
            ShowMemberInfo();
            IntegralGoodsData();
        }

        private void btnAccount_Click(object sender, EventArgs e)
        {
            // An exchange requires a member card, because its card number is passed to the
            // operation form.
            if (_MemberCardInfo == null)
            {
                Warning("请选择会员！");
                return;
            }

            // The dialog receives the running totals and the live detail list and member objects,
            // not copies made here.
            FrmIntegralOpreation frm = new FrmIntegralOpreation(_goodsNum, _price, _MemberCardInfo.card_no, _mbIntegralDetailList, _MemberInfo);
            frm.PreviousForm = this;
            // Only an OK result clears the screen; on cancel the member and goods stay so the
            // exchange can be retried. Unlike CloseForm, this reset leaves goodsSearchBox as it
            // is.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                _MemberInfo = null;
                _MemberCardInfo = null;
                _mbIntegralDetailList = new List<mb_integral_detailEntity>();
                _listGoodsDetail = new List<SearchGoodsReturnParam>();
                dgvProductList.Rows.Clear();
                CalculationTotal();

                ShowMemberInfo();
            }
        }
        /// <summary>
        /// 会员信息
        /// </summary>
        private void ShowMemberInfo()
        {
            // Shows blank fields when no member is chosen; otherwise numbers use "0.##", so 888.80
            // prints as "888.8" and 888.00 as "888".
            if (_MemberInfo == null)
            {
                lblMemberInfo.Text = "会员：   余额：      积分：    赊欠：  ";
            }
            else
            {
                lblMemberInfo.Text = string.Format("会员：{0}   余额：{1}      积分：{2}    赊欠：{3}     ",
                                                         _MemberInfo.member_name,
                                                         _MemberCardInfo.remaining_value.ToString("0.##"),
                                                         _MemberCardInfo.integral_value.ToString("0.##"),
                                                         _MemberCardInfo.owing_value.ToString("0.##")
                                                         );
            }
        }
        /// <summary>
        /// Called through ICloseFormFunction; resets the member, both lists, the grid and the
        /// totals, and also clears the goods search box.
        /// </summary>
        public void CloseForm()
        {
            _MemberInfo = null;
            _MemberCardInfo = null;
            _mbIntegralDetailList = new List<mb_integral_detailEntity>();
            _listGoodsDetail = new List<SearchGoodsReturnParam>();
            dgvProductList.Rows.Clear();
            CalculationTotal();
            ShowMemberInfo();

            goodsSearchBox.ClearFormData();
        }

        #region 商品计算

        /// <summary>
        /// 商品列表
        /// </summary>
        /// <param name="goodsData"></param>
        private void AddGoodsToListShow(SearchGoodsReturnParam goodsData)
        {
            //可能已经存在
            if (_mbIntegralDetailList.Exists(T => T.goods_id == goodsData.goods.goods_id))
            {
                //商数量累加
                mb_integral_detailEntity tempRetail = _mbIntegralDetailList.Find(T => T.goods_id == goodsData.goods.goods_id);
                // Repeat scan of a listed goods: only exchange_qty and bill_tax_amount are changed
                // on this path, and price, rate and integral_amount keep their values.
                tempRetail.exchange_qty += 1;
                tempRetail.bill_tax_amount = ConvertHelper.RoundDecimal(tempRetail.bill_tax_price * tempRetail.exchange_qty);
            }
            else
            {
                // The search result is stored only the first time, so later rows and paint code
                // find one entry per goods.
                _listGoodsDetail.Add(goodsData);

                decimal costprice = 0;
                decimal price = 0;
                // Prices come from the shop price entry for the goods' base unit when one exists,
                // otherwise from multiUnits for the base unit; a missing retail or member price
                // counts as 0.
                if (goodsData.shopGoodsPrice != null && goodsData.shopGoodsPrice.Exists(T => T.unit_id == goodsData.goods.base_unit_id))
                {
                    var temp = goodsData.shopGoodsPrice.Find(T => T.unit_id == goodsData.goods.base_unit_id);
                    costprice = temp.retail_price == null ? 0 : temp.retail_price.Value;
                    price = temp.member_price == null ? 0 : temp.member_price.Value;
                }
                else
                {
                    // This branch expects multiUnits to hold a base-unit entry, since temp is used
                    // without a null check.
                    var temp = goodsData.multiUnits.Find(T => T.unit_id == goodsData.goods.base_unit_id);
                    costprice = temp.retail_price == null ? 0 : temp.retail_price.Value;
                    price = temp.member_price == null ? 0 : temp.member_price.Value;
                }

                // A new detail starts at quantity 1 and rate 100, priced at the member price when
                // a member is selected, else at the retail price. For member price 18.5 the price,
                // amount and integral_amount all start at 18.5.
                _mbIntegralDetailList.Add(new mb_integral_detailEntity()
                {
                    stock_id = GlobalData.LoginMessage.StockID,
                    goods_id = goodsData.goods.goods_id,
                    unit_id = goodsData.goods.base_unit_id,
                    exchange_qty = 1,
                    cost_price = costprice, //商品零售价
                    discount_rate = 100,
                    discount_price = IsMemberPay() ? price : costprice,


                    integral_amount = ConvertHelper.RoundDecimal(IsMemberPay() ? price : costprice),
                    bill_tax_price = ConvertHelper.RoundDecimal(IsMemberPay() ? price : costprice),
                    bill_tax_amount = ConvertHelper.RoundDecimal(IsMemberPay() ? price : costprice),
                    cost_amount = IsMemberPay() ? price : costprice,
                });
            }
            // Recomputes each detail's bill_tax_amount as discount_price times quantity; for
            // discount price 8 and quantity 3 this is 24.
            _mbIntegralDetailList.ForEach(T => T.bill_tax_amount = ConvertHelper.RoundDecimal(T.discount_price * T.exchange_qty));

            //商品小票列表显示
            ShowGoodsRetailList(goodsData.goods.goods_id);
        }
        /// <summary>
        /// 添加商品到列表
        /// </summary>
        /// <param name="goodsID"></param>
        private void ShowGoodsRetailList(long goodsID)
        {
            // A goods already shown is rewritten in place; a new one is inserted as the top row,
            // while its detail is appended at the end of _mbIntegralDetailList.
            bool isExists = false;

            //列表数据存在，则增加数量
            for (int i = 0; i < dgvProductList.Rows.Count; i++)
            {
                // Each row's goods id lives in the first cell's Tag, set by SetProductListRowText.
                var dataValue = dgvProductList.Rows[i].Cells[0].Tag.ToLong();
                if (goodsID == dataValue)
                {
                    SetProductListRowText(i, goodsID);
                    isExists = true;
                    break;
                }
            }
            //列表数据不存在，则新增记录
            if (isExists == false)
            {
                // Inserts one empty row at index 0 that SetProductListRowText then fills.
                dgvProductList.Rows.Insert(0, 1);

                SetProductListRowText(0, goodsID);
            }
            CalculationTotal();
        }

        /// <summary>
        /// 设置商品列表行值
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="goodsID"></param>
        private void SetProductListRowText(int rowIndex, long goodsID)
        {
            // Both lookups assume the goods was already added by AddGoodsToListShow; a missing
            // entry leaves goodsData or goodsRetail null.
            var goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
            var goodsRetail = _mbIntegralDetailList.Find(T => T.goods_id == goodsID);

            // The Tag written here is the key that ShowGoodsRetailList, the edit handler, the
            // delete path and the paint code read back.
            dgvProductList.Rows[rowIndex].Cells[0].Tag = goodsID;
            dgvProductList.Rows[rowIndex].Cells[0].Value = goodsData.goods.goods_name;
            dgvProductList.Rows[rowIndex].Cells[0].ReadOnly = true;

            // Brand and unit names are resolved from ids through BaseDataHeper at every row write.
            dgvProductList.Rows[rowIndex].Cells[1].Value = BaseDataHeper.Instance.GetGoodsBrandName(goodsData.goods.brand_id);
            dgvProductList.Rows[rowIndex].Cells[1].ReadOnly = true;

            dgvProductList.Rows[rowIndex].Cells[2].Value = goodsData.goods.goods_spec;
            dgvProductList.Rows[rowIndex].Cells[2].ReadOnly = true;

            dgvProductList.Rows[rowIndex].Cells[3].Value = BaseDataHeper.Instance.GetGoodsUnitName(goodsData.goods.base_unit_id);
            dgvProductList.Rows[rowIndex].Cells[3].ReadOnly = true;

            // 单价列（4）显示折前单价 bill_tax_price，折后价列（6）显示 discount_price
            dgvProductList.Rows[rowIndex].Cells[4].Value = goodsRetail.bill_tax_price.ToString("0.##");
            // Price, discounted price and quantity cells are opened for editing here, while the
            // rate and amount cells stay read-only.
            dgvProductList.Rows[rowIndex].Cells[4].ReadOnly = false;


            dgvProductList.Rows[rowIndex].Cells[5].Value = goodsRetail.discount_rate.ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[5].ReadOnly = true;

            dgvProductList.Rows[rowIndex].Cells[6].Value = goodsRetail.discount_price.ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[6].ReadOnly = false;

            dgvProductList.Rows[rowIndex].Cells[7].Value = goodsRetail.exchange_qty.ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[7].ReadOnly = false;

            // The amount column shows integral_amount, the same value CalculationTotal sums.
            dgvProductList.Rows[rowIndex].Cells[8].Value = goodsRetail.integral_amount.ToString("0.##");
            dgvProductList.Rows[rowIndex].Cells[8].ReadOnly = true;
        }

        /// <summary>
        /// 设置结算金额按钮
        /// </summary>
        /// <param name="realReciving"></param>
        private void SetButtonAccountText(decimal realReciving)
        {
            string amount = realReciving.ToString("#0.00");
            int len = amount.Length;
            if (len < 15)
            {
                amount = amount.PadRight(30 - len, ' ');
            }
        }
        /// <summary>
        /// Reprices every detail after a member change or a delete, using the member price when a
        /// member is selected and the retail price otherwise. Each detail keeps its rate, so with
        /// price 18 and rate 90 the discounted price becomes 16.2.
        /// </summary>
        private void IntegralGoodsData()
        {
            _mbIntegralDetailList.ForEach(T =>
            {
                // Assumes each detail still has its search result in _listGoodsDetail; the delete
                // path removes both entries for the same id.
                var goodsData = _listGoodsDetail.Find(P => P.goods.goods_id == T.goods_id);
                decimal costprice = 0;
                decimal price = 0;
                if (goodsData.shopGoodsPrice != null && goodsData.shopGoodsPrice.Exists(P => P.unit_id == goodsData.goods.base_unit_id))
                {
                    var temp = goodsData.shopGoodsPrice.Find(P => P.unit_id == goodsData.goods.base_unit_id);
                    costprice = temp.retail_price == null ? 0 : temp.retail_price.Value;
                    price = temp.member_price == null ? 0 : temp.member_price.Value;
                }
                else
                {
                    var temp = goodsData.multiUnits.Find(P => P.unit_id == goodsData.goods.base_unit_id);
                    costprice = temp.retail_price == null ? 0 : temp.retail_price.Value;
                    price = temp.member_price == null ? 0 : temp.member_price.Value;
                }
                T.bill_tax_price = ConvertHelper.RoundDecimal(IsMemberPay() ? price : costprice);
                // bill_tax_amount is set to the unit price here, not to price times quantity.
                T.bill_tax_amount = ConvertHelper.RoundDecimal(IsMemberPay() ? price : costprice);
                T.discount_price = ConvertHelper.RoundDecimal(T.bill_tax_price * T.discount_rate / 100);
            });
            //修改所有商品的价格
            for (int i = 0; i < _mbIntegralDetailList.Count; i++)
            {
                SetProductListRowText(i, _mbIntegralDetailList[i].goods_id);
            }
            // Removes surplus rows from the bottom up so the indices still to be visited stay
            // valid; after a delete this drops the one extra row.
            for (int i = dgvProductList.Rows.Count - 1; i >= _mbIntegralDetailList.Count; i--)
            {
                dgvProductList.Rows.RemoveAt(i);
            }
            CalculationTotal();
        }

        /// <summary>
        /// 计算总金额
        /// </summary>
        private void CalculationTotal()
        {
            // An empty list gives 0 for both totals. _goodsNum and _price are set to the same sums
            // that are shown, and btnAccount_Click passes them on.
            lblQtyDiscount.Text = string.Format("商品数量：{0}", _mbIntegralDetailList.Sum(T => T.exchange_qty));
            lblCostDiscount.Text = string.Format("金额：¥ {0}", _mbIntegralDetailList.Sum(T => T.integral_amount));
            _goodsNum = _mbIntegralDetailList.Sum(T => T.exchange_qty);
            _price = _mbIntegralDetailList.Sum(T => T.integral_amount);
        }

        /// <summary>
        /// Decides member versus retail pricing throughout; only the member object is checked, not
        /// the card.
        /// </summary>
        private bool IsMemberPay()
        {
            return _MemberInfo != null;
        }
        #endregion

        private void FrmIntegralExchange_Load(object sender, EventArgs e)
        {
            // The member label is filled before layout so its blank template shows from the start.
            goodsSearchBox.HidewRecommendSearch();
            ShowMemberInfo();
            #region Load


            LoadControl();

            // The step buttons are made after InitializeComponent and added as grid children, so
            // their positions are in grid coordinates and they scroll and clip with the grid.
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
            #endregion
        }

        /// <summary>
        /// 修改折扣数量等，相应的改动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellValueChanged( object sender, DataGridViewCellEventArgs e)
        {
            // Header-row changes are ignored, and so are rows whose goods id has no search result.
            if (e.RowIndex < 0) return;

            long goodsID = dgvProductList.Rows[e.RowIndex].Cells[0].Tag.ToLong();
            var goodsTemp = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
            if (goodsTemp == null) return;

            // The list prices are looked up again here because the price branch restores them on
            // invalid input.
            decimal costprice = 0;
            decimal price = 0;
            if (goodsTemp.shopGoodsPrice != null && goodsTemp.shopGoodsPrice.Exists(T => T.unit_id == goodsTemp.goods.base_unit_id))
            {
                var temp = goodsTemp.shopGoodsPrice.Find(T => T.unit_id == goodsTemp.goods.base_unit_id);
                costprice = temp.retail_price == null ? 0 : temp.retail_price.Value;
                price = temp.member_price == null ? 0 : temp.member_price.Value;
            }
            else
            {
                var temp = goodsTemp.multiUnits.Find(T => T.unit_id == goodsTemp.goods.base_unit_id);
                costprice = temp.retail_price == null ? 0 : temp.retail_price.Value;
                price = temp.member_price == null ? 0 : temp.member_price.Value;
            }
            // memPay selects which list price counts as the restore value for the price column.
            var memPay = IsMemberPay();
            //本次折扣商品
            var data = _mbIntegralDetailList.Find(T => T.goods_id == goodsID);
            // Column 4 is the price cell; a valid entry rebuilds the discounted price, the
            // pre-discount amount and integral_amount.
            if (e.ColumnIndex == 4)
            {
                decimal rate = ConvertHelper.RoundDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal());
                // Prices must satisfy 0 < price ≤ 99,999,999.99. Anything else, including text
                // that converts to 0, restores the member or retail price. That write raises this
                // handler again with the list price, which is taken even when it is 0 (a goods
                // without that price); else the restore would raise this handler without end.
                if ((rate <= 0 || rate > 99999999.99m) && rate != (memPay ? price : costprice))
                {
                    if (memPay)
                        dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = price;
                    else
                        dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = costprice;
                    return;
                }
                else
                {
                    // For price 10, rate 80 and quantity 3: discount_price 8, bill_tax_amount 30
                    // (before discount), integral_amount 24.
                    data.bill_tax_price = rate;
                    data.discount_price = ConvertHelper.RoundDecimal(data.bill_tax_price * data.discount_rate / 100);
                    data.bill_tax_amount = ConvertHelper.RoundDecimal(data.bill_tax_price * data.exchange_qty);
                    data.integral_amount = ConvertHelper.RoundDecimal(data.exchange_qty * data.discount_price);

                    // The handler is detached while the recomputed values are written back, so
                    // those writes do not raise it again; it is reattached right after.
                    this.dgvProductList.CellValueChanged -= new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
                    dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = data.bill_tax_price;
                    dgvProductList.Rows[e.RowIndex].Cells[6].Value = data.discount_price;
                    dgvProductList.Rows[e.RowIndex].Cells[8].Value = data.integral_amount;
                    this.dgvProductList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
                }
            }
            else if (e.ColumnIndex == 5)
            {
                decimal rate = ConvertHelper.RoundDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal());
                if (rate > 100 || rate <= 0)
                {
                    dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = data.discount_rate;
                    return;
                }
                else
                {
                    data.discount_rate = rate;
                    // For price 10 and rate 85 the discounted price is 8.5; with quantity 2 both
                    // the amount and integral_amount become 17.
                    data.discount_price = ConvertHelper.RoundDecimal(data.bill_tax_price * data.discount_rate / 100);
                    //加权实际量
                    data.bill_tax_amount = ConvertHelper.RoundDecimal(data.exchange_qty * data.discount_price);
                    data.integral_amount = data.bill_tax_amount;
                    this.dgvProductList.CellValueChanged -= new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
                    dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = rate;
                    dgvProductList.Rows[e.RowIndex].Cells[6].Value = data.discount_price;
                    dgvProductList.Rows[e.RowIndex].Cells[8].Value = data.bill_tax_amount;
                    this.dgvProductList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
                }
            }
            else if (e.ColumnIndex == 7)
            {
                decimal? qty = ConvertHelper.RoundDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal());
                if (qty <= 0)
                {
                    dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = data.exchange_qty;
                    return;
                }
                else
                {
                    // Quantities above 99,999,999 are capped, and the capped value is written back
                    // to the cell.
                    if (qty > 99999999m) qty = 99999999m;
                    data.exchange_qty = qty.Value;
                    //加权实际量
                    data.bill_tax_amount = ConvertHelper.RoundDecimal(data.exchange_qty * data.discount_price);
                    data.integral_amount = data.bill_tax_amount;

                    this.dgvProductList.CellValueChanged -= new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
                    dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = data.exchange_qty;
                    dgvProductList.Rows[e.RowIndex].Cells[8].Value = data.bill_tax_amount;
                    this.dgvProductList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
                }
            }
            // Runs for every accepted change, including columns not handled above.
            CalculationTotal();
        }

        /// <summary>
        /// 单击删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers and on the brand column do nothing; any other cell is made current
            // and put into edit mode.
            if (e.RowIndex == -1 || e.ColumnIndex == 1)
            {
                ///do nth
            }
            else
            {
                dgvProductList.CurrentCell = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgvProductList.BeginEdit(true);

                if (e.RowIndex < 0) return;
                long goodsID = dgvProductList.Rows[e.RowIndex].Cells[0].Tag.ToLong();
                if (goodsID < 0) return;

                // The delete column drops the goods from both lists, then IntegralGoodsData
                // rewrites the remaining rows from list order and trims the extra row.
                if (e.ColumnIndex == 9)
                {
                    _mbIntegralDetailList.RemoveAll(T => T.goods_id == goodsID);
                    _listGoodsDetail.RemoveAll(T => T.goods.goods_id == goodsID);
                    IntegralGoodsData();
                }
            }
        }

        /// <summary>
        /// 使用鼠标单击“删除按钮”时，删除内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Deletes only when the row's own Tag, not the first cell's Tag, matches a detail's
            // goods id text and the clicked column is clmDelete.
            if (e.RowIndex < 0 || e.RowIndex >= dgvProductList.Rows.Count) return;
            string goodKey = dgvProductList.Rows[e.RowIndex].Tag + string.Empty;
            if (string.IsNullOrEmpty(goodKey)) return;

            mb_integral_detailEntity detail = _mbIntegralDetailList.Find(T => T.goods_id.ToString() == goodKey);
            if (detail == null || string.IsNullOrEmpty(detail.goods_id.ToString())) return;

            if (dgvProductList.Columns[e.ColumnIndex].Name == "clmDelete")
            {
                _mbIntegralDetailList.RemoveAll(T => T.goods_id.ToString() == goodKey);
                dgvProductList.Rows.RemoveAt(e.RowIndex);
            }
        }
        /// <summary>
        /// 重写窗体样式属性
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The existing comment covers the first flag; the extra style and Opacity setting
                // are applied only when IsXpOr2003 is true.
                CreateParams cp = base.CreateParams;
                // 窗口支持双缓冲
                cp.ExStyle |= 0x02000000;

                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000;
                    this.Opacity = 1; //强制XP系统自动窗体半透模式控制无效正是此属性才避免闪烁
                }
                return cp;
            }
        }
        private bool IsXpOr2003
        {
            get
            {
                // True only on the NT platform with major version 5 and a minor version other than
                // 0, that is 5.1 or 5.2 (XP or Server 2003), and not 5.0.
                OperatingSystem os = Environment.OSVersion;
                // 读取操作系统信息
                Version vs = os.Version;
                //判断当前是否为 XP 
                if (os.Platform == PlatformID.Win32NT && (vs.Major == 5 && vs.Minor != 0))
                    return true;//xp
                else
                    return false;

            }
        }
        /// <summary>
        /// Custom-paints four columns: a red "！" badge on quantity, a red "惠" badge on price,
        /// percent text on rate, and an orange "限" badge on the name. Setting e.Handled stops the
        /// default painting for any cell drawn here.
        /// </summary>
        private void dgvProductList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == 7)
            {
                // The quantity is read from the cell text, so the check follows what is shown
                // rather than the stored detail.
                decimal? realQty = (dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + string.Empty)
                                            .ToDecimal();

                // The warning badge is the default; it is skipped only when the goods has stock
                // data whose int_qty covers the shown quantity. Stock 5 with quantity 6 gets the
                // badge, and stock 5 with quantity 5 does not.
                bool isDrawError = true;

                long goodsID = dgvProductList.Rows[e.RowIndex].Cells[0].Tag.ToLong();
                if (goodsID > 0)
                {
                    if (_listGoodsDetail == null) _listGoodsDetail = new List<SearchGoodsReturnParam>();
                    var goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
                    if (goodsData != null && goodsData.stockQty != null && goodsData.stockQty.int_qty >= realQty)
                        isDrawError = false;
                }

                if (isDrawError)
                {
                    //改变单元格背景颜色
                    Color customColor = e.CellStyle.BackColor;
                    Color customColor1 = e.CellStyle.ForeColor;
                    if (dgvProductList.Rows[e.RowIndex].Selected)
                    {
                        customColor = e.CellStyle.SelectionBackColor;
                        customColor1 = e.CellStyle.SelectionForeColor;
                    }

                    using (Brush gridBrush = new SolidBrush(this.dgvProductList.GridColor))
                    {
                        using (Brush backColorBrush = new SolidBrush(customColor))
                        {
                            using (Brush fillColorBrush = new SolidBrush(Color.Red))
                            {
                                using (Pen gridLinePen = new Pen(gridBrush, 1))
                                {
                                    // The background is filled first, then a 25x25 circle is drawn
                                    // 30 pixels in from the right edge and 8 from the top, with
                                    // the text over both.
                                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                                    e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                                    e.Graphics.FillEllipse(fillColorBrush, e.CellBounds.X + e.CellBounds.Width - 30, e.CellBounds.Y + 8, 25, 25);
                                }
                            }
                        }
                    }

                    //绘制文本
                    Rectangle strRect = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);
                    string cellText = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + string.Empty;
                    using (Brush cellbBursh = new SolidBrush(customColor1))
                    {
                        e.Graphics.DrawString(cellText, e.CellStyle.Font, cellbBursh, strRect, new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        });
                    }
                    using (Brush gbrosh = new SolidBrush(Color.White))
                    {
                        e.Graphics.DrawString("！", e.CellStyle.Font, gbrosh, new Rectangle(e.CellBounds.X + e.CellBounds.Width - 29, e.CellBounds.Y + 8, 25, 25), new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        });
                    }
                    // Marks the cell as painted so the grid does not draw its own text over the
                    // badge.
                    e.Handled = true;
                }
            }
            else if (e.ColumnIndex == 4)
            {
                decimal realprice = (dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + string.Empty)
                                            .ToDecimal();

                // The price badge appears only when the goods has shop prices and its retail price
                // is above the shown price; for retail 20 and shown 18 it is drawn.
                bool isDrawDiscountIcon = false;
                long goodsID = dgvProductList.Rows[e.RowIndex].Cells[0].Tag.ToLong();
                if (goodsID > 0)
                {
                    if (_listGoodsDetail == null) _listGoodsDetail = new List<SearchGoodsReturnParam>();
                    var goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
                    decimal costprice = 0;
                    decimal price = 0;
                    if (goodsData != null && goodsData.shopGoodsPrice != null && goodsData.shopGoodsPrice.Exists(T => T.unit_id == goodsData.goods.base_unit_id))
                    {
                        var temp = goodsData.shopGoodsPrice.Find(T => T.unit_id == goodsData.goods.base_unit_id);
                        costprice = temp.retail_price == null ? 0 : temp.retail_price.Value;
                        price = temp.member_price == null ? 0 : temp.member_price.Value;
                    }
                    else if (goodsData != null)
                    {
                        var temp = goodsData.multiUnits.Find(T => T.unit_id == goodsData.goods.base_unit_id);
                        costprice = temp.retail_price == null ? 0 : temp.retail_price.Value;
                        price = temp.member_price == null ? 0 : temp.member_price.Value;
                    }
                    if (goodsData != null && goodsData.shopGoodsPrice != null && costprice > realprice)
                        isDrawDiscountIcon = true;
                }

                if (isDrawDiscountIcon)
                {
                    //改变单元格背景颜色
                    Color customColor = e.CellStyle.BackColor;
                    Color customColor1 = e.CellStyle.ForeColor;
                    if (dgvProductList.Rows[e.RowIndex].Selected)
                    {
                        customColor = e.CellStyle.SelectionBackColor;
                        customColor1 = e.CellStyle.SelectionForeColor;
                    }

                    using (Brush gridBrush = new SolidBrush(this.dgvProductList.GridColor))
                    {
                        using (Brush backColorBrush = new SolidBrush(customColor))
                        {
                            using (Brush fillColorBrush = new SolidBrush(Color.Red))
                            {
                                using (Pen gridLinePen = new Pen(gridBrush, 1))
                                {
                                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                                    e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                                    e.Graphics.FillEllipse(fillColorBrush, e.CellBounds.X + e.CellBounds.Width - 30, e.CellBounds.Y + 8, 25, 25);
                                }
                            }
                        }
                    }

                    //绘制文本
                    Rectangle strRect = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);
                    string cellText = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + string.Empty;
                    using (Brush cellbBursh = new SolidBrush(customColor1))
                    {
                        e.Graphics.DrawString(cellText, e.CellStyle.Font, cellbBursh, strRect, new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        });
                    }
                    using (Brush gbrosh = new SolidBrush(Color.White))
                    {
                        e.Graphics.DrawString("惠", e.CellStyle.Font, gbrosh, new Rectangle(e.CellBounds.X + e.CellBounds.Width - 29, e.CellBounds.Y + 8, 25, 25), new StringFormat()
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
                decimal realvalue = (dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + string.Empty)
                                           .ToDecimal();

                // Rates outside (0, 100] are drawn as 100%; a stored 85 shows as "85%".
                if (realvalue > 100 || realvalue <= 0)
                    realvalue = 100;
                //改变单元格背景颜色
                Color customColor = e.CellStyle.BackColor;
                Color customColor1 = e.CellStyle.ForeColor;
                if (dgvProductList.Rows[e.RowIndex].Selected)
                {
                    customColor = e.CellStyle.SelectionBackColor;
                    customColor1 = e.CellStyle.SelectionForeColor;
                }

                // The rate cell is always painted by this code, selected or not, so its text
                // always carries the percent sign.
                e.Graphics.CompositingQuality = CompositingQuality.HighQuality;

                using (Brush gridBrush = new SolidBrush(this.dgvProductList.GridColor))
                {
                    //重新定义新背景颜色方案，原先的单元格填充方式，partpaint不配
                    using (Brush backColorBrush = new SolidBrush(customColor))
                    {
                        using (Brush fillColorBrush = new SolidBrush(Color.Red))
                        {
                            using (Pen gridLinePen = new Pen(gridBrush, 1))
                            {
                                e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                            }
                        }
                    }
                }
                Rectangle strRect = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);

                using (Brush cellbBursh = new SolidBrush(customColor1))
                {
                    e.Graphics.DrawString(realvalue.ToString("0.##") + "%", e.CellStyle.Font, cellbBursh, strRect, new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    });
                }

                e.Handled = true;
            }
            else if (e.ColumnIndex == 0)
            {
                bool isDrawDiscountIcon = false;
                long goodsID = dgvProductList.Rows[e.RowIndex].Cells[0].Tag.ToLong();
                if (goodsID > 0)
                {
                    if (_listGoodsDetail == null) _listGoodsDetail = new List<SearchGoodsReturnParam>();
                    var goodsData = _listGoodsDetail.Find(T => T.goods.goods_id == goodsID);
                    // The restriction badge is drawn only when goods_restrictive equals 1.
                    if (goodsData != null && goodsData.goods != null && goodsData.goods.goods_restrictive == 1)
                        isDrawDiscountIcon = true;
                }

                if (isDrawDiscountIcon)
                {
                    //改变单元格背景颜色
                    Color customColor = e.CellStyle.BackColor;
                    Color customColor1 = e.CellStyle.ForeColor;
                    if (dgvProductList.Rows[e.RowIndex].Selected)
                    {
                        customColor = e.CellStyle.SelectionBackColor;
                        customColor1 = e.CellStyle.SelectionForeColor;
                    }

                    using (Brush gridBrush = new SolidBrush(this.dgvProductList.GridColor))
                    {
                        using (Brush backColorBrush = new SolidBrush(customColor))
                        {
                            // The restriction badge uses orange rather than red, at the same
                            // position as the other badges.
                            using (Brush fillColorBrush = new SolidBrush(Color.FromArgb(230, 148, 26)))
                            {
                                using (Pen gridLinePen = new Pen(gridBrush, 1))
                                {
                                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                                    e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                                    e.Graphics.FillEllipse(fillColorBrush, e.CellBounds.X + e.CellBounds.Width - 30, e.CellBounds.Y + 8, 25, 25);
                                }
                            }
                        }
                    }

                    //绘制文本
                    Rectangle strRect = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);
                    string cellText = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + string.Empty;
                    using (Brush cellbBursh = new SolidBrush(customColor1))
                    {
                        e.Graphics.DrawString(cellText, e.CellStyle.Font, cellbBursh, strRect, new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        });
                    }
                    using (Brush gbrosh = new SolidBrush(Color.White))
                    {
                        e.Graphics.DrawString("限", e.CellStyle.Font, gbrosh, new Rectangle(e.CellBounds.X + e.CellBounds.Width - 29, e.CellBounds.Y + 8, 25, 25), new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        });
                    }
                    e.Handled = true;
                }
            }
        }
        #endregion



        #region 快捷键

        /// <summary>
        /// 回车会员
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handles End, Space and Enter here and returns true so those keys do not reach the
            // focused control.
            bool bPerformed = false;

            switch (keyData)
            {
                case Keys.End:
                    // End starts a card read in the member search box.
                    memberSearchBox.ReadCard();
                    bPerformed = true;
                    break;
                case Keys.Space:
                    Control focusedControl = this.GetFocusedControl();
                    if (focusedControl != null && focusedControl.Name == "txtProductKeyWords")
                    {
                        // While typing in the goods keyword box, Space only triggers the exchange
                        // if no key was recorded yet or the last key came longer ago than the scan
                        // interval, so quick scanner input is not mistaken for it. With a 100 ms
                        // interval, a Space 50 ms after the last key is absorbed.
                        if (goodsSearchBox.LastKeyPressTime == DateTime.MinValue || (GlobalData.SystemDataNow - goodsSearchBox.LastKeyPressTime).TotalMilliseconds > GlobalData.ScanIntervalMillisecond)
                        {
                            btnAccount_Click(null, null);
                        }
                    }
                    else
                    {
                        btnAccount_Click(null, null);
                    }
                    bPerformed = true;
                    break;
                case Keys.Enter:
                    Control focusedControl1 = this.GetFocusedControl();
                    // Enter searches members when the member keyword box has focus and searches
                    // goods from anywhere else.
                    if (focusedControl1 != null && focusedControl1.Name == "txtMemberKeyword")
                    {
                        memberSearchBox.SearchMember();
                    }
                    else
                    {
                        goodsSearchBox.SearchGoods();
                    }
                    bPerformed = true;
                    break;
            }

            if (bPerformed) return true;


            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgvProductList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// Cancels any typed character that is not '0' and that ValidateUtil.IsValidInt rejects.
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            char input = e.KeyChar;
            if (input != '0' && !ValidateUtil.IsValidInt(input.ToString()))
            {
                e.Handled = true;
            }
        }

        private void dgvProductList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only quantity cells get the step buttons.
            if (e.ColumnIndex != 7) return;
            _ProductListCellPoint = new Point(e.RowIndex, e.ColumnIndex);
            Rectangle rect = dgvProductList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            // The plus button sits flush right and the minus button flush left, both centered
            // vertically; for a cell at top 100 and height 45, each 30-pixel button gets Top 107.
            _BtnAddGoods.Left = rect.Left + rect.Width - _BtnAddGoods.Width;
            _BtnAddGoods.Top = rect.Top + (rect.Height - _BtnAddGoods.Height) / 2;
            _BtnAddGoods.Visible = true;
            _BtnReduceGoods.Left = rect.Left;
            _BtnReduceGoods.Top = rect.Top + (rect.Height - _BtnReduceGoods.Height) / 2;
            _BtnReduceGoods.Visible = true;
        }

        private void dgvProductList_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving a quantity cell resets the recorded point and hides both buttons.
            if (e.ColumnIndex != 7) return;
            _ProductListCellPoint = Point.Empty;
            _BtnReduceGoods.Visible = false;
            _BtnAddGoods.Visible = false;
        }

        private void dgvProductList_SizeChanged(object sender, EventArgs e)
        {
            // Moves the buttons to the recorded cell's new display rectangle after a resize, but
            // only while they are visible.
            if (_BtnAddGoods != null && _BtnAddGoods.Visible && _ProductListCellPoint != Point.Empty)
            {
                Rectangle rect = dgvProductList.GetCellDisplayRectangle(_ProductListCellPoint.Y, _ProductListCellPoint.X, false);
                _BtnAddGoods.Left = rect.Left + rect.Width - _BtnAddGoods.Width;
                _BtnAddGoods.Top = rect.Top + (rect.Height - _BtnAddGoods.Height) / 2;
                _BtnReduceGoods.Left = rect.Left;
                _BtnReduceGoods.Top = rect.Top + (rect.Height - _BtnReduceGoods.Height) / 2;
                _BtnReduceGoods.Visible = true;
            }
        }
        #endregion
    }
}
