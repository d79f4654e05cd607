/*
 * Drives an RF card reader through native calls, reading and writing one 32-character block per
 * operation. Each public operation runs OpenCard, then FindCard and LoadPassword, then reads or
 * writes, and ends with CloseCard. The icdev handle and the st status are shared fields that each
 * step sets and the next one reads. ConvertCardData stores a value as 30 padded characters plus a
 * two-digit length. The read path uses those last two characters to cut the block back to the
 * stored value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using OBTEDEX.Equipment.IRFCard;

namespace OBTEDEX.Equipment.RFCard.LKRF
{
    /// <summary>
    /// The class keeps one reader session per call in its fields, and _isReadCarding stops a second
    /// read from starting while one is running.
    /// </summary>
    public class RFCardOpreation : IRFCardOpreation
    {
        /// <summary>
        /// 已经初始化了的连接符
        /// </summary>
        private List<int> _ListDevInit = new List<int>();
        /// <summary>
        /// 是否正在读卡
        /// </summary>
        bool _isReadCarding = false;
        /// <summary>
        /// 连接符
        /// </summary>
        int icdev;
        /// <summary>
        /// 是否成功
        /// </summary>
        int st;

        #region 读卡器相关函数
        /// <summary>  关闭通讯设备</summary>
        [DllImport("umf.DLL", EntryPoint = "fw_exit")]
        public static extern int fw_exit(int icdev);

        /// <summary> 初始化通讯设备</summary>
        [DllImport("umf.DLL", EntryPoint = "fw_init")]
        public static extern int fw_init(Int16 port, int baud);

        /// <summary> 读设备版本</summary>
        [DllImport("umf.DLL", EntryPoint = "fw_getver")]
        public static extern int fw_getver(int icdev, ref byte buff);

        /// <summary> 在密码模式下把密码装到读写模块的EEPROM中</summary>
        [DllImport("umf.DLL", EntryPoint = "fw_load_key")]
        public static extern Int16 fw_load_key(int icdev, int _Mode, int _SecNr,
            [MarshalAs(UnmanagedType.LPArray)]  Byte[] _NKey);

        /// <summary> 校验密码</summary>
        [DllImport("umf.DLL", EntryPoint = "fw_authentication")]
        public static extern short fw_authentication(int icdev, int _Mode, int _SecNr);

        /// <summary> 用来寻卡，并且返回该卡的唯一卡序列号</summary>
        [DllImport("umf.DLL", EntryPoint = "fw_card")]
        public static extern int fw_card(int icdev, byte _Mode, ulong[] _Snr);

        /// <summary> 读卡，返回32个字符的串，每一个字符对应卡里面的一位数据</summary>
        [DllImport("umf.dll", EntryPoint = "fw_read_hex")]
        public static extern Int16 fw_read_hex(int icdev, int _Adr, StringBuilder _Data);

        /// <summary> 写卡，传入的是32个字符的串，每一个字符对应卡里面的一位数据</summary>
        [DllImport("umf.dll", EntryPoint = "fw_write_hex")]
        public static extern Int16 fw_write_hex(int icdev, int _Adr, String _Data);

        /// <summary> 蜂鸣器响的时间</summary>
        [DllImport("umf.DLL", EntryPoint = "fw_beep")]
        public static extern int fw_beep(int icdev, UInt32 _Msec);

        #endregion

        #region IRFCard 成员

        /// <summary>
        /// 拦截卡号
        /// </summary>
        private string InterceptionCardNumber(string cardNumber)
        {
            // Keeps the first ten characters, so for "1234567890AB" the result is "1234567890".
            return cardNumber.Substring(0, 10);
        }

        /// <summary>
        /// 手动读卡
        /// </summary>
        public bool ReadCardManual(ref string cardData, ref string errorMsg, int sector, int piece, bool flagWrite, bool isReadDataBeep = true)
        {
            // This check comes before the try, so a call rejected here returns false without
            // running the finally, and the flag set by the running read is left alone.
            if (_isReadCarding) return false;
            _isReadCarding = true;
            // Callers count blocks from 1 while the block address counts from 0, so piece 1 in
            // sector 2 becomes address 2*4+0 = 8.
            piece--;
            try
            {
                st = 0;
                OpenCard();
                if (icdev <= 0)
                {
                    errorMsg = "打开读卡器失败，请确认读卡器是否连接到电脑！";
                    _isReadCarding = false;
                    return false;
                }
                st = FindCard();
                if (st != 0)
                {
                    errorMsg = "读卡器未能读到卡，请放卡！";
                    _isReadCarding = false;
                    return false;
                }
                st = LoadPassword(sector);
                if (st != 0)
                {
                    errorMsg = "装载密码或认证密码失败！";
                    _isReadCarding = false;
                    return false;
                }

                cardData = ReadCardData(sector, piece);
                // If a read-only call finds the block empty or all zeros, it authenticates again
                // and reads the next block. It also turns on the write, so the value read is then
                // copied to sector 4.
                if (!flagWrite
                    && (String.IsNullOrEmpty(cardData) || String.IsNullOrEmpty(cardData.Replace("0", ""))))
                {
                    st = LoadPassword(sector);
                    if (st == 0)
                    {
                        flagWrite = true;
                        cardData = ReadCardData(sector, piece + 1);
                    }
                }

                if (!String.IsNullOrEmpty(cardData))
                {
                    // The last two characters hold the stored length, and leading zeros are
                    // dropped, so "05" becomes "5" and "00" becomes "".
                    String dataN = cardData.Substring(30, 2).TrimStart('0');
                    if (String.IsNullOrEmpty(cardData))
                        cardData = cardData.TrimStart('0').TrimEnd('A');
                    else
                    {
                        //被写过
                        if (dataN.ToUpper().Equals("AA"))
                        {
                            // The suffix "AA" marks padding, and every trailing 'A' is cut off.
                            cardData = cardData.TrimEnd('A');
                        }
                        else
                        {
                            //未被写过
                            int hasN = 0;
                            // With dataN "5", hasN is 5 and the data becomes its first five
                            // characters. An empty or non-numeric suffix fails the parse and
                            // leaves the data as read.
                            if (int.TryParse(dataN, out hasN))
                            {
                                if (hasN > 0 && hasN <= 32)
                                {
                                    cardData = cardData.Substring(0, hasN);
                                }
                            } 
                        }
                    }

                    if (isReadDataBeep)
                        Beep();
                    //写卡
                    if (flagWrite)
                    {
                        // The copy always goes to sector 4, block 1, which is address 4*4+1 = 17,
                        // no matter which sector was read.
                        int _sectionNumber = 4;
                        int _piece = 1;
                        string writeData = InterceptionCardNumber(cardData);
                        // The first ten characters become a 32-character block, for example 10
                        // characters, then 20 zeros, then "10".
                        writeData = ConvertCardData(writeData);

                        st = LoadPassword(_sectionNumber);
                        if (st != 0)
                        {
                            errorMsg = "认证密码失败！";
                            _isReadCarding = false;
                            return false;
                        }
                        // The return value here is the result of the write, not of the read. The
                        // finally still closes the reader and clears the flag.
                        return WirteCardData(writeData, _sectionNumber, _piece) == 0;
                    }
                    _isReadCarding = false;
                    return true;
                }
                errorMsg = "读数据失败！";
                _isReadCarding = false;
                return false;
            }
            catch { }
            finally { CloseCard(); _isReadCarding = false; }
            _isReadCarding = false;
            return false;
        }

        /// <summary>
        /// 手动写卡
        /// </summary>
        public bool WriteCardManual(string cardData, ref string errorMsg, int sector, int piece)
        {
            piece--;
            // The data is converted before the reader is opened, so the write always gets the
            // padded block with its length suffix.
            cardData = ConvertCardData(cardData);
            try
            {
                st = 0;
                OpenCard();
                if (icdev <= 0)
                {
                    errorMsg = "打开读卡器失败，请确认读卡器是否连接到电脑！";
                    return false;
                }
                st = FindCard();
                if (st != 0)
                {
                    errorMsg = "读卡器未能读到卡，请放卡！";
                    return false;
                }
                st = LoadPassword(sector);
                if (st != 0)
                {
                    errorMsg = "认证密码失败！";
                    return false;
                }

                // Returns true only when WirteCardData reports 0, and that call also beeps.
                return WirteCardData(cardData, sector, piece) == 0;
            }
            catch { }
            finally { CloseCard(); }
            return false;
        }

        /// <summary>
        /// 测试设备
        /// </summary>
        public bool TestingEquipment(ref string equipmentMessage)
        {
            bool returnValue = false;
            try
            {
                OpenCard();
                // When the reader fails to open, equipmentMessage is left unchanged and the method
                // returns false.
                if (icdev <= 0)
                {
                }
                else
                {
                    equipmentMessage = "莱卡科技读卡器";
                    Beep();
                    CloseCard();
                    returnValue = true;
                }
            }
            catch (Exception exp)
            {
                returnValue = false;
                equipmentMessage = exp.Message;
            }
            return returnValue;
        }
        #endregion

        #region 自定义函数
        /// <summary>
        /// 得到32的Byte[]
        /// </summary>
        private byte[] GetBytes32(string cardData)
        {
            cardData = cardData ?? "";
            byte[] btCardData = ASCIIEncoding.ASCII.GetBytes(cardData);
            // Appends 'A' until there are 32 ASCII bytes, so "123" becomes "123" plus 29 'A's.
            // Input of 32 bytes or more comes back unchanged.
            while (btCardData.Length < 32)
            {
                cardData += "A";
                btCardData = ASCIIEncoding.ASCII.GetBytes(cardData);
            }
            return btCardData;
        }

        /// <summary>
        /// 转换卡号
        /// </summary>
        private string ConvertCardData(string cardData)
        {
            cardData = cardData ?? "";
            int nLen = cardData.Length;
            // The length suffix records the length before it is cut. A 35-character input keeps
            // its first 30 characters and ends in "35", and "12345" becomes "12345" plus 25 zeros
            // plus "05".
            if (nLen > 30)
            {
                cardData = cardData.Substring(0, 30);
            }
            return cardData.PadRight(30, '0') + nLen.ToString().PadLeft(2, '0');
        }

        private void CloseCard()
        {
            if (_ListDevInit != null && _ListDevInit.Count > 0)
            {
                // Calls fw_exit on every handle that OpenCard recorded, then starts a new empty
                // list so no handle is closed twice.
                foreach (var id in _ListDevInit)
                {
                    fw_exit(id);
                }
            }
            _ListDevInit = new List<int>();
        }

        private void OpenCard()
        {
            try
            {
                // Closes the handles left by the last session before a new one is opened.
                CloseCard();
                byte[] btFwVer = new byte[64];
                int iResult = 0;
                icdev = 0;
                Int16 iAuthCount = 0;
                // Tries fw_init up to ten times. A positive result is kept both as icdev and in
                // the list, and the loop stops at the first success.
                do
                {
                    iResult = fw_init(100, 0);
                    if (iResult > 0)
                    {
                        _ListDevInit.Add(iResult);
                        icdev = iResult;
                    }
                    iAuthCount++;
                } while (iAuthCount < 10 && icdev <= 0);
            }
            catch (Exception) { }
        }

        private int LoadPassword(int sectionNumber)
        {
            Byte[] Key = new byte[6];

            Key[0] = 0x00;
            Key[1] = 0x00;
            Key[2] = 0x00;
            Key[3] = 0x00;
            Key[4] = 0x00;
            Key[5] = 0x00;

            // Loads the six-byte key for the sector with mode 0, then authenticates that sector
            // with the same mode. The result is -1 if loading fails, -2 if authentication fails,
            // and 0 if both succeed, and st keeps the native status.
            st = fw_load_key(icdev, 0, sectionNumber, Key);
            if (st != 0)
                return -1;

            st = fw_authentication(icdev, 0, sectionNumber);
            if (st != 0) return -2;

            return 0;
        }
        private int FindCard()
        {
            ulong[] snr = new ulong[3];
            // The serial numbers written into snr are discarded. Only the native status comes
            // back, and callers treat 0 as a card found.
            st = fw_card(icdev, 0x31, snr);

            return st;
        }
        private string ReadCardData(int sectionNumber, int piece)
        {
            // The StringBuilder capacity is the buffer the native call writes the block text into.
            StringBuilder _Data = new StringBuilder(300000);

            //块地址=扇区地址*4+段地址
            st = fw_read_hex(icdev, sectionNumber * 4 + piece, _Data);
            // A nonzero status returns an empty string, which the read path treats as a failed
            // read.
            if (st == 0)
            {
                return _Data.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        private int WirteCardData(string cardNum, int sectionNumber, int piece)
        {
            //块地址=扇区地址*4+段地址
            st = fw_write_hex(icdev, sectionNumber * 4 + piece, cardNum);
            if (st == 0)
            {
                // The reader beeps only after a successful write, and the result is reduced to 0
                // or -1.
                Beep();
                return 0;
            }
            else
            {
                return -1;
            }
        }

        private void Beep()
        {
            try
            {
                // Passes 10 as the beep duration, and any error from the native call is ignored so
                // a failed beep never stops a read or a write.
                fw_beep(icdev, 10);
            }
            catch { }
        }

        #endregion

    }
}
