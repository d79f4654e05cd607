using System;
using System.Runtime.InteropServices;

namespace OBTEDEX.Equipment.IDCard.TY
{
    /// <summary>
    /// Raw bindings to termb.dll; the DLL must be found on the library search path at first call,
    /// otherwise a DllNotFoundException is raised.
    /// </summary>
    public class TYApi
    {
         /// <summary>
         /// 初始化通讯端口.
         /// </summary>
         /// <param name="Port">
         /// 串口通讯端口, 取值 0-1024
         /// 如果为1024，则使用USB通讯，USB需要安装驱动
         /// </param>
        [DllImportAttribute("termb.dll", EntryPoint = "InitComm")]
        public static extern Int32 InitComm(Int32 Port);

        /// <summary>
         /// 初始化通讯端口.
         /// </summary>
        [DllImportAttribute("termb.dll", EntryPoint = "InitCommExt")]
        public static extern Int32 InitCommExt();

        /// <summary>
        /// . 读卡认证号.
        /// </summary>
        /// <returns>
        /// 成功返回1, 失败返回小于0
        /// </returns>
        [DllImportAttribute("termb.dll", EntryPoint = "Authenticate")]
        public static extern Int32 Authenticate();

        /// <summary>
        /// 读取身份证文本信息.
        /// </summary>
        /// <param name="Active"> 保留 </param>
        [DllImportAttribute("termb.dll", EntryPoint = "Read_Content")]
        public static extern Int32 Read_Content(Int32 Active);


        /// <summary>
        /// 读卡文本指对信息按照制定目录写入文件.
        /// </summary>
        /// <param name="strPath"> 文件路径 </param>
        [DllImportAttribute("termb.dll", EntryPoint = "Read_Content_Path")]
        public static extern Int32 Read_Content_Path(string strPath, Int32 Active);

         /// <summary>
         /// 关闭通讯端口.
         /// </summary>
        [DllImportAttribute("termb.dll", EntryPoint = "CloseComm")]
        public static extern Int32 CloseComm();

        /// <summary>
         /// 解REDBMP头图片 读取身份证照片.
         /// </summary>
         /// <returns>
         /// 成功返回1
         /// </returns>
        [DllImportAttribute("termb.dll", EntryPoint = "GetBmpPhoto")]
        public static extern Int32 GetBmpPhoto(string Wlt_File);

    }
}
