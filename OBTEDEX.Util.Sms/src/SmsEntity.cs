/*
 * Plain data holder for one SMS: serial number, phone number and message text, each with a
 * Description attribute.
 */
using System.ComponentModel;

namespace OBTEDEX.Util.Sms
{
    class SmsEntity
    {
        [Description("流水号")]
        public string SmsSerialNumber { get; set; }
        [Description("手机号")]
        public string SmsTel { get; set; }


        [Description("发送内容")]
        public string SmsContent { get; set; }
    }
}
