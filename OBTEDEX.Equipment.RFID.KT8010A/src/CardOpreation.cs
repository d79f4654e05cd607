/*
 * Reads and writes a card number in one 16-byte RF card block, and reads an ID card into an
 * IDCardInfo. Each read, write or test method takes _lockReadWriteObj and opens its own device
 * handle through CardReaderKTApi. It then does its work, beeps through DoBuzzing on success and
 * calls KT_Dev_Close in a finally block, so no handle is kept between calls. A card number is
 * stored as 32 hex digits: up to 30 characters of number padded with '0', then a two-digit length
 * suffix. InterceptionCardNumber, ConvertCardData and HexToBin build that layout on write, and
 * ReadCardManual undoes it after BinToHex on read. ID card text comes back from the native parser
 * as JSON, which is deserialised into IDCardDataInfo and copied field by field.
 */
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using OBTEDEX.Equipment.IIDCard;

namespace OBTEDEX.Equipment.RFID.KT8010A
{
    public class CardOpreation
    {
        /// <summary>
        /// Created lazily by Instance; the private constructor leaves Instance as the only way to
        /// get an object.
        /// </summary>
        private static CardOpreation _CardOpreation;
        /// <summary>
        /// Guards only the creation of the single instance.
        /// </summary>
        private static readonly object _lockObj = new object();
        /// <summary>
        /// Held for a whole open-use-close session by every method that touches the reader, so two
        /// threads can't drive the device through this class at once.
        /// </summary>
        private static readonly object _lockReadWriteObj = new object();
        public static CardOpreation Instance
        {
            get
            {
                // The null check and the creation both sit inside the lock, so two threads can't
                // each create an instance.
                lock (_lockObj)
                {
                    if (_CardOpreation == null)
                    {
                        _CardOpreation = new CardOpreation();
                    }
                    return _CardOpreation;
                }
            }
        }

        private CardOpreation()
        {
        }

        /// <summary>
        /// 读取IC卡
        /// </summary>
        /// <param name="cardData">射频卡卡号</param>
        /// <param name="flagWrite">是否回写卡号</param>
        /// <returns></returns>
        public bool ReadCardManual(ref string cardData, ref string errorMsg, int sector, int piece, Boolean flagWrite, bool isReadDataBeep = true)
        {
            lock (_lockReadWriteObj)
            {
                IntPtr dev = IntPtr.Zero;
                String _ParaMeter = string.Empty;
                try
                {
                    //首先打开设备
                    int nRet = CardReaderKTApi.KT_Dev_Open(5, _ParaMeter, ref dev);
                    // The native calls return 0 for success and an error code otherwise; the code
                    // goes into errorMsg.
                    if (nRet != 0)
                    {
                        errorMsg = string.Format("打开设备失败失败 ErrorCode:{0}", nRet);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    errorMsg = string.Format("CardReaderKTApi.KT_Dev_Open Exception:{0}", ex.Message);
                    System.Console.WriteLine("CardReaderKTApi.KT_Dev_Open Exception:{0}", ex.Message);
                    return false;
                }
                // Four blocks per sector, with piece counted from 1: sector 2, piece 1 gives
                // 2*4+1-1 = 8, and sector 4, piece 2 gives 17.
                int bn = sector * 4 + piece - 1;//块号-计算
                char keyType = 'A';//AB类型密码
                // Filled by KT_Dev_RF_ReadBlock; its 16 bytes become 32 hex characters below.
                byte[] blockData = new byte[16];//数据信息-读出信息保存
                byte[] keyData = new byte[6];//KeyA
                keyData[0] = 0x00;
                keyData[1] = 0x00;
                keyData[2] = 0x00;
                keyData[3] = 0x00;
                keyData[4] = 0x00;
                keyData[5] = 0x00;
                try
                {
                    int nRet = CardReaderKTApi.KT_Dev_RF_ReadBlock(dev, bn, keyType, keyData, blockData);
                    if (nRet != 0)
                    {
                        errorMsg = string.Format("KT_Dev_RF_ReadBlock失败 ErrorCode:{0}", nRet);
                        return false;
                    }
                    // BinToHex yields two upper-case digits per byte, so cardData has 32
                    // characters here and Substring(30, 2) is the last byte.
                    cardData = BinToHex(blockData, blockData.Length);
                    // The last byte holds the length suffix written by ConvertCardData. Leading
                    // zeros are trimmed, so "08" becomes "8" for parsing and "00" becomes empty.
                    string cardNumLength = cardData.Substring(30, 2).TrimStart('0');
                    // Empty means a suffix of 00: the number is taken as the whole block with
                    // leading zeros and trailing 'A's stripped.
                    if (string.IsNullOrEmpty(cardNumLength))
                        cardData = cardData.TrimStart('0').TrimEnd('A');
                    else
                    {
                        // A suffix of AA means 'A' padding: only trailing 'A's are removed and
                        // leading zeros are kept.
                        if (cardNumLength.ToUpper().Equals("AA"))
                        {
                            cardData = cardData.TrimEnd('A');
                        }
                        else
                        {
                            int ls_CardNumLen = 0; ;
                            // A decimal suffix from 1 to 32 keeps that many leading characters. A
                            // block written from 1234567890 reads as 1234567890, twenty '0's and
                            // "10", so the first 10 characters are returned. A suffix that isn't
                            // decimal, such as "0B", leaves all 32 characters.
                            if (int.TryParse(cardNumLength, out ls_CardNumLen) && ls_CardNumLen > 0 && ls_CardNumLen <= 32)
                            {
                                cardData = cardData.Substring(0, ls_CardNumLen);
                            }
                        }
                    }
                    // Write-back always targets sector 4, piece 2 (block 17), regardless of the
                    // sector read; a failed write returns false like WriteCardManual.
                    if (flagWrite)
                    {
                        int write_Sector = 4;
                        int write_Piece = 2;
                        bn = write_Sector * 4 + write_Piece - 1;
                        // cardData keeps the number read; the converted 32-char block text is
                        // only written.
                        string writeData = InterceptionCardNumber(cardData);
                        // cardData holds only hex digits here, and ConvertCardData makes them
                        // exactly 32, so the HexToBin call below yields the 16 bytes a block
                        // needs.
                        writeData = ConvertCardData(writeData);
                        //转换卡号
                        blockData = HexToBin(writeData);
                        //写入
                        nRet = CardReaderKTApi.KT_Dev_RF_WriteBlock(dev, bn, keyType, keyData, blockData);
                        if (nRet != 0)
                        {
                            errorMsg = string.Format("KT_Dev_RF_WriteBlock失败 ErrorCode:{0}", nRet);
                            return false;
                        }
                    }
                    // Reached only after the read and any requested write-back succeeded, so the
                    // beep signals a complete operation.
                    DoBuzzing(dev);
                }
                catch (Exception ex)
                {
                    errorMsg = string.Format("CardReaderKTApi.KT_Dev_RF_ReadBlock Exception:{0}", ex.Message);
                    System.Console.WriteLine("CardReaderKTApi.KT_Dev_RF_ReadBlock Exception:{0}", ex.Message);
                    return false;
                }
                finally
                {
                    // Runs on every exit from the read try, including the early returns and the
                    // catch, so the handle opened above is closed.
                    CardReaderKTApi.KT_Dev_Close(dev);
                }
                // Reached only when the read (and the write-back, if asked) succeeded.
                return true;
            }
        }

        /// <summary>
        /// Builds the block text: the number cut to 30 characters and right-padded with '0',
        /// followed by its length as two decimal digits. "12345678" becomes "12345678", 22 zeros
        /// and "08"; null becomes 30 zeros and "00".
        /// </summary>
        private string ConvertCardData(string cardData)
        {
            if (cardData == null)
                cardData = "";
            int length = cardData.Length;
            if (length > 30)
            {
                cardData = cardData.Substring(0, 30);
            }
            return cardData.PadRight(30, '0') + length.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// 截取卡号的前10位
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <returns></returns>
        private string InterceptionCardNumber(string cardNumber)
        {
            // Keeps at most the first 10 characters, so on the paths that call this the length
            // suffix from ConvertCardData is at most 10.
            return cardNumber.Length > 10 ? cardNumber.Substring(0, 10) : cardNumber;
        }

        /// <summary>
        /// Checks that the reader answers by opening it, beeping and closing it. equipmentMessage
        /// is set only when the open succeeds, and a failed open returns false without a message.
        /// </summary>
        public bool TestingEquipment(ref string equipmentMessage)
        {
            lock (_lockReadWriteObj)
            {
                IntPtr dev = IntPtr.Zero;
                String _ParaMeter = string.Empty;
                try
                {
                    int nRet = CardReaderKTApi.KT_Dev_Open(5, _ParaMeter, ref dev);
                    if (nRet != 0)
                    {
                        return false;
                    }
                    DoBuzzing(dev);
                    equipmentMessage = "卡尔KT8010(A)读卡器";
                    return true;
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("CardReaderKTApi.KT_Dev_Open Exception:{0}", ex.Message);
                }
                finally
                {
                    // Runs on every path out of the try, including the success return and the
                    // failed open.
                    CardReaderKTApi.KT_Dev_Close(dev);
                }
                // Only reached after an exception, which is therefore reported as no device.
                return false;
            }
        }

        /// <summary>
        /// 写入IC卡
        /// </summary>
        /// <param name="cardData"></param>
        /// <returns></returns>
        public bool WriteCardManual(string cardData, ref string errorMsg, int sector, int piece)
        {
            lock (_lockReadWriteObj)
            {
                IntPtr dev = IntPtr.Zero;
                String _ParaMeter = string.Empty;
                try
                {
                    int nRet = CardReaderKTApi.KT_Dev_Open(5, _ParaMeter, ref dev);
                    if (nRet != 0)
                    {
                        errorMsg = string.Format("打开设备失败失败 ErrorCode:{0}", nRet);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    errorMsg = string.Format("CardReaderKTApi.KT_Dev_Open Exception:{0}", ex.Message);
                    System.Console.WriteLine("CardReaderKTApi.KT_Dev_Open Exception:{0}", ex.Message);
                    return false;
                }
                // Same block numbering as ReadCardManual, so reading with the same sector and
                // piece finds this block.
                int bn = sector * 4 + piece - 1;//块号-计算
                char keyType = 'A';//AB类型密码
                // Framed exactly as the read path decodes it: for a number made of hex digits,
                // ReadCardManual on the same block returns the same digits in upper case.
                cardData = InterceptionCardNumber(cardData);
                cardData = ConvertCardData(cardData);
                byte[] blockData = new byte[16];//数据信息
                byte[] hexData = HexToBin(cardData);
                // HexToBin returns null for text that isn't pairs of hex digits, such as a number
                // containing 'G'; blockData then stays 16 zero bytes. At most 16 bytes are copied.
                if (hexData != null && hexData.Length > 0)
                {
                    for (int i = 0; i < hexData.Length; i++)
                    {
                        if (i >= blockData.Length)
                        {
                            break;
                        }
                        blockData[i] = hexData[i];
                    }
                }
                byte[] keyData = new byte[6];//KeyA
                keyData[0] = 0x00;
                keyData[1] = 0x00;
                keyData[2] = 0x00;
                keyData[3] = 0x00;
                keyData[4] = 0x00;
                keyData[5] = 0x00;
                try
                {
                    int nRet = CardReaderKTApi.KT_Dev_RF_WriteBlock(dev, bn, keyType, keyData, blockData);
                    if (nRet != 0)
                    {
                        errorMsg = string.Format("KT_Dev_RF_WriteBlock失败 ErrorCode:{0}", nRet);
                        return false;
                    }
                    // Beeps only after a successful write.
                    DoBuzzing(dev);
                }
                catch (Exception ex)
                {
                    errorMsg = string.Format("CardReaderKTApi.KT_Dev_RF_WriteBlock Exception:{0}", ex.Message);
                    System.Console.WriteLine("CardReaderKTApi.KT_Dev_RF_WriteBlock Exception:{0}", ex.Message);
                    return false;
                }
                finally
                {
                    // Closes the handle on the success path and on both failure paths of the
                    // write.
                    CardReaderKTApi.KT_Dev_Close(dev);
                }
                return true;
            }
        }

        //字节转16进制字符串
        private string BinToHex(byte[] bytes, int size)
        {
            // Each byte becomes two upper-case digits, high nibble first: 0x3C gives '3', then
            // 'C'. size bytes are read, so size must not exceed bytes.Length.
            char[] lookup = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8',
             '9', 'A', 'B', 'C', 'D', 'E', 'F' };
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < size; ++i)
            {
                byte val = bytes[i];
                sb.Append(lookup[(val & 0xF0) >> 4], 1);
                sb.Append(lookup[val & 0x0F], 1);
            }
            return sb.ToString();
        }


        //16进制字符串 转 字节
        private byte[] HexToBin(string strHex)
        {
            // Returns null for null or empty text, odd length or any non-hex character; otherwise
            // returns length/2 bytes. Both cases of a-f are accepted, and "A5" gives 10*16+5 =
            // 165.
            if (String.IsNullOrEmpty(strHex))
                return null;
            int length = strHex.Length;

            if (length % 2 != 0)
                return null;

            byte[] bits = new byte[length / 2];

            for (int i = 0; i < bits.Length; i++)
            {
                byte n = 0;

                for (int j = 0; j < 2; j++)
                {
                    char c = (strHex[2 * i + j]);
                    if (c >= '0' && c <= '9')
                        n = (byte)(n * 16 + (c - '0'));
                    else if (c >= 'a' && c <= 'f')
                        n = (byte)(n * 16 + (c - 'a' + 10));
                    else if (c >= 'A' && c <= 'F')
                        n = (byte)(n * 16 + (c - 'A' + 10));
                    else
                        return null;
                }
                bits[i] = n;
            }
            return bits;
        }

        /// <summary>
        /// Sends one command on the open handle with a 10-byte reply buffer. The return code is
        /// ignored, so a failed beep doesn't change the caller's result.
        /// </summary>
        private void DoBuzzing(IntPtr dev)
        {
            byte[] outdata = new byte[500];
            byte[] data = { 0x01 };
            byte[] recvBuff = new byte[10];
            int size = 10;
            //蜂鸣一声
            CardReaderKTApi.KT_Dev_SendCommand(dev, 0x09, 0x0E, data, 0x01, recvBuff, ref size, 1000);
        }

        /// <summary>
        /// Opens the reader with a JSON parameter string instead of the empty one the block methods
        /// pass; ReadIDCard opens through here and closes through ClosePort.
        /// </summary>
        private bool OpenPort(ref IntPtr dev)
        {
            string param = "{\"continueRead\":0, \"uri\":\"wss://idcard.kaercloud.top//socket\" }";
            int nRet = CardReaderKTApi.KT_Dev_Open(5, param, ref dev);
            if (nRet != 0)
                return false;
            return true;
        }

        private void ClosePort(IntPtr dev)
        {
            CardReaderKTApi.KT_Dev_Close(dev);
        }

        /// <summary>
        /// Expects year(4), month(2) and day(rest) digits: "20200115" becomes "2020年01月15日" before
        /// Convert.ToDateTime parses it under the current culture. Null or empty gives
        /// DateTime.MinValue; shorter or unparseable text throws out of this method.
        /// </summary>
        private DateTime ConvertToDate(string date)
        {
            DateTime returnDT = DateTime.MinValue;
            if (string.IsNullOrEmpty(date))
                return returnDT;
            try
            {
                returnDT = Convert.ToDateTime(date.Substring(0, 4) + "年" + date.Substring(4, 2) + "月" + date.Substring(6) + "日");
            }
            catch (Exception)
            {
                throw;
            }
            return returnDT;

        }

        /// <summary>
        /// Asks the native library to describe an error code in a 128-byte buffer, then decodes the
        /// whole buffer with the system default encoding.
        /// </summary>
        private string GetErrorDesc(int code)
        {
            byte[] bErrInfo = new byte[128];
            int nLen = CardReaderKTApi.KT_ErrorCodeDecription(code, bErrInfo, 0);
            string desc = System.Text.Encoding.Default.GetString(bErrInfo);
            if (!string.IsNullOrEmpty(desc))
            {
                desc = desc.Replace("0", "");
            }
            return desc;
        }


        /// <summary>
        /// 读取身份证
        /// </summary>
        /// <returns></returns>
        public IDCardInfo ReadIDCard()
        {
            // Returns null when the port won't open, no card is found, the read or parse returns
            // non-zero, or anything throws. A failed open is thrown so that it ends in the same
            // catch.
            lock (_lockReadWriteObj)
            {
                IntPtr dev = IntPtr.Zero;
                IDCardInfo idcardInfo = null;
                try
                {
                    if (!OpenPort(ref dev))
                    {
                        throw new Exception("打开串口失败");
                    }
                    // A non-zero result means no card was read; returning here still runs the
                    // finally that closes the port.
                    int nRet = CardReaderKTApi.KT_Dev_FindCard(dev);
                    if (nRet != 0) {
                        return null;
                    }
                    // Text and photo buffers of 1024 bytes each; only the text buffer is parsed
                    // below.
                    byte[] wzData = new byte[1024];
                    byte[] zpData = new byte[1024];
                    nRet = CardReaderKTApi.KT_Dev_ReadIDCard(dev, wzData, zpData);
                    if (nRet == 0)
                    {
                        // parseSize goes in as the capacity of outData and comes back as the
                        // length of the parsed text, and only that many bytes are decoded.
                        int parseSize = 2048 + 1;
                        byte[] outData = new byte[2048 + 1];
                        nRet = CardReaderKTApi.KT_ParseIDCardInfo(wzData, outData, ref parseSize);
                        if (nRet == 0)
                        {
                            #region 读取卡内信息
                            idcardInfo = new IDCardInfo();
                            String textData = Encoding.Default.GetString(outData, 0, parseSize);
                            // Json.NET maps the text onto IDCardDataInfo by property name;
                            // malformed text throws, and the catch then returns null.
                            var rd = JsonConvert.DeserializeObject<IDCardDataInfo>(textData);
                            idcardInfo.Name = rd.name;
                            idcardInfo.Sex_CName = rd.sexDesc;
                            idcardInfo.NATION_CName = rd.nationDesc;
                            idcardInfo.Birth = ConvertToDate(rd.born);
                            idcardInfo.Address = rd.address;
                            idcardInfo.IDC = rd.cardNo;
                            idcardInfo.REGORG = rd.issuedAt;
                            idcardInfo.StartDate = ConvertToDate(rd.effectedDate);
                            // The literal 长期 is mapped to DateTime.MaxValue instead of being
                            // parsed; any other value goes through ConvertToDate.
                            idcardInfo.Enddate = rd.expiredDate == "长期" ? DateTime.MaxValue : ConvertToDate(rd.expiredDate);
                            idcardInfo.ValidDater = idcardInfo.StartDate.ToShortDateString() + "!" + idcardInfo.Enddate.ToShortDateString();
                            // Dashes are replaced before the '!' separator so the separator ends
                            // up as the only dash: 2020-01-15!2040-01-15 becomes
                            // 2020.01.15-2040.01.15. The short date format follows the current
                            // culture.
                            idcardInfo.ValidDater = idcardInfo.ValidDater.Replace("-", ".").Replace("!", "-");
                            DoBuzzing(dev);
                            #endregion
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception, including the thrown open failure, discards a partly filled
                    // idcardInfo and returns null.
                    idcardInfo = null;
                }
                finally
                {
                    ClosePort(dev);
                }
                return idcardInfo;
            }
        }
    }

    /// <summary>
    /// Json.NET fills these properties from the parsed ID card text. born, effectedDate and
    /// expiredDate go through ConvertToDate, so they must start with a four-digit year, then a
    /// two-digit month.
    /// </summary>
    public class IDCardDataInfo
    {
        public string address { get; set; }
        public string born { get; set; }
        public string cardNo { get; set; }
        public string effectedDate { get; set; }
        public string expiredDate { get; set; }
        public string issuedAt { get; set; }
        public string name { get; set; }
        public string nation { get; set; }
        public string nationDesc { get; set; }
        public string sex { get; set; }
        public string sexDesc { get; set; }
    }
}
