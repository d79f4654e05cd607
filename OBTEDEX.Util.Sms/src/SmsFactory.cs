/*
 * Supplies the SMS sender and counts how many messages a send will bill, from text length,
 * recipient count and an optional notice phone.
 */
namespace OBTEDEX.Util.Sms
{
    public static class SmsFactory
    {
        public static ISmsSending CreateSmsSending()
        {
            return SmsSendingNew.Instance;
        }
        /// <summary>
        /// 计算真实的发送条数(发送字符数/每条充许发送的字符数),(发送人数/每次请求允许发送的人数)
        /// </summary>
        public static int GetSendNum(int wordNumber,int memberNumber,bool noticePhone)
        {
            int number = 0;
            // Text of up to 70 characters is one message per recipient, plus one more when the
            // notice phone also gets it.
            if (wordNumber <= 70)
            {
                number = memberNumber;
                if (noticePhone)
                {
                    number = number + 1;
                }
            }
            else
            {
                // Longer text splits into 65-character parts, rounded up: 140 characters gives 2
                // parts with remainder 10, so 3 each; 2 recipients plus the notice phone bill 9.
                int wordSize = wordNumber / 65;
                int yu = wordNumber % 65;
                number = yu > 0 ? (wordSize + 1) * memberNumber : wordSize * memberNumber;
                if (noticePhone)
                {
                    number = number + (yu > 0 ? wordSize + 1 : wordSize);
                }

            }
            return number;
        }
    }
}
