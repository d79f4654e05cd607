/*
 * Shows the details of one stored bill and offers the follow-up actions for it: reprint, whole or
 * partial return of a retail sale, and revoking a recharge. The public constructor stores the bill
 * id and BillType, and the Load event then calls SearchDataDetail. SearchDataDetail resets every
 * label and button, fetches the bill from ReportBusiness according to its type, and passes the
 * head and detail lines to the matching Bind method. Each Bind method fills the product grid and
 * the header labels and shows or hides the void marker. After a successful return or revoke, the
 * handlers call SearchDataDetail again so the screen and the button states match the saved data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.PrintCenter;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Client.Sale;


namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 单据明细
    /// </summary>
    public partial class FrmBillDetail : BaseForm
    {
        /// <summary>
        /// Id of the bill to show. A value of 0 or less makes SearchDataDetail do nothing beyond
        /// resetting the labels. Every button handler reuses this id and _BillType.
        /// </summary>
        private long _BillId = 0;
        private BillType _BillType;
        /// <summary>
        /// Only the public constructor calls this one. It subscribes to Load so that loading waits
        /// until the form is shown, by which time the public constructor has already set both
        /// fields.
        /// </summary>
        private FrmBillDetail()
        {
            InitializeComponent();
            this.Load += FrmBillDetail_Load;
        }

        /// <summary>
        /// Runs when the form is first shown. It does a full reset-and-load, which is the same path
        /// the action handlers take after they succeed.
        /// </summary>
        void FrmBillDetail_Load(object sender, EventArgs e)
        {
            this.SearchDataDetail(_BillId, _BillType);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="billType"></param>
        public FrmBillDetail(long billID, BillType billType)
            : this()
        {
            // Only stores the values; nothing is fetched here. Loading happens on Load.
            _BillId = billID;
            _BillType = billType;
        }


        /// <summary>
        /// 初始化窗口的显示状态
        /// </summary>
        private void setVisiable()
        {
            // Every optional money label starts hidden, so each Bind method reveals only its own
            // set. For example, a retail return never shows the lblZase pair because
            // BindRetailBackDetailData does not turn it back on.
            this.lblAmountBody.Visible = false;
            this.lblAmountHead.Visible = false;
            this.lblDiscountBody.Visible = false;
            this.lblDiscountHead.Visible = false;
            this.lblEraseBody.Visible = false;
            this.lblEraseHead.Visible = false;
            this.lblCashBody.Visible = false;
            this.lblCashHead.Visible = false;
            this.lblPayInBody.Visible = false;
            this.lblPayInHead.Visible = false;
            this.lblMemberValueBody.Visible = false;
            this.lblMemberValueHead.Visible = false;
            this.lblZaseBody.Visible = false;
            this.lblZaseHead.Visible = false;

            // The recharge amount labels are visible only after BindRechargeDetailData, so no
            // other bill type shows a stale recharge value.
            this.lblRechargeValueHead.Visible = false;
            this.lblRechargeValueBody.Visible = false;

            // Clears values left over from an earlier load, because SearchDataDetail runs again on
            // the same form after a return or revoke.
            this.lblMemberNameBody.Text = "";
            this.lblMemberTelBody.Text = "";
            this.lblMemberCardBody.Text = "";
            this.lblBillCodeBody.Text = "";
            this.lblAmountBody.Text = "";
            this.lblDiscountBody.Text = "";
            this.lblPayInBody.Text = "";
            this.lblCashBody.Text = "";
            this.lblMemberValueBody.Text = "";
            this.lblZaseBody.Text = "";
            this.lblEraseBody.Text = "";
            this.lblPostManBody.Text = "";
            this.lblHandleBody.Text = "";

            // Puts back the default captions. BindIntegralDetailData overwrites lblEraseHead with
            // the exchanged points, and BindRetailDetailData may switch lblZaseHead to the owing
            // caption. Without this reset, a reload would keep the old captions.
            this.lblEraseHead.Text = "抹零：";
            this.lblZaseHead.Text = "找零：";

            // Re-enables the action buttons because BindRetailDetailData may have disabled them on
            // an earlier load. Whether each button is visible is decided afterwards in the switch
            // in SearchDataDetail.
            this.btnWholeBack.Enabled = true;
            this.btnPartBack.Enabled = true;
            this.btnRevoke.Enabled = true;
            // Hides the void marker until a Bind method reads the bill's red flag.
            SetPicBoxStatus(0);
        }



        /// <summary>
        /// 设置作废标记状态
        /// </summary>
        private void SetPicBoxStatus(int? red)
        {
            // Brings the marker in front of the header labels. Its area (from 813,16, size 91x82)
            // overlaps labels such as lblHandleBody, and without this call those labels could draw
            // over it.
            this.picBoxOrderStatus2.BringToFront();
            // Only red equal to 1 shows the marker. A null red or any other value hides it.
            this.picBoxOrderStatus2.Visible = red == 1 ? true : false;
        }
        /// <summary>
        /// 加载单据明细
        /// </summary>
        /// <param name="billId"></param>
        /// <param name="billType"></param>
        private void SearchDataDetail(long billId, BillType billType)
        {
            // The reset always runs first, so even an invalid id or type leaves a blank form
            // instead of the previous bill's data.
            this.setVisiable();
            // For ids of 0 or less nothing is fetched, and the buttons keep their designer setting
            // of hidden.
            if (billId > 0)
            {
                switch (billType)
                {
                    #region //积分单
                    // A points-exchange bill offers no actions at all. Print is hidden as well,
                    // which matches btnPrint_Click having no work for this type.
                    case BillType.Integral:

                        this.btnWholeBack.Visible = false;
                        this.btnPartBack.Visible = false;
                        this.btnRevoke.Visible = false;
                        this.btnPrint.Visible = false;
                        // When message is not empty it takes priority over resultdata. A warning
                        // is shown and the Bind method is called with nulls, which leaves the grid
                        // and header empty.
                        var retModelGetIntegralData = ReportBusiness.Instance.GetSingleIntegralData(billId);
                        if (!String.IsNullOrEmpty(retModelGetIntegralData.message))
                        {
                            this.Warning(retModelGetIntegralData.message);
                            this.BindIntegralDetailData(null, null);
                        }
                        else if (retModelGetIntegralData.resultdata == null || retModelGetIntegralData.resultdata == null)
                        {
                            this.BindIntegralDetailData(null, null);
                        }
                        else
                        {
                            // The head and the detail list are both required.
                            // BindIntegralDetailData leaves the form empty if either is null or
                            // the list has no items.
                            this.BindIntegralDetailData(retModelGetIntegralData.resultdata.integralHead, retModelGetIntegralData.resultdata.integralDetailList);
                        }
                        break;
                    #endregion

                    #region //充值单
                    // Revoke and print are shown for recharges. Whether revoke is enabled is
                    // decided later, in BindRechargeDetailData, from the bill's red flag.
                    case BillType.Recharge:

                        this.btnWholeBack.Visible = false;
                        this.btnPartBack.Visible = false;
                        this.btnRevoke.Visible = true;
                        this.btnPrint.Visible = true;

                        // The error handling follows the same order as the other types: a warning
                        // for a message, an empty bind for missing data, and a bind otherwise.
                        var retModelGetRechargeData = ReportBusiness.Instance.GetSingleRechargeData(billId);
                        if (!String.IsNullOrEmpty(retModelGetRechargeData.message))
                        {
                            this.Warning(retModelGetRechargeData.message);
                            this.BindRechargeDetailData(null);
                        }
                        else if (retModelGetRechargeData.resultdata == null || retModelGetRechargeData.resultdata == null)
                        {
                            this.BindRechargeDetailData(null);
                        }
                        else
                        {
                            this.BindRechargeDetailData(retModelGetRechargeData.resultdata);
                        }
                        break;
                    #endregion
                    #region //零售单
                    // Both return buttons are shown for retail sales. BindRetailDetailData then
                    // disables them according to how much of each line has already been returned.
                    case BillType.Retail:

                        this.btnWholeBack.Visible = true;
                        this.btnPartBack.Visible = true;
                        this.btnRevoke.Visible = false;
                        this.btnPrint.Visible = true;

                        // An empty string is passed as the second argument.
                        var retModelGetRetailData = ReportBusiness.Instance.GetSingleRetailData(billId, "");
                        if (!String.IsNullOrEmpty(retModelGetRetailData.message))
                        {
                            this.Warning(retModelGetRetailData.message);
                            this.BindRetailDetailData(null, null);
                        }
                        else if (retModelGetRetailData.resultdata == null || retModelGetRetailData.resultdata == null)
                        {
                            this.BindRetailDetailData(null, null);
                        }
                        else
                        {
                            this.BindRetailDetailData(retModelGetRetailData.resultdata.retailHead, retModelGetRetailData.resultdata.retailDetailList);
                        }
                        break;
                    #endregion
                    #region //零售退货单
                    // A retail return offers only a reprint. A return bill cannot itself be
                    // returned or revoked from this form.
                    case BillType.RetailBack:

                        this.btnWholeBack.Visible = false;
                        this.btnPartBack.Visible = false;
                        this.btnRevoke.Visible = false;
                        this.btnPrint.Visible = true;

                        var retModelGetRetailBackData = ReportBusiness.Instance.GetSingleRetailBackData(billId);

                        if (!String.IsNullOrEmpty(retModelGetRetailBackData.message))
                        {
                            this.Warning(retModelGetRetailBackData.message);
                            this.BindRetailBackDetailData(null, null);
                        }
                        else if (retModelGetRetailBackData.resultdata == null || retModelGetRetailBackData.resultdata == null)
                        {
                            this.BindRetailBackDetailData(null, null);
                        }
                        else
                        {
                            this.BindRetailBackDetailData(retModelGetRetailBackData.resultdata.retailBackHead, retModelGetRetailBackData.resultdata.retailBackDetailList);
                        }
                        break;
                    #endregion
                    // Any other BillType (for example Debt, the purchase types or Transfer) only
                    // shows a warning. The form stays in its reset state.
                    default:
                        this.Warning("不存在的单据类型");
                        break;
                }
            }
        }
        /// <summary>
        /// 零售单信息绑定
        /// </summary>
        /// <param name="dataHead"></param>
        /// <param name="dataBody"></param>
        private void BindRetailDetailData(RetailViewModel dataHead, List<RetailDetailViewModel> dataBody)
        {

            // The grid may have been hidden by an earlier recharge load, so it is shown again
            // here.
            this.dgvProductList.Visible = true;
            // Rows are cleared before any are added, so the new rows line up with the positions in
            // dataBody.
            this.dgvProductList.Rows.Clear();
            this.lblAmountBody.Visible = true;
            this.lblDiscountBody.Visible = true;
            this.lblPayInBody.Visible = true;
            this.lblCashBody.Visible = true;
            this.lblMemberValueBody.Visible = true;
            this.lblZaseBody.Visible = true;
            this.lblEraseBody.Visible = true;

            this.lblAmountHead.Visible = true;
            this.lblDiscountHead.Visible = true;
            this.lblPayInHead.Visible = true;
            this.lblCashHead.Visible = true;
            this.lblMemberValueHead.Visible = true;
            this.lblZaseHead.Visible = true;
            this.lblEraseHead.Visible = true;

            // Clears the header texts so that an empty or partial result never shows values from
            // an earlier bill.
            ClearBillDetailHeader();

            // The grid and header are filled only when there is a head and at least one detail
            // line. Otherwise they stay blank and the void marker stays hidden.
            if (dataHead != null && dataBody != null && dataBody.Count() > 0)
            {
                #region 绑定头部

                // Becomes true once any line has some quantity returned. It drives whether the
                // whole-return button is enabled.
                var returnFlag = false;//含有退货的零售商品标记
                // Counts the lines whose full quantity has been returned. It is compared with the
                // line count below.
                var returnCount = 0;//是否有退货数量
                var isReturn = false;

                //退货列可见
                this.dgvProductList.Columns[5].Visible = true;
                // Columns 5 and 6 (discount rate and discounted price) are made visible here
                // together with the line above. The retail-return and points-exchange binds hide
                // them, so a retail load has to turn them back on.
                this.dgvProductList.Columns[6].Visible = true;
                foreach (var item in dataBody)
                {
                    int index = dataBody.IndexOf(item);
                    // Each detail line adds one grid row. The row is then fetched by the item's
                    // position in dataBody and filled cell by cell, read-only.
                    this.dgvProductList.Rows.Add();
                    var dgvRow = this.dgvProductList.Rows[index];
                    dgvRow.Cells[0].Value = item.goods_name;
                    dgvRow.Cells[0].ReadOnly = true;

                    dgvRow.Cells[1].Value = item.brand_name;
                    dgvRow.Cells[1].ReadOnly = true;

                    dgvRow.Cells[2].Value = item.goods_spec;
                    dgvRow.Cells[2].ReadOnly = true;

                    dgvRow.Cells[3].Value = item.unit_name;
                    dgvRow.Cells[3].ReadOnly = true;

                    dgvRow.Cells[4].Value = item.retail_unitprice;
                    dgvRow.Cells[4].ReadOnly = true;

                    // The discount rate is stored as text with a percent suffix. For example, a
                    // retail_discount of 85 is shown as "85%".
                    dgvRow.Cells[5].Value = item.retail_discount + "%";
                    dgvRow.Cells[5].ReadOnly = true;

                    dgvRow.Cells[6].Value = item.retail_discount_price;
                    dgvRow.Cells[6].ReadOnly = true;

                    dgvRow.Cells[7].Value = item.retail_qty;
                    dgvRow.Cells[7].ReadOnly = true;

                    // The amount column shows the line total after discount. For example, a
                    // retail_amount of 100 and a retail_discount_amount of 15 show 85. If either
                    // value is null, the cell is empty.
                    dgvRow.Cells[8].Value = item.retail_amount - item.retail_discount_amount;
                    dgvRow.Cells[8].ReadOnly = true;

                    // The row keeps its source model in Tag.
                    dgvRow.Tag = item;

                    // Any partial return on any line sets the flag. Even one unit returned on one
                    // line is enough to block a whole return.
                    if (item.retail_returned_qty > 0)
                    {
                        returnFlag = true;
                    }
                    // A line counts as fully returned when its returned quantity equals its sold
                    // quantity. For example, qty 3 with returned 3 counts, and qty 3 with returned
                    // 1 does not.
                    if (item.retail_returned_qty == item.retail_qty)
                    {
                        returnCount++;
                    }
                }

                // True only if every line is fully returned. For example, with 3 lines of which 2
                // are fully returned, the result is false and a partial return is still allowed.
                isReturn = returnCount == dataBody.Count();
                this.lblMemberNameBody.Text = dataHead.member_name;
                this.lblMemberTelBody.Text = dataHead.member_tel;
                this.lblMemberCardBody.Text = dataHead.card_no;
                this.lblBillCodeBody.Text = dataHead.retail_code;
                // The before-discount amount is the sum of retail_amount over all lines.
                this.lblAmountBody.Text = ConvertHelper.ConvertToDecimal(dataBody.Sum(c => c.retail_amount.Value)).ToString();
                // The discount is the sum over lines of the amount minus the discounted price
                // times the quantity. For example, 100 - 42.5 × 2 = 15. A line where any operand
                // is null gives null, and Sum skips it.
                this.lblDiscountBody.Text = ConvertHelper.ConvertToDecimal(dataBody.Sum(c => (c.retail_amount - c.retail_discount_price * c.retail_qty))).ToString();
                this.lblPayInBody.Text = dataHead.retail_real.ToString();
                this.lblCashBody.Text = dataHead.retail_cash.ToString();
                this.lblMemberValueBody.Text = dataHead.retail_memberValue.ToString();
                this.lblEraseBody.Text = dataHead.retail_erase.ToString();
                // The operator and handler names are looked up by id through BaseDataHeper.
                this.lblPostManBody.Text = BaseDataHeper.Instance.GetUserName(dataHead.posted_man.Value);
                this.lblHandleBody.Text = BaseDataHeper.Instance.GetEmployeeName(dataHead.retail_salesman);
                // When the sale left an amount owing, the change field is reused to show the owing
                // amount under a different caption. A null or zero owing shows the change given
                // instead. setVisiable restores the default caption on the next load.
                if (dataHead.owing > 0)
                {
                    this.lblZaseHead.Text = "赊账：";
                    this.lblZaseBody.Text = dataHead.owing.ToString();
                }
                else
                {
                    this.lblZaseHead.Text = "找零：";
                    this.lblZaseBody.Text = dataHead.retail_zase.ToString();
                }

                #endregion
                #region 控制点击 “整单退货” 按钮的可用状态

                // Any line with a partial return blocks a whole return. A partial return stays
                // available for the remaining quantity.
                if (returnFlag)
                {
                    //不能整单退货
                    this.btnWholeBack.Enabled = false;
                }

                #endregion
                #region 控制点击 “部分退货” 按钮的可用状态

                // When every line is fully returned, nothing is left to return, so both buttons
                // are disabled.
                if (isReturn)
                {
                    //不能部分退货
                    this.btnWholeBack.Enabled = false;
                    this.btnPartBack.Enabled = false;
                }
                #endregion
                // The void marker follows the head's red flag.
                this.SetPicBoxStatus(dataHead.red);
            }

        }
        /// <summary>
        /// 零售退货单绑定
        /// </summary>
        /// <param name="dataHead"></param>
        /// <param name="dataBody"></param>
        private void BindRetailBackDetailData(RetailBackViewModel dataHead, List<RetailBackDetailViewModel> dataBody)
        {
            // Unlike the retail bind, this one does not turn the lblZase pair back on, so those
            // labels stay hidden for return bills.
            this.dgvProductList.Visible = true;
            this.dgvProductList.Rows.Clear();
            this.lblAmountBody.Visible = true;
            this.lblDiscountBody.Visible = true;
            this.lblPayInBody.Visible = true;
            this.lblCashBody.Visible = true;
            this.lblMemberValueBody.Visible = true;

            this.lblAmountHead.Visible = true;
            this.lblDiscountHead.Visible = true;
            this.lblPayInHead.Visible = true;
            this.lblCashHead.Visible = true;
            this.lblMemberValueHead.Visible = true;
            this.lblEraseHead.Visible = true;
            this.lblEraseBody.Visible = true;

            // Clears the header texts before binding, for the same reason as in the retail bind.
            ClearBillDetailHeader();
            if (dataHead != null && dataBody != null && dataBody.Count() > 0)
            {
                #region 绑定头部
                //退货列不可见
                this.dgvProductList.Columns[5].Visible = false;
                // Together with the line above, this hides the discount rate and discounted price
                // columns. The loop below still writes values into them.
                this.dgvProductList.Columns[6].Visible = false;
                foreach (var item in dataBody)
                {
                    int index = dataBody.IndexOf(item);
                    this.dgvProductList.Rows.Add();
                    var dgvRow = this.dgvProductList.Rows[index];
                    dgvRow.Cells[0].Value = item.goods_name;
                    dgvRow.Cells[0].ReadOnly = true;

                    dgvRow.Cells[1].Value = item.brand_name;
                    dgvRow.Cells[1].ReadOnly = true;

                    dgvRow.Cells[2].Value = item.goods_spec;
                    dgvRow.Cells[2].ReadOnly = true;

                    dgvRow.Cells[3].Value = item.unit_name;
                    dgvRow.Cells[3].ReadOnly = true;

                    // For return lines, the unit price column holds back_price, the quantity
                    // column holds back_qty, and the amount column holds back_amount unchanged.
                    dgvRow.Cells[4].Value = item.back_price;
                    dgvRow.Cells[4].ReadOnly = true;

                    dgvRow.Cells[5].Value = item.discount_rate + "%";
                    dgvRow.Cells[5].ReadOnly = true;

                    dgvRow.Cells[6].Value = item.discount_price;
                    dgvRow.Cells[6].ReadOnly = true;


                    dgvRow.Cells[7].Value = item.back_qty;
                    dgvRow.Cells[7].ReadOnly = true;

                    dgvRow.Cells[8].Value = item.back_amount;
                    dgvRow.Cells[8].ReadOnly = true;

                    dgvRow.Tag = item;

                }
                this.lblMemberNameBody.Text = dataHead.member_name;
                this.lblMemberTelBody.Text = dataHead.member_tel;
                this.lblMemberCardBody.Text = dataHead.card_no;
                this.lblBillCodeBody.Text = dataHead.code;
                // The total is the sum of back_amount over the lines.
                this.lblAmountBody.Text = ConvertHelper.ConvertToDecimal(dataBody.Sum(c => c.back_amount.Value)).ToString();
                // The discount is the sum of the line discount_amount values plus the head's
                // discount. For example, lines of 5 and 3 with a head discount of 2 give 10.
                this.lblDiscountBody.Text = ConvertHelper.ConvertToDecimal(dataBody.Sum(c => c.discount_amount) + dataHead.discount).ToString();
                this.lblPayInBody.Text = dataHead.real_pay.ToString();
                this.lblCashBody.Text = dataHead.cash_pay.ToString();
                this.lblMemberValueBody.Text = dataHead.memberValue_pay.ToString();
                // Amount paid, cash, member value and erase come straight from the return head.
                this.lblEraseBody.Text = dataHead.erase.ToString();
                this.lblPostManBody.Text = BaseDataHeper.Instance.GetUserName(dataHead.posted_man.Value);
                this.lblHandleBody.Text = BaseDataHeper.Instance.GetEmployeeName(dataHead.salesman);

                #endregion

                this.SetPicBoxStatus(dataHead.red);
            }

        }
        /// <summary>
        /// 清空单据明细头部的展示信息
        /// </summary>
        private void ClearBillDetailHeader()
        {
            // Clears only the values. Visibility and captions are left unchanged. Every Bind
            // method calls it first, so an empty result shows blank values under whatever captions
            // are visible.
            this.lblMemberNameBody.Text = string.Empty;
            this.lblMemberTelBody.Text = string.Empty;
            this.lblMemberCardBody.Text = string.Empty;
            this.lblBillCodeBody.Text = string.Empty;
            this.lblAmountBody.Text = string.Empty;
            this.lblDiscountBody.Text = string.Empty;
            this.lblPayInBody.Text = string.Empty;
            this.lblCashBody.Text = string.Empty;
            this.lblMemberValueBody.Text = string.Empty;
            this.lblEraseBody.Text = string.Empty;
            this.lblPostManBody.Text = string.Empty;
            this.lblHandleBody.Text = string.Empty;
        }
        /// <summary>
        /// 积分单单绑定
        /// </summary>
        /// <param name="dataHead"></param>
        /// <param name="dataBody"></param>
        private void BindIntegralDetailData(IntegralViewModel dataHead, List<IntegralDetailViewModel> dataBody)
        {

            // Only the amount and erase label pairs are shown for points-exchange bills. The erase
            // pair is reused below to show the points.
            this.dgvProductList.Visible = true;
            this.dgvProductList.Rows.Clear();
            this.lblAmountBody.Visible = true;
            this.lblAmountHead.Visible = true;
            this.lblEraseBody.Visible = true;
            this.lblEraseHead.Visible = true;

            ClearBillDetailHeader();
            if (dataHead != null && dataBody != null && dataBody.Count() > 0)
            {
                #region 绑定头部

                //退货列不可见
                this.dgvProductList.Columns[5].Visible = false;
                // Hides the discount rate and discounted price columns. This loop never writes
                // cells 5 and 6.
                this.dgvProductList.Columns[6].Visible = false;
                foreach (var item in dataBody)
                {
                    int index = dataBody.IndexOf(item);
                    this.dgvProductList.Rows.Add();
                    var dgvRow = this.dgvProductList.Rows[index];
                    dgvRow.Cells[0].Value = item.goods_name;
                    dgvRow.Cells[0].ReadOnly = true;

                    dgvRow.Cells[1].Value = item.brand_name;
                    dgvRow.Cells[1].ReadOnly = true;

                    dgvRow.Cells[2].Value = item.goods_spec;
                    dgvRow.Cells[2].ReadOnly = true;

                    dgvRow.Cells[3].Value = item.unit_name;
                    dgvRow.Cells[3].ReadOnly = true;

                    // The unit price column holds cost_price, the quantity column holds
                    // exchange_qty, and the amount column holds integral_amount.
                    dgvRow.Cells[4].Value = item.cost_price;
                    dgvRow.Cells[4].ReadOnly = true;

                    dgvRow.Cells[7].Value = item.exchange_qty;
                    dgvRow.Cells[7].ReadOnly = true;

                    dgvRow.Cells[8].Value = item.integral_amount;
                    dgvRow.Cells[8].ReadOnly = true;

                    dgvRow.Tag = item;
                }
                this.lblMemberNameBody.Text = dataHead.member_name;
                this.lblMemberTelBody.Text = dataHead.member_tel;
                this.lblMemberCardBody.Text = dataHead.card_no;
                this.lblBillCodeBody.Text = dataHead.integral_code;
                // The amount label is the sum of cost_amount over the lines.
                this.lblAmountBody.Text = dataBody.Sum(c => c.cost_amount).ToString();
                // The erase caption is replaced with the exchanged points value and the body is
                // cleared, so the points appear in the caption label alone.
                this.lblEraseHead.Text = "兑换积分：" + dataHead.integral_amount.ToString();
                this.lblEraseBody.Text = "";
                this.lblPostManBody.Text = BaseDataHeper.Instance.GetUserName(dataHead.posted_man.Value);
                this.lblHandleBody.Text = BaseDataHeper.Instance.GetEmployeeName(dataHead.integral_man);

                #endregion

                this.SetPicBoxStatus(dataHead.red);
            }


        }
        /// <summary>
        /// 充值活动单绑定
        /// </summary>
        /// <param name="dataHead"></param>
        private void BindRechargeDetailData(RechargeViewModel dataHead)
        {
            // A recharge has no product lines, so the grid is hidden. The retail and integral
            // binds show it again on a later load.
            this.dgvProductList.Visible = false;
            this.ClearBillDetailHeader();

            if (dataHead != null)
            {
                this.lblMemberNameBody.Text = dataHead.member_name;
                this.lblMemberTelBody.Text = dataHead.member_tel;
                this.lblMemberCardBody.Text = dataHead.card_no;
                this.lblBillCodeBody.Text = dataHead.recharge_code;
                // The recharge pair is the only money field this bind shows. All the other money
                // labels stay hidden from setVisiable.
                this.lblRechargeValueHead.Visible = true;
                this.lblRechargeValueBody.Visible = true;
                this.lblRechargeValueBody.Text = dataHead.recharge_amount.Value.ToString();
                this.lblPostManBody.Text = BaseDataHeper.Instance.GetUserName(dataHead.posted_man.Value);
                this.lblHandleBody.Text = BaseDataHeper.Instance.GetEmployeeName(dataHead.recharge_man.Value);
                // Revoke is disabled when red is 1 and enabled for any other value. After a
                // successful revoke, the reload disables it.
                btnRevoke.Enabled = !(dataHead.red == 1 ? true : false);
                this.SetPicBoxStatus(dataHead.red);
            }

        }

        #region 事件
        /// <summary>
        /// 继续打印单据
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Reprints by bill id. Only Recharge, Retail and RetailBack do anything, which are the
            // only types for which SearchDataDetail makes the print button visible.
            switch (_BillType)
            {
                case BillType.Recharge:
                    PrintHelper.Instance.PrintRechargeTicket(_BillId, true, true);
                    break;
                case BillType.Debt:
                    break;
                case BillType.Retail:
                    PrintHelper.Instance.PrintRetailTicket(_BillId, true, true);
                    break;
                case BillType.RetailBack:
                    {
                        PrintHelper.Instance.PrintRetailBackTicket(_BillId, true);
                        break;
                    }
                case BillType.PurchaseWarehouse:
                    break;
                case BillType.PurchaseBack:
                    break;
                case BillType.PurchaseCheck:
                    break;
                case BillType.Integral:
                    break;
                case BillType.Transfer:
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// 整单退货
        /// </summary>
        private void btnWholeBack_Click(object sender, EventArgs e)
        {
            // Loads the full retail bill (lines, payment records and member value log) to build
            // the return from. The report data bound to the grid is not used here.
            var ajaxRetailModel = RetailBusiness.Instance.RetailBillDataGet(_BillId, true);
            // A null or unsuccessful result stops the handler before any dialog is shown.
            if (ajaxRetailModel == null || ajaxRetailModel.type != ResultType.success)
            {
                this.Warning("获取零售订单失败！");
                return;
            }
            // This repeats, on freshly loaded data, the rule that disables the button: once any
            // line has a returned quantity, only a partial return is allowed.
            if (ajaxRetailModel.resultdata.listRetailDetail.Any(T => T.returned_qty > 0))
            {
                this.Warning("零售单已部分退货，请进行部分退货！");
                return;
            }
            // The three sums split the original payments. totalAmount covers every record,
            // memberPaperAmount covers pay_method 0 (refunded to the cash account below), and
            // memberAmount covers pay_method 1 (refunded to the member pay account below).
            var totalAmount = ajaxRetailModel.resultdata.listRetailAccount.Sum(T => T.pay_amount);
            var memberPaperAmount = ajaxRetailModel.resultdata.listRetailAccount.Sum(T => (T.pay_method == 0) ? T.pay_amount : 0);
            var memberAmount = ajaxRetailModel.resultdata.listRetailAccount.Sum(T => (T.pay_method == 1) ? T.pay_amount : 0);
            // Both stay 0 when the sale left nothing owing, so they do not affect the cash dialog
            // or the save.
            decimal repaymentAmount = 0;
            decimal repayment = 0;
            //判断是否有赊账，需要还钱
            if (ajaxRetailModel.resultdata.memberValueChangeLog != null && ajaxRetailModel.resultdata.memberValueChangeLog.owing_value_change > 0)
            {
                repaymentAmount = ajaxRetailModel.resultdata.memberValueChangeLog.owing_value_change;

                var frmReapy = new FrmRepaymentShow(repaymentAmount);
                if (frmReapy.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                repayment = frmReapy.CashRepayment;
            }

            // The cash dialog appears only if part of the sale was paid by the cash-side method.
            // Its second argument, for example with total 100, cash 60, member 40, owing 20 and
            // repaid 5, is 60 + 40 - 100 + (20 - 5) = 15. Cancelling the dialog stops the return.
            if (memberPaperAmount > 0)
            {
                FrmCashShow frm = new FrmCashShow(memberPaperAmount, memberPaperAmount + memberAmount - totalAmount + (repaymentAmount - repayment), BillType.RetailBack, 0, false);
                if (frm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
            #region 收款账户验证
            //若是现金付款类型，则判断是否设置了现金收款账户
            if (memberPaperAmount > 0 && GlobalData.LoginMessage.cash_id <= 0)
            {
                this.Warning("尚未绑定现金账户！");
                return;
            }
            //若是会员储值账户付款类型，则判断是否设置了会员储值账户
            if (memberAmount > 0 && GlobalData.LoginMessage.member_pay_id <= 0)
            {
                this.Warning("尚未绑定会员支付账户！");
                return;
            }
            #endregion

            // The return header copies the salesman, discount, erase, stock, member and
            // organisation fields from the original sale, and links to it through retail_bill_id.
            RetailBackEntity retailBack = new RetailBackEntity();
            retailBack.salesman = ajaxRetailModel.resultdata.retail.salesman;
            retailBack.explain = "整单退货";
            retailBack.discount_rate = ajaxRetailModel.resultdata.retail.discount_rate;
            retailBack.erase = ajaxRetailModel.resultdata.retail.erase;
            retailBack.stock_id = ajaxRetailModel.resultdata.retail.stock_id;
            retailBack.member_id = ajaxRetailModel.resultdata.retail.member_id;
            retailBack.department_id = ajaxRetailModel.resultdata.retail.department_id;
            retailBack.org_id = ajaxRetailModel.resultdata.retail.org_id;
            retailBack.accout_id = ajaxRetailModel.resultdata.retail.accout_id;
            retailBack.shop_id = ajaxRetailModel.resultdata.retail.shop_id;
            retailBack.retail_bill_id = ajaxRetailModel.resultdata.retail.retail_id;

            List<RetailBackDetailEntity> retailBackDetail = new List<RetailBackDetailEntity>();

            var ldetail = ajaxRetailModel.resultdata.listRetailDetail;

            // Creates one return line per sale line for its full quantity, with the sale price and
            // sale amount as the return price and amount.
            foreach (var item in ldetail)
            {
                retailBackDetail.Add(new RetailBackDetailEntity()
                {
                    goods_id = item.goods_id,
                    unit_id = item.unit_id,
                    back_qty = item.qty,
                    cost_price = item.cost_price,
                    discount_rate = item.discount_rate,
                    discount_price = item.discount_price,
                    back_price = item.sale_price,
                    back_amount = item.sale_amount,
                    retail_detail_id = item.retail_detail_id
                });
            }
            // Each line's discount_amount is its return amount minus the rounded discounted price
            // times the quantity. For example, 100 - (42.5 × 2) = 15.
            if (retailBackDetail != null && retailBackDetail.Count > 0)
            {
                retailBackDetail.ForEach(T => T.discount_amount = T.back_amount - (T.discount_price * T.back_qty).RoundDecimal());
            }

            // Refund records are added only for methods with an amount above zero, member first
            // and then cash. When both amounts are 0 the list is empty.
            var listBackAccount = new List<RetailBackAccountEntity>();
            if (memberAmount > 0)
            {
                listBackAccount.Add(new RetailBackAccountEntity()
                {
                    account_id = GlobalData.LoginMessage.member_pay_id,
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    pay_method = (int)PayMethod.Member,
                    pay_amount = memberAmount
                });
            }
            if (memberPaperAmount > 0)
            {
                listBackAccount.Add(new RetailBackAccountEntity()
                {
                    account_id = GlobalData.LoginMessage.cash_id,
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    pay_method = (int)PayMethod.Cash,
                    pay_amount = memberPaperAmount
                });
            }

            // Everything inside this callback that touches the form goes through CrossThreadCalls.
            Waiting(() =>
            {
                // Saves the return together with its lines, refund records and the cash repayment
                // taken from the repayment dialog.
                AjaxResult<SavaRetailBackBillCheckParam> returnMessage = RetailBackBusiness.Instance.SavaRetailBackBillCheck(retailBack, retailBackDetail, listBackAccount, repayment, null);
                if (returnMessage.type == ResultType.success)//保存成功
                {
                    // Reloads the saved return by its new id, so the ticket and the SMS amounts
                    // come from stored data. If this reload fails, the success path below still
                    // runs but nothing is printed.
                    AjaxResult<SaRetailBackBillGetParam> retailBackBillData = RetailBackBusiness.Instance.SaRetailBackBillGet(returnMessage.resultdata.retailBack.retail_back_id);
                    if (retailBackBillData != null && retailBackBillData.type == ResultType.success)
                    {
                        #region 打印对账单
                        this.CrossThreadCalls(this, () =>
                        {
                            PrintHelper.Instance.PrintRetailBackTicket(retailBackBillData.resultdata, false);
                        });
                        #endregion

                        #region 短信通知
                        // The SMS and the member-change notice happen only for returns linked to a
                        // member that have a value change log. The SMS runs on a background
                        // thread, so the callback does not wait for it and the thread cannot keep
                        // the process alive.
                        if (retailBackBillData.resultdata.retailBack.member_id > 0 && retailBackBillData.resultdata.memberValueChangeLog != null)
                        {
                            var memberInfoTemp = BaseDataHeper.Instance.GetMemberInfoEntity(retailBackBillData.resultdata.retailBack.member_id);
                            var thread = new System.Threading.Thread(() =>
                            {
                                SmsBusiness.Instance.ReturnGoods(memberInfoTemp, GlobalData.LoginMessage.ShopID, GlobalData.LoginMessage.ShopName, retailBackBillData.resultdata.listRetailBackAccount.Sum(T => (T.pay_method == (int)PayMethod.Cash) ? T.pay_amount : 0), retailBackBillData.resultdata.listRetailBackAccount.Sum(T => (T.pay_method == (int)PayMethod.Member) ? T.pay_amount : 0), retailBackBillData.resultdata.memberValueChangeLog.remaining_value);
                            });
                            thread.IsBackground = true;
                            thread.Start();
                            SystemNoticeEvent.NoticeMemberChange(retailBackBillData.resultdata.retailBack.member_id);
                        }
                        #endregion
                    }
                    // After a successful save the form reloads itself, and the retail bind then
                    // disables the return buttons for the fully returned lines.
                    this.CrossThreadCalls(this, () =>
                    {
                        this.ShowAutoCloseMessage("退货成功！");
                        SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
                        this.SearchDataDetail(_BillId, _BillType);
                    });
                }
                else
                {
                    // On failure the server message is shown and the form is left as it was.
                    this.CrossThreadCalls(this, () =>
                    {
                        this.Warning(returnMessage.message);
                    });
                }

            });

        }

        /// <summary>
        /// 部分退货
        /// </summary>
        private void btnPartBack_Click(object sender, EventArgs e)
        {
            // The partial return dialog handles the whole process. This form reloads only if the
            // dialog closes with OK.
            var frm = new FrmRetailBack(_BillId);
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.SearchDataDetail(_BillId, _BillType);
            }
        }

        /// <summary>
        /// 撤销充值单
        /// </summary>
        private void btnRevoke_Click(object sender, EventArgs e)
        {
            // The revoke call runs inside Waiting. All result handling then moves into a single
            // CrossThreadCalls block.
            Waiting(() =>
            {
                AjaxResult<RechargeBillDataGetParam> returnMessage = MemberBusiness.Instance.MemberRechargeRed(_BillId);
                this.CrossThreadCalls(this, () =>
                {
                    if (returnMessage.type == ResultType.success)//保存成功
                    {
                        // On success the revoke ticket is printed from the returned data, the
                        // trade and member listeners are notified, and the form reloads. The
                        // reload sets red, which shows the marker and disables revoke.
                        PrintHelper.Instance.PrintRechargeTicket(returnMessage.resultdata, false);

                        this.ShowAutoCloseMessage("充值撤销成功！");
                        SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
                        SystemNoticeEvent.NoticeMemberChange(returnMessage.resultdata.memberValueChangeLog.member_id);
                        this.SearchDataDetail(_BillId, _BillType);
                    }
                    else
                    {
                        // On failure the server message is appended to a fixed prefix, and the
                        // form is not reloaded.
                        this.Warning("充值撤销失败！" + returnMessage.message);
                    }
                });

            });
        }

        #endregion
    }
}
