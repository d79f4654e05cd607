/*
 * Serializable bulk-send payload: the cpid and cppwd values plus an array of SmsRecord entries.
 */
using System;

namespace OBTEDEX.Util.Sms
{
    /// <summary>
    /// 群发短信信息
    /// </summary>
    [Serializable]
    class SmsGroupEntity
    {
        public string cpid { get; set; }
        public string cppwd { get; set; }
        /// <summary>
        /// Each item is one message to one phone, with its own content, extend and spnumber values.
        /// </summary>
        public SmsRecord[] items { get; set; }
    }

    /// <summary>
    /// 发送短息中的一条记录
    /// </summary>
    [Serializable]
    class SmsRecord
    {
        public string content { get; set; }
        public string phone { get; set; }
        public string extend { get; set; }
        public string spnumber { get; set; }
    }
}
