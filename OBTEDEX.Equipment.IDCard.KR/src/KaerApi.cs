using System;

namespace OBTEDEX.Equipment.IDCard.KR
{
    /// <summary>
    /// 定义读卡器接口回调代理
    /// </summary>
    public delegate void ReadICCardComplete(OBTEDEX.Equipment.IIDCard.IDCardInfo cardInfo);
    /// <summary>
    /// Receives status text in Chinese for display.
    /// </summary>
    public delegate void ReadingCardEvent(string msg);
    /// <summary>
    /// P/Invoke declarations for sdtapi.dll plus GetBmp from GetInfo.dll; 0x90 means success for
    /// most calls, and the code here treats 0x9F from SDT_StartFindIDCard as "card found". A port
    /// ID is 1 to 16 for COM1 to COM16 and 1001 to 1016 for USB. Parameters taking "ref byte"
    /// expect the first element of a buffer that is big enough, and the SDK writes past it up to
    /// the documented maximum, so an undersized array corrupts memory rather than failing.
    /// </summary>
    public class KaerApi
    {
        /// <summary>
        /// 添加一个自定义用户函数1
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pcUserName">用户名称,中间用 | 分割</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1 –不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_AddSAMUser(Int32 iPortID, string pcUserName, Int32 iIfOpen);
        /// <summary>
        /// 取消申请新的应用信息
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1 –不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_CancelWriteAppMsg(Int32 iPortID, Int32 iIfOpen);
        /// <summary>
        /// 更改其它安全模块用户口令
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pcUserName">用户名称</param>
        ///  <param name="pcNewPasswd">新口令</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1 –不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_ChangeOtherPwd(Int32 iPortID, string pcUserName,string pcNewPasswd, Int32 iIfOpen);
        /// <summary>
        /// 更改本安全模块口令
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pcOldPasswd">原口令</param>
        /// <param name="pcNewPasswd">新口令</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1 –不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_ChangeOwnPwd(Int32 iPortID, string pcOldPasswd, string pcNewPasswd, Int32 iIfOpen);
        /// <summary>
        /// 关闭1个由iPortID指定的串口通讯端口
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>

        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_ClosePort(Int32 iPortID);
        /// <summary>
        /// 删除一个自定义用户功能
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pcUserName">用户名称</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1 –不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_DeleteSAMUser(Int32 iPortID, string pcUserName, Int32 iIfOpen);
        /// <summary>
        /// 读取安全模块ID号
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="StrSAMID">16字节的安全模块ID</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1 –不需要</param>

        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_GetSAMID(Int32 iPortID, ref byte StrSAMID, Int32 iIfOpen);
        /// <summary>
        /// 读取安全模块解锁信息
        /// </summary>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_GetUnlockMsg(Int32 iPortID, ref byte strMsg, Int32 iIfOpen);
        /// <summary>
        /// 打开1个由iPortID指定的串口通讯端口
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_OpenPort(Int32 iPortID);
        /// <summary>
        /// 安全模块命令开始
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1 –不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_PowerManagerBegin(Int32 iPortID, Int32 iIfOpen);
        /// <summary>
        /// 读取1024 字节应用信息
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pucAppMsg">返回的数据信息,最大长度1024字节</param>
        /// <param name="puiAppMsgLen">返回的数据信息的实际长度</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_ReadAllAppMsg(Int32 iPortID, ref byte pucAppMsg, ref Int32 puiAppMsgLen, Int32 iIfOpen);
        /// <summary>
        /// 读取指纹采集版身份证基本信息与图片信息(文本加照片方式)，并同时读取指纹信息
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pucCHMsg">返回的中文信息,固定长度256字节</param>
        /// <param name="puiCHMsgLen">返回的中文信息的实际长度</param>
        /// <param name="pucPHMsg">返回的照片信息,最大长度1024字节</param>
        /// <param name="puiPHMsgLen">返回的照片信息的实际长度</param>
        /// <param name="pucFPMsg">返回的指纹信息,最大长度1024字节</param>
        /// <param name="puiFPMsgLen">返回的指纹信息的实际长度</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_ReadBaseFPMsg(Int32 iPortID, ref byte pucCHMsg, ref Int32 puiCHMsgLen, 
            ref byte pucPHMsg, ref Int32 puiPHMsgLen, ref byte pucFPMsg, ref Int32 puiFPMsgLen, Int32 iIfOpen);
        /// <summary>
        /// 读取身份证基本信息与图片信息(文本加照片方式)
        /// </summary>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_ReadBaseMsg(Int32 iPortID, byte[] pucCHMsg, ref Int32 puiCHMsgLen, byte[] pucPHMsg, ref Int32 puiPHMsgLen, Int32 iIfOpen);
        /// <summary>
        /// 读取身份证基本信息与图片信息(文件方式，文本文件为标准的身份证明文件，照片文件为BMP图片文件)
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="fileName1">返回的身份证信息文本文件的路径,绝对路径或相对路径(含文件名)</param>
        /// <param name="puiCHMsgLen">返回的身份证信息文本文件的长度</param>
        /// <param name="fileName2">返回的身份证照片文件的路径,绝对路径或相对路径(含文件名)</param>
        /// <param name="puiPHMsgLen">返回的身份证照片文件的长度</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1 –不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_ReadBaseMsgToFile(Int32 iPortID, string fileName1, ref Int32 puiCHMsgLen, string fileName2, ref Int32 puiPHMsgLen, Int32 iIfOpen);
        /// <summary>
        /// 申请阅读新的证件、行业专用应用信息
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pucAppMsg">返回的新的应用数据信息,最大长度30字节</param>
        /// <param name="puiAppMsgLen">返回的新的应用数据信息的实际长度</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_ReadNewAppMsg(Int32 iPortID, ref byte pucAppMsg, ref Int32 puiAppMsgLen, Int32 iIfOpen);
        /// <summary>
        /// 复位安全模块
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_ResetSAM(Int32 iPortID, Int32 iIfOpen);
        /// <summary>
        /// 安全模块用户登陆
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pcUserName">用户名称</param>
        /// <param name="pcPasswd">用户口令</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_SAMLogin(Int32 iPortID, string pcUserName,string pcPasswd, Int32 iIfOpen);
        /// <summary>
        /// 安全模块用户退出
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_SAMLogout(Int32 iPortID, Int32 iIfOpen);
        /// <summary>
        /// 选卡
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pucSN">返回32位取证流水号</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_SelectIDCard(Int32 iPortID, ref Int32 pucSN, Int32 iIfOpen);
        /// <summary>
        /// 设置一次取超高频身份证最多返回结果次数
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="ucByte">一次取超高频身份证最多返回接触，范围：0-16</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_SetMaxRFByte(Int32 iPortID, Byte ucByte, Int32 iIfOpen);
        /// <summary>
        /// 寻卡
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pucIIN">返回身份证编号</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_StartFindIDCard(Int32 iPortID, ref Int32 pucIIN, Int32 iIfOpen);
        /// <summary>
        /// 申请新的应用信息
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="ucByte">返回申请新的应用信息80H－申请成功;FFH－申请失败</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_UsableAppMsg(Int32 iPortID, ref Byte ucByte, Int32 iIfOpen);
        /// <summary>
        /// 用户管理完毕
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_UserManagerOK(Int32 iPortID, Int32 iIfOpen);
        /// <summary>
        /// 向安全模块写应用信息
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pucSendData">要写入的应用数据信息</param>
        /// <param name="uiSendLen">数据长度,必须为30或1024</param>
        /// <param name="pucRecvData">身份证背面校验和</param>
        /// <param name="puiRecvLen">写应用返回的状态当长度为8字节时返回1024时的校验和当长度为4字节时返回30时的校验和</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_WriteAppMsg(Int32 iPortID, ref byte pucSendData, Int32 uiSendLen,
            ref byte pucRecvData, ref Int32 puiRecvLen, Int32 iIfOpen);
        /// <summary>
        /// 申请新的证件、行业专用应用信息完成
        /// </summary>
        /// <param name="iPortID">端口号,1~16 COM1~COM16,1001~1016 USB</param>
        /// <param name="pucData">返回的身份证背面校验和</param>
        /// <param name="uiLen">背面校验和数据的长度，可为30或1024</param>
        /// <param name="iIfOpen">是否需要打开和关闭端口,0－需要 1–不需要</param>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_WriteAppMsgOK(Int32 iPortID, ref Byte pucData, Int32 uiLen, Int32 iIfOpen);
        /// <summary>
        /// 获取ID图片信息
        /// </summary>
        [System.Runtime.InteropServices.DllImport("GetInfo.dll")]
        public static extern Int32 GetBmp(String file_name, Int32 intf);
        /// <summary>
        /// 获取安全模块状态
        /// </summary>
        [System.Runtime.InteropServices.DllImport("sdtapi.dll")]
        public static extern Int32 SDT_GetSAMStatus(Int32 iPortID, Int32 iIFOPen);
    }
}
