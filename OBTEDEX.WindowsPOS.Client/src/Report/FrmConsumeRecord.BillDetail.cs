/*
 * Shows the detail of one bill picked in the bill record grid, along with the quick date-range
 * buttons, the bill-type filter dictionaries and reprinting. A cell click reads the bill id from
 * the row Tag, finds its type in _consumeRecord, and calls SearchDataDetail. SearchDataDetail
 * first resets the detail panel with setVisiable, then switches on the integer bill type to fetch
 * data through ReportBusiness and pass it to a Bind method. Recharge and repayment bills go
 * through Recharge and MemberRepayment, which set button visibility themselves, so any override a
 * switch case makes must come after those calls. The day buttons all go through daysClick, which
 * recolours the buttons, sets the date pickers and reruns the search.
 */
namespace OBTEDEX.WindowsPOS.Client.Report
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using Enumeration = OBTEDEX.PublicData.Enumeration;
    using OBTEDEX.WindowsPOS.BaseControls.Controls;
    using OBTEDEX.WindowsPOS.BaseControls.Forms;
    using OBTEDEX.WindowsPOS.Bussiness;
    using OBTEDEX.WindowsPOS.Client.Common;
    using OBTEDEX.WindowsPOS.Client.PrintCenter;
    using OBTEDEX.WindowsPOS.CommomData;
    using OBTEDEX.WindowsPOS.Model;
    using OBTEDEX.WindowsPOS.Model.ViewModel;
    using OBTEDEX.WindowsPOS.Client.BaseData;
    using OBTEDEX.Util;
    using OBTEDEX.Util.Extension;

    public partial class FrmConsumeRecord : BaseForm, IRefreshFormData
    {
        #region 数据视图

        /// <summary>
        /// 会员还款
        /// </summary>
        /// <param name="memberRepaymentDetail"></param>
        private void BingRepaymentDetailData(MemberRepaymentDetail memberRepaymentDetail)
        {
            // Moves the generic grid onto the product list by copying its location and size, then
            // hides the product list, so the repayment lines take its place on screen.
            dgvData.Visible = true;
            dgvData.Location = dgvProductList.Location;
            dgvData.Size = dgvProductList.Size;
            dgvProductList.Visible = false;

            // Repayment bills hide the receipt, bounty and customer-name labels and show the
            // member name and phone instead.
            lblReceipts.Visible = false;
            lblBounty.Visible = false;
            lblCustomNameHead.Visible = false;
            //会员姓名
            lblMemberNameHead.Visible = true;
            lblCustomNameHead.Visible = false;
            lblMemberNameBody.Visible = true;
            // Each header field falls back to an empty string when no repayment was loaded.
            lblMemberNameBody.Text = memberRepaymentDetail == null ? string.Empty : memberRepaymentDetail.memberRepaymentHead.member_name;

            //会员电话
            lblMemberTelHead.Visible = true;
            lblMemberTelBody.Visible = true;
            lblMemberTelBody.Text = memberRepaymentDetail == null ? string.Empty : memberRepaymentDetail.memberRepaymentHead.member_tel;


            //录单人
            lblPostManHead.Visible = true;
            lblPostManBody.Visible = true;
            // User ids are turned into display names through BaseDataHeper.
            lblPostManBody.Text = memberRepaymentDetail == null ? string.Empty : BaseDataHeper.Instance.GetUserName(memberRepaymentDetail.memberRepaymentHead.user_id);
            // 操作人
            lblHandleHead.Visible = true;
            lblHandleBody.Visible = true;
            lblHandleBody.Text = memberRepaymentDetail == null ? string.Empty : BaseDataHeper.Instance.GetUserName(memberRepaymentDetail.memberRepaymentHead.user_id);

            // 单据编号
            lblBillCodeHead.Visible = true;
            lblBillCodeBody.Visible = true;
            lblBillCodeBody.Text = memberRepaymentDetail == null ? string.Empty : memberRepaymentDetail.memberRepaymentHead.bill_code;

            //备注
            this.txtComment.Text = memberRepaymentDetail == null || memberRepaymentDetail.memberRepaymentHead.explain == null ? string.Empty : memberRepaymentDetail.memberRepaymentHead.explain;

            //合计/还款金额
            lblRepaymentBody.Text = memberRepaymentDetail == null ? string.Empty : memberRepaymentDetail.memberRepaymentHead.amount.ToString("0.##");

            //应收-实收
            lblPayInHead.Visible = true;
            lblPayInBody.Visible = true;
            // The receivable line shows the same head amount as the repayment total. Amounts use
            // the 0.## format, so 12.00 shows as 12, 12.5 as 12.5 and 3.456 rounds to 3.46.
            lblPayInBody.Text = memberRepaymentDetail == null ? string.Empty : memberRepaymentDetail.memberRepaymentHead.amount.ToString("0.##");//实收金额
            labqKdk.Visible = false;
            labqkdkm.Visible = false;

            //会员明细
            int indexinfo = 0;
            // indexinfo counts filled rows. Existing rows are reused rather than cleared, and the
            // grid only grows when it has fewer rows than the next index needs.
            if (memberRepaymentDetail != null && memberRepaymentDetail.memberRepaymentDetail != null && memberRepaymentDetail.memberRepaymentDetail.Count > 0)
            {
                foreach (var v in memberRepaymentDetail.memberRepaymentDetail)
                {
                    if (dgvData.Rows.Count < indexinfo + 1)
                    {
                        // Adds a row only when the existing ones are used up: with 2 rows and a
                        // third detail, Rows.Count 2 < 3 triggers one Add.
                        dgvData.Rows.Add();
                    }
                    dgvData.Rows[indexinfo].Cells[0].Value = v.bill_code;
                    dgvData.Rows[indexinfo].Cells[0].ReadOnly = true;
                    // bill_date is a timestamp, converted by ToDateTimeFromTimeStamp before being
                    // formatted to the second.
                    dgvData.Rows[indexinfo].Cells[1].Value = v.bill_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss");
                    dgvData.Rows[indexinfo].Cells[1].ReadOnly = true;
                    dgvData.Rows[indexinfo].Cells[2].Value = v.bill_money.ToString("0.##");
                    dgvData.Rows[indexinfo].Cells[2].ReadOnly = true;

                    dgvData.Rows[indexinfo].Cells[3].Value = v.pay_money.ToString("0.##");
                    dgvData.Rows[indexinfo].Cells[3].ReadOnly = true;
                    dgvData.Rows[indexinfo].Cells[4].Value = v.owing_money.ToString("0.##");
                    dgvData.Rows[indexinfo].Cells[4].ReadOnly = true;
                    // Keeps the source detail object on the row's Tag.
                    dgvData.Rows[indexinfo].Tag = v;
                    indexinfo++;
                }
            }

            // Trims rows left over from an earlier bill, removing from the end. With 5 rows and 3
            // details, indices 4 and then 3 are removed. With null input indexinfo stays 0, so
            // every row goes.
            for (int i = dgvData.Rows.Count; i > indexinfo; i--)
                dgvData.Rows.RemoveAt(i - 1);

        }
        /// <summary>
        /// 设置显示控件
        /// </summary>
        private void setVisiable()
        {
            // Returns the detail panel to a neutral state: amount labels and both grids hidden,
            // every body label blanked, the header captions restored and the action buttons reset.
            // Each bill type then only has to switch on what it uses.
            lblAmountBody.Visible = false;
            lblAmountHead.Visible = false;
            lblDiscountBody.Visible = false;
            lblDiscountHead.Visible = false;
            lblEraseBody.Visible = false;
            lblEraseHead.Visible = false;
            lblCashBody.Visible = false;
            lblCashHead.Visible = false;
            lblPayInBody.Visible = false;
            lblPayInHead.Visible = false;
            lblMemberValueBody.Visible = false;
            lblMemberValueHead.Visible = false;
            lblZaseBody.Visible = false;
            lblZaseHead.Visible = false;
            lblRechargeValueHead.Visible = false;
            lblRechargeValueBody.Visible = false;
            dgvData.Visible = false;
            dgvProductList.Visible = false;
            lblRepaymentHead.Visible = false;
            lblRepaymentBody.Visible = false;
            lblMemberIDHead.Visible = false;
            lblMemberIDBody.Visible = false;
            lblMemberNameBody.Text = "";
            lblMemberTelBody.Text = "";
            lblReceiptsMoney.Text = "";
            lblBillCodeBody.Text = "";
            lblBountyMoney.Text = "";
            lblAmountBody.Text = "";
            lblDiscountBody.Text = "";
            lblPayInBody.Text = "";
            lblCashBody.Text = "";
            lblMemberValueBody.Text = "";
            lblZaseBody.Text = "";
            lblEraseBody.Text = "";
            lblPostManBody.Text = "";
            lblHandleBody.Text = "";
            // Header captions are reset to their default text on every call, so text set for a
            // previous bill does not carry over.
            lblEraseHead.Text = "抹零：";
            lblZaseHead.Text = "找零：";
            lblPayInHead.Text = "应收：";
            lblReceipts.Text = "实收：";
            lblMemberValueHead.Text = "余额扣费：";
            lblBounty.Text="奖励金扣费：";
            // Whole return starts disabled and partial return enabled; the bill-type branches
            // decide visibility afterwards.
            btnWholeBack.Enabled = false;
            btnPartBack.Enabled = true;
            btnRevoke.Visible = true;
            btnRevoke.Enabled = true;
            pal_activityContent.Visible = false;
            // Called with 0 on every reset, before any bill type is handled.
            SetPicBoxStatus(0);
        }


        /// <summary>
        /// 加载订单明细
        /// </summary>
        private void SearchDataDetail(long billId, int billType, string keyWord, RetailCustomerEntity retailCustomerInfo)
        {
            // The reset runs first and always, so a non-positive billId leaves the panel blank
            // with nothing loaded.
            setVisiable();
            if (billId > 0)
            {
                switch (billType)
                {
                    // Type 777 is read through GetSingleIntegralData into the product grid, with
                    // the payment box and all action buttons hidden.
                    case 777:
                        dgvProductList.Visible = true;
                        dgvData.Visible = false;
                        this.txGroupBoxPay.Visible = false;
                        this.btnWholeBack.Visible = false;
                        this.btnPartBack.Visible = false;
                        this.btnRevoke.Visible = false;
                        this.btnPrint.Visible = false;
                        AjaxResult<SingleIntegralViewModel> resultSingleIntegralData = ReportBusiness.Instance.GetSingleIntegralData(billId);
                        // A non-empty message is shown as a warning and the view is bound with
                        // nulls, so it shows empty rather than stale data; break then leaves the
                        // switch.
                        if (!string.IsNullOrEmpty(resultSingleIntegralData.message))
                        {
                            Warning(resultSingleIntegralData.message);
                            BindIntegralDetailData(null, null);
                            break;
                        }
                        if (resultSingleIntegralData.resultdata == null || resultSingleIntegralData.resultdata == null)
                        {
                            BindIntegralDetailData(null, null);
                            break;
                        }
                        BindIntegralDetailData(resultSingleIntegralData.resultdata.integralHead, resultSingleIntegralData.resultdata.integralDetailList);
                        break;
                    // 998 shares the Recharge path with type 1. The revoke and print buttons are
                    // hidden after the call because Recharge sets both, so setting them earlier
                    // would be overwritten.
                    case 998:
                        Recharge(billType, billId);
                        picBoxOrderStatus2.Visible = true;
                        this.btnRevoke.Visible = false;
                        this.btnPrint.Visible = false;
                        break;
                    case 1:
                        Recharge(billType, billId);
                        break;
                    // 666 and 668 both load through GetSingleRetailData with the keyword and offer
                    // printing. Partial return follows the visibility of btnCheckPartBack.
                    case 666:
                        dgvProductList.Visible = true;
                        dgvData.Visible = false;
                        this.txGroupBoxPay.Visible = false;
                        this.btnWholeBack.Visible = false;
                        this.btnPartBack.Visible = this.btnCheckPartBack.Visible;
                        this.btnRevoke.Visible = false;
                        this.btnPrint.Visible = true;
                        AjaxResult<SingleRetailViewModel> resultSingleRetailData = ReportBusiness.Instance.GetSingleRetailData(billId, keyWord);
                        if (!string.IsNullOrEmpty(resultSingleRetailData.message))
                        {
                            Warning(resultSingleRetailData.message);
                            // Passing member id 0 makes GetMemberIdentificationByMemberID return
                            // an empty card number without any lookup.
                            BindRetailDetailData(null, null,retailCustomerInfo, GetMemberIdentificationByMemberID(0));
                            break;
                        }
                        if (resultSingleRetailData.resultdata == null || resultSingleRetailData.resultdata == null)
                        {
                            BindRetailDetailData(null, null, retailCustomerInfo, GetMemberIdentificationByMemberID(0));
                            break;
                        }
                        // The card number comes from a second call that uses member_id from the
                        // retail head.
                        BindRetailDetailData(resultSingleRetailData.resultdata.retailHead, resultSingleRetailData.resultdata.retailDetailList, retailCustomerInfo, GetMemberIdentificationByMemberID(resultSingleRetailData.resultdata.retailHead.member_id));
                        break;
                    case 668:
                        dgvProductList.Visible = true;
                        dgvData.Visible = false;
                        this.txGroupBoxPay.Visible = false;
                        this.btnWholeBack.Visible = false;
                        this.btnPartBack.Visible = this.btnCheckPartBack.Visible;
                        this.btnRevoke.Visible = false;
                        this.btnPrint.Visible = true;
                        AjaxResult<SingleRetailViewModel> resultSingleRetailwholeData = ReportBusiness.Instance.GetSingleRetailData(billId, keyWord);
                        if (!string.IsNullOrEmpty(resultSingleRetailwholeData.message))
                        {
                            Warning(resultSingleRetailwholeData.message);
                            BindRetailDetailData(null, null, retailCustomerInfo, GetMemberIdentificationByMemberID(0));
                            break;
                        }
                        if (resultSingleRetailwholeData.resultdata == null || resultSingleRetailwholeData.resultdata == null)
                        {
                            BindRetailDetailData(null, null, retailCustomerInfo, GetMemberIdentificationByMemberID(0));
                            break;
                        }
                        BindRetailDetailData(resultSingleRetailwholeData.resultdata.retailHead, resultSingleRetailwholeData.resultdata.retailDetailList, retailCustomerInfo, GetMemberIdentificationByMemberID(resultSingleRetailwholeData.resultdata.retailHead.member_id));
                        break;
                    // 667 loads through GetSingleRetailBackData and binds the head, the detail
                    // lines and the account list; no return buttons are offered.
                    case 667:
                        dgvProductList.Visible = true;
                        dgvData.Visible = false;
                        this.txGroupBoxPay.Visible = false;
                        this.btnWholeBack.Visible = false;
                        this.btnPartBack.Visible = false;
                        this.btnRevoke.Visible = false;
                        this.btnPrint.Visible = true;
                        AjaxResult<SingleRetailBackViewModel> resultSingleRetailBackData = ReportBusiness.Instance.GetSingleRetailBackData(billId);
                        if (!string.IsNullOrEmpty(resultSingleRetailBackData.message))
                        {
                            Warning(resultSingleRetailBackData.message);
                            BindRetailBackDetailData(null, null, null);
                            break;
                        }
                        if (resultSingleRetailBackData.resultdata == null || resultSingleRetailBackData.resultdata == null)
                        {
                            BindRetailBackDetailData(null, null, null);
                            break;
                        }
                        BindRetailBackDetailData(resultSingleRetailBackData.resultdata.retailBackHead, resultSingleRetailBackData.resultdata.retailBackDetailList, resultSingleRetailBackData.resultdata.retailBackAccountList);
                        break;
                    // 999 and 997 both go through MemberRepayment. For 997 the revoke button is
                    // hidden only after the call, since MemberRepayment shows it.
                    case 999:
                        MemberRepayment(billId);
                        break;
                    case 997:
                        MemberRepayment(billId);
                        picBoxOrderStatus2.Visible = true;
                        this.btnRevoke.Visible = false;
                        break;
                    default:
                        // Any type not handled above only raises a warning on top of the reset
                        // panel.
                        Warning("不存在的单据类型");
                        break;
                }
            }

        }
        /// <summary>
        /// 根据会员ID，获取会员卡号
        /// </summary>
        /// <param name="memberID"></param>
        /// <returns></returns>
        public string GetMemberIdentificationByMemberID(long memberID)
        {
            // Non-positive ids return an empty string with no query. Otherwise the first result's
            // MemberInfo.identification is used, and an empty result or one with no MemberInfo
            // yields an empty string.
            string memberCardNumber = string.Empty;
            if (memberID <= 0)
            {
                return memberCardNumber;
            }
            var resultData = MemberBusiness.Instance.SearchMemberInfoByMemberID(memberID);
            var data = resultData.resultdata;
            if (data != null && data.FirstOrDefault() != null && data.FirstOrDefault().MemberInfo != null)
            {
                memberCardNumber = data.FirstOrDefault().MemberInfo.identification;
            }
            return memberCardNumber;
        }

        /// <summary>
        /// 会员充值
        /// </summary>
        /// <param name="billType"></param>
        /// <param name="billId"></param>
        public void Recharge(int billType, long billId)
        {
            dgvData.Visible = true;
            this.txGroupBoxPay.Visible = false;
            this.btnWholeBack.Visible = false;
            this.btnPartBack.Visible = false;
            // Revoke follows the visibility of btnCheckRechargeBack, and print appears only for
            // billType 1.
            this.btnRevoke.Visible = this.btnCheckRechargeBack.Visible;
            this.btnPrint.Visible = billType == 1;
            AjaxResult<RechargeViewModel> resultSingleRechargeData = ReportBusiness.Instance.GetSingleRechargeData(billId);
            // Errors and empty results bind null, so the recharge view clears instead of keeping a
            // previous bill.
            if (!string.IsNullOrEmpty(resultSingleRechargeData.message))
            {
                Warning(resultSingleRechargeData.message);
                BindRechargeDetailData(null);
                return;
            }
            if (resultSingleRechargeData.resultdata == null || resultSingleRechargeData.resultdata == null)
            {
                BindRechargeDetailData(null);
                return;
            }

            BindRechargeDetailData(resultSingleRechargeData.resultdata);
        }

        /// <summary>
        /// 会员还款
        /// </summary>
        /// <param name="billId"></param>
        public void MemberRepayment(long billId)
        {
            // Unlike the other loaders, this one hides dgvData and shows the payment box.
            // BingRepaymentDetailData then makes dgvData visible again in the product list's
            // place.
            dgvData.Visible = false;
            this.txGroupBoxPay.Visible = true;
            this.btnWholeBack.Visible = false;
            this.btnPartBack.Visible = false;
            this.btnRevoke.Visible = true;
            this.btnPrint.Visible = false;
            lblRepaymentHead.Visible = true;
            lblRepaymentBody.Visible = true;
            // The response message is not checked; only resultdata is passed on, and a null one
            // leaves the view blank.
            AjaxResult<MemberRepaymentDetail> data = ReportBusiness.Instance.GetSingleMemberRepaymentDetailData(billId);
            BingRepaymentDetailData(data.resultdata);
        }

        /// <summary>
        /// 天数点击事件
        /// </summary>
        /// <param name="days"></param>
        private void daysClick(int days)
        {
            // Only 1, 3, 7 and 30 change button colours: each case highlights one button and
            // resets the other three. Any other value keeps the current colours but still sets the
            // range.
            switch (days)
            {
                case 1:
                    btnToday.BaseColor = SelectedBaseColor;
                    btnToday.ForeColor = SelectedForeColor;
                    btnThreeDay.BaseColor = NormalBaseColor;
                    btnThreeDay.ForeColor = NormalForeColor;
                    btnSevenday.BaseColor = NormalBaseColor;
                    btnSevenday.ForeColor = NormalForeColor;
                    btnMonth.BaseColor = NormalBaseColor;
                    btnMonth.ForeColor = NormalForeColor;
                    break;
                case 3:
                    btnToday.BaseColor = NormalBaseColor;
                    btnToday.ForeColor = NormalForeColor;
                    btnThreeDay.BaseColor = SelectedBaseColor;
                    btnThreeDay.ForeColor = SelectedForeColor;
                    btnSevenday.BaseColor = NormalBaseColor;
                    btnSevenday.ForeColor = NormalForeColor;
                    btnMonth.BaseColor = NormalBaseColor;
                    btnMonth.ForeColor = NormalForeColor;
                    break;
                case 7:
                    btnToday.BaseColor = NormalBaseColor;
                    btnToday.ForeColor = NormalForeColor;
                    btnThreeDay.BaseColor = NormalBaseColor;
                    btnThreeDay.ForeColor = NormalForeColor;
                    btnSevenday.BaseColor = SelectedBaseColor;
                    btnSevenday.ForeColor = SelectedForeColor;
                    btnMonth.BaseColor = NormalBaseColor;
                    btnMonth.ForeColor = NormalForeColor;
                    break;
                case 30:
                    btnToday.BaseColor = NormalBaseColor;
                    btnToday.ForeColor = NormalForeColor;
                    btnThreeDay.BaseColor = NormalBaseColor;
                    btnThreeDay.ForeColor = NormalForeColor;
                    btnSevenday.BaseColor = NormalBaseColor;
                    btnSevenday.ForeColor = NormalForeColor;
                    btnMonth.BaseColor = SelectedBaseColor;
                    btnMonth.ForeColor = SelectedForeColor;

                    // The month button covers as many days as the current month has, ending today.
                    // In a 31-day month days becomes 31 and the start is 30 days back, which can
                    // reach into the previous month.
                    days = DateTime.DaysInMonth(GlobalData.SystemDataNow.Year, GlobalData.SystemDataNow.Month);
                    break;
            }
            DateTime date = GlobalData.SystemDataNow;
            // The range includes today: days 1 gives from = to = today, and days 7 gives today
            // plus the six days before.
            dtpFrom.Text = date.AddDays(-days + 1).ToShortDateString();
            dtpTo.Text = date.ToShortDateString();

            // Reruns the search with the new range by calling the search button handler directly
            // with null arguments.
            this.btnSearch_Click(null, null);
        }
        #endregion

        #region 事件
        /// <summary>
        /// Each quick-range button passes its day count to daysClick.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            daysClick(1);
        }

        private void btnThreeDay_Click(object sender, EventArgs e)
        {
            daysClick(3);
        }

        private void btnSevenday_Click(object sender, EventArgs e)
        {
            daysClick(7);
        }

        private void btnMonth_Click(object sender, EventArgs e)
        {
            daysClick(30);
        }
        
        /// <summary>
        /// 点击选中整单
        /// </summary>
        private void dgvBillRecord_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header clicks, which report RowIndex -1, and any out-of-range index.
            if (e.RowIndex < 0 || e.RowIndex >= dgvBillRecord.Rows.Count)
                return;
            DataGridViewRow row = dgvBillRecord.Rows[e.RowIndex];
            MyDataGridCell cell = row.Cells[0] as MyDataGridCell;
            // The bill id comes from the row Tag. The bill type and retail customer are then
            // looked up by that id in _consumeRecord.consumeRecordDetailList.
            _billNumberIdSelected = row.Tag.ToLong();

            var billDetail = _consumeRecord.consumeRecordDetailList.Where(c => c.bill_id == _billNumberIdSelected).FirstOrDefault();
            // The receipt and bounty values are cleared and their labels set before loading, so
            // the loaded bill type can still hide or fill them. The keyword is passed empty.
            this.lblReceiptsMoney.Text = string.Empty;
            this.lblBountyMoney.Text = string.Empty;
            lblBounty.Visible = false;
            lblReceipts.Visible = true;
            this.SearchDataDetail(_billNumberIdSelected, billDetail.bill_type, "", billDetail.retailCustomerInfo);
        }


        /// <summary>
        /// Builds two maps from bill type codes to labels, both starting with 0 for all. The
        /// returned map lists only the types whose filter buttons are visible. _dicBill is rebuilt
        /// alongside it and, outside retail mode, also always holds 997, 998 and -1. In retail mode
        /// both hold just 0, 666, 668 and 667.
        /// </summary>
        private Dictionary<int, string> dicBillType(bool isRetail = false)
        {
            Dictionary<int, string> dic = new Dictionary<int, string>() { { 0, "全部" } };
            if (!isRetail)
            {
                
                    // Each code is added at most once per branch. Dictionary.Add throws on a
                    // duplicate key, so a new type must use an unused code.
                    if (btnTypeRecharge.Visible) dic.Add(1, "充值");
                    if (btnTypeRetail.Visible) dic.Add(666, "零售单");
                    if (btnTypeRetailBack.Visible) dic.Add(667, "零售退货单");
                    if (btnTypeIntegralExchange.Visible) dic.Add(777, "积分兑换单");
                    if (btnTypeMemberRepayment.Visible) dic.Add(999, "会员还款单");
                    if(btnTypeRetailWholesale.Visible)
                    {
                        dic.Add(668, "批发单");
                    }
                    if (btnTypeBack.Visible) dic.Add(-1, "撤销单");
            }

            else
            {
                dic.Add(666, "零售单");
                dic.Add(668, "批发单");
                dic.Add(667, "零售退货单");
            }

            // _dicBill is replaced, not cleared, on every call, so it reflects button visibility
            // at the time of the last call.
            this._dicBill = new Dictionary<int, string>() { { 0, "全部" } };
            if (!isRetail)
            {
                if (btnTypeRecharge.Visible) this._dicBill.Add(1, "充值");
                if (btnTypeRetail.Visible) this._dicBill.Add(666, "零售单");
                if (btnTypeRetailBack.Visible) this._dicBill.Add(667, "零售退货单");
                if (btnTypeIntegralExchange.Visible) this._dicBill.Add(777, "积分兑换单");
                if (btnTypeMemberRepayment.Visible) this._dicBill.Add(999, "会员还款单");
                this._dicBill.Add(997, "还款撤销单");
                this._dicBill.Add(998, "充值撤销单");
                if(btnTypeRetailWholesale.Visible)
                {
                    this._dicBill.Add(668, "批发单");
                }
                this._dicBill.Add(-1, "撤销单");
            }
            else
            {
                this._dicBill.Add(666, "零售单");
                this._dicBill.Add(668, "批发单");
                this._dicBill.Add(667, "零售退货单");
            }

            return dic;
        }



        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the bill selected in the record grid. Returns quietly when nothing is
            // selected or when the id is not found in _consumeRecord.
            if (dgvBillRecord.SelectedRows == null || dgvBillRecord.SelectedRows.Count == 0) return;
            long billID = dgvBillRecord.SelectedRows[0].Tag.ToLong();

            var consumeRecord = _consumeRecord.consumeRecordDetailList.Where(c => c.bill_id == billID).FirstOrDefault();
            if (consumeRecord == null) return;

            // The stored integer bill_type is converted to Enumeration.BillType through
            // EnumHelper.GetEnumObject, with 零售 passed alongside it. Only recharge, retail and
            // retail-return bills print; integral exchange and any other type do nothing.
            switch (EnumHelper.GetEnumObject<Enumeration.BillType>(Enumeration.BillType.零售, consumeRecord.bill_type))
            {
                case Enumeration.BillType.充值:
                    //充值
                    PrintHelper.Instance.PrintRechargeTicket(billID, true, true);
                    break;
                case Enumeration.BillType.零售:
                    //零售
                    PrintHelper.Instance.PrintRetailTicket(billID, true, true);
                    break;
                case Enumeration.BillType.零售退货:
                    //退货
                    PrintHelper.Instance.PrintRetailBackTicket(billID, true);
                    break;
                case Enumeration.BillType.积分兑换:
                    break;
            }
        }           
        #endregion

    }
}
