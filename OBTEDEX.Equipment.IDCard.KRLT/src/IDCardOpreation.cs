/*
 * Reads a national ID card through a native reader library and maps its fields into an IDCardInfo
 * object. ReadIDCard closes and reopens the device, triggers a card read, then fetches each field
 * by index into one reused byte buffer and decodes it. Date fields arrive as eight-digit text and
 * are converted to DateTime. The device is closed again once field reading has finished. KaerAPi
 * holds the P/Invoke entry points, and a zero status is treated as success.
 */
using System;
using System.Linq;
using System.Text;
using OBTEDEX.Equipment.IIDCard;
using System.Runtime.InteropServices;

namespace OBTEDEX.Equipment.IDCard.KRLT
{
    public class IDCardOpreation : IIDCardOpreation
    {
        /// <summary>
        /// Replaced with a new instance on every ReadIDCard call, and the returned object is this
        /// same instance.
        /// </summary>
        IDCardInfo cardInfo;
        public bool isOpen = false;
        public IDCardOpreation()
        {
        }
        /// <summary>
        /// Opens port 0 with a zeroed 128-byte parameter block and reports success only when the
        /// native status is exactly 0.
        /// </summary>
        public bool OpenPort()
        {
            byte[] param = new byte[128];
            int istatus = KaerAPi.KT_OpenDevice(0, param);
            if (istatus != 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public void ClosePort()
        {
            int iStatus = KaerAPi.KT_CloseDevice();
            if (iStatus == 0)
            {
            }
            else
            {
            }
        }
        public IDCardInfo ReadIDCard()
        {
            cardInfo = new IDCardInfo();
            // Closing first means each read starts from a fresh open, whatever state a previous
            // call left the device in.
            ClosePort();
            if (!OpenPort())
            {
                throw new Exception("打开串口失败");
            }
            // Any nonzero status skips field reading and returns null.
            int istatus = KaerAPi.KT_ReadCard();
            if (istatus == 0)
            {
                try
                {
                    byte[] buffer = new byte[1024];
                    int maxLen = 1024;
                    string name = string.Empty;
                    string nation = string.Empty;
                    string stDate = string.Empty;
                    string birthday = string.Empty;
                    string Address = string.Empty;
                    string SFZ = string.Empty;
                    string Regorg = string.Empty;
                    string VaStDate = string.Empty;
                    string Venddate = string.Empty;
                    string Valider = string.Empty;
                    // Each index fills the shared 1024-byte buffer, which is decoded with the
                    // system default code page and stripped of NUL padding.
                    KaerAPi.KT_GetCardInfo(0, buffer, maxLen);
                    byte[] nameBuffer = buffer;
                    if (nameBuffer.Count() > 0) cardInfo.Name = System.Text.Encoding.Default.GetString(nameBuffer).Trim('\0');
                    // Clearing is required because a shorter field would otherwise keep trailing
                    // bytes of the previous, longer one.
                    Array.Clear(buffer, 0, buffer.Length);
                    KaerAPi.KT_GetCardInfo(1, buffer, maxLen);
                    cardInfo.Sex_CName = System.Text.Encoding.Default.GetString(buffer).Trim('\0');
                    Array.Clear(buffer, 0, buffer.Length);
                    KaerAPi.KT_GetCardInfo(2, buffer, maxLen);
                    cardInfo.NATION_CName = System.Text.Encoding.Default.GetString(buffer).Trim('\0');
                    Array.Clear(buffer, 0, buffer.Length);
                    KaerAPi.KT_GetCardInfo(3, buffer, maxLen);
                    birthday = System.Text.Encoding.Default.GetString(buffer).Trim('\0');
                    // The text is expected as yyyyMMdd: for example, "19900115" becomes
                    // "1990年01月15日" before Convert.ToDateTime parses it under the current culture.
                    // Shorter text makes Substring throw, so the method returns null.
                    cardInfo.Birth = Convert.ToDateTime(birthday.Substring(0, 4) + "年" + birthday.Substring(4, 2) + "月" + birthday.Substring(6, 2) + "日");
                    Array.Clear(buffer, 0, buffer.Length);
                    KaerAPi.KT_GetCardInfo(4, buffer, maxLen);
                    cardInfo.Address = System.Text.Encoding.Default.GetString(buffer).Trim('\0');
                    Array.Clear(buffer, 0, buffer.Length);
                    KaerAPi.KT_GetCardInfo(5, buffer, maxLen);
                    cardInfo.IDC = System.Text.Encoding.Default.GetString(buffer).Trim('\0');
                    Array.Clear(buffer, 0, buffer.Length);
                    KaerAPi.KT_GetCardInfo(6, buffer, maxLen);
                    cardInfo.REGORG = System.Text.Encoding.Default.GetString(buffer).Trim('\0');
                    Array.Clear(buffer, 0, buffer.Length);
                    KaerAPi.KT_GetCardInfo(7, buffer, maxLen);
                    VaStDate = System.Text.Encoding.Default.GetString(buffer).Trim('\0');
                    cardInfo.StartDate = Convert.ToDateTime(VaStDate.Substring(0, 4) + "年" + VaStDate.Substring(4, 2) + "月" + VaStDate.Substring(6, 2) + "日");
                    Array.Clear(buffer, 0, buffer.Length);
                    KaerAPi.KT_GetCardInfo(8, buffer, maxLen);
                    Venddate = System.Text.Encoding.Default.GetString(buffer).Trim('\0');
                    // When the end-date text equals the literal marker, DateTime.MaxValue is used
                    // instead of parsing.
                    cardInfo.Enddate = Venddate.Trim() == "长期" ? DateTime.MaxValue : Convert.ToDateTime(Venddate.Substring(0, 4) + "年" + Venddate.Substring(4, 2) + "月" + Venddate.Substring(6, 2) + "日");
                    // Joins both short dates with a temporary "!", turns dashes into dots, and
                    // then turns "!" into the dash separator. If the culture gives "2020-01-02"
                    // and "2040-01-02", the result is "2020.01.02-2040.01.02".
                    string zong = ((cardInfo.StartDate.ToShortDateString() + "!" + cardInfo.Enddate.ToShortDateString()).Replace("-", ".")).Replace("!", "-");
                    cardInfo.ValidDater = zong;
                    return cardInfo;
                }
                catch (Exception)
                {
                    // Any decoding or parsing failure is reported as null rather than rethrown.
                    return null;
                }
                finally
                {
                    // Runs on both the success and exception paths after a successful card read.
                    ClosePort();
                }
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Native entry points in CardReaderKT5.dll, which ReadIDCard calls in the order open, read
    /// card, get fields, close.
    /// </summary>
    public class KaerAPi
    {
        /// <summary>
        /// 打开设备。
        /// </summary>
        [DllImport("CardReaderKT5.dll", EntryPoint = "KT_OpenDevice")]
        public static extern int KT_OpenDevice(int iPortID, byte[] param);

        /// <summary>
        /// 关闭设备。
        /// </summary>
        [DllImport("CardReaderKT5.dll", EntryPoint = "KT_CloseDevice")]
        public static extern int KT_CloseDevice();

        /// <summary>
        /// 读卡
        /// </summary>
        [DllImport("CardReaderKT5.dll", EntryPoint = "KT_ReadCard")]
        public static extern int KT_ReadCard();

        /// <summary>
        /// 获取身份证信息
        /// </summary>
        [DllImport("CardReaderKT5.dll", EntryPoint = "KT_GetCardInfo")]
        public static extern int KT_GetCardInfo(int index, byte[] buffer, int maxLen);
    }
}
