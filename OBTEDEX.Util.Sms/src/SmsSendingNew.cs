/*
 * Sends SMS messages through an HTTP gateway from one lazily created shared instance. That
 * instance reads account credentials and gateway URLs from config once when it is built, and
 * reloads message templates from config before each message is parsed. A single send reads
 * SmsContent, SerialNumber and Tel from the caller's model by reflection, checks the phone number
 * and sensitive words, and splits the content on commas into arguments for the template chosen by
 * the caller's SendSmsType; it then posts a form to the single-send URL and reads the leading
 * status code of the reply. A group send turns a list of five-property models into one JSON pack
 * of records and posts it to the group URL. Results come back as a bool and, on every path except
 * SendSms, through the private success and error events, with the synchronous and asynchronous
 * methods each raising their own set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using OBTEDEX.Util.Sms.Expand;
using OBTEDEX.Util.Sms.EventParam;
using OBTEDEX.Cache.Redis;
using OBTEDEX.Util.Log;
using Flurl.Http;
using Flurl;

namespace OBTEDEX.Util.Sms
{
    /// <summary>
    /// Implements ISmsSending. The private constructor leaves Instance as the only way to get an
    /// object, so all callers share its fields, templates and event subscribers.
    /// </summary>
    internal class SmsSendingNew : ISmsSending
    {
        /// <summary>
        /// Static lock taken by Instance and by every event add and remove accessor; raising events
        /// and sending messages run without it.
        /// </summary>
        private static readonly object objLooker = new object();
        private Log.Log _logger;
        /// <summary>
        /// Used only by InitConfig and LoadTemplate; the send methods ask LogFactory for a logger
        /// directly on each call.
        /// </summary>
        private Log.Log Logger
        {
            get
            {
                // The logger is created on first use and reused afterwards.
                return this._logger == null ? this._logger = LogFactory.GetLogger(this.GetType().ToString()) : this._logger;
            }
        }

        /// <summary>
        /// Assigned once inside Instance under objLooker and never cleared, so credentials and URLs
        /// are read from config once per process and later edits to them need a restart.
        /// </summary>
        private static SmsSendingNew instace;//声明一类静态变量用来保存当前类的实例,注意是类
        decimal _AccountBalance;
        decimal _CurrentSendedQty;
        /// <summary>
        /// Filled by InitConfig; sent as CorpID in the form and query posts and as cpid in the
        /// group JSON pack.
        /// </summary>
        string _UserName;
        /// <summary>
        /// Sent as Pwd and as cppwd; stays null when the config value is empty, and in that case
        /// the user name and URLs are not read either.
        /// </summary>
        string _PassWord;
        /// <summary>
        /// Until a flow sets it, reading it gives the enum's default value. A value set before
        /// calling into another method is seen there, but a value set inside an awaited async
        /// method does not flow back to its caller.
        /// </summary>
        static readonly AsyncLocal<SendSmsTypeEnum> _SendSmsType = new AsyncLocal<SendSmsTypeEnum>();   //发送方式：各调用方（线程及其异步流程）各存一份
        /// <summary>
        /// Single-send endpoint, used by SendSms through query parameters and by both template send
        /// paths through a form body.
        /// </summary>
        string _ImmediateUrl;
        /// <summary>
        /// Group-send endpoint; stays null when GroupSmsUrl is empty in config, since InitConfig
        /// only logs that case.
        /// </summary>
        string _GroupSmsUrl;
        string _CheckBalanceUrl;
        /// <summary>
        /// The template fields are composite format strings filled by string.Format through
        /// {0}-style placeholders. Each one is stored by LoadTemplate only while SendSmsType names
        /// its type, and it stays null until then.
        /// </summary>
        string _RechargeTemplate;
        string _ConsumptionTemplate;
        string _ReturnGoodsTemplate;
        string _ExchangeTemplate;
        string _OpenCardTemplate;
        string _GroupSmsTemplate;
        string _DunningSmsTemplate;
        string _SensitiveWordsUrl;        //敏感词URL
        /// <summary>
        /// 单例入口
        /// </summary>
        public static SmsSendingNew Instance
        {
            get
            {
                // Creation and event subscription share this lock, so only one instance is ever
                // built.
                lock (SmsSendingNew.objLooker)
                {
                    if (instace == null)
                    {
                        // The constructor runs InitConfig inside the lock, so any thread that asks
                        // for Instance during first creation waits until config has been read.
                        instace = new SmsSendingNew();  //开始调用实例的初始化方法
                    }

                    return instace;
                }
            }
        }
        /// <summary>
        /// Private, so instances come only from Instance.
        /// </summary>
        SmsSendingNew()
        {
            this.InitConfig();
        }

        /// <summary>
        /// 账户余额
        /// </summary>
        public decimal AccountBalance
        {
            get { return _AccountBalance; }
        }

        /// <summary>
        /// 当前已发送数量
        /// </summary>
        public decimal CurrentSendedQty
        {
            get { return _CurrentSendedQty; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return _UserName; }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord
        {
            get { return _PassWord; }
        }


        /// <summary>
        /// 发送方式：单例为各调用方共用，此值按调用方（线程及其异步流程）各存一份，
        /// 别的线程设的类型不改变本调用方接着发送所用的模板与参数个数
        /// </summary>
        public SendSmsTypeEnum SendSmsType
        {
            get { return _SendSmsType.Value; }
            // Set this before calling any send method on the same flow; a send reads it in
            // LoadTemplate, in the template blocks and, on the async path, in the mobile check.
            set { _SendSmsType.Value = value; }
        }

        /// <summary>
        /// 单条发送url
        /// </summary>
        public string ImmediateUrl
        {
            get { return _ImmediateUrl; }
        }

        /// <summary>
        /// 群发url
        /// </summary>
        public string GroupSmsUrl
        {
            get { return _GroupSmsUrl; }
        }

        /// <summary>
        /// 余额查询url
        /// </summary>
        public string CheckBalanceUrl
        {
            get { return _CheckBalanceUrl; }
        }

        /// <summary>
        /// 充值模板
        /// </summary>
        public string RechargeTemplate
        {
            get { return _RechargeTemplate; }
        }

        /// <summary>
        /// 消费模板
        /// </summary>
        public string ConsumptionTemplate
        {
            get { return _ConsumptionTemplate; }
        }

        /// <summary>
        /// 退货模板
        /// </summary>
        public string ReturnGoodsTemplate
        {
            get { return _ReturnGoodsTemplate; }
        }

        /// <summary>
        /// 兑换积分模板
        /// </summary>
        public string ExchangeTemplate
        {
            get { return _ExchangeTemplate; }
        }
        /// <summary>
        /// 开卡
        /// </summary>
        public string OpenCardTemplate
        {
            get { return _OpenCardTemplate; }
        }

        /// <summary>
        /// 群发模板
        /// </summary>
        public string GroupSmsTemplate
        {
            get { return _GroupSmsTemplate; }
        }


        /// <summary>
        /// 催款短信模板
        /// </summary>
        public string DunningSmsTemplate
        {
            get { return _DunningSmsTemplate; }
        }

        /// <summary>
        /// 敏感词URL
        /// </summary>
        public string SensitiveWordsUrl
        {
            get { return _SensitiveWordsUrl; }
        }

        #region 注册事件处理
        /// <summary>
        /// Each interface event has its own backing delegate here. Synchronous methods raise only
        /// the non-Aysn events and asynchronous ones only the Aysn events, so a subscriber must
        /// attach to the variant that matches the method it calls.
        /// </summary>
        private event SmsImmediateSendSuccessHanlder smsImmediateSendSuccess;
        private event SmsImmediateSendSuccessAysnHanlder smsImmediateSendSuccessAysn;
        private event SmsImmediateSendErrorOccurredHanlder smsImmediateSendErrorOccurred;
        private event SmsImmediateSendErrorOccurredAysnHanlder smsImmediateSendErrorOccurredAysn;
        private event SmsSendSmsByGroupsHanlder smsSendSmsByGroups;
        private event SmsSendSmsByGroupsAysnHanlder smsSendSmsByGroupsAysn;
        private event SmsSendSmsByGroupsErrorOccurredHanlder smsSendSmsByGroupsErrorOccurred;
        private event SmsSendSmsByGroupsErrorOccurredAysnHanlder smsSendSmsByGroupsErrorOccurredAysn;
        /// <summary>
        /// Implemented explicitly, so these events can be subscribed only through an ISmsSending
        /// reference.
        /// </summary>
        event SmsImmediateSendSuccessHanlder ISmsSending.OnSmsImmediateSendSuccess
        {
            // Subscriptions go through the same lock as singleton creation, since the one instance
            // is shared across threads.
            add { lock (objLooker) { this.smsImmediateSendSuccess += value; } }
            remove { lock (objLooker) { this.smsImmediateSendSuccess -= value; } }
        }
        event SmsImmediateSendSuccessAysnHanlder ISmsSending.OnSmsImmediateSendSuccessAysn
        {
            add { lock (objLooker) { this.smsImmediateSendSuccessAysn += value; } }
            remove { lock (objLooker) { this.smsImmediateSendSuccessAysn -= value; } }
        }
        event SmsImmediateSendErrorOccurredHanlder ISmsSending.OnSmsImmediateSendErrorOccurred
        {
            add { lock (objLooker) { this.smsImmediateSendErrorOccurred += value; } }
            remove { lock (objLooker) { this.smsImmediateSendErrorOccurred -= value; } }
        }
        event SmsImmediateSendErrorOccurredAysnHanlder ISmsSending.OnSmsImmediateSendErrorOccurredAysn
        {
            add { lock (objLooker) { this.smsImmediateSendErrorOccurredAysn += value; } }
            remove { lock (objLooker) { this.smsImmediateSendErrorOccurredAysn -= value; } }
        }
        event SmsSendSmsByGroupsHanlder ISmsSending.OnSmsSendSmsByGroups
        {
            add { lock (objLooker) { this.smsSendSmsByGroups += value; } }
            remove { lock (objLooker) { this.smsSendSmsByGroups -= value; } }
        }
        event SmsSendSmsByGroupsAysnHanlder ISmsSending.OnSmsSendSmsByGroupsAysn
        {
            add { lock (objLooker) { this.smsSendSmsByGroupsAysn += value; } }
            remove { lock (objLooker) { this.smsSendSmsByGroupsAysn -= value; } }
        }
        event SmsSendSmsByGroupsErrorOccurredHanlder ISmsSending.OnSmsSendSmsByGroupsErrorOccurred
        {
            add { lock (objLooker) { this.smsSendSmsByGroupsErrorOccurred += value; } }
            remove { lock (objLooker) { this.smsSendSmsByGroupsErrorOccurred -= value; } }
        }
        event SmsSendSmsByGroupsErrorOccurredAysnHanlder ISmsSending.OnSmsSendSmsByGroupsErrorOccurredAysn
        {
            add { lock (objLooker) { this.smsSendSmsByGroupsErrorOccurredAysn += value; } }
            remove { lock (objLooker) { this.smsSendSmsByGroupsErrorOccurredAysn -= value; } }
        }
        #endregion

        /// <summary>
        /// 立即发送
        /// </summary>
        /// <typeparam name="TSmsModel">短信发送实体对象</typeparam>
        /// <param name="smsModel">短信发送实体对象</param>
        /// <returns>是否提交成功</returns>
        public bool ImmediateSend<TSmsModel>(TSmsModel smsModel) where TSmsModel : class, new()
        {
            // Sends synchronously and reports the outcome through the success or error events as
            // well as the return value.
            return SendSmsByTemplate<TSmsModel>(smsModel);
        }

        /// <summary>
        /// 立即发送异步通知
        /// </summary>
        /// <typeparam name="TSmsModel">短信发送实体对象</typeparam>
        /// <param name="smsModel">短信发送实体对象</param>
        /// <returns>不等待结果直接立即返回提交成功状态</returns>
        public async Task<bool> ImmediateSendAsyn<TSmsModel>(TSmsModel smsModel) where TSmsModel : class, new()
        {
            // The returned task finishes only after the gateway has answered and the success or
            // error event has been raised.
            return await SendSmsByTemplateAysn<TSmsModel>(smsModel);
        }

        /// <summary>
        /// 立即批量发送
        /// </summary>
        /// <typeparam name="TSmsModel">短信发送实体对象</typeparam>
        /// <param name="smsModel">短信发送实体对象列表</param>
        /// <returns>是否提交成功</returns>
        public bool ImmediateBatchSend<TSmsModel>(IList<TSmsModel> smsModel) where TSmsModel : class, new()
        {
            // The flag only ever changes from true to false, so an empty list returns true and one
            // failed item makes the whole call return false.
            bool sendFlag = true;
            // ForAll runs ImmediateSend for several items at once on pool threads and returns only
            // when all have finished, so events from different items can be raised concurrently
            // and in any order. A null list makes AsParallel throw ArgumentNullException.
            smsModel.AsParallel().ForAll(p =>
            {
                if (!ImmediateSend<TSmsModel>(p))
                    sendFlag = false;
            });
            return sendFlag;
        }

        /// <summary>
        /// 立即批量发送异步通知
        /// </summary>
        /// <typeparam name="TSmsModel">短信发送实体对象</typeparam>
        /// <param name="smsModel">短信发送实体对象列表</param>
        /// <returns>不等待结果直接立即返回提交成功状态</returns>
        public async Task<bool> ImmediateBatchSendAsyn<TSmsModel>(IList<TSmsModel> smsModel) where TSmsModel : class, new()
        {
            bool sendFlag = true;
            // Each await completes before the next item starts, so events arrive in list order and
            // an empty list returns true.
            foreach (var item in smsModel)
            {
                // Messages are sent one after another. The returned flag is false if any message
                // failed.
                if (!await ImmediateSendAsyn<TSmsModel>(item))
                    sendFlag = false;
            }
            return sendFlag;
        }

        /// <summary>
        /// 分组发送【以组为单位的发送通知】
        /// </summary>
        /// <typeparam name="TSmsGroupModel">短信分组发送实体对象</typeparam>
        /// <param name="model">短信分组发送实体对象列表</param>
        /// <returns>是否提交成功</returns>
        public bool SendSmsByGroups<TSmsGroupModel>(IList<TSmsGroupModel> model) where TSmsGroupModel : class, new()
        {
            // Validation failures are reported through the error event and return false, without
            // throwing.
            SmsGroupEntity smsGroupEntity = AnalysisGroupModel<TSmsGroupModel>(model);
            // AnalysisGroupModel returns null when the list is null or GroupSmsTemplate is still
            // null. LoadTemplate stores that template only while SendSmsType is GroupSms, so this
            // check fails unless the group type has been used at least once beforehand.
            if (smsGroupEntity == null)
            {
                smsSendSmsByGroupsErrorOccurred?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = new Exception("参数model不能空，且必须列表") });
                return false;
            }
            // An empty list passes the null check above and stops here, because its pack has no
            // items.
            if (smsGroupEntity.items == null || smsGroupEntity.items.Count() <= 0)
            {
                smsSendSmsByGroupsErrorOccurred?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = new Exception("短信内容不能为空") });
                return false;
            }
            // The sensitive-word list is fetched from SensitiveWordsUrl on every call, before
            // anything is posted to the gateway.
            var sensitiveWords = Expand.Sms.GetSensitiveWordList(SensitiveWordsUrl);
            string strCheckedSensitiveWords = string.Empty;
            // Every distinct content is checked for sensitive words, so each record is covered.
            var smsContentItems = smsGroupEntity.items.Select(p => p.content).Distinct();
            strCheckedSensitiveWords = Expand.Sms.CheckSensitiveWords(smsContentItems, sensitiveWords);
            // A non-empty result lists the offending words, which go into the error message; the
            // whole group is rejected, not just the affected records.
            if (!string.IsNullOrEmpty(strCheckedSensitiveWords))
            {
                smsSendSmsByGroupsErrorOccurred?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = new Exception(string.Format("短信内容包含敏感字：【{0}】", strCheckedSensitiveWords)) });
                return false;
            }
            try
            {
                // The pack carries the configured credentials as cpid and cppwd, plus one record
                // per accepted item with content, extend, phone and spnumber.
                string jsonParam = Json.ToJson(smsGroupEntity);
                // The whole group is sent as JSON in the "pack" query parameter, GBK-encoded. The
                // POST body is empty.
                Task<string> returnResult = GroupSmsUrl.SetQueryParam("pack", jsonParam.SmsParameterEncode(Encoding.GetEncoding("gbk"))).PostJsonAsync(null).ReceiveString();
                // Reading Result waits for the request to finish. A failed request surfaces as an
                // exception handled by the catch below.
                if (returnResult == null || returnResult.IsFaulted || returnResult.IsCanceled || !(returnResult.Result ?? "").IsNumber())
                {
                    // Every failure in this method is reported with ErrorCode ParameterError
                    // whatever its cause; the cause is only in the exception's message or in the
                    // caught exception itself.
                    smsSendSmsByGroupsErrorOccurred?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = new Exception("请求短信平台失败，请联系供应商") });
                    return false;
                }
                // A numeric reply is mapped straight onto SmsReturnCodeEnum, and anything but
                // Successful counts as a failure.
                SmsReturnCodeEnum returnCode = (SmsReturnCodeEnum)Convert.ToInt32(returnResult.Result ?? "");
                // The enum's description becomes the error text, so a gateway refusal reaches
                // subscribers as readable text.
                if (returnCode != SmsReturnCodeEnum.Successful)
                {
                    smsSendSmsByGroupsErrorOccurred?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = new Exception(returnCode.GetDescription()) });
                    return false;
                }
                // CurrentProgress holds the number of records submitted, e.g. 3 for a three-record
                // pack, unlike the single-send path, which reports 100.
                smsSendSmsByGroups?.Invoke(this, new OnSmsSendSmsByGroupsParam() { IsSuccess = true, CurrentProgress = smsGroupEntity.items.Count(), Info = "恭喜，已经提交成功!" });
                return true;
            }
            catch (Exception ex)
            {
                smsSendSmsByGroupsErrorOccurred?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = ex });
                return false;
            }
        }

        /// <summary>
        /// 分组发送异步通知【以组为单位的发送通知】
        /// </summary>
        /// <typeparam name="TSmsGroupModel">短信分组发送实体对象</typeparam>
        /// <param name="model">短信分组发送实体对象列表</param>
        /// <returns>不等待结果直接立即返回提交成功状态</returns>
        public async Task<bool> SendSmsByGroupsAsyn<TSmsGroupModel>(IList<TSmsGroupModel> model) where TSmsGroupModel : class, new()
        {
            // Runs the same validation, sensitive-word check and pack building as the synchronous
            // group method, but raises the Aysn events.
            SmsGroupEntity smsGroupEntity = AnalysisGroupModel<TSmsGroupModel>(model);
            if (smsGroupEntity == null)
            {
                smsSendSmsByGroupsErrorOccurredAysn?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = new Exception("参数model不能空，且必须列表") });
                return false;
            }
            if (smsGroupEntity.items == null || smsGroupEntity.items.Count() <= 0)
            {
                smsSendSmsByGroupsErrorOccurredAysn?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = new Exception("短信内容不能为空") });
                return false;
            }
            var sensitiveWords = Expand.Sms.GetSensitiveWordList(SensitiveWordsUrl);
            string strCheckedSensitiveWords = string.Empty;
            var smsContentItems = smsGroupEntity.items.Select(p => p.content).Distinct();
            strCheckedSensitiveWords = Expand.Sms.CheckSensitiveWords(smsContentItems, sensitiveWords);
            if (!string.IsNullOrEmpty(strCheckedSensitiveWords))
            {
                smsSendSmsByGroupsErrorOccurredAysn?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = new Exception(string.Format("短信内容包含敏感字：【{0}】", strCheckedSensitiveWords)) });
                return false;
            }
            try
            {
                string jsonParam = Json.ToJson(smsGroupEntity);
                // Awaiting ReceiveString unwraps the reply; a failed HTTP call throws here and is
                // reported by the catch below.
                var returnResult = await GroupSmsUrl.SetQueryParam("pack", jsonParam.SmsParameterEncode(Encoding.GetEncoding("gbk"))).PostJsonAsync(null).ReceiveString();
                // A non-numeric reply, including an error page, is treated as a failed request to
                // the platform.
                if (!returnResult.IsNumber())
                {
                    smsSendSmsByGroupsErrorOccurredAysn?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = new Exception("请求短信平台失败，请联系供应商") });
                    return false;
                }
                // After the IsNumber check, the whole reply is parsed as the gateway code.
                SmsReturnCodeEnum returnCode = (SmsReturnCodeEnum)Convert.ToInt32(returnResult);
                if (returnCode != SmsReturnCodeEnum.Successful)
                {
                    smsSendSmsByGroupsErrorOccurredAysn?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = new Exception(returnCode.GetDescription()) });
                    return false;
                }
                // As in the synchronous version, progress is the record count.
                smsSendSmsByGroupsAysn?.Invoke(this, new OnSmsSendSmsByGroupsAsynParam() { IsSuccess = true, CurrentProgress = smsGroupEntity.items.Count(), Info = "恭喜，已经提交成功!" });
                return true;
            }
            catch (Exception ex)
            {
                // Any exception thrown inside the try, including from serialisation or encoding,
                // becomes an error event and false.
                smsSendSmsByGroupsErrorOccurredAysn?.Invoke(this, new OnSmsSendSmsByGroupsErrorOccurredAysnParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = model, Exception = ex });
                return false;
            }
        }

        /// <summary>
        /// 普通群发
        /// </summary>
        /// <param name="tel"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool SendSms(string tel, string message)
        {
            // SetQueryParams turns the anonymous object's property names into query keys, so the
            // request carries CorpID, Pwd, Mobile, Content and SvrType. Content goes through the
            // GBK SmsParameterEncode twice before Flurl adds it, and SvrType gets a new IdWorker
            // id on each call, turned into a string by concatenation with "".
            var task = ImmediateUrl.SetQueryParams(new
            {
                CorpID = UserName,
                Pwd = PassWord,
                Mobile = tel,
                Content = message.SmsParameterEncode(System.Text.Encoding.GetEncoding("gbk")).SmsParameterEncode(System.Text.Encoding.GetEncoding("gbk")),
                SvrType = IdWorker.Instance.CreateID() + ""
            }).PostStringAsync(string.Empty);

            // A failed request surfaces when Result is read below, as an AggregateException that
            // reaches the caller, since SendSms has no try block.
            Task<string> response = task.ReceiveString();
           
            // Result 等到应答才返回。应答为代码：0（多个号码）、3（单个号码）为提交成功，
            // 其余代码（如 5 密码错误、9 手机号有误）为失败
            if (response == null || !(response.Result ?? "").IsNumber()
                || !new[] { SmsReturnCodeEnumNew.Successful, SmsReturnCodeEnumNew.SingleSubmitSuccessful }.Contains((SmsReturnCodeEnumNew)Convert.ToInt32(response.Result)))
                {
                // SendSms reports only through the log and its return value; it raises none of the
                // events and applies no template or sensitive-word check.
                LogFactory.GetLogger(this.GetType()).Info(string.Format("发送短信失败！手机号码【{0}】，短信内容【{1}】", tel, message));
                return false;
            }
            LogFactory.GetLogger(this.GetType()).Info(string.Format("发送短信成功！手机号码【{0}】，短信内容【{1}】", tel, message));
            return true;
        }


        /// <summary>
        /// Maps a single-send model onto SmsEntity by property name, so any class with SmsContent,
        /// SerialNumber and Tel properties works without a shared interface.
        /// </summary>
        SmsEntity AnalysisModel<TSmsModel>(TSmsModel smsModel)
        {
            // Templates are reloaded from config on every parse, so config edits take effect
            // without restarting. SendSmsType must be set before this runs.
            LoadTemplate();
            // A null model yields null only after LoadTemplate has run, so templates are refreshed
            // even for rejected input.
            if (smsModel == null)
                return null;
            // GetType gives the runtime type, so properties declared on a subclass of TSmsModel
            // are found too; GetProperties returns only public properties.
            Type t = smsModel.GetType();        //获取泛型的实例类型            
            var modelMemberInfo = t.GetProperties();        //获取实例对象中包含的所有属性
            // Models with fewer than three public properties give null, which callers report as a
            // parameter error.
            if (modelMemberInfo == null || modelMemberInfo.Count() < 3)
                return null;
            // First throws InvalidOperationException when a property of that name is absent. The
            // model must expose SmsContent, SerialNumber and Tel.
            PropertyInfo smsContentInfo = modelMemberInfo.First(p => p.Name == "SmsContent" && p.MemberType == MemberTypes.Property);  //得到SmsContent属性
            PropertyInfo smsSerialNumberInfo = modelMemberInfo.First(p => p.Name == "SerialNumber" && p.MemberType == MemberTypes.Property);  //得到SerialNumber属性
            PropertyInfo smsTelInfo = modelMemberInfo.First(p => p.Name == "Tel" && p.MemberType == MemberTypes.Property);  //得到Tel属性
            // Convert.ToString turns a null property value into an empty string, which the send
            // methods' emptiness checks then reject where they apply.
            return new SmsEntity
            {
                SmsContent = smsContentInfo != null ? Convert.ToString(smsContentInfo.GetValue(smsModel)) : string.Empty,
                SmsSerialNumber = smsSerialNumberInfo != null ? Convert.ToString(smsSerialNumberInfo.GetValue(smsModel)) : string.Empty,
                SmsTel = smsTelInfo != null ? Convert.ToString(smsTelInfo.GetValue(smsModel)) : string.Empty
            };
        }
        /// <summary>
        /// Builds the group pack from the list items by reflection, formatting each item's content
        /// with GroupSmsTemplate.
        /// </summary>
        SmsGroupEntity AnalysisGroupModel<TSmsGroupModel>(IList<TSmsGroupModel> modelList)
        {
            LoadTemplate();
            // An empty list passes this check and leads to a pack whose items are null.
            if (modelList == null || modelList.Count < 0 || this.GroupSmsTemplate == null)
                return null;
            PropertyInfo[] modelMemberInfo = new PropertyInfo[] { };
            List<SmsRecord> smList = new List<SmsRecord>();
            // Items are processed in parallel, so record order does not follow the input order.
            modelList.AsParallel().ForAll(p =>
            {
                modelMemberInfo = p.GetType().GetProperties();                               //获取实例对象中包含的所有属性
                // Only item types with exactly five public properties become records; other items
                // are dropped silently. If none match, items ends up null, and the caller reports
                // empty content.
                if (modelMemberInfo != null && modelMemberInfo.Length == 5)
                {
                    // Group items use other names than the single-send model: SmsTel, SmsExtend,
                    // SmsSerialNumber and SignedName. If any of the five is missing, First throws
                    // InvalidOperationException, which ForAll rethrows to the caller wrapped in an
                    // AggregateException.
                    PropertyInfo smsContentInfo = modelMemberInfo.First(t => t.Name == "SmsContent" && t.MemberType == MemberTypes.Property);  //得到SmsContent属性
                    PropertyInfo smsTelInfo = modelMemberInfo.First(t => t.Name == "SmsTel" && t.MemberType == MemberTypes.Property);  //得到SmsTel属性
                    PropertyInfo smsExtendInfo = modelMemberInfo.First(t => t.Name == "SmsExtend" && t.MemberType == MemberTypes.Property);  //得到SmsExtend属性
                    PropertyInfo smsSerialNumberInfo = modelMemberInfo.First(t => t.Name == "SmsSerialNumber" && t.MemberType == MemberTypes.Property);  //得到SmsSerialNumber属性
                    PropertyInfo smsSignedNameInfo = modelMemberInfo.First(t => t.Name == "SignedName" && t.MemberType == MemberTypes.Property);  //得到SignedName属性
                    // GroupSmsTemplate gets the signature as {0} and the content as {1}; e.g. a
                    // template "【{0}】{1}" with SignedName "Shop" and SmsContent "Hi" gives
                    // "【Shop】Hi".
                    var entity = new SmsRecord
                    {
                        content = smsContentInfo != null ? string.Format(this.GroupSmsTemplate, Convert.ToString(smsSignedNameInfo.GetValue(p)), Convert.ToString(smsContentInfo.GetValue(p))) : string.Empty,
                        extend = smsExtendInfo != null ? Convert.ToString(smsExtendInfo.GetValue(p)) : string.Empty,
                        phone = smsTelInfo != null ? Convert.ToString(smsTelInfo.GetValue(p)) : string.Empty,
                        spnumber = smsSerialNumberInfo != null ? Convert.ToString(smsSerialNumberInfo.GetValue(p)) : string.Empty
                    };
                    // List<T> is not thread-safe, so additions from the parallel loop are
                    // serialised.
                    lock (smList)
                    {
                        smList.Add(entity);
                    }
                }
            });
            // The credentials come from config, not from the items.
            return new SmsGroupEntity
            {
                cpid = UserName,
                cppwd = PassWord,
                items = smList != null && smList.Count() > 0 ? smList.ToArray() : null
            };
        }
        /// <summary>
        /// Each required setting returns early when empty. A missing password therefore also leaves
        /// the user name and both URLs unset. The sensitive-word URL is read first, so it is set
        /// regardless.
        /// </summary>
        void InitConfig()
        {
            string pwd = Config.GetValue("PassWord");
            string userName = Config.GetValue("UserName");
            string urlImmediate = Config.GetValue("ImmediateUrl");
            string urlGroup = Config.GetValue("GroupSmsUrl");
            string sensitiveWordsUrl = Config.GetValue("SensitiveWordsUrl");
            #region 设置敏感词URL
            // The sensitive-word URL is optional; when it is empty the field stays null and the
            // single-send paths skip fetching the list.
            if (!string.IsNullOrEmpty(sensitiveWordsUrl))
                this._SensitiveWordsUrl = sensitiveWordsUrl;
            #endregion
            #region 密码
            if (string.IsNullOrEmpty(pwd))
            {
                Logger.Error("短信平台的账户密码[PassWord]不能为空");
                // The error goes only to the log and the constructor still completes, so Instance
                // returns an object whose later sends use the null values.
                return;
            }
            else
            {
                this._PassWord = pwd;
            }
            #endregion

            #region 用户名
            if (string.IsNullOrEmpty(userName))
            {
                Logger.Error("短信平台的账户密码[UserName]不能为空");
                return;
            }
            else
            {
                this._UserName = userName;
            }
            #endregion

            #region 单条发送
            if (string.IsNullOrEmpty(urlImmediate))
            {
                Logger.Error("短信平台的发送URL地址[ImmediateUrl]不能为空");
                return;
            }
            else
            {
                this._ImmediateUrl = urlImmediate;
            }
            #endregion

            #region 群发
            // No return here, because this is the last setting; the missing value is only logged.
            if (string.IsNullOrEmpty(urlGroup))
            {
                Logger.Error("短信平台的群发URL地址[GroupSmsUrl]不能为空");
            }
            else
            {
                this._GroupSmsUrl = urlGroup;
            }
            #endregion
        }
        /// <summary>
        /// Called at the start of every model parse, so each send reads all seven template keys
        /// from config, even though only the one matching SendSmsType is stored.
        /// </summary>
        void LoadTemplate()
        {
            string rechargeTemplate = Config.GetValue("RechargeTemplate");
            string consumptionTemplate = Config.GetValue("ConsumptionTemplate");
            string returnGoodsTemplate = Config.GetValue("ReturnGoodsTemplate");
            string exchangeTemplate = Config.GetValue("ExchangeTemplate");
            string openCardTemplate = Config.GetValue("OpenCardTemplate");
            string groupSmsTemplate = Config.GetValue("GroupSmsTemplate");
            string dunningSmsTemplate = Config.GetValue("DunningSmsTemplate");
            // Only the template for the current SendSmsType is read from config. The other
            // template fields keep whatever an earlier send type loaded and stay null until then.
            // A missing value is only logged, so the previous template stays in place.
            switch (SendSmsType)
            {
                // A SendSmsType value that matches no case stores nothing and logs nothing.
                case SendSmsTypeEnum.Recharge: //充值
                    {
                        if (string.IsNullOrEmpty(rechargeTemplate))
                        {
                            Logger.Error("充值短信模板[RechargeTemplate]不能为空");
                        }
                        else
                        {
                            this._RechargeTemplate = rechargeTemplate;
                        }
                    }
                    break;
                case SendSmsTypeEnum.Consumption: //消费
                    {
                        if (string.IsNullOrEmpty(consumptionTemplate))
                        {
                            Logger.Error("消费短信模板[ConsumptionTemplate]不能为空");
                        }
                        else
                        {
                            this._ConsumptionTemplate = consumptionTemplate;
                        }
                    }
                    break;
                case SendSmsTypeEnum.OpenCard: //开卡
                    {
                        if (string.IsNullOrEmpty(openCardTemplate))
                        {
                            Logger.Error("开卡短信模板[OpenCardTemplate]不能为空");
                        }
                        else
                        {
                            this._OpenCardTemplate = openCardTemplate;
                        }
                    }
                    break;
                case SendSmsTypeEnum.Exchange: //开卡积分兑换
                    {
                        if (string.IsNullOrEmpty(exchangeTemplate))
                        {
                            Logger.Error("开卡积分兑换模板[ExchangeTemplate]不能为空");
                        }
                        else
                        {
                            this._ExchangeTemplate = exchangeTemplate;
                        }
                    }
                    break;
                case SendSmsTypeEnum.RetrunGoods://退货
                    {
                        if (string.IsNullOrEmpty(returnGoodsTemplate))
                        {
                            Logger.Error("消费模板[ReturnGoodsTemplate]不能为空");
                        }
                        else
                        {
                            this._ReturnGoodsTemplate = returnGoodsTemplate;
                        }
                    }
                    break;
                // GroupSms is the only type whose template also feeds the group-pack path, where a
                // null template makes AnalysisGroupModel return null.
                case SendSmsTypeEnum.GroupSms://群发
                    {
                        if (string.IsNullOrEmpty(groupSmsTemplate))
                        {
                            Logger.Error("营销短信模板[groupSmsTemplate]不能为空");
                        }
                        else
                        {
                            this._GroupSmsTemplate = groupSmsTemplate;
                        }
                    }
                    break;
                case SendSmsTypeEnum.Dunning://催款
                    {
                        if (string.IsNullOrEmpty(dunningSmsTemplate))
                        {
                            Logger.Error("催款短信模板[dunningSmsTemplate]不能为空");
                        }
                        else
                        {
                            this._DunningSmsTemplate = dunningSmsTemplate;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Synchronous single send: parse, validate, check sensitive words, fill the template for
        /// the current SendSmsType, then post and read the gateway code. Each exit raises one
        /// non-Aysn event.
        /// </summary>
        bool SendSmsByTemplate<TSmsModel>(TSmsModel smsModel)
        {
            LogFactory.GetLogger(GetType()).Info("解析");
            SmsEntity entity = AnalysisModel<TSmsModel>(smsModel);
            // Only content and phone are required here; an empty serial number is allowed and is
            // passed on as SmsModel in later events.
            if (entity == null || string.IsNullOrEmpty(entity.SmsContent)
                    || string.IsNullOrEmpty(entity.SmsTel) || !entity.SmsTel.IsValidMobile())
            {
                smsImmediateSendErrorOccurred?.Invoke(this, new OnSmsImmediateSendErrorParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("smsModel不能为NULL,或者参数个数对,或者手机号码不合法") });
                return false;
            }
            // With no sensitive-word URL configured, a null list is passed and the check runs
            // against it.
            var sensitiveWordsList = string.IsNullOrEmpty(this.SensitiveWordsUrl) ? null : Expand.Sms.GetSensitiveWordList(this.SensitiveWordsUrl);
            var sensitiveWords = Expand.Sms.CheckSensitiveWords(entity.SmsContent, sensitiveWordsList);
            if (!string.IsNullOrEmpty(sensitiveWords))
            {
                // This rejection carries UserPasswordError as its code, while the other checks
                // before sending use ParameterError.
                smsImmediateSendErrorOccurred?.Invoke(this, new OnSmsImmediateSendErrorParam { ErrorCode = SmsReturnCodeEnum.UserPasswordError, ErrorData = smsModel, Exception = new Exception(string.Format("短信内容含有敏感词：【{0}】", sensitiveWords)) });
                return false;
            }
            #region 短信模板包装

            // Only one of the blocks below can run, because nothing in this method changes
            // SendSmsType. A type with no block here, such as GroupSms, posts the content
            // unchanged.
            if (this.SendSmsType == SendSmsTypeEnum.Consumption)
            {
                // Content carries the template arguments as one comma-joined string, e.g.
                // "a,b,c,d,e,f" fills {0} to {5}. Fields past the sixth are ignored. A comma
                // inside a value shifts every later argument.
                string[] smsConsumption = entity.SmsContent.Split(',');
                if (smsConsumption.Length < 6)
                {
                    smsImmediateSendErrorOccurred?.Invoke(this, new OnSmsImmediateSendErrorParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("消费短信参数不够，请参照模板提供：消费模板【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]消费[消费金额]余额为[剩余余额]。") });
                    return false;
                }
                // E.g. content "Sig,Shop,Ann,09:30,20,80" fills {0} with Sig through {5} with 80;
                // the split parts keep any spaces around the commas.
                entity.SmsContent = string.Format(this.ConsumptionTemplate, smsConsumption[0], smsConsumption[1], smsConsumption[2], smsConsumption[3], smsConsumption[4], smsConsumption[5]);
            }
            if (this.SendSmsType == SendSmsTypeEnum.OpenCard)
            {
                string[] smsConsumption = entity.SmsContent.Split(',');
                // Open-card and dunning messages take five fields, {0} to {4}.
                if (smsConsumption.Length < 5)
                {
                    smsImmediateSendErrorOccurred?.Invoke(this, new OnSmsImmediateSendErrorParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("开卡短信参数不够，请参照模板提供：【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]办理会员成功，会员卡号是[会员卡号]您可凭卡号或手机号进行充值或消费") });
                    return false;
                }
                // E.g. "Sig,Shop,Ann,09:30,No1" fills {0} to {4}; a sixth field would be ignored.
                entity.SmsContent = string.Format(this.OpenCardTemplate, smsConsumption[0], smsConsumption[1], smsConsumption[2], smsConsumption[3], smsConsumption[4]);
            }
            // Recharge uses the same six-field rule as consumption.
            if (this.SendSmsType == SendSmsTypeEnum.Recharge)
            {
                string[] smsRecharge = entity.SmsContent.Split(',');
                if (smsRecharge.Length < 6)
                {
                    smsImmediateSendErrorOccurred?.Invoke(this, new OnSmsImmediateSendErrorParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("充值短信参数不够，请参照模板提供：充值模板 【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]充值[充值金额]余额为[会员余额]。") });
                    return false;
                }
                entity.SmsContent = string.Format(this.RechargeTemplate, smsRecharge[0], smsRecharge[1], smsRecharge[2], smsRecharge[3], smsRecharge[4], smsRecharge[5]);
            }
            if (this.SendSmsType == SendSmsTypeEnum.RetrunGoods)
            {
                string[] tmpValue = entity.SmsContent.Split(',');
                // Returns take seven fields, {0} to {6}. This is one more than consumption and
                // recharge, which take six.
                if (tmpValue.Length < 7)
                {
                    smsImmediateSendErrorOccurred?.Invoke(this, new OnSmsImmediateSendErrorParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("消费退货模板参数不够，【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]退货，退换现金[退还现金]，退还储值[退储值余额]，储值余额为[现在储值余额]。") });
                    return false;
                }
                entity.SmsContent = string.Format(this.ReturnGoodsTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5], tmpValue[6]);
            }
            // Exchange also takes six fields, {0} to {5}.
            if (this.SendSmsType == SendSmsTypeEnum.Exchange)
            {
                string[] tmpValue = entity.SmsContent.Split(',');
                if (tmpValue.Length < 6)
                {
                    smsImmediateSendErrorOccurred?.Invoke(this, new OnSmsImmediateSendErrorParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("积分兑换模板参数不够，【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]兑换[兑换积分数]积分，剩余积分为[剩余积分数]") });
                    return false;
                }
                entity.SmsContent = string.Format(this.ExchangeTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5]);
            }
            if (this.SendSmsType == SendSmsTypeEnum.Dunning)
            {
                string[] tmpValue = entity.SmsContent.Split(',');
                if (tmpValue.Length < 5)
                {
                    smsImmediateSendErrorOccurred?.Invoke(this, new OnSmsImmediateSendErrorParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("催款短信参数不够，请参照模板提供：【签名】[店名称]提示您，尊敬的[会员名称]您好，截止于[日期时分]，您在本店累计赊账共计[金额]元，请及时归还。谢谢！") });
                    return false;
                }
                // Dunning fills {0} to {4} from the first five fields.
                entity.SmsContent = string.Format(this.DunningSmsTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4]);
            }
            #endregion
            // The try covers only building and posting the request; exceptions from parsing or
            // formatting above reach the caller instead of raising an event.
            try
            {
                // This path posts the form body with UTF-8 encoded content. The group path and
                // SendSms encode with GBK instead.
                string strPostData = string.Format("CorpID=" + this.UserName + "&Pwd=" + this.PassWord + "&Mobile=" + entity.SmsTel + "&Content=" + entity.SmsContent.SmsParameterEncode(Encoding.UTF8) + "");
                WebClient webClient = new WebClient();
                webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                byte[] postData = Encoding.GetEncoding("UTF-8").GetBytes(strPostData);
                // UploadData blocks until the reply arrives; an HTTP error status or a network
                // failure throws WebException, which the catch turns into an error event.
                byte[] responseData = webClient.UploadData(this.ImmediateUrl, "POST", postData);
                string result = System.Text.Encoding.GetEncoding("UTF-8").GetString(responseData);
                // An empty body is treated as a network problem, with the serial number attached
                // so subscribers can match the event to their message.
                if (result == null || string.IsNullOrEmpty(result))
                {
                    smsImmediateSendErrorOccurred?.Invoke(this, new OnSmsImmediateSendErrorParam { ErrorCode = SmsReturnCodeEnum.NetworkProblems, ErrorData = smsModel, Exception = new Exception("请求第三方平台失败"), SmsModel = entity.SmsSerialNumber });
                    LogFactory.GetLogger(GetType()).Info("请求第三方平台失败：" + result);
                    return false;
                }
                // Only the part before the first comma is read as the status code. The rest of the
                // reply holds other data, such as the message id.
                SmsReturnCodeEnumNew returnCode = (SmsReturnCodeEnumNew)Convert.ToInt32(result.Split(',')[0]);
                // Two gateway codes count as accepted; any other leading code goes to the error
                // event with its description.
                if (returnCode == SmsReturnCodeEnumNew.Successful || returnCode == SmsReturnCodeEnumNew.SingleSubmitSuccessful)
                {
                    // Progress is always 100, because a single message is either submitted or not.
                    smsImmediateSendSuccess?.Invoke(this, new OnSmsImmediateSendSuccessEventParam() { IsSuccess = true, CurrentProgress = 100, Info = "恭喜，已经提交成功!", SmsModel = entity.SmsSerialNumber });
                    LogFactory.GetLogger(GetType()).Info("恭喜，已经提交成功");
                    return true;
                }
                smsImmediateSendErrorOccurred?.Invoke(this, new OnSmsImmediateSendErrorParam { ErrorCode = SmsReturnCodeEnum.NetworkProblems, ErrorData = smsModel, Exception = new Exception(returnCode.GetDescription()), SmsModel = entity.SmsSerialNumber });

                return false;
            }
            catch (Exception ex)
            {
                // A non-numeric leading field makes Convert.ToInt32 throw FormatException, which
                // also ends up here.
                smsImmediateSendErrorOccurred?.Invoke(this, new OnSmsImmediateSendErrorParam { ErrorCode = SmsReturnCodeEnum.NetworkProblems, ErrorData = smsModel, Exception = ex, SmsModel = entity.SmsSerialNumber });
                return false;
            }
        }

        /// <summary>
        /// Asynchronous single send: the same flow as the synchronous one, plus group-message
        /// decoding and caching of each accepted number in Redis. It raises only the Aysn events.
        /// </summary>
        async Task<bool> SendSmsByTemplateAysn<TSmsModel>(TSmsModel smsModel)
        {
            LogFactory.GetLogger(GetType()).Info("发短信逻辑开始");
            LogFactory.GetLogger(GetType()).Info("解析");
            SmsEntity entity = AnalysisModel<TSmsModel>(smsModel);
            // The null-conditional access lets these log lines run before the null check below.
            LogFactory.GetLogger(GetType()).Info("smsEntity.SmsContent:" + entity?.SmsContent);
            LogFactory.GetLogger(GetType()).Info("smsEntity.SmsSerialNumber:" + entity?.SmsSerialNumber);
            LogFactory.GetLogger(GetType()).Info("smsEntity.SmsTel:" + entity?.SmsTel);
            LogFactory.GetLogger(GetType()).Info("SendSmsTypeEnum.GroupSms:" + SendSmsTypeEnum.GroupSms);
            // Unlike the synchronous path, a serial number is required here. The mobile check is
            // skipped for GroupSms, so SmsTel may hold several numbers.
            if (entity == null || string.IsNullOrEmpty(entity.SmsContent)
                    || string.IsNullOrEmpty(entity.SmsSerialNumber) || ((this.SendSmsType != SendSmsTypeEnum.GroupSms) && !entity.SmsTel.IsValidMobile()))
            {
                smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("smsModel不能为NULL,或者参数个数对,或者手机号码不合法") });
                LogFactory.GetLogger(GetType()).Info("smsModel不能为NULL,或者参数个数对,或者手机号码不合法");
                return false;
            }

            // Same optional fetch as the synchronous path: with no URL configured, a null list is
            // checked.
            var sensitiveWordsList = string.IsNullOrEmpty(SensitiveWordsUrl) ? null : Expand.Sms.GetSensitiveWordList(this.SensitiveWordsUrl);
            var sensitiveWords = Expand.Sms.CheckSensitiveWords(entity.SmsContent, sensitiveWordsList);
            if (!string.IsNullOrEmpty(sensitiveWords))
            {
                // As in the synchronous path, sensitive words are reported with UserPasswordError.
                smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.UserPasswordError, ErrorData = smsModel, Exception = new Exception(string.Format("短信内容含有敏感词：【{0}】", sensitiveWords)) });
                LogFactory.GetLogger(GetType()).Info("短信内容含有敏感词" + sensitiveWords);
                return false;
            }

            #region 短信模板包装

            if (this.SendSmsType == SendSmsTypeEnum.Consumption)
            {
                string[] smsConsumption = entity.SmsContent.Split(',');
                if (smsConsumption.Length < 6)
                {
                    smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("消费短信参数不够，请参照模板提供：消费模板【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]消费[消费金额]余额为[剩余余额]。") });
                    return false;
                }
                entity.SmsContent = string.Format(this.ConsumptionTemplate, smsConsumption[0], smsConsumption[1], smsConsumption[2], smsConsumption[3], smsConsumption[4], smsConsumption[5]);
            }
            if (this.SendSmsType == SendSmsTypeEnum.OpenCard)
            {
                string[] smsConsumption = entity.SmsContent.Split(',');
                if (smsConsumption.Length < 5)
                {
                    smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("开卡短信参数不够，请参照模板提供：【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]办理会员成功，会员卡号是[会员卡号]您可凭卡号或手机号进行充值或消费") });
                    return false;
                }
                entity.SmsContent = string.Format(this.OpenCardTemplate, smsConsumption[0], smsConsumption[1], smsConsumption[2], smsConsumption[3], smsConsumption[4]);
            }
            if (this.SendSmsType == SendSmsTypeEnum.Recharge)
            {
                string[] smsRecharge = entity.SmsContent.Split(',');
                if (smsRecharge.Length < 6)
                {
                    smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("充值短信参数不够，请参照模板提供：充值模板 【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]充值[充值金额]余额为[会员余额]。") });
                    return false;
                }
                entity.SmsContent = string.Format(this.RechargeTemplate, smsRecharge[0], smsRecharge[1], smsRecharge[2], smsRecharge[3], smsRecharge[4], smsRecharge[5]);
            }
            if (this.SendSmsType == SendSmsTypeEnum.RetrunGoods)
            {
                string[] tmpValue = entity.SmsContent.Split(',');
                if (tmpValue.Length < 7)
                {
                    smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("消费退货模板参数不够，【签名】[门店名称]提示您，尊敬的[会员名称]您于[日期时分]退货，退换现金[退还现金]，退还储值[退储值余额]，储值余额为[现在储值余额]。") });
                    return false;
                }
                entity.SmsContent = string.Format(this.ReturnGoodsTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5], tmpValue[6]);
            }
            if (this.SendSmsType == SendSmsTypeEnum.Exchange)
            {
                string[] tmpValue = entity.SmsContent.Split(',');
                if (tmpValue.Length < 6)
                {
                    smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("积分兑换模板参数不够，【签名】[店名称]提示您，尊敬的[会员名称]您于[日期时分]兑换[兑换积分数]积分，剩余积分为[剩余积分数]") });
                    return false;
                }
                entity.SmsContent = string.Format(this.ExchangeTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4], tmpValue[5]);
            }
            LogFactory.GetLogger(GetType()).Info("短信群发数据组装");
            // Only this asynchronous path handles GroupSms; the synchronous one posts such content
            // unformatted.
            if (this.SendSmsType == SendSmsTypeEnum.GroupSms)
            {
                // Group messages arrive as "signature,Base64(text)". Fewer than two fields is
                // rejected before the template is formatted.
                string[] tmpValue = entity.SmsContent.Split(',');
                if (tmpValue.Length < 2)
                {
                    smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("群发模板参数不够，【签名】[短信自定义内容] 退订回T") });
                    return false;
                }
                // The second field is Base64 of UTF-8 text. Free marketing text may contain
                // commas, and encoding it keeps it from being split into extra fields. Only the
                // first two fields are used, as {0} signature and {1} text.
                entity.SmsContent = string.Format(this.GroupSmsTemplate, tmpValue[0], Encoding.UTF8.GetString(Convert.FromBase64String(tmpValue[1])));
            }
            if (this.SendSmsType == SendSmsTypeEnum.Dunning)
            {
                string[] tmpValue = entity.SmsContent.Split(',');
                if (tmpValue.Length < 5)
                {
                    smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.ParameterError, ErrorData = smsModel, Exception = new Exception("催款短信参数不够，请参照模板提供：【签名】[会员名称]您好，截止于[日期时分]，您在本店累计赊账共计[金额]元，请及时归还。谢谢！") });
                    return false;
                }
                entity.SmsContent = string.Format(this.DunningSmsTemplate, tmpValue[0], tmpValue[1], tmpValue[2], tmpValue[3], tmpValue[4]);
            }
            #endregion
            try
            {
                LogFactory.GetLogger(GetType()).Info("开始请求Webapi：");
                // For GroupSms the Mobile field holds SmsTel as given, so a comma-separated list
                // of numbers reaches the gateway in one request.
                string strPostData = string.Format("CorpID=" + this.UserName + "&Pwd=" + this.PassWord + "&Mobile=" + entity.SmsTel + "&Content=" + entity.SmsContent.SmsParameterEncode(Encoding.UTF8) + "");
                WebClient webClient = new WebClient();
                webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                byte[] postData = Encoding.GetEncoding("UTF-8").GetBytes(strPostData);
                // HTTP and network failures throw WebException here and are handled by the catch.
                byte[] responseData = webClient.UploadData(this.ImmediateUrl, "POST", postData);
                string result = System.Text.Encoding.GetEncoding("UTF-8").GetString(responseData);
                if (result == null || string.IsNullOrEmpty(result))
                {
                    smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.NetworkProblems, ErrorData = smsModel, Exception = new Exception("请求第三方平台失败"), SmsModel = entity.SmsSerialNumber });
                    LogFactory.GetLogger(GetType()).Info("请求第三方平台失败：" + result);
                    return false;
                }
                // Same leading-field parse as the synchronous path.
                SmsReturnCodeEnumNew strStatus = (SmsReturnCodeEnumNew)Convert.ToInt32(result.Split(',')[0]);
                if (strStatus == SmsReturnCodeEnumNew.Successful || strStatus == SmsReturnCodeEnumNew.SingleSubmitSuccessful)
                {
                    // The success event is raised before the message id is read and cached. If a
                    // later step throws, the catch also raises the error event and the method
                    // returns false; a reply with no comma takes that route through an
                    // IndexOutOfRangeException on the second field.
                    smsImmediateSendSuccessAysn?.Invoke(this, new OnSmsImmediateSendSuccessAysnParam() { IsSuccess = true, CurrentProgress = 100, Info = "恭喜，已经提交成功!", SmsModel = entity.SmsSerialNumber });
                    // The gateway answers with a status code, a comma and a message id, e.g.
                    // "0,12345\r\n". The id is taken from the second field with the line breaks
                    // removed, so it can be used as a cache key.
                    string strResultNumber = result.Split(',')[1].Replace("\r", "").Replace("\n", "");
                    // SmsTel may hold several numbers separated by commas. Each one gets its own
                    // cache entry keyed by message id plus number, e.g. "12345" + "13800000000",
                    // holding this message's serial number.
                    string[] tempTelArry = entity.SmsTel.Split(',');
                    foreach (var item in tempTelArry)
                    {
                        // The value "new" is stored as the initial state for this message and
                        // number.
                        RedisCache.List_Insert(strResultNumber + item, entity.SmsSerialNumber, "new");
                    }
                    LogFactory.GetLogger(GetType()).Info("恭喜，已经提交成功");
                    return true;
                }
                SmsReturnCodeEnum retrunCode = (SmsReturnCodeEnum)Convert.ToInt32(result);
                // The error text comes from the leading gateway code, not from the full reply.
                smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.NetworkProblems, ErrorData = smsModel, Exception = new Exception(strStatus.GetDescription()), SmsModel = entity.SmsSerialNumber });
                LogFactory.GetLogger(GetType()).Error("失败！短信流水号ID：" + entity.SmsSerialNumber);
                return false;
            }
            catch (Exception ex)
            {
                // entity is non-null here, since a null entity returns before the try.
                smsImmediateSendErrorOccurredAysn?.Invoke(this, new OnSmsImmediateSendErrorAsynParam { ErrorCode = SmsReturnCodeEnum.NetworkProblems, ErrorData = smsModel, Exception = ex, SmsModel = entity.SmsSerialNumber });
                LogFactory.GetLogger(GetType()).Error("代码异常！短信流水号ID：" + entity.SmsSerialNumber);
                LogFactory.GetLogger(GetType()).Error(ex.Message);
                return false;
            }
        }
    }
}
