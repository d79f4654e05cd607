/*
 * Fills the bill detail panel of a consumption record window for four bill kinds: retail sales,
 * retail returns, points exchanges and member recharges. Each Bind method first shows or hides the
 * grid columns and labels its bill kind uses. It then calls ClearBillDetailHeader to blank the old
 * header texts. Only when the head, and where one is taken a non-empty line list, is present does
 * it write one read-only grid row per line and fill the header. The retail and return paths pass
 * the header work to SetShowData and SetData, and every path that has data sets the reversal stamp
 * through SetPicBoxStatus and the revoke button. Labels and buttons are shared form state, so
 * whatever one call leaves visible, relabelled or disabled stays that way until a later call
 * changes it.
 */
#region
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.ERP.PlatformApi;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Model;
using PagingControl = OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView;
#endregion


namespace OBTEDEX.WindowsPOS.Client.Report
{
    public partial class FrmConsumeRecord : BaseForm, IRefreshFormData
    {

        /// <summary>
        /// Binds a retail sale. A grid row's index equals the line's list position because the grid
        /// is cleared first and rows are added in list order. When the head is null or the line
        /// list is null or empty, only the visibility settings and the header clearing run, so the
        /// panel stays blank.
        /// </summary>
        private void BindRetailDetailData(RetailViewModel dataHead, List<RetailDetailViewModel> dataBody, RetailCustomerEntity retailCustomerInfo, string strIdentification)
        {
            dgvProductList.Visible = true;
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
            labqKdk.Visible = false;
            labqkdkm.Visible = false;
            // Clearing happens before the null check so that an empty bill never shows the
            // previous bill's figures.
            ClearBillDetailHeader();
            if (dataHead != null && dataBody != null && dataBody.Count() > 0)
            {
                bool isAnyBack = false;
                int allBackCount = 0; //全退数量
                bool isAllBack = false;//是否全退
                // The return and points views hide the discount rate and discounted price columns,
                // so they must be shown again for a sale.
                dgvProductList.Columns[5].Visible = true;
                dgvProductList.Columns[6].Visible = true;
                foreach (var item in dataBody)
                {
                    int rindex = dataBody.IndexOf(item);
                    this.dgvProductList.Rows.Add();
                    DataGridViewRow dgvr = this.dgvProductList.Rows[rindex];
                    dgvr.Cells[0].Value = item.goods_name;
                    dgvr.Cells[0].ReadOnly = true;
                    dgvr.Cells[1].Value = item.brand_name;
                    dgvr.Cells[1].ReadOnly = true;
                    dgvr.Cells[2].Value = item.goods_spec;
                    dgvr.Cells[2].ReadOnly = true;
                    dgvr.Cells[3].Value = item.unit_name;
                    dgvr.Cells[3].ReadOnly = true;
                    dgvr.Cells[4].Value = item.retail_unitprice;
                    dgvr.Cells[4].ReadOnly = true;
                    dgvr.Cells[5].Value = item.retail_discount + "%";
                    dgvr.Cells[5].ReadOnly = true;
                    dgvr.Cells[6].Value = item.retail_discount_price;
                    dgvr.Cells[6].ReadOnly = true;
                    dgvr.Cells[7].Value = item.retail_qty;
                    dgvr.Cells[7].ReadOnly = true;
                    // The line total is net of the line discount, e.g. amount 100 with discount
                    // amount 15 shows 85.
                    dgvr.Cells[8].Value = item.retail_amount - item.retail_discount_amount;
                    dgvr.Cells[8].ReadOnly = true;
                    dgvr.Tag = item;   //获取当前行的  零售数据
                    if (item.retail_returned_qty > 0)
                    {
                        isAnyBack = true;
                    }
                    // A line counts as fully returned when its returned quantity equals its sold
                    // quantity, e.g. 3 of 3; a line with 0 sold and 0 returned also counts.
                    if (item.retail_returned_qty == item.retail_qty)
                    {
                        allBackCount += 1;
                    }
                }
                // All-back holds only when every line counted, e.g. 2 of 2 lines gives true and 1
                // of 2 gives false.
                isAllBack = (allBackCount == dataBody.Count());
                SetShowData(dataHead, dataBody, isAnyBack, isAllBack, retailCustomerInfo, strIdentification);
                SetActivityData(dataHead.retail_id);
            }
        }

        /// <summary>
        /// Fills the sale header. A non-member sale shows the customer name and phone, and it shows
        /// a card number only when retailCustomerInfo is given, taking it from that record. A
        /// member sale always shows the card number formatted from strIdentification.
        /// </summary>
        private void SetShowData(RetailViewModel dataHead, List<RetailDetailViewModel> dataBody, bool isAnyBack, bool isAllBack, RetailCustomerEntity retailCustomerInfo, string strIdentification)
        {
            lblMemberIDBody.Visible = false;
            lblMemberIDHead.Visible = false;

            if (dataHead.member_id == 0)  //非会员
            {
                lblCustomNameHead.Visible = true;
                lblMemberNameHead.Visible = false;
                lblMemberNameBody.Text = dataHead.retail_customer_name;
                lblMemberTelBody.Text = dataHead.retail_customer_tel;

                lblBounty.Visible = false;
                lblBountyMoney.Visible = false;
                if (retailCustomerInfo != null)
                {
                    lblMemberIDBody.Visible = true;
                    lblMemberIDHead.Visible = true;
                    lblMemberIDBody.Text = OBTEDEX.Util.ConvertHelper.CardNoFormat(retailCustomerInfo.identification);
                }

                lblBountyMoney.Text = Convert.ToString(0);
            }
            else
            {
                lblBounty.Visible = false;
                lblReceipts.Visible = true;
                lblBountyMoney.Visible = false;
                lblCustomNameHead.Visible = false;
                lblMemberNameHead.Visible = true;

                lblMemberNameBody.Text = dataHead.member_name;
                lblMemberTelBody.Text = dataHead.member_tel;

                lblMemberIDBody.Visible = true;
                lblMemberIDHead.Visible = true;
                lblMemberIDBody.Text = OBTEDEX.Util.ConvertHelper.CardNoFormat(strIdentification);
            }


            lblBillCodeBody.Text = dataHead.retail_code;
            txtComment.Text = dataHead.comment;
            // A null owing is set to 0 on the caller's head object itself, so the .Value read and
            // the comparisons below never meet null.
            if (dataHead.owing == null)
            {
                dataHead.owing = 0;
            }
            // Every line's retail_amount must have a value, or .Value throws
            // InvalidOperationException.
            lblAmountBody.Text = ConvertHelper.ConvertToDecimal(dataBody.Sum(c => c.retail_amount.Value)).ToString();
            // The discount is the list amount less the discounted price times quantity, e.g.
            // amount 100, discounted price 8, quantity 10 gives 20.
            lblDiscountBody.Text = ConvertHelper.ConvertToDecimal(dataBody.Sum(c => (c.retail_amount - (c.retail_discount_price * c.retail_qty)))).ToString();
            // When cash is positive, the shown cash is cash plus change less owing, e.g. 72.5 +
            // 27.5 - 0 gives 100. Zero or negative cash shows "0".
            lblCashBody.Text = (dataHead.retail_cash > 0) ? (dataHead.retail_cash + dataHead.retail_zase - dataHead.owing).ToString() : "0";
            lblMemberValueBody.Text = dataHead.retail_memberValue.ToString();
            lblEraseBody.Text = dataHead.retail_erase.ToString();
            // posted_man must have a value, or .Value throws.
            lblPostManBody.Text = BaseDataHeper.Instance.GetUserName(dataHead.posted_man.Value);
            lblHandleBody.Text = BaseDataHeper.Instance.GetEmployeeName(dataHead.retail_salesman);
            lblRepaymentBody.Text = dataHead.repayment.ToString("0.##");
            lblBountyMoney.Text = dataHead.bounty.ToString("0.##");
            lblRechargeValueBody.Text = ConvertHelper.ConvertToDecimal(dataHead.retail_memberValue).ToString("0.00"); //充值金额
            // Receipts parse back the three label texts set just above, e.g. member value 30.00,
            // bounty 0 and cash 100 give 130.00, so those assignments must come first.
            lblReceiptsMoney.Text = (lblRechargeValueBody.Text.ToDecimal() + lblBountyMoney.Text.ToDecimal() + lblCashBody.Text.ToDecimal()).ToString("0.00");
            // Amount due is the three paid parts plus credit, less the change. Example: member value 30,
            // bounty 0, cash 50, owing 20 gives 100; cash 100 with change 27.5 gives 72.5. The sum reads
            // back the label texts set just above, so those lines must run first.
            lblPayInBody.Text = (lblRechargeValueBody.Text.ToDecimal() + lblBountyMoney.Text.ToDecimal() + lblCashBody.Text.ToDecimal() + dataHead.owing.Value - (dataHead.retail_zase ?? 0)).ToString("0.##");
            // The same slot shows either the credit amount or the change, never both. A positive
            // owing switches the caption to credit and shows the owing instead of the change.
            if (dataHead.owing > 0)
            {
                lblZaseHead.Text = "赊账：";
                lblZaseBody.Text = dataHead.owing.ToString();
            }
            else
            {
                lblZaseHead.Text = "找零：";
                lblZaseBody.Text = dataHead.retail_zase.ToString();
            }
            if (isAnyBack)
            {
                btnWholeBack.Enabled = false;//部分退货之后全退按钮灰掉
            }
            // This check is separate from the one above because a bill whose lines all sold and
            // returned zero is all-back without being any-back.
            if (isAllBack)
            {
                btnWholeBack.Enabled = false;
                btnPartBack.Enabled = false;
            }
            // The stamp is drawn only for a bill whose red flag is 1.
            SetPicBoxStatus(dataHead.red);
            btnRevoke.Visible = dataHead.red == 0 && btnCheckRetailBack.Visible;//撤销按钮，有检查退消售退的权限则在未红冲的情况下显示
            btnRevoke.Enabled = dataHead.red == 0;//撤销按钮，正常显示模式
        }

        /// <summary>
        /// Binds a sales return. The extra amount pair is shown for returns with the account's
        /// pay_amount, or 0 when no account is given; "0.##" turns 12.50 into 12.5.
        /// </summary>
        private void BindRetailBackDetailData(RetailBackViewModel dataHead, List<RetailBackDetailViewModel> dataBody, RetailBackAccountViewModel account)
        {
            dgvProductList.Visible = true;
            dgvProductList.Rows.Clear();
            lblAmountBody.Visible = true;
            lblDiscountBody.Visible = true;
            lblPayInBody.Visible = true;
            lblCashBody.Visible = true;
            lblMemberValueBody.Visible = true;

            lblAmountHead.Visible = true;
            lblDiscountHead.Visible = true;
            lblPayInHead.Visible = true;
            lblCashHead.Visible = true;
            lblMemberValueHead.Visible = true;
            lblEraseHead.Visible = true;
            lblEraseBody.Visible = true;

            labqKdk.Visible = true;
            labqkdkm.Visible = true;
            labqkdkm.Text = (account == null ? decimal.Zero : account.pay_amount).ToString("0.##");

            ClearBillDetailHeader();
            if (dataHead != null && dataBody != null && dataBody.Count() > 0)
            {
                // Cells 5 and 6 still receive values below, but their columns stay hidden for
                // returns.
                dgvProductList.Columns[5].Visible = false;
                dgvProductList.Columns[6].Visible = false;
                foreach (var item in dataBody)
                {
                    int rindex = dataBody.IndexOf(item);
                    this.dgvProductList.Rows.Add();
                    DataGridViewRow dgvr = this.dgvProductList.Rows[rindex];
                    dgvr.Cells[0].Value = item.goods_name;
                    dgvr.Cells[0].ReadOnly = true;
                    dgvr.Cells[1].Value = item.brand_name;
                    dgvr.Cells[1].ReadOnly = true;
                    dgvr.Cells[2].Value = item.goods_spec;
                    dgvr.Cells[2].ReadOnly = true;
                    dgvr.Cells[3].Value = item.unit_name;
                    dgvr.Cells[3].ReadOnly = true;
                    dgvr.Cells[4].Value = item.back_price;
                    dgvr.Cells[4].ReadOnly = true;
                    dgvr.Cells[5].Value = item.discount_rate + "%";
                    dgvr.Cells[5].ReadOnly = true;
                    dgvr.Cells[6].Value = item.discount_price;
                    dgvr.Cells[6].ReadOnly = true;
                    dgvr.Cells[7].Value = item.back_qty;
                    dgvr.Cells[7].ReadOnly = true;
                    dgvr.Cells[8].Value = item.back_amount;
                    dgvr.Cells[8].ReadOnly = true;
                    dgvr.Tag = item;   //获取当前行的 销售退货单数据
                }

                // The header is filled only when there is a head and at least one line. Otherwise
                // the cleared labels stay empty.
                SetData(dataHead, dataBody);
            }
        }

        /// <summary>
        /// Relabels the shared header captions with return wording: actual refund, refund due,
        /// balance refund and bounty refund. The retail path does not set these captions back.
        /// </summary>
        private void SetData(RetailBackViewModel dataHead, List<RetailBackDetailViewModel> dataBody)
        {
            lblReceipts.Text = "实退：";
            lblPayInHead.Text = "应退：";
            lblMemberValueHead.Text = "余额退费：";
            lblBounty.Text = "奖励金退费：";
            // The non-member branch still reads member_name and member_tel, because the return
            // head has no separate customer fields.
            if (dataHead.member_id == 0)  //非会员
            {
                lblCustomNameHead.Visible = true;
                lblMemberNameHead.Visible = false;
                lblMemberNameBody.Text = dataHead.member_name;
                lblMemberTelBody.Text = dataHead.member_tel;

                lblBounty.Visible = false;
                lblBountyMoney.Text = Convert.ToString(0);
                lblBountyMoney.Visible = false;

            }
            else
            {
                lblBounty.Visible = false;
                lblReceipts.Visible = true;
                lblBountyMoney.Visible = false;
                lblCustomNameHead.Visible = false;
                lblMemberNameHead.Visible = true;

                lblMemberNameBody.Text = dataHead.member_name;
                lblMemberTelBody.Text = dataHead.member_tel;
            }
            txtComment.Text = dataHead.comment;
            lblBillCodeBody.Text = dataHead.code;
            lblAmountBody.Text = ConvertHelper.ConvertToDecimal(dataBody.Sum(c => c.back_amount.Value)).ToString();
            // The discount is the sum of the line discounts plus the head discount, e.g. 5 + 3 + 2
            // gives 10.
            lblDiscountBody.Text = ConvertHelper.ConvertToDecimal(dataBody.Sum(c => c.discount_amount) + dataHead.discount).ToString();
            lblCashBody.Text = (dataHead.cash_pay).ToString();
            lblMemberValueBody.Text = dataHead.memberValue_pay.ToString();
            lblEraseBody.Text = dataHead.erase.ToString();
            lblBountyMoney.Text = dataHead.bounty == null ? "" : dataHead.bounty.ToString();
            // A null part counts as 0, e.g. member value 30, bounty null and cash 50.5 give 80.5.
            lblReceiptsMoney.Text = ((dataHead.memberValue_pay == null ? 0 : dataHead.memberValue_pay.Value) + (dataHead.bounty == null ? 0 : dataHead.bounty.Value) + (dataHead.cash_pay == null ? 0 : dataHead.cash_pay.Value)).ToString("0.##");
            // The refund due is copied from the actual refund, so the two labels always match for
            // a return.
            lblPayInBody.Text = lblReceiptsMoney.Text;
            // posted_man must have a value, or .Value throws.
            lblPostManBody.Text = BaseDataHeper.Instance.GetUserName(dataHead.posted_man.Value);
            lblHandleBody.Text = BaseDataHeper.Instance.GetEmployeeName(dataHead.salesman);

            SetPicBoxStatus(dataHead.red);
            btnRevoke.Visible = dataHead.red == 0 && btnCheckRetailBackBack.Visible;//撤销按钮
            btnRevoke.Enabled = dataHead.red == 0;
        }

        /// <summary>
        /// A null red flag or any value other than 1 hides the stamp. BringToFront keeps the stamp
        /// above any overlapping control while it is shown.
        /// </summary>
        private void SetPicBoxStatus(int? red)
        {
            picBoxOrderStatus2.BringToFront();
            picBoxOrderStatus2.Visible = red == 1;
        }

        /// <summary>
        /// Blanks only the header texts listed. Visibility, the comment box, the recharge value,
        /// the change or credit value and the extra return amount are left as they are.
        /// </summary>
        private void ClearBillDetailHeader()
        {
            lblMemberNameBody.Text = string.Empty;
            lblMemberTelBody.Text = string.Empty;
            lblBillCodeBody.Text = string.Empty;
            lblAmountBody.Text = string.Empty;
            lblDiscountBody.Text = string.Empty;
            lblPayInBody.Text = string.Empty;
            lblCashBody.Text = string.Empty;
            lblMemberValueBody.Text = string.Empty;
            lblEraseBody.Text = string.Empty;
            lblPostManBody.Text = string.Empty;
            lblHandleBody.Text = string.Empty;
            lblReceiptsMoney.Text = string.Empty;
            lblBountyMoney.Text = string.Empty;
        }

        /// <summary>
        /// Binds a points exchange. Only cells 0 to 4, 7 and 8 are filled (cost price, exchanged
        /// quantity and points), and the columns for cells 5 and 6 are hidden.
        /// </summary>
        private void BindIntegralDetailData(IntegralViewModel dataHead, List<IntegralDetailViewModel> dataBody)
        {
            dgvProductList.Visible = true;
            this.dgvProductList.Rows.Clear();
            lblAmountBody.Visible = true;
            lblAmountHead.Visible = true;
            lblEraseBody.Visible = true;
            lblEraseHead.Visible = true;

            lblCustomNameHead.Visible = false;
            lblMemberNameHead.Visible = true;
            lblReceipts.Visible = false;
            lblBounty.Visible = false;
            labqKdk.Visible = false;
            labqkdkm.Visible = false;
            // The member-only layout is set before the null check, so it applies even when nothing
            // is bound.
            ClearBillDetailHeader();
            if (dataHead != null && dataBody != null && dataBody.Count() > 0)
            {
                dgvProductList.Columns[5].Visible = false;
                dgvProductList.Columns[6].Visible = false;
                foreach (var item in dataBody)
                {
                    int rindex = dataBody.IndexOf(item);
                    this.dgvProductList.Rows.Add();
                    DataGridViewRow dgvr = this.dgvProductList.Rows[rindex];
                    dgvr.Cells[0].Value = item.goods_name;
                    dgvr.Cells[0].ReadOnly = true;
                    dgvr.Cells[1].Value = item.brand_name;
                    dgvr.Cells[1].ReadOnly = true;
                    dgvr.Cells[2].Value = item.goods_spec;
                    dgvr.Cells[2].ReadOnly = true;
                    dgvr.Cells[3].Value = item.unit_name;
                    dgvr.Cells[3].ReadOnly = true;
                    dgvr.Cells[4].Value = item.cost_price;
                    dgvr.Cells[4].ReadOnly = true;
                    dgvr.Cells[7].Value = item.exchange_qty;
                    dgvr.Cells[7].ReadOnly = true;
                    dgvr.Cells[8].Value = item.integral_amount;
                    dgvr.Cells[8].ReadOnly = true;
                    dgvr.Tag = item;
                }

                lblMemberNameBody.Text = dataHead.member_name;
                lblMemberTelBody.Text = dataHead.member_tel;
                lblBillCodeBody.Text = dataHead.integral_code;
                txtComment.Text = "";
                // The amount is the sum of the lines' cost_amount rather than of the shown point
                // totals.
                lblAmountBody.Text = (dataBody.Sum(c => c.cost_amount)).ToString();
                // The erase caption is reused to carry the exchanged points total, and its value
                // label is blanked. The caption keeps this text until another path rewrites it.
                lblEraseHead.Text = "兑换积分：" + dataHead.integral_amount.ToString();
                lblEraseBody.Text = "";
                lblPostManBody.Text = BaseDataHeper.Instance.GetUserName(dataHead.posted_man.Value);
                lblHandleBody.Text = BaseDataHeper.Instance.GetEmployeeName(dataHead.integral_man);
                // The stamp and the revoke button are updated only when data is present. Otherwise
                // they keep the previous bill's state.
                SetPicBoxStatus(dataHead.red);
                btnRevoke.Visible = dataHead.red == 0 && btnCheckIntegralChangeBack.Visible;//撤销按钮
                btnRevoke.Enabled = dataHead.red == 0;
            }
        }

        /// <summary>
        /// Binds a member recharge. It has no line list, so both grids are hidden and only the
        /// header is filled.
        /// </summary>
        private void BindRechargeDetailData(RechargeViewModel dataHead)
        {
            dgvData.Visible = false;
            dgvProductList.Visible = false;
            lblCustomNameHead.Visible = false;
            lblMemberNameHead.Visible = true;
            labqKdk.Visible = false;
            labqkdkm.Visible = false;
            ClearBillDetailHeader();
            if (dataHead != null)
            {
                lblMemberNameBody.Text = dataHead.member_name;
                lblMemberTelBody.Text = dataHead.member_tel;
                lblBillCodeBody.Text = dataHead.recharge_code;
                txtComment.Text = dataHead.comment;
                lblRechargeValueHead.Visible = true;
                lblRechargeValueBody.Visible = true;
                lblReceipts.Visible = false;
                lblBounty.Visible = false;
                lblBountyMoney.Visible = false;
                lblReceipts.Visible = false;

                // recharge_amount, posted_man and recharge_man must all have values, or .Value
                // throws.
                lblRechargeValueBody.Text = dataHead.recharge_amount.Value.ToString();

                lblPostManBody.Text = BaseDataHeper.Instance.GetUserName(dataHead.posted_man.Value);
                lblHandleBody.Text = BaseDataHeper.Instance.GetEmployeeName(dataHead.recharge_man.Value);
                btnRevoke.Visible = dataHead.red == 0 && btnCheckRechargeBack.Visible;//撤销按钮，有检查充值单的权限则在未红冲的情况下显示
                btnRevoke.Enabled = dataHead.red == 0;//撤销按钮，正常显示模式
                SetPicBoxStatus(dataHead.red);
                // Called last with the recharge id, matching the retail path's call with
                // retail_id.
                SetActivityData(dataHead.recharge_id);
            }
        }
    }
}
