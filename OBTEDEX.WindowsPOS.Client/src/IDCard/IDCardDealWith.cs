/*
 * Reads a second-generation ID card through a reader library (KaerApi) and turns its fixed-layout
 * text block into an IDCardInfo. Callers are expected to call OpenPort, then FindCard, then
 * ReadICCard, then ClosePort. These steps share the chosen port id and an opened flag. ReadICCard
 * selects the card, reads the base message and, when enabled, the extra address block, then parses
 * them into the info object. Progress and errors are reported as text through ReadCardEvent, and
 * the parsed result goes out through ReadICCardComplete.
 */
using System;
using System.Text;
using IDCard.Model;

namespace IDCard
{
    public class IDCardDealWith
    {
        //包含读卡的所有端口方法，调用
        bool isPortOpened = false;//端口是否被打开
        /// <summary>
        /// Stays 0 until an OpenPort succeeds. ClosePort treats a value above 0 as proof that a
        /// port was opened, and nothing here resets it afterwards.
        /// </summary>
        int _PortID = 0;//端口ID
        /// <summary>
        /// Replaced with a new object at the start of every ReadICCard, so a failed read never
        /// carries over fields from an earlier card.
        /// </summary>
        IDCardInfo cardInfo;
        
        bool _isUseUSB,_isUseCom;
        int _useComNumber;
        bool _BReadNewAddress;//是否调用最新接口读取异地住所地,一般是不用的，地方有要求的才用
        public event ReadingCardEvent ReadCardEvent;
        public event ReadICCardComplete ReadICCardComplete;
        public bool IsUseUSB { get { return _isUseUSB; } }
        public bool IsUseCom { get { return _isUseCom; } }
        public int UseComNumber { get { return _useComNumber; } }
        public bool BReadNewAddress { get { return _BReadNewAddress; } }
        /// <summary>
        /// Passed unchanged as the last argument to every find, select and read call below.
        /// </summary>
        private int EdziIfOpen = 1;//0:不打开身份星 1:打开身份星

        /// <summary>
        /// 构造是哪种模式
        /// </summary>
        /// <param name="isUseUsb">使用USB</param>
        /// <param name="isUseCom">使用串口</param>
        /// <param name="bReadNewAddress">读取最新身份证中的最新地址</param>
        /// <param name="useComNumber">串口号</param>
        public IDCardDealWith(bool isUseUsb, bool isUseCom,bool bReadNewAddress, int useComNumber = 1)
        {
            _isUseUSB = isUseUsb;
            _isUseCom = isUseCom;
            _useComNumber = useComNumber;
            _BReadNewAddress = bReadNewAddress;
        }
        /// <summary>
        /// 寻找身份证
        /// </summary>
        /// <returns></returns>
        public bool FindCard()
        {
            try
            {
                //SDT_StartFindIDCard函数用来寻找卡片，寻卡成功后外部可用SDT_SelectIDCard读取卡片数据
                int sbyStatus = 0;
                int retVal = 0;
                // For this call 0x9f is the success code, not 144. A failed attempt is retried
                // once before giving up.
                if (KaerApi.SDT_StartFindIDCard(_PortID, ref sbyStatus, EdziIfOpen) != 0x9f)//寻卡操作不成功
                {
                    if (KaerApi.SDT_StartFindIDCard(_PortID, ref sbyStatus, EdziIfOpen) != 0x9f)
                    {
                        // Both attempts failed, so the port is closed and the flag cleared. The
                        // next OpenPort then really reopens the device. The close result is
                        // ignored.
                        retVal = KaerApi.SDT_ClosePort(_PortID);
                        isPortOpened = false;
                        ReadCardEvent?.Invoke("未找到省份证");
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                ReadCardEvent?.Invoke(string.Format("错误：{0}", ex.Message));
                return false;
            }
        }
        /// <summary>
        /// 打开端口
        /// </summary>
        /// <returns></returns>
        public bool OpenPort()
        {
            try
            {
                // While isPortOpened is set, later calls return true without touching the device;
                // ClosePort and a failed FindCard clear it.
                if (isPortOpened)
                    return true;
                if (IsUseUSB)
                {
                    // USB ids 1001 through 1016 are tried in order, and the first that answers 144
                    // is kept. If none answers, isPortOpened stays false and the failure message
                    // is raised.
                    for (int sPort = 1001; sPort<=1016;sPort++)
                    {
                        if (KaerApi.SDT_OpenPort(sPort) == 144)
                        {
                            _PortID = sPort;
                            isPortOpened = true;
                            break;
                        }
                    }
                }
                else
                {
                    // This branch runs whenever IsUseUSB is false; IsUseCom is not consulted.
                    // Opening the port and reading the SAM id must both return 144 before the port
                    // counts as open.
                    if (KaerApi.SDT_OpenPort(UseComNumber) == 144)
                    {
                        byte[] sdtGetSAMID = new byte[16];
                        if (KaerApi.SDT_GetSAMID(UseComNumber, ref sdtGetSAMID[0], 0) == 144)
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
            catch (Exception ex)
            {
                ReadCardEvent?.Invoke(string.Format("错误：{0}", ex.Message));
                return false;
            } 
        }
        /// <summary>
        /// 读取身份证
        /// </summary>
        /// <returns></returns>
        public bool ReadICCard()
        {
            try
            {
                int sReadCrdtRdtpMsg = 0, sUID = 0;
                cardInfo = new IDCardInfo();
                byte[] sPhotoPhtoFilePath = new byte[256];
                byte[] sPhotoFileData = new byte[1024];
                // Selects the card on the port found by OpenPort, so FindCard should have run
                // first.
                if (!FindIdCard(_PortID))
                {
                    ReadCardEvent?.Invoke("未找到身份证");
                    return false;
                }

                //读取身份证基本信息
                if (KaerApi.SDT_ReadBaseMsg(_PortID, sPhotoPhtoFilePath, ref sReadCrdtRdtpMsg, sPhotoFileData, ref sUID, EdziIfOpen) != 144)
                {
                    ReadCardEvent?.Invoke("读卡失败请重试");
                    return false;
                }
                //读取身份证新增信息，如果读取的是第二代证就会读取居住地
                if (BReadNewAddress == true)
                {
                    var sdtNewAppMsInt = 0;
                    var sdtNewAppMs = new byte[100];
                    if (KaerApi.SDT_ReadNewAppMsg(_PortID, ref sdtNewAppMs[0], ref sdtNewAppMsInt, EdziIfOpen) == 144)
                    {
                        // The whole 100-byte buffer is decoded with Encoding.Default. If the flag
                        // is off or the call fails, NewAppMsg keeps whatever a new IDCardInfo
                        // holds.
                        cardInfo.NewAppMsg = Encoding.Default.GetString(sdtNewAppMs);//记录居住地
                    }
                }
                // Fields are byte ranges of the UTF-16 text. Name is 30 bytes (15 chars), sex 2
                // bytes (1 char), nation 4 bytes, birth 16 bytes (8 chars), address 70 bytes, id
                // number 36 bytes (18 chars) and issuing office 30 bytes.
                cardInfo.Name = System.Text.Encoding.Unicode.GetString(sPhotoPhtoFilePath, 0, 30).Trim();//姓名
                cardInfo.Sex_Code = System.Text.Encoding.Unicode.GetString(sPhotoPhtoFilePath, 30, 2).Trim();          //性别编码1男2女 9未知
                cardInfo.NATION_Code = System.Text.Encoding.Unicode.GetString(sPhotoPhtoFilePath, 32, 4).Trim();         //民族编码
                string tempBrith = System.Text.Encoding.Unicode.GetString(sPhotoPhtoFilePath, 36, 16).Trim(); //出生日期
                // The 8 birth digits are split as yyyy, MM and dd. For example, digits YYYYMMDD
                // become "YYYY年MM月DD日" before parsing. A string that won't parse throws and ends
                // in the catch below.
                cardInfo.Birth = Convert.ToDateTime(tempBrith.Substring(0, 4) + "年" + tempBrith.Substring(4, 2) + "月" + tempBrith.Substring(6) + "日");
                cardInfo.BrithYear = tempBrith.Substring(0, 4);
                cardInfo.BrithMonth = tempBrith.Substring(4, 2);
                cardInfo.BrithDay = tempBrith.Substring(6);
                cardInfo.Address = System.Text.Encoding.Unicode.GetString(sPhotoPhtoFilePath, 52, 70).Trim();              //户口住址
                cardInfo.IDC = System.Text.Encoding.Unicode.GetString(sPhotoPhtoFilePath, 122, 36).Trim();                 //身份证号码
                cardInfo.REGORG = System.Text.Encoding.Unicode.GetString(sPhotoPhtoFilePath, 158, 30).Trim();            //发证机关
                // The rest of the buffer runs from byte 188 to 255, which is 68 bytes or 34 chars.
                // The first 8 chars are the start date, and what follows is the end date or 长期.
                string tempValiddate = System.Text.Encoding.Unicode.GetString(sPhotoPhtoFilePath, 188, sPhotoPhtoFilePath.GetLength(0)-188).Trim();    //有效日起止日期
                cardInfo.StartDate = Convert.ToDateTime(tempValiddate.Substring(0, 4) + "年" + tempValiddate.Substring(4, 2) + "月" + tempValiddate.Substring(6, 2) + "日");
                tempValiddate = tempValiddate.Substring(8);
                // An end value of 长期 becomes DateTime.MaxValue, and anything else is parsed like
                // the start date.
                cardInfo.Enddate = tempValiddate.Trim() == "长期" ? DateTime.MaxValue : (cardInfo.Enddate = Convert.ToDateTime(tempValiddate.Substring(0, 4) + "年" + tempValiddate.Substring(4, 2) + "月" + tempValiddate.Substring(6, 2) + "日"));
                string strStartEdDate = cardInfo.StartDate.ToShortDateString() + "!" + cardInfo.Enddate.ToShortDateString();
                // The two short dates are joined with "!" so the later hyphen swap can't clash.
                // With a short date format like a-b-c, this yields "a.b.c-d.e.f". The result
                // depends on the current culture's short date pattern.
                string starAndEdDate = strStartEdDate.Replace("-", ".").Replace("!", "-");
                cardInfo.ValidDater = starAndEdDate;
                // The completion event fires before the "读取成功" status message.
                this.ReadICCardComplete(cardInfo);
                ReadCardEvent?.Invoke("读取成功");
                return true;
            }
            catch (System.Exception ex)
            {
                ReadCardEvent?.Invoke(string.Format("读取深证失败，原因：{0}", ex.Message));
                return false;
            }
        }
        /// <summary>
        /// 关闭端口
        /// </summary>
        /// <returns></returns>
        public bool ClosePort()
        {
            try
            {
                // Clears the flag before closing, so the next OpenPort tries the device again. The
                // method returns true only if the close call answers 144.
                if (_PortID > 0)
                {
                    isPortOpened = false;
                    return (KaerApi.SDT_ClosePort(_PortID) == 144);
                }
                else
                    return false;
            }
            catch (System.Exception ex)
            {
                ReadCardEvent?.Invoke(string.Format("错误：{0}", ex.Message));
                return false;
            }
        }
        #region private
        /// <summary>
        /// Uses SDT_SelectIDCard with one retry. Unlike FindCard, it leaves the port open on
        /// failure.
        /// </summary>
        private bool FindIdCard(int portId)
        {
            try
            {
                int sReadCrdtRdtpMsg = 0;
                if (KaerApi.SDT_SelectIDCard(_PortID, ref sReadCrdtRdtpMsg, EdziIfOpen) != 144)//144表示正确    
                {
                    if (KaerApi.SDT_SelectIDCard(_PortID, ref sReadCrdtRdtpMsg, EdziIfOpen) != 144)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                ReadCardEvent?.Invoke(string.Format("读取深证失败，原因：{0}", ex.Message));
                return false;
            }
        }
        #endregion
    }
}
