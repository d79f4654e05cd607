/*
 * Drives a card reader through KaerApi and reports progress as ReadCardEvent text messages,
 * handing a filled IDCardInfo to ReadICCardComplete when a read succeeds. OpenPort picks a port
 * once and records it in _PortID and isPortOpened; FindCard and ReadICCard then talk to that port,
 * and ClosePort releases it. ReadICCard does not open a port itself, so it reaches the reader only
 * after a successful OpenPort. Each public method catches exceptions from its own body, raises a
 * message and returns false.
 */
using System;
using System.Text;

namespace OBTEDEX.Equipment.IDCard.KR
{
    public class IDCardDealWith
    {
        /// <summary>
        /// Once set, OpenPort returns at once without probing; ClosePort and a failed FindCard
        /// clear it, so the next OpenPort reopens.
        /// </summary>
        bool isPortOpened =false;

        /// <summary>
        /// Set by OpenPort to 1001–1016 on the USB path or to UseComNumber otherwise; it stays 0
        /// until a port opens, and ClosePort skips the close call while it is 0.
        /// </summary>
        int _PortID;
        /// <summary>
        /// Replaced with a fresh IDCardInfo at the start of each ReadICCard, so an instance handed
        /// to an earlier handler is not overwritten by a later read.
        /// </summary>
        OBTEDEX.Equipment.IIDCard.IDCardInfo cardInfo;
        private bool _isUseUSB;

        public bool IsUseUSB
        {
            get { return _isUseUSB; }
        }
        private bool _isUseCom;

        public bool IsUseCom
        {
            get { return _isUseCom; }
        }

        private int _useComNumber;

        public int UseComNumber
        {
            get { return _useComNumber; }
        }

        private bool _BReadNewAddress;

        public bool BReadNewAddress
        {
            get { return _BReadNewAddress; }
        }
        /// <summary>
        /// Passed as iIfOpen to the find, select and read calls; KaerApi's parameter notes give 1
        /// as not opening and closing the port per call, which is why OpenPort must have opened it.
        /// </summary>
        int EdziIfOpen = 1;
        public event ReadingCardEvent ReadCardEvent;
        public event ReadICCardComplete ReadICCardComplete;
        public IDCardDealWith(bool isUseUsb, bool isUseCom,  bool bReadNewAddress, int useComNumber = 1)
        {
            _isUseUSB = isUseUsb;
            _isUseCom = isUseCom;
            _useComNumber = useComNumber;
            _BReadNewAddress = bReadNewAddress;
        }
        /// <summary>
        /// Succeeds when either of two SDT_StartFindIDCard calls returns 0x9F; only when both calls
        /// return something else does it close the port and return false.
        /// </summary>
        public bool FindCard()
        {
            try
            {
                int pucIIN = 0;
                int ret1 = 0;
                
                var find = KaerApi.SDT_StartFindIDCard(_PortID, ref pucIIN, EdziIfOpen);
                if (find != 0x9F )
                {
                    var ret2 = KaerApi.SDT_StartFindIDCard(_PortID, ref pucIIN, EdziIfOpen);
                    if (ret2 != 0x9F)
                    {
                        // Closes the port after two misses and clears isPortOpened, so a
                        // later OpenPort reopens it.
                        ret1 = KaerApi.SDT_ClosePort(_PortID);
                        isPortOpened = false;
                        ReadCardEvent?.Invoke("未找到省份证");
                        return false;
                    }
                }
                return true;
            }
            catch(Exception ex)
            {
                ReadCardEvent?.Invoke(string.Format("错误：{0}",ex.Message));
                return false;
            }
        }
        public bool OpenPort()
        {
            try
            {
                if (isPortOpened) return true;
                // IsUseUSB alone picks the branch, so the COM number is used whenever it is false,
                // whatever IsUseCom holds.
                if (IsUseUSB)
                {
                    for (int i = 1001; i <= 1016; i++)  //USB端口号为1001~1016,调用一次函数，便循环上述过程所有的端口，直到找到一个读卡器。
                    {
                        if (KaerApi.SDT_OpenPort(i) == 0x90)   //没有连接读卡器就会一直循环，直到找到一个可用的端口号，然后跳出执行后面的命令。
                        {
                            _PortID = i;
                            isPortOpened = true;
                            break;
                        }
                    }
                }
                else
                {
                    // On the COM path the port counts as open only if reading the security-module
                    // ID also returns 0x90; the 16-byte buffer is passed by its first element so
                    // the native call writes into the array.
                    if (KaerApi.SDT_OpenPort(UseComNumber) == 0x90)
                    {
                        byte[] str_sam = new byte[16];
                        if (KaerApi.SDT_GetSAMID(UseComNumber, ref str_sam[0], 0) == 0x90)
                        {
                            _PortID = UseComNumber;
                            isPortOpened = true;
                        }
                    }
                }
               
                if (isPortOpened)
                {
                    ReadCardEvent?.Invoke("串口连接成功");
                   

                    return true;
                }
                else
                {
                    ReadCardEvent?.Invoke("串口连接失败");
                    return false;
                }
            }
            catch(Exception ex)
            {
                ReadCardEvent?.Invoke(string.Format("错误：{0}", ex.Message));
                return false;
            }
        }
        public bool ReadICCard()
        {
            try
            {
                int puiCHMsgLen = 0;
                int puiPHMsgLen = 0;
                cardInfo = new OBTEDEX.Equipment.IIDCard.IDCardInfo();
                byte[] pucCHMsg = new byte[256];
                byte[] ptrpucPHMsg = new byte[1024];
                // FindIdCard tries selection up to twice before any data is read; a miss returns
                // false without closing the port.
                if (!FindIdCard(_PortID))
                {
                    ReadCardEvent?.Invoke("未找到身份证");

                    return false;
                }
                // pucCHMsg receives fixed-layout UTF-16 text that is cut up below by byte offsets;
                // ptrpucPHMsg receives the photo data, which this method does not decode.
                if (!(KaerApi.SDT_ReadBaseMsg(_PortID, pucCHMsg, ref puiCHMsgLen, ptrpucPHMsg, ref puiPHMsgLen, EdziIfOpen) == 0x90))
                {
                   ReadCardEvent?.Invoke("读卡失败请重试");
                   return false;
                }
                // When BReadNewAddress is set, the whole 100-byte buffer is decoded in the system
                // default code page; a failed read leaves NewAppMsg unset and the card read
                // carries on.
                if (BReadNewAddress)
                {
                    int puiAppMsgLen = 0;
                    byte[] pucAppMsg = new byte[100];
                    if (KaerApi.SDT_ReadNewAppMsg(_PortID, ref pucAppMsg[0], ref puiAppMsgLen, EdziIfOpen) == 0x90)
                    {
                        cardInfo.NewAppMsg = Encoding.Default.GetString(pucAppMsg);
                    }
                }
                // Offsets and lengths count bytes of UTF-16 text, two per character: the name is
                // bytes 0–29 (15 characters), sex 30–31, nation 32–35, birth date 36–51 (8
                // characters, yyyyMMdd).
                cardInfo.Name = Encoding.Unicode.GetString(pucCHMsg, 0, 30).Trim();
                cardInfo.Sex_Code = Encoding.Unicode.GetString(pucCHMsg, 30 , 2).Trim();
                cardInfo.NATION_Code = Encoding.Unicode.GetString(pucCHMsg, 32, 4).Trim();
                 
                string str_birthdate = Encoding.Unicode.GetString(pucCHMsg, 36, 16).Trim();
                
                    // For birth text 19900102 the string given to Convert.ToDateTime is
                    // 1990年01月02日; text shorter than 8 characters or a failed parse throws into
                    // the catch and the method returns false.
                    cardInfo.Birth = Convert.ToDateTime(str_birthdate.Substring(0, 4) + "年" + str_birthdate.Substring(4, 2) + "月" + str_birthdate.Substring(6) + "日");
                    cardInfo.BrithYear = str_birthdate.Substring(0, 4);
                    cardInfo.BrithMonth = str_birthdate.Substring(4, 2);
                    cardInfo.BrithDay = str_birthdate.Substring(6);
                
                    // Address is bytes 52–121 (35 characters), IDC 122–157 (18) and REGORG 158–187
                    // (15).
                    cardInfo.Address = Encoding.Unicode.GetString(pucCHMsg, 52, 70).Trim();
                
                    cardInfo.IDC = Encoding.Unicode.GetString(pucCHMsg, 122, 36).Trim();
                
                    cardInfo.REGORG = Encoding.Unicode.GetString(pucCHMsg, 158, 30).Trim();
                // Takes byte 188 to the end of the 256-byte buffer (34 characters), trims it and
                // splits it: the first 8 characters are the start date and the rest after
                // Substring(8) the end.
                string str_validateday = Encoding.Unicode.GetString(pucCHMsg, 188, pucCHMsg.GetLength(0) - 188).Trim();

                cardInfo.StartDate = Convert.ToDateTime(str_validateday.Substring(0,4) +"年" + str_validateday.Substring(4, 2) + "月" + str_validateday.Substring(6,2) +"日");
                str_validateday = str_validateday.Substring(8);
                // An end text equal to 长期 after trimming becomes DateTime.MaxValue; any other text
                // must be a yyyyMMdd date or the conversion throws into the catch.
                cardInfo.Enddate = str_validateday.Trim() != "长期" ? Convert.ToDateTime(str_validateday.Substring(0, 4) + "年" + str_validateday.Substring(4, 2) + "月" + str_validateday.Substring(6, 2) + "日") : DateTime.MaxValue;
                // The ! placeholder keeps the separator apart from dashes inside the dates: with
                // dash-style short dates, 2020-01-02!2030-01-02 becomes 2020.01.02!2030.01.02,
                // then 2020.01.02-2030.01.02.
                cardInfo.ValidDater = (cardInfo.StartDate.ToShortDateString() + "!" + cardInfo.Enddate.ToShortDateString()).Replace("-", ".").Replace("!", "-");

                // A ReadICCardComplete handler must be attached: it is invoked without a null
                // check, and with none attached the NullReferenceException lands in the catch, so
                // the read reports failure.
                this.ReadICCardComplete(cardInfo);

                ReadCardEvent?.Invoke("读取成功");

                return true;
            }
            catch(Exception ex)
            {
                ReadCardEvent?.Invoke($"读取深证失败，原因：{ex.Message}");
                return false;
            }
            
        }
      
        /// <summary>
        /// Clears isPortOpened before anything else, so the next OpenPort probes again even if the
        /// close call fails or is skipped; returns false while no port has been chosen (_PortID is
        /// 0).
        /// </summary>
        public bool ClosePort()
        {
            try
            {
                isPortOpened = false;
                if (_PortID > 0)
                    return KaerApi.SDT_ClosePort(_PortID) == 0x90;
                return false;
            }
            catch(Exception ex)
            {
                ReadCardEvent?.Invoke(string.Format("错误：{0}", ex.Message));
                return false;
            }
        }
         /// <summary>
         /// Calls SDT_SelectIDCard at most twice; the || short-circuits, so the second call runs
         /// only when the first does not return 0x90.
         /// </summary>
         private bool FindIdCard(int portId)
        {
            try
            {
                int puiSN = 0;
               return (KaerApi.SDT_SelectIDCard(_PortID, ref puiSN, EdziIfOpen) == 0x90 || KaerApi.SDT_SelectIDCard(_PortID, ref puiSN, EdziIfOpen) == 0x90);
    
                
            }
            catch(Exception ex)
            {
                ReadCardEvent?.Invoke($"读取深证失败，原因：{ex.Message}");
                return false;
            }
        }
    }
}
