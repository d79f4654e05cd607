using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness {
    /// <summary>
    /// Proxy for the member SMS notices. Every method forwards its own method object and its
    /// arguments to RequestTool and returns whatever wrapped result comes back. No member does any
    /// local checking or work of its own.
    /// </summary>
    public class SmsBusiness : ISmsBusiness {
        /// <summary>
        /// Builds a payment code link for buying SMS through a unified order. The parameter is
        /// passed through unchanged as the only argument.
        /// </summary>
        public AjaxResult<string> CodeUrlGet(WxUnifiedOrderParam SmsBuyRecord) {

            // GetCurrentMethod works here because the method is synchronous. It yields CodeUrlGet
            // itself, so the method's name and signature go to RequestTool along with the call.
            return RequestTool.Instance.Post<AjaxResult<string>>(System.Reflection.MethodBase.GetCurrentMethod(), SmsBuyRecord);
        }

        /// <summary>
        /// 消费短信
        /// </summary>
        /// <param name="memberInfo">会员信息</param>
        /// <param name="shopId">门店id</param>
        /// <param name="smsTypeId">短信类型id</param>
        /// <param name="shopName">门店名称</param>
        /// <param name="consumptionMoney">消费金额</param>
        /// <param name="accountBalance">账户余额</param>
        /// <param name="consumptionDate">消费日期</param>
        /// <returns></returns>
        public AjaxResult<bool> Consumption(mb_member_infoEntity memberInfo, long shopId, long smsTypeId, string shopName, decimal consumptionMoney, decimal accountBalance, string consumptionDate) {
            // The arguments go to RequestTool in the same order as the parameter list. Keep this
            // call in step with that list if a parameter is added, removed or reordered.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), memberInfo, shopId, smsTypeId, shopName, consumptionMoney, accountBalance, consumptionDate);
        }

        /// <summary>
        /// 消费短信异步方法
        /// </summary>
        /// <param name="memberInfo"></param>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="consumptionMoney"></param>
        /// <param name="accountBalance"></param>
        /// <param name="consumptionDate"></param>
        /// <returns></returns>
        public async Task<AjaxResult<bool>> ConsumptionAyns(mb_member_infoEntity memberInfo, long shopId, long smsTypeId, string shopName, decimal consumptionMoney, decimal accountBalance, string consumptionDate) {
            // The awaited result is returned as it comes, with no check of its success flag here.
            var method = this.GetType().GetMethod("ConsumptionAyns");
            var retrunCode = await RequestTool.Instance.PostAyns<AjaxResult<bool>>(method, memberInfo, shopId, smsTypeId, shopName, consumptionMoney, accountBalance, consumptionDate);
            return retrunCode;

        }

        /// <summary>
        /// 兑换短信
        /// </summary>
        /// <param name="memberinfo">会员信息</param>
        /// <param name="shopId">门店id</param>
        /// <param name="smsTypeId">短信类型id</param>
        /// <param name="shopName">门店名称</param>
        /// <param name="exchangeIntegral">兑换积分</param>
        /// <param name="accountIntegral">账户积分</param>
        /// <param name="exchangeDate">兑换日期</param>
        /// <returns></returns>
        public AjaxResult<bool> Exchange(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, int exchangeIntegral, int accountIntegral, string exchangeDate) {
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), memberinfo, shopId, smsTypeId, shopName, exchangeIntegral, accountIntegral, exchangeDate);
        }

        /// <summary>
        /// 兑换短信异步方法
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="exchangeIntegral"></param>
        /// <param name="accountIntegral"></param>
        /// <param name="exchangeDate"></param>
        /// <returns></returns>
        public async Task<AjaxResult<bool>> ExchangeAsyn(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, int exchangeIntegral, int accountIntegral, string exchangeDate) {
            // In an async method, GetCurrentMethod returns the compiler's state machine method
            // rather than ExchangeAsyn. The method is therefore looked up by name on the runtime
            // type instead. The string must match the method name exactly. It returns null after a
            // rename, and adding an overload makes GetMethod throw an ambiguity exception.
            var method = this.GetType().GetMethod("ExchangeAsyn");
            // The points are ints here, while the money notices use decimals, so the values travel
            // to RequestTool with their own types.
            var retrunCode = await RequestTool.Instance.PostAyns<AjaxResult<bool>>(method, memberinfo, shopId, smsTypeId, shopName, exchangeIntegral, accountIntegral, exchangeDate);
            return retrunCode;
        }

        /// <summary>
        /// 开卡短信
        /// </summary>
        /// <param name="memberinfo">会员信息</param>
        /// <param name="shopId">门店id</param>
        /// <param name="smsTypeId">短信类型id</param>
        /// <param name="shopName">门店名称</param>
        /// <param name="cardNo">会员卡号</param>
        /// <param name="openCardDate">开卡日期</param>
        /// <returns></returns>
        public AjaxResult<bool> OpenCard(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, string cardNo, string openCardDate) {
            // Sync version of the card opening notice. It sends the card number and the date as
            // the caller's strings, without parsing them.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), memberinfo, shopId, smsTypeId, shopName, cardNo, openCardDate);
        }

        /// <summary>
        /// 开卡短信异步方法
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="cardNo"></param>
        /// <param name="openCardDate"></param>
        /// <returns></returns>
        public async Task<AjaxResult<bool>> OpenCardAyns(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, string cardNo, string openCardDate) {
            // The lookup is by name for the same reason as in ExchangeAsyn. The literal must
            // follow any rename of OpenCardAyns.
            var method = this.GetType().GetMethod("OpenCardAyns");
            // The argument order here must match OpenCard's so that both forms send the same
            // values in the same places.
            var retrunCode = await RequestTool.Instance.PostAyns<AjaxResult<bool>>(method, memberinfo, shopId, smsTypeId, shopName, cardNo, openCardDate);
            return retrunCode;
        }

        /// <summary>
        /// 充值短信
        /// </summary>
        /// <param name="memberInfo">会员信息</param>
        /// <param name="shopId">门店id</param>
        /// <param name="smsTypeId">短信类型Typeid</param>
        /// <param name="shopName">门店名称</param>
        /// <param name="rechargeMoney">充值金额</param>
        /// <param name="accountBalance">账户余额</param>
        /// <param name="rechargeDate">充值日期</param>
        /// <returns></returns>
        public AjaxResult<bool> Recharge(mb_member_infoEntity memberInfo, long shopId, long smsTypeId, string shopName, decimal rechargeMoney, decimal accountBalance, string rechargeDate) {
            // Recharge sends the amount topped up and the resulting balance as two separate
            // decimals. The balance is not worked out from the amount here.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), memberInfo, shopId, smsTypeId, shopName, rechargeMoney, accountBalance, rechargeDate);
        }

        /// <summary>
        /// 充值短信异步方法
        /// </summary>
        /// <param name="memberInfo"></param>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="rechargeMoney"></param>
        /// <param name="accountBalance"></param>
        /// <param name="rechargeDate"></param>
        /// <returns></returns>
        public async Task<AjaxResult<bool>> RechargeAyns(mb_member_infoEntity memberInfo, long shopId, long smsTypeId, string shopName, decimal rechargeMoney, decimal accountBalance, string rechargeDate) {
            // The lookup is by name because GetCurrentMethod would return the state machine inside
            // this async method. The literal must equal "RechargeAyns".
            var method = this.GetType().GetMethod("RechargeAyns");
            var retrunCode = await RequestTool.Instance.PostAyns<AjaxResult<bool>>(method, memberInfo, shopId, smsTypeId, shopName, rechargeMoney, accountBalance, rechargeDate);
            return retrunCode;
        }

        /// <summary>
        /// 催账短信异步
        /// </summary>
        /// <param name="memberInfo"></param>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="PaymentAmount"></param>
        /// <param name="deadLineDate"></param>
        /// <returns></returns>
        public async Task<AjaxResult<bool>> DunningSmsAsync(mb_member_infoEntity memberInfo, long shopId, long smsTypeId, string shopName, decimal PaymentAmount, string deadLineDate) {
            // The dunning notice is async only. The literal name must track the method name, and
            // an overload named DunningSmsAsync would make GetMethod throw.
            var method = this.GetType().GetMethod("DunningSmsAsync");
            // The deadline is passed as a string in whatever format the caller chose.
            var retrunCode = await RequestTool.Instance.PostAyns<AjaxResult<bool>>(method, memberInfo, shopId, smsTypeId, shopName, PaymentAmount, deadLineDate);
            return retrunCode;
        }

        /// <summary>
        /// 退货短信异步
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="retrunCash"></param>
        /// <param name="retrunStore"></param>
        /// <param name="accountBalance"></param>
        /// <param name="returnGoodsDate"></param>
        /// <returns></returns>
        public async Task<AjaxResult<bool>> ReturnGoodsAyns(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, decimal retrunCash, decimal retrunStore, decimal accountBalance, string returnGoodsDate) {
            // The lookup is by name, as in the other async methods. The literal must match
            // "ReturnGoodsAyns" exactly.
            var method = this.GetType().GetMethod("ReturnGoodsAyns");
            // Cash refunded, stored value refunded and the remaining balance are three separate
            // amounts. For example, 30 in cash plus 20 from stored value leaves the balance to be
            // sent as given, and none of them is derived from the others here.
            var retrunCode = await RequestTool.Instance.PostAyns<AjaxResult<bool>>(method, memberinfo, shopId, smsTypeId, shopName, retrunCash, retrunStore, accountBalance, returnGoodsDate);
            return retrunCode;
        }

        /// <summary>
        /// 退货短信
        /// </summary>
        /// <param name="memberinfo">会员信息</param>
        /// <param name="shopId">门店id</param>
        /// <param name="smsTypeId">短信类型id</param>
        /// <param name="shopName">门店名称</param>
        /// <param name="retrunCash">退款现金(微盟支付宝)</param>
        /// <param name="retrunStore">退款储值</param>
        /// <param name="accountBalance">账户储值余额</param>
        /// <param name="returnGoodsDate">退货时间</param>
        /// <returns></returns>
        public AjaxResult<bool> ReturnGoods(mb_member_infoEntity memberinfo, long shopId, long smsTypeId, string shopName, decimal retrunCash, decimal retrunStore, decimal accountBalance, string returnGoodsDate) {
            // Same argument order as ReturnGoodsAyns. Both forms must change together.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), memberinfo, shopId, smsTypeId, shopName, retrunCash, retrunStore, accountBalance, returnGoodsDate);
        }

        /// <summary>
        /// Takes no parameters, so RequestTool receives only the method object.
        /// </summary>
        public AjaxResult<IEnumerable<sys_sms_packageEntity>> SmsPackageList() {
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<sys_sms_packageEntity>>>(System.Reflection.MethodBase.GetCurrentMethod());
        }
    }
}
