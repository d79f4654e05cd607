/*
 * Reads one card per call for the IIDCardOpreation interface, returning an IDCardInfo or null
 * instead of raising events. ReadIDCard closes any earlier port, reopens one through the same
 * probing logic, has the reader write the card text to wz.txt and the photo to zp.wlt in the
 * working directory, and parses wz.txt by character offsets. A finally block closes the port after
 * each read attempt, so no port stays open between calls. Failing to open a port throws; failures
 * inside the read and the parse give null.
 */
using System;
using System.Text;
using System.IO;

namespace OBTEDEX.Equipment.IDCard.KR
{
    public class IDCardOpreation:OBTEDEX.Equipment.IIDCard.IIDCardOpreation
    {
        bool isPortOpened = false;
        int _PortID;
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
        int EdziIfOpen = 1;

        /// <summary>
        /// These values are fixed here and have no setters, so OpenPort in this class always scans
        /// USB ports 1001–1016 and never takes the COM branch.
        /// </summary>
        public IDCardOpreation()
        {
            _isUseUSB = true;
            _isUseCom = true;
            _useComNumber = 1;
            _BReadNewAddress = true;
        }
        /// <summary>
        /// Tries SDT_StartFindIDCard twice and accepts 0x9F from either call; after two other
        /// results it closes the port and returns false without any message.
        /// </summary>
        private bool FindCard()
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
                        ret1 = KaerApi.SDT_ClosePort(_PortID);


                        return false;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        private bool OpenPort()
        {
            try
            {
                if (isPortOpened) return true;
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
                   
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        public OBTEDEX.Equipment.IIDCard.IDCardInfo ReadIDCard()
        {
            
            // Clearing isPortOpened from the previous read makes OpenPort below scan the ports
            // again instead of returning at once with the earlier port number.
            ClosePort();
            if (!OpenPort())
            {
                // Thrown before the try, so the finally ClosePort does not run and the caller gets
                // this exception rather than null.
                throw new Exception("打开串口失败！");
            }
             int puiCHMsgLen = 0;
             int puiPHMsgLen = 0;
             cardInfo = new OBTEDEX.Equipment.IIDCard.IDCardInfo();
             byte[] pucCHMsg = new byte[256];
             byte[] ptrpucPHMsg = new byte[1024];
             if (!FindCard())
             {
             }
             if (!FindIdCard(_PortID)) 
             {
             }
            try
            {
                
                // Both output files are deleted before the read; setting Normal first clears a
                // read-only flag, which would otherwise make Delete throw.
                FileInfo txtFile = new FileInfo("wz.txt");
                if (txtFile.Exists)
                {
                    txtFile.Attributes = FileAttributes.Normal;
                    txtFile.Delete();
                }
                FileInfo bmpFile = new FileInfo("zp.wlt");
                if (bmpFile.Exists)
                {
                    bmpFile.Attributes = FileAttributes.Normal;
                    bmpFile.Delete();
                }
                
                //调用API函数读取身份证照片信息（文件形式）
                if (KaerApi.SDT_ReadBaseMsgToFile(_PortID, "wz.txt", ref puiCHMsgLen, "zp.wlt", ref puiPHMsgLen, EdziIfOpen) == 0x90)
                {
                    

                    
                    FileInfo wlt_File = new FileInfo("wz.txt");


                    // The file is read whole in one Read call and decoded as UTF-16, so the
                    // offsets below count characters, not bytes.
                    FileStream objfile = wlt_File.OpenRead();//打开wz.txt文件

                     byte[] validatebyte = new byte[objfile.Length];

                    objfile.Read(validatebyte, 0, (int)objfile.Length); //将文件中的数据读入到validatebyte字节数组中
                    objfile.Close();
                    string str_cannotknow = Encoding.Unicode.GetString(validatebyte);
                    // Character layout: name 0–14, sex 15, nation 16–17, birth 18–25, address
                    // 26–60, IDC 61–78, REGORG 79–93, validity 94–109; text shorter than 110
                    // characters makes Substring throw, and the method returns null.
                    cardInfo.Name = str_cannotknow.Substring(0,15).Trim()  ;
                    string sex = str_cannotknow.Substring(15, 1);
                    // Only the character 1 maps to 男; any other character, a blank included, maps
                    // to 女.
                    if ("1" == sex)
                        cardInfo.Sex_CName = "男";
                    else
                        cardInfo.Sex_CName = "女";

                    sex = str_cannotknow.Substring(16, 2);
                    // Convert.ToInt32 serves as a check: non-numeric nation text throws into the
                    // catch and yields null, while NATION_Code keeps the original two characters,
                    // so 05 stays 05.
                    var int_sex = Convert.ToInt32(sex);
                    cardInfo.NATION_Code = Convert.ToString(sex);
                    string str_birthdate = str_cannotknow.Substring(18, 8);
                   
                    cardInfo.BrithYear = str_birthdate.Substring(0, 4);
                    cardInfo.BrithMonth = str_birthdate.Substring(4, 2);
                    cardInfo.BrithDay = str_birthdate.Substring(6, 2);
                    // For 19900102 the text given to Convert.ToDateTime is 1990年01月02日.
                    cardInfo.Birth = Convert.ToDateTime(str_birthdate.Substring(0, 4) + "年" + str_birthdate.Substring(4, 2) + "月" + str_birthdate.Substring(6, 2) + "日");
                    cardInfo.Address = str_cannotknow.Substring(26, 35);
                    cardInfo.IDC = str_cannotknow.Substring(61, 18);
                    cardInfo.REGORG = str_cannotknow.Substring(79, 15);
                    // 16 characters: start date yyyyMMdd followed by end date yyyyMMdd; an end
                    // such as "长期" that is not a date keeps its text in ValidDater.
                    string str_validateday = str_cannotknow.Substring(94, 16);

                    // The start date is rebuilt with dots, so 20200102 becomes 2020.01.02; unlike
                    // the end date it is not parsed with TryParse, so a bad start throws and the
                    // method returns null.
                    cardInfo.StartDate = Convert.ToDateTime(str_validateday.Substring(0, 4) + "." + str_validateday.Substring(4, 2) + "." + str_validateday.Substring(6, 2));
                    DateTime enddate;
                    if (DateTime.TryParse(str_validateday.Substring(8, 4) + "." + str_validateday.Substring(12, 2) + "." + str_validateday.Substring(14, 2), out enddate))
                    {
                        cardInfo.Enddate = enddate;

                        // With dash-style short dates, 2020-01-02!2030-01-02 becomes
                        // 2020.01.02!2030.01.02 and then 2020.01.02-2030.01.02; the ! keeps the
                        // separator apart from the dashes inside the dates.
                        cardInfo.ValidDater = (cardInfo.StartDate.ToShortDateString() + "!" + cardInfo.Enddate.ToShortDateString()).Replace("-", ".").Replace("!", "-") ;
                    }
                    else
                    {
                        cardInfo.Enddate = DateTime.MaxValue;
                        // For an end text of 长期 plus padding, ValidDater becomes the dotted start
                        // date, a dash and 长期, for example 2020.01.02-长期.
                        cardInfo.ValidDater = cardInfo.StartDate.ToShortDateString().Replace("-", ".") + "-" + str_validateday.Substring(8, 8).Trim();
                    }
                    

                    return cardInfo;
                    
                }
                // Reached when SDT_ReadBaseMsgToFile does not return 0x90; the finally block still
                // closes the port.
                return null;

            }
            catch
            {

                return null;
            }
            finally
            {
                // Runs after every return or exception inside the try, so each read that got this
                // far ends with the port closed.
                ClosePort();
            }
        }
      
        /// <summary>
        /// isPortOpened is cleared only when a port number has been set; while _PortID is still 0,
        /// as on the first read, it returns false without a close call.
        /// </summary>
        private bool ClosePort()
        {
            try
            {
                if (_PortID > 0)
                {
                    isPortOpened = false;
                    return KaerApi.SDT_ClosePort(_PortID) == 0x90;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
         /// <summary>
         /// Makes up to two SDT_SelectIDCard calls; the second runs only when the first does not
         /// return 0x90.
         /// </summary>
         private bool FindIdCard(int portId)
        {
            try
            {
                int puiSN = 0;
               return (KaerApi.SDT_SelectIDCard(_PortID, ref puiSN, EdziIfOpen) == 0x90 || KaerApi.SDT_SelectIDCard(_PortID, ref puiSN, EdziIfOpen) == 0x90);
    
                
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
