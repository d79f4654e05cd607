/*
 * Sends SMS messages through an HTTP gateway from one shared instance whose constructor reads
 * credentials and gateway URLs from config once. A single send reads a caller model by reflection,
 * reloads the template for the caller's SendSmsType, checks banned words, fills the template from
 * comma-separated arguments and posts query parameters to ImmediateUrl. A group send turns a model
 * list into records and posts them with the credentials as JSON in the pack parameter of
 * GroupSmsUrl. Results come back as a bool and as events: synchronous methods raise the plain
 * events, asynchronous ones the Aysn events. Callers set SendSmsType before each send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Flurl;
using Flurl.Http;
using OBTEDEX.Util.Log;
using OBTEDEX.Util.Sms;
using OBTEDEX.Util.Sms.EventParam;
using OBTEDEX.Util.Sms.Expand;

namespace OBTEDEX.Util.Sms
{
    /// <summary>
    /// 短信服务单例类
    /// </summary>
    internal class SmsSending : ISmsSending
    {

        /// <summary>
        /// Backing field for Logger. Only InitConfig and LoadTemplate log through it; the send
        /// methods ask LogFactory for a logger by type on every log line instead.
        /// </summary>
        private OBTEDEX.Util.Log.Log _logger;
        private OBTEDEX.Util.Log.Log Logger
        {
            get
            {
                // The logger is created on first use and named after the runtime type. The
                // null-coalescing assignment is not locked, so two threads may each create one;
                // LogFactory hands out an equivalent logger.
                return _logger ?? (_logger = LogFactory.GetLogger(this.GetType().ToString()));
            }
        }

        #region 单例线程锁对象
        /// <summary>
        /// One static lock serves two jobs: creating the singleton and guarding every event
        /// subscription list. A handler being added therefore waits for any thread that is inside
        /// Instance, and the reverse.
        /// </summary>
        private static readonly object objLooker = new object();
        #endregion

        #region 私有属性

        /// <summary>
        /// 账户余额
        /// </summary>
        private decimal _AccountBalance;

        /// <summary>
        /// 本次发送条数
        /// </summary>
        private decimal _CurrentSendedQty;

        /// <summary>
        /// 用户名
        /// </summary>
        private string _UserName;

        /// <summary>
        /// 密码
        /// </summary>
        private string _PassWord;

        /// <summary>
        /// 发送方式（各调用方：线程及其异步流程，各存一份）
        /// </summary>
        private static readonly AsyncLocal<SendSmsTypeEnum> _SendSmsType = new AsyncLocal<SendSmsTypeEnum>();

        /// <summary>
        /// 即时下发URL地址
        /// </summary>
        private string _ImmediateUrl;

        /// <summary>
        /// 群发URL地址
        /// </summary>
        private string _GroupSmsUrl;

        /// <summary>
        /// 查询余额URL地址
        /// </summary>
        private string _CheckBalanceUrl;

        /// <summary>
        /// 充值短信模板
        /// </summary>
        private string _RechargeTemplate;
        /// <summary>
        /// 消费短信模板
        /// </summary>
        private string _ConsumptionTemplate;
        /// <summary>
        /// 退货短信模板
        /// </summary>
        private string _ReturnGoodsTemplate;
        /// <summary>
        /// 兑换短信模板
        /// </summary>
        private string _ExchangeTemplate;
        /// <summary>
        /// 开卡模板
        /// </summary>
        private string _OpenCardTemplate;
        /// <summary>
        /// 会员群发模板
        /// </summary>
        private string _GroupSmsTemplate;
        /// <summary>
        /// 欠款模板
        /// </summary>
        private string _DunningSmsTemplate;
        /// <summary>
        /// 敏感词检查的URL
        /// </summary>
        private string _SensitiveWordsUrl;
        #endregion

        #region 公开属性

        /// <summary>
        /// The single instance. It is written only inside the lock in Instance and is never reset,
        /// so configuration read by its constructor lasts for the life of the process.
        /// </summary>
        private static SmsSending instace;
        /// <summary>
        /// 获取实例
        /// </summary>
        public static SmsSending Instance
        {
            get
            {
                // Every read of Instance takes the lock, and the event add and remove accessors
                // use the same lock object. Subscribing and getting the instance therefore
                // serialise against each other.
                lock (objLooker)
                {
                    // The first reader creates the instance, and the constructor's InitConfig runs
                    // while the lock is held. Other threads reading Instance at the same moment
                    // wait until the config has been read and then receive the same object.
                    if (instace == null)
                    {
                        instace = new SmsSending();
                    }
                    return instace;
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        private SmsSending()
        {
            // Configuration is read only once, in the constructor. InitConfig stops at the first
            // missing value, so every field after it stays null for the life of the singleton.
            InitConfig();
        }

        /// <summary>
        /// 账户余额
        /// </summary>
        public decimal AccountBalance
        {
            get
            {
                return _AccountBalance;
            }
        }

        /// <summary>
        /// 此次发送条数
        /// </summary>
        public decimal CurrentSendedQty
        {
            get { return _CurrentSendedQty; }
        }

        /// <summary>
        /// 账户名
        /// </summary>
        public string UserName
        {
            // Decoded from the Base64 UserName config value. It stays null when PassWord is
            // missing from config, because InitConfig returns before reaching it.
            get { return _UserName; }
        }

        /// <summary>
        /// 账户密码
        /// </summary>
        public string PassWord
        {
            // Holds the decoded password as plain text. It is sent as the spwd query parameter on
            // single sends and as cppwd inside the JSON pack on group sends.
            get { return _PassWord; }
        }

        /// <summary>
        /// 发送方式
        /// </summary>
        public SendSmsTypeEnum SendSmsType
        {
            // A caller that never assigned a value reads default(SendSmsTypeEnum). A value
            // assigned inside an awaited async method does not flow back to the method that
            // awaited it, so set the type before calling the send methods, not inside a helper
            // they await.
            get { return _SendSmsType.Value; }
            // 决定 LoadTemplate 刷新哪个模板、发送时走哪个格式分支。单例为各调用方共用，此值按调用方
            // （线程及其异步流程）各存一份，别的线程设的类型不改变本调用方接着发送所用的模板与参数个数
            set { _SendSmsType.Value = value; }
        }

        /// <summary>
        /// 即时下发URL地址
        /// </summary>
        public string ImmediateUrl
        {
            // The base URL for every single send, decoded from Base64 config. The query parameters
            // sname, spwd, sDestno, scontent and sguid are appended to it per message.
            get { return _ImmediateUrl; }
        }

        /// <summary>
        /// 群发URL地址
        /// </summary>
        public string GroupSmsUrl
        {
            // The base URL for group sends, decoded from Base64 config. The whole batch travels as
            // the pack query parameter on this URL.
            get { return _GroupSmsUrl; }
        }

        /// <summary>
        /// 查询余额URL地址
        /// </summary>
        public string CheckBalanceUrl
        {
            get { return _CheckBalanceUrl; }
        }

        /// <summary>
        /// 充值短信模板
        /// </summary>
        public string RechargeTemplate
        {
            // Like the other template fields, this one lives on the shared instance, not per
            // caller. It holds whatever LoadTemplate last stored for any caller whose type was
            // Recharge, or null if none has.
            get { return _RechargeTemplate; }
        }
        /// <summary>
        /// 消费短信模板
        /// </summary>
        public string ConsumptionTemplate
        {
            get { return _ConsumptionTemplate; }
        }
        /// <summary>
        /// 退货短信模板
        /// </summary>
        public string ReturnGoodsTemplate
        {
            get { return _ReturnGoodsTemplate; }
        }

        /// <summary>
        /// 兑换短信模板
        /// </summary>
        public string ExchangeTemplate
        {
            get { return _ExchangeTemplate; }
        }


        /// <summary>
        /// 开卡模板
        /// </summary>
        public string OpenCardTemplate
        {
            get { return _OpenCardTemplate; }
        }
        /// <summary>
        /// The group template takes two placeholders: {0} receives the signed name and {1} the
        /// message text. AnalysisGroupModel and the async GroupSms branch both format it. It is
        /// filled only when some caller has run LoadTemplate with SendSmsType set to GroupSms.
        /// </summary>
        public string GroupSmsTemplate
        {
            get
            {
                return _GroupSmsTemplate;
            }
        }

        /// <summary>
        /// The dunning template is filled with five comma-separated arguments, {0} to {4}, on both
        /// the synchronous and the asynchronous paths.
        /// </summary>
        public string DunningSmsTemplate
        {
            get
            {
                return _DunningSmsTemplate;
            }
        }

        /// <summary>
        /// 敏感词检查的URL
        /// </summary>
        public string SensitiveWordsUrl
        {
            // When this is null or empty, the single-send paths pass a null word list to
            // CheckSensitiveWords. The group paths call GetSensitiveWordList with it whatever its
            // value.
            get { return _SensitiveWordsUrl; }
        }


        #endregion

        #region 事件

        /// <summary>
        /// The events are private, and subscribers reach them only through the explicit ISmsSending
        /// accessors below, which take objLooker.
        /// </summary>
        private event SmsImmediateSendSuccessHanlder smsImmediateSendSuccess;

        /// <summary>
        /// The Aysn events are raised only by SendSmsByTemplateAysn. A subscriber to the plain
        /// events hears nothing from ImmediateSendAsyn or ImmediateBatchSendAsyn.
        /// </summary>
        private event SmsImmediateSendSuccessAysnHanlder smsImmediateSendSuccessAysn;

        private event SmsImmediateSendErrorOccurredHanlder smsImmediateSendErrorOccurred;

        private event SmsImmediateSendErrorOccurredAysnHanlder smsImmediateSendErrorOccurredAysn;

        /// <summary>
        /// The group events are raised only by SendSmsByGroups and SendSmsByGroupsAsyn.
        /// ImmediateBatchSend raises the single-send events once for each item instead.
        /// </summary>
        private event SmsSendSmsByGroupsHanlder smsSendSmsByGroups;

        private event SmsSendSmsByGroupsAysnHanlder smsSendSmsByGroupsAysn;

        private event SmsSendSmsByGroupsErrorOccurredHanlder smsSendSmsByGroupsErrorOccurred;

        private event SmsSendSmsByGroupsErrorOccurredAysnHanlder smsSendSmsByGroupsErrorOccurredAysn;
        #endregion

        #region 接口实现

        #region 公开事件

        /// <summary>
        /// 短信即时发送成功后事件
        /// </summary>
        event SmsImmediateSendSuccessHanlder ISmsSending.OnSmsImmediateSendSuccess
        {
            // += builds a new combined delegate and stores it in the field. Holding the lock keeps
            // two threads subscribing at once from each overwriting the other's result.
            add
            {
                lock (objLooker)
                {

                    this.smsImmediateSendSuccess += value;
                }
            }
            // Removing the last handler leaves the field null. The raise sites test for null
            // before invoking, so with no subscribers nothing is called.
            remove
            {
                lock (objLooker)
                {
                    this.smsImmediateSendSuccess -= value;
                }
            }
        }

        /// <summary>
        /// 短信发送成功后事件异步
        /// </summary>
        event SmsImmediateSendSuccessAysnHanlder ISmsSending.OnSmsImmediateSendSuccessAysn
        {
            add
            {
                lock (objLooker)
                {
                    this.smsImmediateSendSuccessAysn += value;
                }
            }
            remove
            {
                lock (objLooker)
                {
                    this.smsImmediateSendSuccessAysn -= value;
                }
            }
        }
        /// <summary>
        /// 短信发送失败后事件
        /// </summary>
        event SmsImmediateSendErrorOccurredHanlder ISmsSending.OnSmsImmediateSendErrorOccurred
        {
            add
            {
                lock (objLooker)
                {
                    this.smsImmediateSendErrorOccurred += value;
                }
            }
            remove
            {
                lock (objLooker)
                {
                    this.smsImmediateSendErrorOccurred -= value;
                }
            }
        }

        /// <summary>
        /// 短信发送失败后事件异步
        /// </summary>
        event SmsImmediateSendErrorOccurredAysnHanlder ISmsSending.OnSmsImmediateSendErrorOccurredAysn
        {
            add
            {
                lock (objLooker)
                {
                    this.smsImmediateSendErrorOccurredAysn += value;
                }
            }
            remove
            {
                lock (objLooker)
                {
                    this.smsImmediateSendErrorOccurredAysn -= value;
                }
            }
        }

        /// <summary>
        /// 群发短信通知
        /// </summary>
        event SmsSendSmsByGroupsHanlder ISmsSending.OnSmsSendSmsByGroups
        {
            add
            {
                lock (objLooker)
                {
                    this.smsSendSmsByGroups += value;
                }
            }
            remove
            {
                lock (objLooker)
                {
                    this.smsSendSmsByGroups -= value;
                }
            }
        }

        /// <summary>
        /// 群发短信通知异步
        /// </summary>
        event SmsSendSmsByGroupsAysnHanlder ISmsSending.OnSmsSendSmsByGroupsAysn
        {
            add
            {
                lock (objLooker)
                {
                    this.smsSendSmsByGroupsAysn += value;
                }
            }
            remove
            {
                lock (objLooker)
                {
                    this.smsSendSmsByGroupsAysn -= value;
                }
            }
        }
        /// <summary>
        /// 群发短信失败通知
        /// </summary>
        event SmsSendSmsByGroupsErrorOccurredHanlder ISmsSending.OnSmsSendSmsByGroupsErrorOccurred
        {
            add
            {
                lock (objLooker)
                {
                    this.smsSendSmsByGroupsErrorOccurred += value;
                }
            }
            remove
            {
                lock (objLooker)
                {
                    this.smsSendSmsByGroupsErrorOccurred -= value;
                }
            }
        }
        /// <summary>
        /// 群发短信失败通知异步
        /// </summary>
        event SmsSendSmsByGroupsErrorOccurredAysnHanlder ISmsSending.OnSmsSendSmsByGroupsErrorOccurredAysn
        {
            add
            {
                lock (objLooker)
                {
                    this.smsSendSmsByGroupsErrorOccurredAysn += value;
                }
            }
            remove
            {
                lock (objLooker)
                {
                    this.smsSendSmsByGroupsErrorOccurredAysn -= value;
                }
            }
        }
        #endregion

        #region 单接口
        /// <summary>
        /// 单接口短信发送
        /// </summary>
        /// <param name="smsModel">短信参数模型</param>
        /// <returns></returns>
        public bool ImmediateSend<TSmsModel>(TSmsModel smsModel) where TSmsModel : class, new()
        {
            #region syn
            // The result is false when validation fails or the gateway rejects the message.
            // Exceptions thrown before the try in SendSmsByTemplate, such as a model without a
            // SmsContent property or a missing template, reach this caller.
            return this.SendSmsByTemplate(smsModel);
            #endregion


        }

        /// <summary>
        /// 异步发送短信
        /// </summary>
        /// <typeparam name="TSmsModel"></typeparam>
        /// <param name="smsModel"></param>
        /// <returns></returns>
        public async Task<bool> ImmediateSendAsyn<TSmsModel>(TSmsModel smsModel) where TSmsModel : class, new()
        {
            #region syn
            // Exceptions that SendSmsByTemplateAysn throws outside its try, such as a group text
            // that is not valid Base64, fault the returned task. Awaiting that task rethrows them.
            return await this.SendSmsByTemplateAysn(smsModel);
            #endregion
        }
        #endregion

        #region 批量发送筛子

        /// <summary>
        /// Each item goes through ImmediateSend on a PLINQ worker. If any item throws, ForAll
        /// rethrows as an AggregateException, and items that already succeeded stay sent. A null
        /// list makes AsParallel throw ArgumentNullException.
        /// </summary>
        public bool ImmediateBatchSend<TSmsModel>(IList<TSmsModel> smsModel) where TSmsModel : class, new()
        {
            // The flag starts true, so an empty list returns true without sending anything.
            bool sendFlag = true;
            // Items are sent in parallel through PLINQ, so their order is not kept. Each item's
            // own outcome is reported through the single-send events.
            smsModel.AsParallel().ForAll(p =>
             {
                 if (!ImmediateSend(p)) sendFlag = false;
             });
            return sendFlag;
        }


        /// <summary>
        /// A null list throws at the foreach. An exception from one item stops the loop, so later
        /// items are not sent.
        /// </summary>
        public async Task<bool> ImmediateBatchSendAsyn<TSmsModel>(IList<TSmsModel> smsModel) where TSmsModel : class, new()
        {
            bool sendFlag = true;
            // Items are sent one at a time in list order. The returned flag is false if any item
            // failed; which items failed is visible only through the events.
            foreach (var item in smsModel)
            {
                // Each item is awaited before the next starts. Every item therefore uses the
                // SendSmsType that was current in this flow when the loop began.
                if (!await ImmediateSendAsyn(item)) sendFlag = false;
            }
            return sendFlag;
        }
        #endregion

        #region 群发
        /// <summary>
        /// 按群发方式发送短信
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public bool SendSmsByGroups<TSmsGroupModel>(IList<TSmsGroupModel> model) where TSmsGroupModel : class, new()
        {

            // Parsing happens before the try, so exceptions thrown inside AnalysisGroupModel reach
            // the caller instead of an error event. It returns null for a null list or while
            // GroupSmsTemplate has never been loaded, and both cases raise the same "must be a
            // list" error.
            SmsGroupEntity smsGroupEntity = AnalysisGroupModel(model);

            if (smsGroupEntity == null)
            {
                #region 事件通知
                // Each outcome raises at most one event and then returns false. With no
                // subscribers, the return value is the only signal.
                if (smsSendSmsByGroupsErrorOccurred != null)
                {
                    // ErrorData carries the caller's original list, not the parsed records.
                    // ErrorCode is ParameterError on every failure path of this method, so the
                    // Exception message is what tells the cases apart.
                    smsSendSmsByGroupsErrorOccurred(this, new OnSmsSendSmsByGroupsErrorOccurredParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.ParameterError,
                        ErrorData = model,
                        Exception = new Exception("参数model不能空，且必须列表")
                    });
                }
                #endregion
                return false;

            }
            // This also covers the case where no element had the five expected properties, because
            // the record list is then turned into null.
            if (smsGroupEntity.items == null || smsGroupEntity.items.Count() <= 0)
            {
                #region 事件通知
                if (smsSendSmsByGroupsErrorOccurred != null)
                {
                    smsSendSmsByGroupsErrorOccurred(this, new OnSmsSendSmsByGroupsErrorOccurredParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.ParameterError,
                        ErrorData = model,
                        Exception = new Exception("短信内容不能为空")
                    });
                }
                #endregion
                return false;
            }
            // Unlike the single-send paths, the word list is fetched here without first testing
            // SensitiveWordsUrl for null or empty.
            var sensitiveWords = Sms.Expand.Sms.GetSensitiveWordList(this.SensitiveWordsUrl);

            string strCheckedSensitiveWords = string.Empty;
            // Every distinct content is checked for banned words, so each record is covered.
            var smsContentItems = smsGroupEntity.items.Select(p => p.content).Distinct();
            // The content checked is the template-formatted record text, so words in the group
            // template itself are checked too. An empty or null result lets the send go on.
            strCheckedSensitiveWords = Sms.Expand.Sms.CheckSensitiveWords(smsContentItems, sensitiveWords);

            if (!string.IsNullOrEmpty(strCheckedSensitiveWords))
            {
                #region 事件通知
                if (smsSendSmsByGroupsErrorOccurred != null)
                {
                    smsSendSmsByGroupsErrorOccurred(this, new OnSmsSendSmsByGroupsErrorOccurredParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.ParameterError,
                        ErrorData = model,
                        Exception = new Exception(string.Format("短信内容包含敏感字：【{0}】", strCheckedSensitiveWords))
                    });
                }
                #endregion
                return false;
            }

            // The try covers serialising, building the URL, posting and parsing the reply, so
            // failures in any of these steps end in the catch event.
            try
            {
                // The entity is serialised with cpid and cppwd as the credentials and items as the
                // record array. Each record carries content, extend, phone and spnumber.
                string jsonParamString = Json.ToJson(smsGroupEntity);
                //获取请求返回交易成功结果
                //token作为参数提交
                string url = GroupSmsUrl.SetQueryParam("pack", Sms.Expand.Sms.SmsParameterEncode(jsonParamString, Encoding.GetEncoding("gbk")));
                // Everything travels in the pack query parameter built above; the posted JSON body
                // is null. The JSON is encoded once with GBK, while single sends encode their text
                // twice.
                var task = url.PostJsonAsync(null).ReceiveString();
                // Reading task.Result blocks until the gateway answers. A transport failure throws
                // an AggregateException here, which the catch below reports. A reply that is not a
                // number counts as failure.
                if (task == null || task.IsFaulted || task.IsCanceled || !ValidateUtil.IsNumber(task.Result ?? ""))
                {
                    #region 事件通知
                    if (smsSendSmsByGroupsErrorOccurred != null)
                    {
                        smsSendSmsByGroupsErrorOccurred(this, new OnSmsSendSmsByGroupsErrorOccurredParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = model,
                            Exception = new Exception("请求短信平台失败，请联系供应商")
                        });
                    }
                    #endregion
                    return false;
                }
                // The numeric reply is cast straight to the enum. Any value other than
                // SubmitSuccessful is reported using that code's description.
                SmsReturnCodeEnum returnCode = (SmsReturnCodeEnum)Convert.ToInt32(task.Result ?? "");
                // Successful and SubmitSuccessful share the value 0, so a reply of "0" passes. For
                // example, a reply of "5" casts to UserPasswordError, and the event message
                // becomes that member's description.
                if (returnCode != SmsReturnCodeEnum.SubmitSuccessful)
                {

                    #region 事件通知
                    if (smsSendSmsByGroupsErrorOccurred != null)
                    {
                        smsSendSmsByGroupsErrorOccurred(this, new OnSmsSendSmsByGroupsErrorOccurredParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = model,
                            Exception = new Exception(Sms.Expand.Sms.GetDescription(returnCode))
                        });
                    }
                    #endregion
                    return false;
                }

                #region 事件通知
                // The success event reports the number of records sent as CurrentProgress. For
                // example, four models of the right shape give 4, not 100 as single sends do.
                if (smsSendSmsByGroups != null)
                {
                    smsSendSmsByGroups(this, new OnSmsSendSmsByGroupsParam()
                    {
                        IsSuccess = true,
                        CurrentProgress = smsGroupEntity.items.Count(),
                        Info = "恭喜，已经提交成功!"
                    });
                }
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                #region 事件通知
                // This catch also receives the AggregateException thrown by reading task.Result
                // when the post fails, so the event's Exception is the wrapper and not the inner
                // transport error.
                if (smsSendSmsByGroupsErrorOccurred != null)
                {
                    smsSendSmsByGroupsErrorOccurred(this, new OnSmsSendSmsByGroupsErrorOccurredParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.ParameterError,
                        ErrorData = model,
                        Exception = ex
                    });
                }
                #endregion
                return false;
            }
        }


        /// <summary>
        /// 按群发方式发送短信
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public async Task<bool> SendSmsByGroupsAsyn<TSmsGroupModel>(IList<TSmsGroupModel> model) where TSmsGroupModel : class, new()
        {
            // This follows the same order as the synchronous version: parse, check for empty,
            // check banned words, then post. Here, though, failures go to the Aysn events.
            SmsGroupEntity groupEnity = AnalysisGroupModel(model);

            // The async checks match the sync ones, and AnalysisGroupModel still runs
            // synchronously before any await. A caller awaiting this method can therefore get
            // parse exceptions as a faulted task.
            if (groupEnity == null)
            {
                #region 事件通知
                if (smsSendSmsByGroupsErrorOccurredAysn != null)
                {
                    smsSendSmsByGroupsErrorOccurredAysn(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.ParameterError,
                        ErrorData = model,
                        Exception = new Exception("参数model不能空，且必须列表")
                    });
                }
                #endregion
                return false;

            }
            if (groupEnity.items == null || groupEnity.items.Count() <= 0)
            {
                #region 事件通知
                if (smsSendSmsByGroupsErrorOccurredAysn != null)
                {
                    smsSendSmsByGroupsErrorOccurredAysn(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.ParameterError,
                        ErrorData = model,
                        Exception = new Exception("短信内容不能为空")
                    });
                }
                #endregion
                return false;
            }
            // This fetch is synchronous and blocks the calling thread, even though the method is
            // async.
            var sensitiveWords = Sms.Expand.Sms.GetSensitiveWordList(this.SensitiveWordsUrl);

            string strCheckedSensitiveWords = string.Empty;
            var smsContentItems = groupEnity.items.Select(p => p.content).Distinct();
            strCheckedSensitiveWords = Sms.Expand.Sms.CheckSensitiveWords(smsContentItems, sensitiveWords);

            if (!string.IsNullOrEmpty(strCheckedSensitiveWords))
            {
                #region 事件通知
                if (smsSendSmsByGroupsErrorOccurredAysn != null)
                {
                    smsSendSmsByGroupsErrorOccurredAysn(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.ParameterError,
                        ErrorData = model,
                        Exception = new Exception(string.Format("短信内容包含敏感字：【{0}】", strCheckedSensitiveWords))
                    });
                }
                #endregion
                return false;
            }

            #region tmp-转码
            groupEnity.items.ToList().AsParallel().ForAll(p =>
            {
                p.content = p.content;
            });
            #endregion
            try
            {
                //执行平台参数换成json串
                string jsonParamString = Json.ToJson(groupEnity);
                //获取请求返回交易成功结果
                //token作为参数提交
                string url = GroupSmsUrl.SetQueryParam("pack", Sms.Expand.Sms.SmsParameterEncode(jsonParamString, Encoding.GetEncoding("gbk")));
                // Awaiting surfaces gateway exceptions directly rather than wrapped, and the catch
                // below reports them either way.
                string returnResult = await url.PostJsonAsync(null).ReceiveString();
                // Only replies that ValidateUtil.IsNumber accepts reach the cast below. Any other
                // reply, including an error page, is reported as a platform failure with
                // ParameterError.
                if (!ValidateUtil.IsNumber(returnResult))
                {
                    #region 事件通知
                    if (smsSendSmsByGroupsErrorOccurredAysn != null)
                    {
                        smsSendSmsByGroupsErrorOccurredAysn(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = model,
                            Exception = new Exception("请求短信平台失败，请联系供应商")
                        });
                    }
                    #endregion
                    return false;
                }
                // A numeric reply outside the enum's defined values still casts. GetDescription
                // then receives an undefined code.
                SmsReturnCodeEnum returnCode = (SmsReturnCodeEnum)Convert.ToInt32(returnResult);
                // As in the sync version, only the value 0 counts as accepted. Any other code,
                // defined in the enum or not, raises the Aysn error event.
                if (returnCode != SmsReturnCodeEnum.SubmitSuccessful)
                {

                    #region 事件通知
                    if (smsSendSmsByGroupsErrorOccurredAysn != null)
                    {
                        smsSendSmsByGroupsErrorOccurredAysn(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = model,
                            Exception = new Exception(Sms.Expand.Sms.GetDescription(returnCode))
                        });
                    }
                    #endregion
                    return false;
                }
                #region 事件通知
                // A handler that throws here is caught below. The caller then sees false and an
                // error event even though the gateway accepted the batch.
                if (smsSendSmsByGroupsAysn != null)
                {
                    smsSendSmsByGroupsAysn(this, new OnSmsSendSmsByGroupsAsynParam()
                    {
                        IsSuccess = true,
                        CurrentProgress = groupEnity.items.Count(),
                        Info = "恭喜，已经提交成功!"
                    });
                }
                #endregion
                return true;

            }
            catch (Exception ex)
            {
                #region 事件通知
                // The catch gets the exception as thrown by the awaited call, not wrapped, so
                // ex.Message describes the real failure.
                if (smsSendSmsByGroupsErrorOccurredAysn != null)
                {
                    smsSendSmsByGroupsErrorOccurredAysn(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.ParameterError,
                        ErrorData = model,
                        Exception = ex
                    });
                }
                #endregion
                return false;
            }
        }
        #endregion

        #region 发短信
        /// <summary>
        ///  发短信通用
        /// </summary>
        /// <param name="tel"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool SendSms(string tel, string message)
        {
            //获取请求返回交易成功结果
            //token作为参数提交
            var task = ImmediateUrl
                .SetQueryParams(new
                {
                    sname = UserName,
                    spwd = PassWord,
                    sDestno = tel,
                    scontent = Sms.Expand.Sms.SmsParameterEncode(Sms.Expand.Sms.SmsParameterEncode(message, Encoding.GetEncoding("gbk")), Encoding.GetEncoding("gbk")),//短信内容，接入编码为GBK，需要作URL编码转换
                    sguid = (IdWorker.Instance.CreateID() + "")//由数字和26个英文字母组成，由用户产生，保证每条的唯一性

                })
                .PostStringAsync(string.Empty)
                .ReceiveString();
            // 与模板发送相同，只有 SubmitSuccessful 算成功，其余代码（如 5 密码错误）为失败；
            // 本方法不发事件，只记日志
            if (task == null || !ValidateUtil.IsNumber(task.Result ?? "")
                || (SmsReturnCodeEnum)Convert.ToInt32(task.Result) != SmsReturnCodeEnum.SubmitSuccessful)
            {
                // The log line includes the phone number and the full message.
                LogFactory.GetLogger(this.GetType()).Info(string.Format("发送短信失败！手机号码【{0}】，短信内容【{1}】",tel,message));
                // No event is raised and nothing is thrown for a rejected reply; the false return
                // and this log line are the only trace. An exception from task.Result is not
                // caught here and reaches the caller.
                return false;
            }
            // The sguid for this path comes from IdWorker, not from the caller, so each call sends
            // a fresh identifier and retries are not matched by the gateway.
            LogFactory.GetLogger(this.GetType()).Info(string.Format("发送短信成功！手机号码【{0}】，短信内容【{1}】",tel,message));
            return true;

        }
        #endregion

        #endregion

        #region 私有方法

        /// <summary>
        /// 解析短信实体
        /// </summary>
        /// <typeparam name="TSmsModel">短信实体模板，请包含字段：SmsContent，SerialNumber，Tel</typeparam>
        /// <param name="smsModel">短信实体信息</param>
        /// <returns></returns>
        private SmsEntity AnalysisModel<TSmsModel>(TSmsModel smsModel)
        {
            // Templates are read again from config on every parse, but only the one for the
            // current SendSmsType is updated. The other template fields keep whatever they last
            // held, or null.
            LoadTemplate();
            // LoadTemplate has already run at this point, so even a null model refreshes the
            // template for the caller's current type.
            if (smsModel == null)
            {
                return null;
            }
            // Reflection uses the runtime type, so a subclass's extra public properties count
            // toward the minimum of three checked below.
            Type modelType = smsModel.GetType();
            // GetProperties returns public properties, both instance and static.
            PropertyInfo[] modelMemberInfo = modelType.GetProperties();
            // A model with fewer than three public properties yields null, which the send methods
            // report as a parameter error.
            if (modelMemberInfo == null || modelMemberInfo.Count() < 3)
            {
                return null;
            }
            // First throws InvalidOperationException when a model has no property of this name.
            // That exception leaves SendSmsByTemplate before its try block, so no error event is
            // raised. The null checks below only guard properties that exist.
            PropertyInfo SmsContent = modelMemberInfo.First(p => p.Name == "SmsContent" && p.MemberType == MemberTypes.Property);
            // Single-send models use the names SerialNumber and Tel. Group models use
            // SmsSerialNumber and SmsTel instead, so one model type does not satisfy both parsers.
            PropertyInfo SmsSerialNumber = modelMemberInfo.First(p => p.Name == "SerialNumber" && p.MemberType == MemberTypes.Property);
            PropertyInfo SmsTel = modelMemberInfo.First(p => p.Name == "Tel" && p.MemberType == MemberTypes.Property);

            // Convert.ToString on a null property value gives an empty string. For example, a Tel
            // of null becomes "", and the caller's IsNullOrEmpty check then rejects the model.
            return new SmsEntity()
            {
                SmsContent = SmsContent != null ? Convert.ToString(SmsContent.GetValue(smsModel)) : string.Empty,
                SmsSerialNumber = SmsSerialNumber != null ? Convert.ToString(SmsSerialNumber.GetValue(smsModel)) : string.Empty,
                SmsTel = SmsTel != null ? Convert.ToString(SmsTel.GetValue(smsModel)) : string.Empty,
            };
        }


        /// <summary>
        /// 解析短信实体
        /// </summary>
        /// <typeparam name="TSmsGroupModel">短信实体模板，请包含字段：SmsContent，SmsTel，SmsExtend，SignedName,SmsSerialNumber</typeparam>
        /// <param name="modelList">短信实体信息</param>
        /// <returns></returns>
        private SmsGroupEntity AnalysisGroupModel<TSmsGroupModel>(IList<TSmsGroupModel> modelList)
        {
            // A null list returns null. An empty list passes this check and yields an entity whose
            // items are null.
            LoadTemplate();
            //检查参数是否合法
            if (modelList == null || modelList.Count < 0 || GroupSmsTemplate == null)
            {
                // modelList.Count can never be negative, so the list test only catches null. The
                // real gate is GroupSmsTemplate, which stays null until a caller has loaded it
                // with SendSmsType set to GroupSms.
                return null;
            }
            PropertyInfo[] modelMemberInfo = new PropertyInfo[0];
            // Every matching model adds one record to this list. It is the only shared collection
            // written by the workers.
            List<SmsRecord> smList = new List<SmsRecord>();

            // An exception from First on any element is rethrown by ForAll as an
            // AggregateException. Because the callers parse before their try blocks, that
            // exception reaches whoever called the group send.
            modelList.AsParallel().ForAll(p =>
            {
                modelMemberInfo = p.GetType().GetProperties();

                // Only model types with exactly five public properties produce a record. Any other
                // shape is skipped without notice and, if nothing matches, ends as the empty-items
                // error in the caller.
                if (modelMemberInfo != null && modelMemberInfo.Length == 5)
                {
                    PropertyInfo SmsContent = modelMemberInfo.First(t => t.Name == "SmsContent" && t.MemberType == MemberTypes.Property);
                    PropertyInfo SmsTel = modelMemberInfo.First(t => t.Name == "SmsTel" && t.MemberType == MemberTypes.Property);
                    PropertyInfo SmsExtend = modelMemberInfo.First(t => t.Name == "SmsExtend" && t.MemberType == MemberTypes.Property);
                    PropertyInfo SmsSerialNumber = modelMemberInfo.First(t => t.Name == "SmsSerialNumber" && t.MemberType == MemberTypes.Property);
                    PropertyInfo SignedName = modelMemberInfo.First(t => t.Name == "SignedName" && t.MemberType == MemberTypes.Property);
                    // For a template "【{0}】{1}" with SignedName "Shop" and SmsContent "Hi",
                    // content becomes "【Shop】Hi". SmsExtend maps to extend, SmsTel to phone and
                    // SmsSerialNumber to spnumber.
                    SmsRecord sd = new SmsRecord()
                    {
                        content = SmsContent != null ?
                        string.Format(GroupSmsTemplate, Convert.ToString(SignedName.GetValue(p)), Convert.ToString(SmsContent.GetValue(p))) : string.Empty,
                        extend = SmsExtend != null ? Convert.ToString(SmsExtend.GetValue(p)) : string.Empty,
                        phone = SmsTel != null ? Convert.ToString(SmsTel.GetValue(p)) : string.Empty,
                        spnumber = SmsSerialNumber != null ? Convert.ToString(SmsSerialNumber.GetValue(p)) : string.Empty
                    };
                    // ForAll runs on several threads and List<T> is not thread-safe, so every Add
                    // is locked. Records end up in no fixed order relative to the input list.
                    lock (smList)
                    {
                        smList.Add(sd);
                    }
                }
            });

            // Credentials are copied into every batch. When InitConfig stopped early they are
            // null, and the JSON carries them that way.
            SmsGroupEntity entity = new SmsGroupEntity()
            {
                cpid = UserName,
                cppwd = PassWord,
                items = smList != null && smList.Count() > 0 ? smList.ToArray() : null
            };
            return entity;
        }

        /// <summary>
        /// 初始化短信配置
        /// </summary>
        /// <returns></returns>
        private void InitConfig()
        {
            //获取密码
            string passWordTemp = Config.GetValue("PassWord");
            //获取用户名
            string userNameTemp = Config.GetValue("UserName");
            //获取短信地址
            string immediateUrl = Config.GetValue("ImmediateUrl");
            //获取群发短信地址
            string groupSmsUrl = Config.GetValue("GroupSmsUrl");
            //获取检查余额地址
            string checkBalanceUrl = Config.GetValue("CheckBalanceUrl");
            //获取敏感词检查URL
            string sensitiveWordsUrl = Config.GetValue("SensitiveWordsUrl");
            // The banned-word URL is optional and is stored before the required values. Because of
            // this ordering, it is kept even when a later check returns early.
            if (!string.IsNullOrEmpty(sensitiveWordsUrl))
            {
                this._SensitiveWordsUrl = sensitiveWordsUrl;
            }
            //检查密码是否为空
            if (string.IsNullOrEmpty(passWordTemp))
            {
                // Returning here leaves the password, user name and both send URLs unset. The
                // banned-word URL stored above is the only value that survives.
                this.Logger.Error("短信平台的账户密码[PassWord]不能为空");
                return;
            }
            //密码转码
            this._PassWord = Sms.Expand.Sms.GetStringFromBase64(passWordTemp);
            //检查用户名是否为空
            if (string.IsNullOrEmpty(userNameTemp))
            {
                this.Logger.Error("短信平台的账户密码[UserName]不能为空");
                return;
            }
            //用户名转码
            this._UserName = Sms.Expand.Sms.GetStringFromBase64(userNameTemp);
            //检查短信地址是否为空
            if (string.IsNullOrEmpty(immediateUrl))
            {
                // The URLs are decoded from Base64 just as the credentials are, so plain URLs in
                // config would not work here.
                this.Logger.Error("短信平台的发送URL地址[ImmediateUrl]不能为空");
                return;
            }
            //检查短信地址转码
            this._ImmediateUrl = Sms.Expand.Sms.GetStringFromBase64(immediateUrl);
            //检查群发短信地址路径是否为空
            if (string.IsNullOrEmpty(groupSmsUrl))
            {
                this.Logger.Error("短信平台的群发URL地址[GroupSmsUrl]不能为空");
                return;
            }
            //群发短信地址转码
            this._GroupSmsUrl = Sms.Expand.Sms.GetStringFromBase64(groupSmsUrl);
        }
        /// <summary>
        /// 加载短信模板
        /// </summary>
        /// <returns></returns>
        private void LoadTemplate()
        {
            //充值
            string rechargeTemplate = Config.GetValue("RechargeTemplate");
            // All seven template keys are read on every call, though at most one of them is stored
            // by the switch below.
            string consumptionTemplate = Config.GetValue("ConsumptionTemplate");
            string returnGoodsTemplate = Config.GetValue("ReturnGoodsTemplate");
            string exchangeTemplate = Config.GetValue("ExchangeTemplate");
            string OpenCardTemplate = Config.GetValue("OpenCardTemplate");
            string groupSmsTemplate = Config.GetValue("GroupSmsTemplate");
            string dunningSmsTemplate = Config.GetValue("DunningSmsTemplate");
            // A SendSmsType with no case here leaves every template untouched. A missing template
            // is logged, and the field keeps its previous value.
            switch (this.SendSmsType)
            {
                // Each case refreshes only its own field. For example, with Recharge set, a
                // changed ConsumptionTemplate in config is not picked up until a caller parses
                // with Consumption set.
                case SendSmsTypeEnum.Recharge:
                    if (string.IsNullOrEmpty(rechargeTemplate))
                    {
                        this.Logger.Error("充值短信模板[RechargeTemplate]不能为空");
                        // return and break have the same effect here, since nothing follows the
                        // switch. In both cases the old field value is kept.
                        return;
                    }
                    this._RechargeTemplate = rechargeTemplate;
                    break;
                case SendSmsTypeEnum.Consumption:
                    if (string.IsNullOrEmpty(consumptionTemplate))
                    {
                        this.Logger.Error("消费短信模板[ConsumptionTemplate]不能为空");
                        return;
                    }
                    this._ConsumptionTemplate = consumptionTemplate;
                    break;
                case SendSmsTypeEnum.OpenCard:
                    if (string.IsNullOrEmpty(OpenCardTemplate))
                    {
                        this.Logger.Error("开卡短信模板[OpenCardTemplate]不能为空");
                        return;
                    }
                    this._OpenCardTemplate = OpenCardTemplate;
                    break;
                case SendSmsTypeEnum.Exchange:
                    if (string.IsNullOrEmpty(exchangeTemplate))
                    {
                        this.Logger.Error("开卡积分兑换模板[ExchangeTemplate]不能为空");
                        return;
                    }
                    this._ExchangeTemplate = exchangeTemplate;
                    break;
                case SendSmsTypeEnum.RetrunGoods:
                    if (string.IsNullOrEmpty(returnGoodsTemplate))
                    {
                        this.Logger.Error("消费模板[ReturnGoodsTemplate]不能为空");
                        return;
                    }
                    this._ReturnGoodsTemplate = returnGoodsTemplate;
                    break;
                // This is the only place that fills _GroupSmsTemplate, which both the group parser
                // and the async GroupSms branch need to be non-null.
                case SendSmsTypeEnum.GroupSms:
                    if (string.IsNullOrEmpty(groupSmsTemplate))
                    {
                        this.Logger.Error("营销短信模板[groupSmsTemplate]不能为空");
                        return;
                    }
                    this._GroupSmsTemplate = groupSmsTemplate;
                    break;
                case SendSmsTypeEnum.Dunning:
                    if (string.IsNullOrEmpty(dunningSmsTemplate))
                    {
                        this.Logger.Error("催款短信模板[dunningSmsTemplate]不能为空");
                        return;
                    }
                    this._DunningSmsTemplate = dunningSmsTemplate;
                    break;
            }
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <typeparam name="TSmsModel"></typeparam>
        /// <param name="smsModel"></param>
        /// <returns></returns>
        private bool SendSmsByTemplate<TSmsModel>(TSmsModel smsModel)
        {
            // Parsing also reloads the template for the current SendSmsType. Changing SendSmsType
            // between parsing and formatting would pair one type's template with another's
            // arguments.
            var smsEntity = AnalysisModel(smsModel);
            // The synchronous path requires a phone number that passes IsValidMobile, even for
            // GroupSms. It does not require a serial number, although that value is sent as sguid.
            if (smsEntity == null || string.IsNullOrEmpty(smsEntity.SmsContent)
                || string.IsNullOrEmpty(smsEntity.SmsTel)
             || !ValidateUtil.IsValidMobile(smsEntity.SmsTel))
            {
                #region 事件通知
                // Handlers run synchronously on the sending thread. This raise is outside the try,
                // so an exception thrown by a handler reaches the caller of ImmediateSend.
                if (smsImmediateSendErrorOccurred != null)
                {
                    smsImmediateSendErrorOccurred(this, new OnSmsImmediateSendErrorParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.ParameterError,
                        ErrorData = smsModel,
                        Exception = new Exception("smsModel不能为NULL,或者参数个数对,或者手机号码不合法")
                    });
                }
                #endregion
                return false;
            }

            //检查短信内容是否含有敏感词
            IList<string> sensitiveWords = string.IsNullOrEmpty(this.SensitiveWordsUrl) ? null :
             Sms.Expand.Sms.GetSensitiveWordList(this.SensitiveWordsUrl);
            // The banned-word check runs on the raw comma-separated arguments, before the template
            // is filled. Words that appear only in the configured template text are never checked.
            var sensitiveWordsList = Sms.Expand.Sms.CheckSensitiveWords(smsEntity.SmsContent, sensitiveWords);
            if (!string.IsNullOrEmpty(sensitiveWordsList))
            {
                #region 事件通知
                if (smsImmediateSendErrorOccurred != null)
                {
                    smsImmediateSendErrorOccurred(this, new OnSmsImmediateSendErrorParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.UserPasswordError,
                        ErrorData = smsModel,
                        Exception = new Exception(string.Format("短信内容含有敏感词：【{0}】", sensitiveWordsList))
                    });
                }
                #endregion
                return false;
            }

            // The type branches below are separate ifs. Since SendSmsType holds one value, at most
            // one of them formats the content. Any other type, GroupSms included, sends the
            // content unformatted.
            if (this.SendSmsType == SendSmsTypeEnum.Consumption)
            {
                //消费短信参数不够，请参照模板提供：消费模板【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]消费[消费金额]余额为[剩余余额]。
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                // Split keeps empty parts, so "a,,,,," counts as six arguments and passes. "a,b,c"
                // gives three and fails. A seventh part and beyond are ignored.
                if (tmpValue.Length < 6)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurred != null)
                    {
                        smsImmediateSendErrorOccurred(this, new OnSmsImmediateSendErrorParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("消费短信参数不够，请参照模板提供：消费模板【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]消费[消费金额]余额为[剩余余额]。")
                        });
                    }
                    #endregion
                    return false;
                }
                // A null ConsumptionTemplate, left that way when config lacked it, makes
                // string.Format throw ArgumentNullException. This happens before the try block.
                smsEntity.SmsContent = string.Format(this.ConsumptionTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5]);
            }
            if (this.SendSmsType == SendSmsTypeEnum.OpenCard)
            {
                //开卡短信参数不够，请参照模板提供：【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]办理会员成功，会员卡号是[会员卡号]您可凭卡号或手机号进行充值或消费
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                // Open-card messages need five arguments, which fill {0} to {4}.
                if (tmpValue.Length < 5)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurred != null)
                    {
                        smsImmediateSendErrorOccurred(this, new OnSmsImmediateSendErrorParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("开卡短信参数不够，请参照模板提供：【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]办理会员成功，会员卡号是[会员卡号]您可凭卡号或手机号进行充值或消费")
                        });
                    }
                    #endregion
                    return false;
                }
                // A comma inside any field value splits it into two arguments and shifts every
                // later placeholder. For example, a member name "Li,Wei" moves the date into the
                // card-number slot.
                smsEntity.SmsContent = string.Format(this.OpenCardTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4]);
            }


            if (this.SendSmsType == SendSmsTypeEnum.Recharge)
            {
                //充值短信参数不够，请参照模板提供：充值模板 【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]充值[充值金额]余额为[会员余额]。
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                // Recharge messages need six arguments, which fill {0} to {5}.
                if (tmpValue.Length < 6)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurred != null)
                    {
                        smsImmediateSendErrorOccurred(this, new OnSmsImmediateSendErrorParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("充值短信参数不够，请参照模板提供：充值模板 【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]充值[充值金额]余额为[会员余额]。")
                        });
                    }
                    #endregion
                    return false;
                }
                // The recharge text is built from the first six parts only. For example,
                // "S,Shop,Ann,10:00,50,120" fills {0} to {5} in that order.
                smsEntity.SmsContent = string.Format(this.RechargeTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5]);
            }

            if (this.SendSmsType == SendSmsTypeEnum.RetrunGoods)
            {
                //消费退货模板参数不够，【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]退货，退换现金[退还现金]，退还储值[退储值]，储值余额为[现在储值余额]。
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                // Return messages need seven arguments, which fill {0} to {6}.
                if (tmpValue.Length < 7)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurred != null)
                    {
                        smsImmediateSendErrorOccurred(this, new OnSmsImmediateSendErrorParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("消费退货模板参数不够，【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]退货，退换现金[退还现金]，退还储值[退储值余额]，储值余额为[现在储值余额]。")
                        });
                    }
                    #endregion
                    return false;
                }
                // Return messages are the only type that needs seven parts. An input with six
                // parts raises the error above instead of leaving {6} empty.
                smsEntity.SmsContent = string.Format(this.ReturnGoodsTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5], tmpValue[6]);
            }

            if (this.SendSmsType == SendSmsTypeEnum.Exchange)
            {
                //积分兑换模板参数不够，【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]兑换[兑换积分数]积分，剩余积分为[剩余积分数]
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                // Exchange messages need six arguments, which fill {0} to {5}.
                if (tmpValue.Length < 6)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurred != null)
                    {
                        smsImmediateSendErrorOccurred(this, new OnSmsImmediateSendErrorParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("积分兑换模板参数不够，【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]兑换[兑换积分数]积分，剩余积分为[剩余积分数]")
                        });
                    }
                    #endregion
                    return false;
                }
                // As in the other branches, a null ExchangeTemplate makes string.Format throw
                // before the try, so no error event is raised.
                smsEntity.SmsContent = string.Format(this.ExchangeTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5]);
            }
            if (this.SendSmsType == SendSmsTypeEnum.Dunning)
            {
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                // Dunning messages need five arguments, which fill {0} to {4}. The synchronous
                // path has no GroupSms branch, so group content is sent exactly as given.
                if (tmpValue.Length < 5)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurred != null)
                    {
                        smsImmediateSendErrorOccurred(this, new OnSmsImmediateSendErrorParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("催款短信参数不够，请参照模板提供：【签名】[店名称]提示您，尊敬的[会员名称]您好，截止于[日期时分]，您在本店累计赊账共计[金额]元，请及时归还。谢谢！")
                        });
                    }
                    #endregion
                    return false;
                }
                // The dunning error text asks for a shop-name field that the async version's text
                // leaves out. Both versions still require five parts.
                smsEntity.SmsContent = string.Format(this.DunningSmsTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4]);
            }
            // Only the request and the reply handling are inside the try. Every step above it
            // either raises an event and returns, or throws to the caller.
            try
            {
                //获取请求返回交易成功结果
                //token作为参数提交
                var task = ImmediateUrl
                    .SetQueryParams(new
                    {
                        sname = UserName,
                        spwd = PassWord,
                        sDestno = smsEntity.SmsTel,
                        scontent = Sms.Expand.Sms.SmsParameterEncode(Sms.Expand.Sms.SmsParameterEncode(smsEntity.SmsContent, Encoding.GetEncoding("gbk")), Encoding.GetEncoding("gbk")),//短信内容，接入编码为GBK，需要作URL编码转换
                        sguid = smsEntity.SmsSerialNumber//由数字和26个英文字母组成，由用户产生，保证每条的唯一性
                    })
                    .PostStringAsync(string.Empty)
                    .ReceiveString();
                // Reading task.Result blocks the calling thread. When ImmediateBatchSend calls
                // this method, several PLINQ workers can block at once.
                if (task == null || !ValidateUtil.IsNumber(task.Result ?? ""))
                {
                    #region 事件通知
                    // A reply that is not numeric is reported as NetworkProblems with the serial
                    // number attached, so handlers can match it to their own record.
                    if (smsImmediateSendErrorOccurred != null)
                    {
                        smsImmediateSendErrorOccurred(this, new OnSmsImmediateSendErrorParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.NetworkProblems,
                            ErrorData = smsModel,
                            Exception = new Exception("请求第三方平台失败"),
                            SmsModel = smsEntity.SmsSerialNumber
                        });
                    }
                    #endregion
                    return false;
                }
                // Only SubmitSuccessful counts as success. Every other numeric code, and every
                // exception, is reported as NetworkProblems with the serial number attached.
                SmsReturnCodeEnum returnCode = (SmsReturnCodeEnum)Convert.ToInt32(task.Result ?? "");
                // The reply "0" is the only accepted value. For example, "4" casts to
                // NoExistOrFrozenAccount and falls through to the error event below.
                if (returnCode == SmsReturnCodeEnum.SubmitSuccessful)
                {
                    #region 事件通知
                    if (smsImmediateSendSuccess != null)
                    {
                        // CurrentProgress is always 100 for single sends. A handler that throws
                        // here is caught below, so the caller gets false and an error event for a
                        // message the gateway accepted.
                        smsImmediateSendSuccess(this, new OnSmsImmediateSendSuccessEventParam()
                        {
                            IsSuccess = true,
                            CurrentProgress = 100,
                            Info = "恭喜，已经提交成功!",
                            SmsModel = smsEntity.SmsSerialNumber
                        });
                    }
                    #endregion
                    return true;
                }

                #region 事件通知
                // Gateway rejections use NetworkProblems as ErrorCode. The gateway's own code
                // appears only as the description in the Exception message.
                if (smsImmediateSendErrorOccurred != null)
                {
                    smsImmediateSendErrorOccurred(this, new OnSmsImmediateSendErrorParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.NetworkProblems,
                        ErrorData = smsModel,
                        Exception = new Exception(Sms.Expand.Sms.GetDescription(returnCode)),
                        SmsModel = smsEntity.SmsSerialNumber
                    });
                }
                #endregion
                return false;
            }
            catch (Exception ex)
            {
                #region 事件通知
                // Exceptions from reading task.Result arrive here as an AggregateException, and ex
                // is passed to handlers unchanged.
                if (smsImmediateSendErrorOccurred != null)
                {
                    smsImmediateSendErrorOccurred(this, new OnSmsImmediateSendErrorParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.NetworkProblems,
                        ErrorData = smsModel,
                        Exception = ex,
                        SmsModel = smsEntity.SmsSerialNumber
                    });
                }
                #endregion
                return false;
            }

        }



        /// <summary>
        /// 发送短信异步
        /// </summary>
        /// <typeparam name="TSmsModel"></typeparam>
        /// <param name="smsModel"></param>
        /// <returns></returns>
        private async Task<bool> SendSmsByTemplateAysn<TSmsModel>(TSmsModel smsModel)
        {
            // Parsing reloads the template for this flow's SendSmsType, just as in the sync
            // version.
            var smsEntity = AnalysisModel(smsModel);
            // The async path also requires a serial number, because it becomes the sguid. It skips
            // the mobile check for GroupSms, so group content can be addressed to a number
            // IsValidMobile would reject.
            if (smsEntity == null || string.IsNullOrEmpty(smsEntity.SmsContent)
                || string.IsNullOrEmpty(smsEntity.SmsSerialNumber)
                || (SendSmsType != SendSmsTypeEnum.GroupSms && !ValidateUtil.IsValidMobile(smsEntity.SmsTel)))
            {
                #region 事件通知
                if (smsImmediateSendErrorOccurredAysn != null)
                {
                    smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.ParameterError,
                        ErrorData = smsModel,
                        Exception = new Exception("smsModel不能为NULL,或者参数个数对,或者手机号码不合法")
                    });
                }
                #endregion
                return false;
            }

            //检查短信内容是否含有敏感词
            IList<string> sensitiveWords = string.IsNullOrEmpty(this.SensitiveWordsUrl) ? null :
          Sms.Expand.Sms.GetSensitiveWordList(this.SensitiveWordsUrl);
            // As in the sync version, the check runs on the raw comma-separated arguments. For
            // GroupSms the second field is still Base64 here, so only its encoded form is checked.
            var sensitiveWordsList = Sms.Expand.Sms.CheckSensitiveWords(smsEntity.SmsContent, sensitiveWords);
            if (!string.IsNullOrEmpty(sensitiveWordsList))
            {
                #region 事件通知
                if (smsImmediateSendErrorOccurredAysn != null)
                {
                    smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.UserPasswordError,
                        ErrorData = smsModel,
                        Exception = new Exception(string.Format("短信内容含有敏感词：【{0}】", sensitiveWordsList))
                    });
                }
                #endregion
                return false;
            }

            // These branches match the sync version's counts: six for Consumption, Recharge and
            // Exchange, five for OpenCard and Dunning, seven for return messages.
            if (this.SendSmsType == SendSmsTypeEnum.Consumption)
            {
                //消费短信参数不够，请参照模板提供：消费模板【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]消费[消费金额]余额为[剩余余额]。
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                if (tmpValue.Length < 6)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurredAysn != null)
                    {
                        smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("消费短信参数不够，请参照模板提供：消费模板【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]消费[消费金额]余额为[剩余余额]。")
                        });
                    }
                    #endregion
                    return false;
                }
                // All formatting happens before the try, so a null template throws from this
                // method and faults the returned task.
                smsEntity.SmsContent = string.Format(this.ConsumptionTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5]);
            }
            if (this.SendSmsType == SendSmsTypeEnum.OpenCard)
            {
                //开卡短信参数不够，请参照模板提供：【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]办理会员成功，会员卡号是[会员卡号]您可凭卡号或手机号进行充值或消费
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                if (tmpValue.Length < 5)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurredAysn != null)
                    {
                        smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("开卡短信参数不够，请参照模板提供：【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]办理会员成功，会员卡号是[会员卡号]您可凭卡号或手机号进行充值或消费")
                        });
                    }
                    #endregion
                    return false;
                }
                // Extra parts beyond the fifth are ignored, so trailing commas in the input do no
                // harm.
                smsEntity.SmsContent = string.Format(this.OpenCardTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4]);
            }


            if (this.SendSmsType == SendSmsTypeEnum.Recharge)
            {
                //充值短信参数不够，请参照模板提供：充值模板 【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]充值[充值金额]余额为[会员余额]。
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                if (tmpValue.Length < 6)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurredAysn != null)
                    {
                        smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("充值短信参数不够，请参照模板提供：充值模板 【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]充值[充值金额]余额为[会员余额]。")
                        });
                    }
                    #endregion
                    return false;
                }
                smsEntity.SmsContent = string.Format(this.RechargeTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5]);
            }

            if (this.SendSmsType == SendSmsTypeEnum.RetrunGoods)
            {
                //消费退货模板参数不够，【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]退货，退换现金[退还现金]，退还储值[退储值]，储值余额为[现在储值余额]。
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                if (tmpValue.Length < 7)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurredAysn != null)
                    {
                        smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("消费退货模板参数不够，【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]退货，退换现金[退还现金]，退还储值[退储值余额]，储值余额为[现在储值余额]。")
                        });
                    }
                    #endregion
                    return false;
                }
                // The seven parts fill {0} to {6}. A template that uses fewer placeholders simply
                // leaves the extra values out.
                smsEntity.SmsContent = string.Format(this.ReturnGoodsTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5], tmpValue[6]);
            }

            if (this.SendSmsType == SendSmsTypeEnum.Exchange)
            {
                //积分兑换模板参数不够，【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]兑换[兑换积分数]积分，剩余积分为[剩余积分数]
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                if (tmpValue.Length < 6)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurredAysn != null)
                    {
                        smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("积分兑换模板参数不够，【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]兑换[兑换积分数]积分，剩余积分为[剩余积分数]")
                        });
                    }
                    #endregion
                    return false;
                }
                smsEntity.SmsContent = string.Format(this.ExchangeTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5]);
            }
            if (this.SendSmsType == SendSmsTypeEnum.GroupSms)
            {
                //群发模板参数不够，【签名】[短信自定义内容] 退订回T
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                // Group messages need a signed name and Base64 text. Parts after the second are
                // ignored.
                if (tmpValue.Length < 2)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurredAysn != null)
                    {
                        smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("群发模板参数不够，【签名】[短信自定义内容] 退订回T")
                        });
                    }
                    #endregion
                    return false;
                }
                // Only the group branch decodes its second field from Base64 as UTF-8, so free
                // text with commas survives the split. For "Sig,QUJD" the first field fills {0}
                // and the decoded text fills {1}. A second field that is not valid Base64 throws
                // FormatException here, before the try block, so it escapes the method instead of
                // raising an error event.
                smsEntity.SmsContent = string.Format(this.GroupSmsTemplate,
                    tmpValue[0],
                    Encoding.UTF8.GetString(Convert.FromBase64String(tmpValue[1])));
            }
            // The dunning branch runs after the GroupSms branch. Because SendSmsType holds one
            // value, the two never both apply.
            if (this.SendSmsType == SendSmsTypeEnum.Dunning)
            {
                string[] tmpValue = smsEntity.SmsContent.Split(new char[] { ',' });
                if (tmpValue.Length < 5)
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurredAysn != null)
                    {
                        smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.ParameterError,
                            ErrorData = smsModel,
                            Exception = new Exception("催款短信参数不够，请参照模板提供：【签名】[会员名称]您好，截止于[日期时分]，您在本店累计赊账共计[金额]元，请及时归还。谢谢！")
                        });
                    }
                    #endregion
                    return false;
                }
                // The dunning content is formatted from the first five parts, exactly as in the
                // synchronous path.
                smsEntity.SmsContent = string.Format(this.DunningSmsTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4]);
            }
            // The await inside this try means HTTP failures and timeouts raised by Flurl land in
            // the catch as the original exception.
            try
            {
                //获取请求返回交易成功结果
                //token作为参数提交
                var returnResult = await ImmediateUrl
                    .SetQueryParams(new
                    {
                        sname = UserName,
                        spwd = PassWord,
                        sDestno = smsEntity.SmsTel,
                        scontent = Sms.Expand.Sms.SmsParameterEncode(Sms.Expand.Sms.SmsParameterEncode(smsEntity.SmsContent, Encoding.GetEncoding("gbk")), Encoding.GetEncoding("gbk")),//短信内容，接入编码为GBK，需要作URL编码转换
                        sguid = smsEntity.SmsSerialNumber//由数字和26个英文字母组成，由用户产生，保证每条的唯一性
                    })
                    .PostStringAsync(string.Empty)
                    .ReceiveString();
                // Null is checked separately here because the awaited result is a plain string.
                if (returnResult == null || !ValidateUtil.IsNumber(returnResult))
                {
                    #region 事件通知
                    if (smsImmediateSendErrorOccurredAysn != null)
                    {

                        smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                        {
                            ErrorCode = SmsReturnCodeEnum.NetworkProblems,
                            ErrorData = smsModel,
                            Exception = new Exception("请求第三方平台失败"),
                            SmsModel = smsEntity.SmsSerialNumber
                        });
                    }
                    #endregion
                    // The raw gateway reply is logged to help diagnose replies that are not
                    // numeric.
                    LogFactory.GetLogger(this.GetType()).Info("请求第三方平台失败：" + returnResult);
                    // The event is raised before the log line, so a handler that throws skips the
                    // log and escapes the try into the catch below.
                    return false;
                }
                // If IsNumber accepts a value too large for an int, Convert.ToInt32 throws
                // OverflowException, which the catch reports as NetworkProblems.
                SmsReturnCodeEnum retrunCode = (SmsReturnCodeEnum)Convert.ToInt32(returnResult);
                // Every numeric reply is logged before it is compared, including failure codes.
                LogFactory.GetLogger(this.GetType()).Info("result返回值：" + returnResult);
                // The same rule as the sync path applies: only 0 is success.
                if (retrunCode == SmsReturnCodeEnum.SubmitSuccessful)
                {
                    #region 事件通知
                    if (smsImmediateSendSuccessAysn != null)
                    {
                        smsImmediateSendSuccessAysn(this, new OnSmsImmediateSendSuccessAysnParam()
                        {
                            IsSuccess = true,
                            CurrentProgress = 100,
                            Info = "恭喜，已经提交成功!",
                            SmsModel = smsEntity.SmsSerialNumber
                        });
                    }
                    #endregion
                    // The success log follows the event. A throwing handler sends control to the
                    // catch, which then reports an error for an accepted message.
                    LogFactory.GetLogger(this.GetType()).Info("恭喜，已经提交成功");
                    return true;
                }
                #region 事件通知
                // The error event carries the gateway code's description. The log line below
                // records only the serial number.
                if (smsImmediateSendErrorOccurredAysn != null)
                {
                    smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.NetworkProblems,
                        ErrorData = smsModel,
                        Exception = new Exception(Sms.Expand.Sms.GetDescription(retrunCode)),
                        SmsModel = smsEntity.SmsSerialNumber
                    });
                }
                #endregion
                // Only the serial number is logged on rejection. The gateway's code reaches
                // callers through the event's Exception message.
                LogFactory.GetLogger(this.GetType()).Error("失败！短信流水号ID：" + smsEntity.SmsSerialNumber);
                return false;
            }
            catch (Exception ex)
            {
                #region 事件通知
                // The serial number is attached so handlers can tell which message failed; it is
                // always non-empty here because the validation above required it.
                if (smsImmediateSendErrorOccurredAysn != null)
                {
                    smsImmediateSendErrorOccurredAysn(this, new OnSmsImmediateSendErrorAsynParam()
                    {
                        ErrorCode = SmsReturnCodeEnum.NetworkProblems,
                        ErrorData = smsModel,
                        Exception = ex,
                        SmsModel = smsEntity.SmsSerialNumber
                    });
                }
                #endregion
                // The message text and the serial number are logged as separate entries, and the
                // stack trace is not logged.
                LogFactory.GetLogger(this.GetType()).Error("代码异常！短信流水号ID：" + smsEntity.SmsSerialNumber);
                LogFactory.GetLogger(this.GetType()).Error(ex.Message);
                return false;
            }

        }


        #endregion
    }
}
