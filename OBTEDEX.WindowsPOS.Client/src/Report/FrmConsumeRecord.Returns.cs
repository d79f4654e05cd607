/*
 * Handles three actions on the bill selected in the consume-record grid: a whole return of a
 * retail bill, a partial return through a separate dialog, and revocation of other bills by their
 * bill type. The whole return fetches the retail bill from the server and rejects it if any line
 * was already returned. It then confirms the cash refund, builds a return header, detail lines and
 * refund accounts, and saves them inside base.Waiting, sending UI work back through
 * CrossThreadCalls. Each successful action clears page_Data and reruns Search(SearchData) so the
 * grid shows the change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Client.PrintCenter;
using OBTEDEX.WindowsPOS.Client.Sale;
using OBTEDEX.WindowsPOS.Client.Common;
using System.Threading;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Client.OfflineUpload;
using OBTEDEX.Util.OSS;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.Client.BaseData;
namespace OBTEDEX.WindowsPOS.Client.Report
{
    public partial class FrmConsumeRecord : BaseForm, IRefreshFormData
    {
        /// <summary>
        /// Nothing happens unless a grid row is selected and its id matches an entry in
        /// _consumeRecord.consumeRecordDetailList; that entry serves only as an existence check.
        /// </summary>
        private void btnWholeBack_Click(object sender, EventArgs e)
        {
            if (dgvBillRecord.SelectedRows == null || dgvBillRecord.SelectedRows.Count == 0)
                return;

            // The row Tag holds the bill id, converted with ToLong.
            long billID = dgvBillRecord.SelectedRows[0].Tag.ToLong();

            ConsumeRecordDetail consumeRecord = _consumeRecord.consumeRecordDetailList.Where(c => c.bill_id == billID).FirstOrDefault();

            if (consumeRecord == null)
                return;
            // The retail lines and payment accounts returned here drive every later step; a null
            // or failed result stops with a warning.
            AjaxResult<RetailBillDataGetParam> returnMessage = RetailBusiness.Instance.RetailBillDataGet(billID, true);
            if (returnMessage == null || returnMessage.type != ResultType.success)
            {
                base.Warning("获取零售订单失败！");
                return;
            }
            // Any line with returned_qty above zero blocks a whole return, because the lines built
            // below refund each original qty in full; the user is sent to partial return instead.
            if (returnMessage.resultdata.listRetailDetail.Any(T => T.returned_qty > 0))
            {
                base.Warning("零售单已部分退货，请进行部分退货！");
                return;
            }
            // payMoney totals every payment line, paidMoney only the cash lines and memberPayMoney
            // only the member lines. Other pay methods count in payMoney but get no refund account
            // below.
            decimal payMoney = returnMessage.resultdata.listRetailAccount.Sum(T => T.pay_amount);
            decimal paidMoney = returnMessage.resultdata.listRetailAccount.Sum(T => T.pay_method == (int)PayMethodDetail.Cash ? T.pay_amount : 0);
            decimal memberPayMoney = returnMessage.resultdata.listRetailAccount.Sum(T => T.pay_method == (int)PayMethodDetail.Member ? T.pay_amount : 0);
            decimal integralMoney = 0;
            decimal repayment = 0;
            if (paidMoney > 0)
            {
                // With integralMoney and repayment both zero, the second argument reduces to
                // paidMoney + memberPayMoney - payMoney. Example: cash 30, member 20 and another
                // method 50 give payMoney 100 and a second argument of 30 + 20 - 100 = -50.
                // Cancelling the dialog ends the return.
                FrmCashShow frm = new FrmCashShow(paidMoney, paidMoney + memberPayMoney - payMoney + (integralMoney - repayment), BillType.retailBack, 0, false);
                if (frm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
            // Account bindings are checked after the cash dialog, so a user can confirm the cash
            // and still be stopped here.
            if (paidMoney > 0 && GlobalData.LoginMessage.cash_id <= 0)
            {
                base.Warning("尚未绑定现金账户！");
                return;
            }
            if (memberPayMoney > 0 && GlobalData.LoginMessage.member_pay_id <= 0)
            {
                base.Warning("尚未绑定会员支付账户！");
                return;
            }

            // The header copies the original bill's salesman, rates, stock, member, org and shop
            // fields and links back through retail_bill_id.
            RetailBackEntity retailBack = new RetailBackEntity
            {
                salesman = returnMessage.resultdata.retail.salesman,
                explain = "整单退货",
                discount_rate = returnMessage.resultdata.retail.discount_rate,
                erase = returnMessage.resultdata.retail.erase,
                stock_id = returnMessage.resultdata.retail.stock_id,
                member_id = returnMessage.resultdata.retail.member_id,
                department_id = returnMessage.resultdata.retail.department_id,
                org_id = returnMessage.resultdata.retail.org_id,
                accout_id = returnMessage.resultdata.retail.accout_id,
                shop_id = returnMessage.resultdata.retail.shop_id,
                retail_bill_id = returnMessage.resultdata.retail.retail_id,
                bounty = returnMessage.resultdata.retail.bounty
            };
            // One return line per original detail line, returning the full qty at the original
            // sale price and amount.
            List<RetailBackDetailEntity> retailBackDetail = new List<RetailBackDetailEntity>();
            foreach (var t in returnMessage.resultdata.listRetailDetail)
            {
                retailBackDetail.Add(new RetailBackDetailEntity()
                {
                    goods_id = t.goods_id,
                    unit_id = t.unit_id,
                    back_qty = t.qty,
                    cost_price = t.cost_price,
                    discount_rate = t.discount_rate,
                    discount_price = t.discount_price,
                    back_price = t.sale_price,
                    back_amount = t.sale_amount,
                    retail_detail_id = t.retail_detail_id
                });
            }
            // discount_amount is the line amount minus the rounded discounted total. Example:
            // back_amount 100, discount_price 8.5 and back_qty 10 give 100 - 85 = 15.
            retailBackDetail.ForEach(T => T.discount_amount = T.back_amount - ConvertHelper.RoundDecimal(T.discount_price * T.back_qty));

            // Refunds go to the logged-in user's bound member and cash accounts, not to the
            // accounts of the original bill. A line is added only for a positive amount, so a bill
            // paid by neither method gets an empty list.
            List<RetailBackAccountEntity> listBackAccount = new List<RetailBackAccountEntity>();
            if (memberPayMoney > 0)
            {
                listBackAccount.Add(new RetailBackAccountEntity()
                {
                    account_id = GlobalData.LoginMessage.member_pay_id,
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    pay_method = (int)PayMethodDetail.Member,
                    pay_amount = memberPayMoney,
                });
            }

            if (paidMoney > 0)
            {
                listBackAccount.Add(new RetailBackAccountEntity()
                {
                    account_id = GlobalData.LoginMessage.cash_id,
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    pay_method = (int)PayMethodDetail.Cash,
                    pay_amount = paidMoney,
                });
            }

            // The save runs inside base.Waiting, and every UI step inside goes through
            // CrossThreadCalls. The inner returnMessage is a new local that hides the outer one.
            base.Waiting(new MethodInvoker(() =>
            {
                // repayment, which is zero here, and null are passed along with the header, lines
                // and accounts.
                AjaxResult<SavaRetailBackBillCheckParam> returnMessage = RetailBackBusiness.Instance.SavaRetailBackBillCheck(retailBack, retailBackDetail, listBackAccount, repayment, null);
                if (returnMessage.type == ResultType.success)
                {
                    // The saved bill is reloaded by its new retail_back_id, so the ticket and the
                    // SMS use the values the server stored.
                    AjaxResult<SaRetailBackBillGetParam> retailBackBillData = RetailBackBusiness.Instance.SaRetailBackBillGet(returnMessage.resultdata.retailBack.retail_back_id);
                    if (retailBackBillData != null && retailBackBillData.type == ResultType.success)
                    {
                        //打印零售退货单
                        base.CrossThreadCalls(this, () => 
                        {
                            // Printing is sent to the form's thread.
                            PrintHelper.Instance.PrintRetailBackTicket(retailBackBillData.resultdata, false);
                        });

                        // Member follow-up runs only when the bill has a member and the server
                        // returned a value change log; remaining_value from that log goes into the
                        // SMS.
                        if (retailBackBillData.resultdata.retailBack.member_id > 0 && retailBackBillData.resultdata.memberValueChangeLog != null)
                        {
                            mb_member_infoEntity memberInfoTemp = BaseDataHeper.Instance.GetMemberInfoEntity(retailBackBillData.resultdata.retailBack.member_id);
                            //短信                       
                            Thread t_sms = new Thread(new ThreadStart(() =>
                            {
                                // Sent on a background thread so the save flow does not wait for
                                // it. The refunded cash and member amounts are summed again from
                                // the saved bill's accounts.
                                SmsBusiness.Instance.ReturnGoods(memberInfoTemp, GlobalData.LoginMessage.ShopID, GlobalData.LoginMessage.ShopName, retailBackBillData.resultdata.listRetailBackAccount.Sum(T => T.pay_method == (int)PayMethodDetail.Cash ? T.pay_amount : 0), retailBackBillData.resultdata.listRetailBackAccount.Sum(T => T.pay_method == (int)PayMethodDetail.Member ? T.pay_amount : 0), Convert.ToDecimal(retailBackBillData.resultdata.memberValueChangeLog.remaining_value));
                            }));
                            t_sms.IsBackground = true;
                            t_sms.Start();
                            //保存会员信息
                            BaseDataUpdate.Instance.ReloadMemberData(new List<long> { retailBackBillData.resultdata.retailBack.member_id });
                            // After the cached member data is reloaded, other windows are told
                            // about the member change.
                            SystemNoticeEvent.NoticeMemberChange(retailBackBillData.resultdata.retailBack.member_id);
                        }
                    }
                    // This runs even when reloading the saved bill failed, since the return itself
                    // was saved; the grid is cleared and searched again.
                    base.CrossThreadCalls(this, () =>
                    {
                        base.ShowAutoCloseMessage("退货成功！");
                        SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
                        page_Data.ClearPageData();
                        Search(SearchData);
                    });                }
                else
                {
                    base.CrossThreadCalls(this, () =>
                    {
                        // On failure the server's message is shown as it is.
                        base.Warning(returnMessage.message);
                    });
                }
            }));
        }

        /// <summary>
        /// Partial return is left to FrmRetailBack; the list is refreshed only when that dialog
        /// returns OK.
        /// </summary>
        private void btnPartBack_Click(object sender, EventArgs e)
        {
            if (dgvBillRecord.SelectedRows == null || dgvBillRecord.SelectedRows.Count == 0)
                return;

            long billID = dgvBillRecord.SelectedRows[0].Tag.ToLong();

            Client.Sale.FrmRetailBack frmRetailBack = new Sale.FrmRetailBack(billID);
            if (frmRetailBack.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                page_Data.ClearPageData();
                Search(SearchData);
            }
        }

        /// <summary>
        /// Revocation branches on the bill_type of the selected record. The server calls run on the
        /// current thread, and CrossThreadCalls only wraps the UI work.
        /// </summary>
        private void btnRevoke_Click(object sender, EventArgs e)
        {
            if (dgvBillRecord.SelectedRows == null || dgvBillRecord.SelectedRows.Count == 0)
                return;

            long billID = dgvBillRecord.SelectedRows[0].Tag.ToLong();

            ConsumeRecordDetail consumeRecord = _consumeRecord.consumeRecordDetailList.Where(c => c.bill_id == billID).FirstOrDefault();

            int billType = consumeRecord.bill_type;
            switch (billType)
            {
                // Type 1 goes to MemberRechargeRed; on success it reloads the member, prints the
                // recharge ticket and refreshes the list.
                case 1:
                    AjaxResult<RechargeBillDataGetParam> returnMessage = MemberBusiness.Instance.MemberRechargeRed(billID);
                    base.CrossThreadCalls(this, () =>
                    {
                        if (returnMessage.type == ResultType.success)
                        {
                            BaseDataUpdate.Instance.ReloadMemberData(new List<long>() { returnMessage.resultdata.rechargeEntity.member_id });
                            PrintHelper.Instance.PrintRechargeTicket(returnMessage.resultdata, false);
                            base.ShowAutoCloseMessage("充值撤销成功！");
                            SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
                            SystemNoticeEvent.NoticeMemberChange(returnMessage.resultdata.memberValueChangeLog.member_id);
                            page_Data.ClearPageData();
                            Search(SearchData);
                        }
                        else
                        {
                            base.Warning("充值撤销失败！" + returnMessage.message);
                        }
                    });
                    break;
                // Type 999 goes to MemberRepaymentRed; the member id comes from
                // memberValueChangeLog, and no ticket is printed.
                case 999:
                    AjaxResult<MemberRepaymentBillDataGetParam> repaymentMessage = MemberRepaymentBusiness.Instance.MemberRepaymentRed(billID);
                    base.CrossThreadCalls(this, () =>
                    {
                        if (repaymentMessage.type == ResultType.success)
                        {
                            BaseDataUpdate.Instance.ReloadMemberData(new List<long>() { repaymentMessage.resultdata.memberValueChangeLog.member_id });
                            base.ShowAutoCloseMessage("还款单撤销成功！");
                            SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
                            SystemNoticeEvent.NoticeMemberChange(repaymentMessage.resultdata.memberValueChangeLog.member_id);
                            page_Data.ClearPageData();
                            Search(SearchData);
                        }
                        else
                        {
                            base.Warning("还款单撤销失败！" + repaymentMessage.message);
                        }
                    });
                    break;
                // These five types share the RedBill call, which also receives the type; there is
                // no member reload or printing.
                case 666:
                case 667:
                case 668:
                case 777:
                case 778:
                    AjaxResult<int> messageTemp = WebBussiness.Instance.BillBusiness.RedBill(billID, billType);
                    base.CrossThreadCalls(this, () =>
                    {
                        if (messageTemp.type == ResultType.success)
                        {
                            base.ShowAutoCloseMessage("撤销成功！");
                            SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
                            page_Data.ClearPageData();
                            Search(SearchData);
                        }
                        else
                        {
                            base.Warning("撤销失败！" + messageTemp.message);
                        }
                    });
                    break;
                // Any other type only shows a message.
                default:
                    base.CrossThreadCalls(this, () =>
                    {
                        base.ShowAutoCloseMessage("不支持的单据类型！");
                    });
                    break;
            }
        }

        /// <summary>
        /// Builds the filter options 0, 1 and -1 and also stores the dictionary in _dicIsMember, so
        /// the caller gets the same instance the field holds; each call replaces it.
        /// </summary>
        private Dictionary<int, string> dicIsMember()
        {
            Dictionary<int, string> dic = new Dictionary<int, string>();
            dic.Add(0, "全部");
            dic.Add(1, "会员");
            dic.Add(-1, "零售/批发客户");
            _dicIsMember = dic;
            return dic;
        }

        /// <summary>
        /// No command key is swallowed here. Every key, End included, reaches the base
        /// processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool handled = false;
            switch (keyData)
            {
                // End is listed but leaves handled false, so it falls through like any other key.
                case Keys.End:
                    handled = false;
                    break;
            }
            if (handled)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Adds WS_EX_COMPOSITED to the form's window styles, which makes Windows paint the form
        /// and its children double-buffered to reduce flicker.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000 /*WS_EX_COMPOSITED*/;
                if (IsXpOr2003)
                {
                    // On systems matched by IsXpOr2003, WS_EX_LAYERED is added as well and Opacity
                    // is set to 1.
                    cp.ExStyle |= 0x00080000 /*WS_EX_LAYERED*/;
                    this.Opacity = 1;
                }

                return cp;
            }
        }

        /// <summary>
        /// True only on the Win32NT platform with major version 5 and a minor version other than 0,
        /// for example 5.1 or 5.2 but not 5.0 or 6.x.
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem operatingSystem = Environment.OSVersion;
                Version version = operatingSystem.Version;
                if (operatingSystem.Platform == PlatformID.Win32NT)
                {
                    var isGCTY = version.Major == 5 && version.Minor != 0;
                    if (isGCTY) 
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



    }
}
