/*
 * Sends member notification SMS requests through WebBussiness.Instance.SmsBusiness, covering
 * consumption, points exchange, card opening, dunning, recharge and return goods. It also lists
 * SMS packages and fetches a code URL. Most kinds come in four forms: a sync and an async method
 * that take an explicit type id and date, plus sync and async convenience overloads. The
 * convenience overloads fill in a fixed type id and a date built from GlobalData.SystemDataNow,
 * then call the full form. Calls to the web layer are wrapped so an exception comes back as an
 * Error AjaxResult carrying the message. Nothing is written locally.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 短信消费业务逻辑实现
    /// </summary>
    public class SmsBusiness : ISmsBusiness
    {
        /// <summary>
        /// 单例 锁
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 单例
        /// </summary>
        private static SmsBusiness _SmsBusiness;

        /// <summary>
        /// 单例实例
        /// </summary>
        public static SmsBusiness Instance
        {
            get
            {
                // The lock makes lazy creation happen once when several threads read Instance
                // together.
                lock (_Obj)
                {
                    if (null == _SmsBusiness)
                    {
                        _SmsBusiness = new SmsBusiness();
                    }
                    return _SmsBusiness;
                }
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        private SmsBusiness() { }

        #region 消费短信
        /// <summary>
        /// 消费短信(同步)
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="consumptionMoney"></param>
        /// <param name="accountBalance"></param>
        /// <param name="consumptionDate"></param>
        /// <returns></returns>
        public AjaxResult<bool> Consumption(mb_member_infoEntity memberInfo, Int64 shopId,Int64 smsTypeId, string shopName, decimal consumptionMoney, decimal accountBalance, string consumptionDate)
        {
            try
            {
                // Returns whatever the web layer returns, so success and the message text come
                // from the web side.
                return WebBussiness.Instance.SmsBusiness.Consumption(memberInfo, shopId, smsTypeId, shopName, consumptionMoney, accountBalance, consumptionDate);
            }
            catch (Exception ex)
            {
                // resultdata is left at false, the default bool, so callers can treat it like a
                // failed send. They still need type and message to tell an exception from a
                // refused request.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
        /// <summary>
        /// 消费短信(同步)
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="consumptionMoney"></param>
        /// <param name="accountBalance"></param>
        /// <returns></returns>
        public AjaxResult<bool> Consumption(mb_member_infoEntity memberInfo,Int64 shopId, string shopName, decimal consumptionMoney, decimal accountBalance)
        {
            // Type id 2 is what every consumption convenience overload sends. The overload with an
            // explicit smsTypeId lets a caller send a different id.
            Int64 consumptionSmsTypeId = 2;//消费短信
            // The "yyyy-MM-dd" format gives a date-only string with no time part. Reading
            // GlobalData happens outside any try, so an exception here reaches the caller instead
            // of becoming an Error result.
            string consumptionDate = GlobalData.SystemDataNow.ToString("yyyy-MM-dd");
            // Calls the seven-argument overload, which holds the try/catch around the web call.
            return this.Consumption(memberInfo, shopId, consumptionSmsTypeId, shopName, consumptionMoney, accountBalance, consumptionDate);
        }

        /// <summary>
        /// 消费短信(异步)
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="consumptionMoney"></param>
        /// <param name="accountBalance"></param>
        /// <param name="consumptionDate"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> ConsumptionAyns(mb_member_infoEntity memberInfo, Int64 shopId, Int64 smsTypeId, string shopName, decimal consumptionMoney, decimal accountBalance, string consumptionDate)
        {
            try
            {
                // The await sits inside the try, so both a synchronous throw from the call and a
                // faulted task end up in the catch below.
                return await WebBussiness.Instance.SmsBusiness.ConsumptionAyns(memberInfo, shopId, smsTypeId, shopName, consumptionMoney, accountBalance, consumptionDate);
            }
            catch (Exception ex)
            {
                // The error result is returned as the completed task's value, so awaiting this
                // method does not throw for web-side failures.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
        /// <summary>
        /// 消费短信(异步)
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="consumptionMoney"></param>
        /// <param name="accountBalance"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> ConsumptionAyns(mb_member_infoEntity memberInfo, Int64 shopId, string shopName, decimal consumptionMoney, decimal accountBalance)
        {
            // Uses the same id 2 as the sync consumption shortcut, so the sync and async paths
            // send the same message type.
            Int64 smsTypeId = 2;
            // Built the same way as in the sync form. An exception while reading the system time
            // is not caught and faults the returned task.
            string consumptionDate = GlobalData.SystemDataNow.ToString("yyyy-MM-dd");
            // Awaits the full async overload. That overload already converts exceptions, so this
            // await only surfaces failures from building the arguments above.
            return await this.ConsumptionAyns(memberInfo, shopId, smsTypeId, shopName, consumptionMoney, accountBalance, consumptionDate);
        }
        #endregion

        #region 兑换短信
        /// <summary>
        /// 兑换短信(同步)
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="exchangeIntegral"></param>
        /// <param name="accountIntegral"></param>
        /// <param name="exchangeDate"></param>
        /// <returns></returns>
        public AjaxResult<bool> Exchange(mb_member_infoEntity memberinfo,Int64 shopId, Int64 smsTypeId, string shopName, int exchangeIntegral, int accountIntegral, string exchangeDate)
        {
            // Points here are int, unlike the decimal money amounts the other message kinds use.
            try
            {
                // Both the exchanged points and the remaining account points are passed through
                // untouched. No check is made that the exchanged amount fits within the balance.
                return WebBussiness.Instance.SmsBusiness.Exchange(memberinfo,shopId, smsTypeId, shopName, exchangeIntegral, accountIntegral, exchangeDate);
            }
            catch (Exception ex)
            {
                // Same error shape as the other senders: type Error, the exception text as
                // message, and resultdata left false.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
        /// <summary>
        /// 兑换短信(同步)
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="exchangeIntegral"></param>
        /// <param name="accountIntegral"></param>
        /// <returns></returns>
        public AjaxResult<bool> Exchange(mb_member_infoEntity memberinfo, Int64 shopId, string shopName, int exchangeIntegral, int accountIntegral)
        {
            // Type id 4 is fixed for both exchange convenience overloads.
            Int64 smsTypeId = 4;//兑换短信
            // Today's date is taken from GlobalData rather than DateTime.Now, so exchange messages
            // follow the same clock as the other shortcuts.
            string exchangeDate = GlobalData.SystemDataNow.ToString("yyyy-MM-dd");
            // Passes the points values through unchanged, along with the fixed id and date.
            return this.Exchange(memberinfo,shopId, smsTypeId, shopName, exchangeIntegral, accountIntegral, exchangeDate);
        }

        /// <summary>
        /// 兑换短信(异步)
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="exchangeIntegral"></param>
        /// <param name="accountIntegral"></param>
        /// <param name="exchangeDate"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> ExchangeAsyn(mb_member_infoEntity memberinfo, Int64 shopId, Int64 smsTypeId, string shopName, int exchangeIntegral, int accountIntegral, string exchangeDate)
        {
            try
            {
                // The await inside the try lets a faulted task be turned into an Error result
                // instead of an exception.
                return await WebBussiness.Instance.SmsBusiness.ExchangeAsyn(memberinfo, shopId, smsTypeId, shopName, exchangeIntegral, accountIntegral, exchangeDate);
            }
            catch (Exception ex)
            {
                // The returned task always completes normally for web-side errors. The failure is
                // carried in type and message.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
        /// <summary>
        /// 兑换短信(异步)
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="exchangeIntegral"></param>
        /// <param name="accountIntegral"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> ExchangeAsyn(mb_member_infoEntity memberinfo, Int64 shopId, string shopName, int exchangeIntegral, int accountIntegral)
        {
            // Matches the sync exchange shortcut's id 4.
            Int64 smsTypeId = 4;//兑换短信
            // Not inside any try block, so an exception here faults the returned task.
            string exchangeDate = GlobalData.SystemDataNow.ToString("yyyy-MM-dd");
            // Calls the seven-argument async overload, which does the exception handling.
            return await ExchangeAsyn(memberinfo,shopId, smsTypeId, shopName, exchangeIntegral, accountIntegral, exchangeDate);
        }
        #endregion

        #region 开卡短信
        /// <summary>
        /// 开卡短信(同步)
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public AjaxResult<bool> OpenCard(mb_member_infoEntity memberinfo, Int64 shopId, Int64 smsTypeId,string shopName, string cardNo, string openCardDate)
        {
            // Takes the card number as a string and forwards it without any format check.
            try
            {
                // The explicit smsTypeId and openCardDate are forwarded exactly as given.
                return WebBussiness.Instance.SmsBusiness.OpenCard(memberinfo, shopId, smsTypeId, shopName, cardNo, openCardDate);
            }
            catch (Exception ex)
            {
                // Follows the same Error shape as the other senders, with resultdata left at
                // false.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
        /// <summary>
        /// 开卡短信(同步)
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public AjaxResult<bool> OpenCard(mb_member_infoEntity memberinfo, Int64 shopId, string shopName, string cardNo)
        {
            // Type id 3 is fixed for both card-opening shortcuts.
            Int64 smsTypeId = 3;//开卡短信
            // A date-only string from GlobalData, the same as the other shortcuts.
            string openCardDate = GlobalData.SystemDataNow.ToString("yyyy-MM-dd");
            // Resolves to the six-argument overload because the extra Int64 argument is present.
            return this.OpenCard(memberinfo, shopId, smsTypeId, shopName, cardNo, openCardDate);
        }

        /// <summary>
        /// 开卡短信(异步)
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="cardNo"></param>
        /// <param name="openCardDate"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> OpenCardAyns(mb_member_infoEntity memberinfo, Int64 shopId, Int64 smsTypeId, string shopName, string cardNo, string openCardDate)
        {
            // Async twin of OpenCard, which performs the same forwarding.
            try
            {
                // The explicit type id and date are passed through unchanged.
                return await WebBussiness.Instance.SmsBusiness.OpenCardAyns(memberinfo, shopId, smsTypeId, shopName, cardNo, openCardDate);
            }
            catch (Exception ex)
            {
                // A faulted task or a thrown exception becomes an Error result, so the caller's
                // await does not throw.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
        /// <summary>
        /// 开卡短信(异步)
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> OpenCardAyns(mb_member_infoEntity memberinfo, Int64 shopId, string shopName, string cardNo)
        {
            // Uses the same id 3 as the sync card-opening shortcut.
            Int64 smsTypeId = 3;//开卡短信
            // Computed before the await, using the system time at the moment of the call.
            string openCardDate = GlobalData.SystemDataNow.ToString("yyyy-MM-dd");
            // Awaits the full async overload, which holds the try/catch.
            return await this.OpenCardAyns(memberinfo, shopId, smsTypeId, shopName, cardNo, openCardDate);
        }
        #endregion

        #region 催款短信
        /// <summary>
        /// 催款短信
        /// </summary>
        /// <param name="memberInfo"></param>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="paymentMoney">欠款金额</param>
        /// <param name="deadLineDate"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> DunningSmsAsync(mb_member_infoEntity memberInfo, Int64 shopId, string shopName, decimal paymentMoney, string deadLineDate)
        {
            // Type id 7. Unlike the other shortcuts, this one adds no date: deadLineDate always
            // comes from the caller, in whatever format the caller chose.
            Int64 smsTypeId = 7;//催款短信
            // Dunning has no sync form. Both overloads return tasks, and this one defers all
            // exception handling to the full overload.
            return await DunningSmsAsync(memberInfo, shopId, smsTypeId, shopName, paymentMoney, deadLineDate);
        }
        /// <summary>
        /// 催款短信(异步)
        /// </summary>
        /// <param name="memberInfo"></param>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="paymentMoney">欠款金额</param>
        /// <param name="deadLineDate"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> DunningSmsAsync(mb_member_infoEntity memberInfo, Int64 shopId, Int64 smsTypeId, string shopName, decimal paymentMoney, string deadLineDate)
        {
            // Sends the amount owed and the deadline string unchanged. No check is made that the
            // deadline lies in the future.
            try
            {
                // The await inside the try means both synchronous and asynchronous failures are
                // caught.
                return await WebBussiness.Instance.SmsBusiness.DunningSmsAsync(memberInfo, shopId, smsTypeId, shopName, paymentMoney, deadLineDate);
            }
            catch (Exception ex)
            {
                // Failures come back as a completed Error result, with resultdata false.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
        #endregion

        #region 充值短信
        /// <summary>
        /// 充值短信(同步)
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="rechargeMoney"></param>
        /// <param name="accountBalance"></param>
        /// <returns></returns>
        public AjaxResult<bool> Recharge(mb_member_infoEntity memberInfo,Int64 shopId, Int64 smsTypeId, string shopName, decimal rechargeMoney, decimal accountBalance, string rechargeDate)
        {
            // Takes the recharged amount and the balance after recharge as separate decimals, and
            // neither is computed here.
            try
            {
                // The full sync recharge form passes every argument through unchanged.
                return WebBussiness.Instance.SmsBusiness.Recharge(memberInfo, shopId, smsTypeId, shopName, rechargeMoney, accountBalance, rechargeDate);
            }
            catch (Exception ex)
            {
                // An exception becomes an Error result, with resultdata left at false.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
        /// <summary>
        /// 充值短信(同步)
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="rechargeMoney"></param>
        /// <param name="accountBalance"></param>
        /// <returns></returns>
        public AjaxResult<bool> Recharge(mb_member_infoEntity memberInfo, Int64 shopId, string shopName, decimal rechargeMoney, decimal accountBalance)
        {
            // Type id 1 is fixed for both recharge shortcuts.
            Int64 smsTypeId = 1;//充值短信
            // A date-only string taken from GlobalData at the time of the call.
            string rechargeDate = GlobalData.SystemDataNow.ToString("yyyy-MM-dd");
            // Calls the seven-argument sync overload, which holds the try/catch.
            return this.Recharge(memberInfo, shopId, smsTypeId, shopName, rechargeMoney, accountBalance, rechargeDate);
        }

        /// <summary>
        /// 充值短信(异步)
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="smsTypeId"></param>
        /// <param name="shopName"></param>
        /// <param name="rechargeMoney"></param>
        /// <param name="accountBalance"></param>
        /// <param name="rechargeDate"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> RechargeAyns(mb_member_infoEntity memberInfo, Int64 shopId, Int64 smsTypeId, string shopName, decimal rechargeMoney, decimal accountBalance, string rechargeDate)
        {
            // Async twin of Recharge.
            try
            {
                // The await inside the try catches both immediate throws and faulted tasks.
                return await WebBussiness.Instance.SmsBusiness.RechargeAyns(memberInfo, shopId, smsTypeId, shopName, rechargeMoney, accountBalance, rechargeDate);
            }
            catch (Exception ex)
            {
                // Returned as a completed Error result rather than rethrown.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
        /// <summary>
        /// 充值短信(异步)
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="rechargeMoney"></param>
        /// <param name="accountBalance"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> RechargeAyns(mb_member_infoEntity memberInfo, Int64 shopId, string shopName, decimal rechargeMoney, decimal accountBalance)
        {
            // Uses the same id 1 as the sync recharge shortcut.
            Int64 smsTypeId = 1;//充值短信
            // Read outside any try, so an exception here faults the task.
            string rechargeDate = GlobalData.SystemDataNow.ToString("yyyy-MM-dd");
            // Awaits the full async overload, which handles the exceptions.
            return await RechargeAyns(memberInfo, shopId, smsTypeId, shopName, rechargeMoney, accountBalance, rechargeDate);
        }
        #endregion

        #region 退货短信
        /// <summary>
        /// 退货短信(同步)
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
        public AjaxResult<bool> ReturnGoods(mb_member_infoEntity memberinfo,Int64 shopId, Int64 smsTypeId, string shopName, decimal retrunCash, decimal retrunStore, decimal accountBalance, string returnGoodsDate)
        {
            // Sends two refund amounts, retrunCash and retrunStore, together with the resulting
            // balance. The caller supplies all three, and none is derived from the others here.
            try
            {
                // All eight arguments are forwarded unchanged.
                return WebBussiness.Instance.SmsBusiness.ReturnGoods(memberinfo, shopId, smsTypeId, shopName, retrunCash, retrunStore, accountBalance, returnGoodsDate);
            }
            catch (Exception ex)
            {
                // Same Error shape as the other senders, with resultdata left at false.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
        /// <summary>
        /// 退货短信(同步)
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="retrunCash"></param>
        /// <param name="retrunStore"></param>
        /// <param name="accountBalance"></param>
        /// <returns></returns>
        public AjaxResult<bool> ReturnGoods(mb_member_infoEntity memberinfo, Int64 shopId, string shopName, decimal retrunCash, decimal retrunStore, decimal accountBalance)
        {
            // Type id 5 is fixed for both return-goods shortcuts.
            Int64 smsTypeId = 5;
            // A date-only string from GlobalData, read outside the try.
            string returnGoodsDate = GlobalData.SystemDataNow.ToString("yyyy-MM-dd");
            // Calls the eight-argument sync overload.
            return this.ReturnGoods(memberinfo, shopId, smsTypeId, shopName, retrunCash, retrunStore, accountBalance, returnGoodsDate);
        }

        /// <summary>
        /// 退货短信(异部)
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
        public async System.Threading.Tasks.Task<AjaxResult<bool>> ReturnGoodsAyns(mb_member_infoEntity memberinfo, Int64 shopId, Int64 smsTypeId, string shopName, decimal retrunCash, decimal retrunStore, decimal accountBalance, string returnGoodsDate)
        {
            // Async twin of ReturnGoods.
            try
            {
                // The await inside the try turns a faulted task into the Error result below.
                return await WebBussiness.Instance.SmsBusiness.ReturnGoodsAyns(memberinfo, shopId, smsTypeId, shopName, retrunCash, retrunStore, accountBalance, returnGoodsDate);
            }
            catch (Exception ex)
            {
                // Failures come back as a completed Error result.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
        /// <summary>
        /// 退货短信
        /// </summary>
        /// <param name="memberinfo"></param>
        /// <param name="shopId"></param>
        /// <param name="shopName"></param>
        /// <param name="retrunCash"></param>
        /// <param name="retrunStore"></param>
        /// <param name="accountBalance"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> ReturnGoodsAyns(mb_member_infoEntity memberinfo, Int64 shopId, string shopName, decimal retrunCash, decimal retrunStore, decimal accountBalance)
        {
            // Matches the sync return-goods shortcut's id 5.
            Int64 smsTypeId = 5;
            // Computed before the await, so the date reflects when the call was made.
            string returnGoodsDate = GlobalData.SystemDataNow.ToString("yyyy-MM-dd");
            // Awaits the full async overload, which holds the exception handling.
            return await this.ReturnGoodsAyns(memberinfo, shopId, smsTypeId, shopName, retrunCash, retrunStore, accountBalance, returnGoodsDate);
        }
        #endregion

        /// <summary>
        /// 查询店铺短信套餐项
        /// </summary>
        public AjaxResult<IEnumerable<sys_sms_packageEntity>> SmsPackageList()
        {
            // Reads the package list from the web service only. No local copy or cache is
            // consulted.
            try
            {
                // The web result, including its list, is returned as is.
                return WebBussiness.Instance.SmsBusiness.SmsPackageList();
            }
            catch (Exception ex)
            {
                // resultdata stays null in this error result, so callers must check type before
                // enumerating the list.
                return new AjaxResult<IEnumerable<sys_sms_packageEntity>>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }

        /// <summary>
        /// 查询改店铺的二维码地址
        /// </summary>
        /// <returns></returns>
        public AjaxResult<string> CodeUrlGet(WxUnifiedOrderParam SmsBuyRecord)
        {
            // The WxUnifiedOrderParam argument is forwarded without any checks.
            try
            {
                // The URL string comes entirely from the web layer.
                return WebBussiness.Instance.SmsBusiness.CodeUrlGet(SmsBuyRecord);
            }
            catch (Exception ex)
            {
                // resultdata stays null on error, so callers must check type before using the URL.
                return new AjaxResult<string>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }
    }
}
