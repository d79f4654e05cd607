/*
 * Tests SMS sending through SmsFactory while a StandIn for SmsGateway.exe is running on Port. The
 * StandIn is given a user name, a password and the path of a record file. The tests read that file
 * as one JSON object per line, so an empty file means nothing was accepted. The tests cover group
 * sending where the content is a sign name plus Base64 text, the formatted text that reaches the
 * records, a Redis list keyed by msgId plus phone number, refusal for a wrong password or a
 * sensitive word, and SendSmsType set on another thread. Reflection fills private fields and
 * builds the older SmsSending class without running its constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using OBTEDEX.Cache.Redis;
using OBTEDEX.Util.Sms;
using Xunit;

namespace OBTEDEX.Libraries.Tests
{
    /// <summary>
    /// Passed to ImmediateSendAsyn and ImmediateSend; Tel may hold several comma-separated numbers.
    /// </summary>
    public class SmsModel
    {
        public string SmsContent { get; set; }
        public string SerialNumber { get; set; }
        public string Tel { get; set; }
    }

    /// <summary>
    /// One entry per recipient in the list given to SendSmsByGroups.
    /// </summary>
    public class SmsGroupModel
    {
        public string SmsContent { get; set; }
        public string SmsTel { get; set; }
        public string SmsExtend { get; set; }
        public string SmsSerialNumber { get; set; }
        public string SignedName { get; set; }
    }

    public class SmsTests
    {
        /// <summary>
        /// Every StandIn uses this port, and so does the URL that OldSmsSending sets.
        /// </summary>
        const int Port = 18731;

        [Fact]
        public async Task GroupSmsToTwoNumbers_IsRecordedByGatewayAndListedInRedis()
        {
            // GetTempFileName creates an empty file, so ReadAllLines returns nothing unless a
            // message was recorded.
            string records = Path.GetTempFileName();
            // The path is quoted so that it stays one argument if the temp path has spaces. Tests
            // that expect success pass sms-pwd, and refusal tests pass other-pwd.
            using (new StandIn("SmsGateway.exe", Port, "obtedex sms-pwd \"" + records + "\""))
            {
                var sms = SmsFactory.CreateSmsSending();
                sms.SendSmsType = SendSmsTypeEnum.GroupSms;
                string serial = Guid.NewGuid().ToString("N");
                var model = new SmsModel { SerialNumber = serial, Tel = "13800000001,13900000002",
                    SmsContent = "绿野农资," + Convert.ToBase64String(Encoding.UTF8.GetBytes("春耕化肥到货，满100减10")) };

                Assert.True(await sms.ImmediateSendAsyn(model));
                // The configuration must still be readable after the send, and it returns the same
                // user name given to the StandIn.
                Assert.Equal("obtedex", Util.Config.GetValue("UserName")); // 发送后仍读得到配置

                // One record per number, in the order given in Tel.
                var sent = File.ReadAllLines(records).Select(JObject.Parse).ToList();
                Assert.Equal(new[] { "13800000001", "13900000002" }, sent.Select(p => (string)p["mobile"]));
                Assert.All(sent, p => Assert.Equal("【绿野农资】春耕化肥到货，满100减10 退订回T", (string)p["content"]));
                // The Redis key is the second record's msgId followed by the second number, and
                // the list holds the serial number and then "new".
                var saved = RedisCache.Database.ListRange((string)sent[1]["msgId"] + "13900000002");
                Assert.Equal(new[] { serial, "new" }, saved.Select(p => (string)p));
            }
        }

        [Fact]
        public void GroupSmsWithWrongPassword_IsRefused()
        {
            string records = Path.GetTempFileName();
            using (new StandIn("SmsGateway.exe", Port, "obtedex other-pwd \"" + records + "\""))
            {
                var sms = SmsFactory.CreateSmsSending();
                sms.SendSmsType = SendSmsTypeEnum.GroupSms;
                string error = null;
                // The refusal arrives through this event as the exception message, while
                // SendSmsByGroups returns false.
                sms.OnSmsSendSmsByGroupsErrorOccurred += (s, e) => error = e.Exception.Message;

                bool ok = sms.SendSmsByGroups(new List<SmsGroupModel> {
                    new SmsGroupModel { SmsContent = "新品上架", SmsTel = "13800000001", SmsExtend = "", SmsSerialNumber = "1", SignedName = "绿野农资" } });

                Assert.False(ok);
                Assert.Equal("用户密码错误", error);
                Assert.Empty(File.ReadAllLines(records));
            }
        }

        [Fact]
        public void GroupSmsWithSensitiveWordInLastText_IsRefused()
        {
            string records = Path.GetTempFileName(), words = Path.GetTempFileName();
            File.WriteAllText(words, "赌博");
            using (new StandIn("SmsGateway.exe", Port, "obtedex sms-pwd \"" + records + "\""))
            {
                var sms = SmsFactory.CreateSmsSending();
                sms.SendSmsType = SendSmsTypeEnum.GroupSms;
                // _SensitiveWordsUrl is pointed at the local word file. The finally block sets it
                // back to null so this object does not keep the temp path.
                var wordsUrl = sms.GetType().GetField("_SensitiveWordsUrl", BindingFlags.NonPublic | BindingFlags.Instance);
                wordsUrl.SetValue(sms, words);
                try
                {
                    // 前 15 条内容相同，最后一条含敏感词
                    bool ok = sms.SendSmsByGroups(Enumerable.Range(1, 16).Select(i => new SmsGroupModel {
                        SmsContent = i < 16 ? "新品上架" : "严禁赌博", SmsTel = "138000000" + (10 + i), SmsExtend = "", SmsSerialNumber = i + "", SignedName = "绿野农资" }).ToList());

                    Assert.False(ok);
                    Assert.Empty(File.ReadAllLines(records));
                }
                finally { wordsUrl.SetValue(sms, null); }
            }
        }

        /// <summary>
        /// 旧发送类 SmsSending：其构造函数按 Base64 读配置（与本项目的配置不同），不经构造函数取实例，发送地址指向替身
        /// </summary>
        static ISmsSending OldSmsSending()
        {
            // GetUninitializedObject skips the constructor and field initialisers, so only
            // _ImmediateUrl is set, to the local /send address on Port.
            var type = typeof(ISmsSending).Assembly.GetType("OBTEDEX.Util.Sms.SmsSending");
            var sms = (ISmsSending)FormatterServices.GetUninitializedObject(type);
            type.GetField("_ImmediateUrl", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sms, "http://127.0.0.1:" + Port + "/send");
            return sms;
        }

        [Fact]
        public async Task SendTypeSetOnAnotherThread_DoesNotChangeThisCallersMessage()
        {
            string records = Path.GetTempFileName();
            using (new StandIn("SmsGateway.exe", Port, "obtedex sms-pwd \"" + records + "\""))
            {
                ISmsSending sms = SmsFactory.CreateSmsSending(), old = OldSmsSending();
                string oldError = null;
                old.OnSmsImmediateSendErrorOccurred += (s, e) => oldError = e.Exception.Message;
                sms.SendSmsType = old.SendSmsType = SendSmsTypeEnum.GroupSms;
                // 另一线程（如催款通知）在本次发送前设了自己的类型
                var other = new Thread(() => sms.SendSmsType = old.SendSmsType = SendSmsTypeEnum.Dunning);
                other.Start();
                other.Join();

                Assert.True(await sms.ImmediateSendAsyn(new SmsModel { SerialNumber = "7", Tel = "13800000001", SmsContent = "绿野农资," + Convert.ToBase64String(Encoding.UTF8.GetBytes("新品上架")) }));
                // The factory sender still produces the group-send format after the other thread's
                // change.
                Assert.Equal("【绿野农资】新品上架 退订回T", (string)JObject.Parse(File.ReadAllLines(records).Single())["content"]);
                // 旧类照群发原样发出（替身不认它的账户参数，回答 4），不按催款要 5 个参数
                Assert.False(old.ImmediateSend(new SmsModel { SerialNumber = "8", Tel = "13800000001", SmsContent = "新品上架" }));
                // The old sender reports its refusal through the error event.
                Assert.Equal("用户不存在或账户已被冻结", oldError);
            }
        }

        [Fact]
        public void SendSmsRefusedByGateway_ReturnsFalse()
        {
            string records = Path.GetTempFileName();
            using (new StandIn("SmsGateway.exe", Port, "obtedex other-pwd \"" + records + "\""))
            {
                // 密码错误回答 5；旧类的账户参数替身不认，回答 4
                Assert.False(SmsFactory.CreateSmsSending().SendSms("13800000001", "新品上架"));
                Assert.False(OldSmsSending().SendSms("13800000001", "新品上架"));
                Assert.Empty(File.ReadAllLines(records));
            }
        }
    }
}
