/*
 * Contract for member text messages. Consumption, Exchange, OpenCard, Recharge and ReturnGoods
 * each have a blocking form and a Task form with the same parameters. DunningSmsAsync comes in
 * Task form only. Every notification takes the member, the shop id, an SMS type id and the shop
 * name, with event dates passed as strings. Two further calls cover buying messages: getting a
 * code URL and listing packages.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Interface
{
    /// <summary>
    /// 短信调用
    /// </summary>
    public interface ISmsBusiness
    {
        /// <summary>
        /// Takes a WxUnifiedOrderParam, named SmsBuyRecord here, and returns a string URL.
        /// </summary>
        AjaxResult<string> CodeUrlGet(WxUnifiedOrderParam SmsBuyRecord);
        AjaxResult<bool> Consumption(mb_member_infoEntity memberInfo, long shopId, long smsTypeId, string shopName, decimal consumptionMoney, decimal accountBalance, string consumptionDate);
        Task<AjaxResult<bool>> ConsumptionAyns(mb_member_infoEntity memberInfo, long shopId, long smsTypeId, string shopName, decimal consumptionMoney, decimal accountBalance, string consumptionDate);
        /// <summary>
        /// Has no blocking twin. It passes the payment amount as a decimal and the deadline as a
        /// string.
        /// </summary>
        Task<AjaxResult<bool>> DunningSmsAsync(mb_member_infoEntity memberInfo, long shopId, long smsTypeId, string shopName, decimal PaymentAmount, string deadLineDate);
        /// <summary>
        /// Integral amounts here are int, unlike the decimal money amounts in the other
        /// notifications.
        /// </summary>
        AjaxResult<bool> Exchange(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, int exchangeIntegral, int accountIntegral, string exchangeDate);
        Task<AjaxResult<bool>> ExchangeAsyn(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, int exchangeIntegral, int accountIntegral, string exchangeDate);
        AjaxResult<bool> OpenCard(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, string cardNo, string openCardDate);
        Task<AjaxResult<bool>> OpenCardAyns(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, string cardNo, string openCardDate);
        AjaxResult<bool> Recharge(mb_member_infoEntity memberInfo, long shopId, long smsTypeId, string shopName, decimal rechargeMoney, decimal accountBalance, string rechargeDate);
        Task<AjaxResult<bool>> RechargeAyns(mb_member_infoEntity memberInfo, long shopId, long smsTypeId, string shopName, decimal rechargeMoney, decimal accountBalance, string rechargeDate);
        /// <summary>
        /// Carries two returned amounts, retrunCash and retrunStore, plus the resulting balance.
        /// </summary>
        AjaxResult<bool> ReturnGoods(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, decimal retrunCash, decimal retrunStore, decimal accountBalance, string returnGoodsDate);
        Task<AjaxResult<bool>> ReturnGoodsAyns(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, decimal retrunCash, decimal retrunStore, decimal accountBalance, string returnGoodsDate);
        /// <summary>
        /// Takes no arguments and returns every SMS package as a list.
        /// </summary>
        AjaxResult<IEnumerable<sys_sms_packageEntity>> SmsPackageList();
    }
}
