using System;
using System.Runtime.InteropServices;
using System.Text;

namespace OBTEDEX.Equipment.CipherKeyboard.MHKB
{
    /// <summary>
    /// Thin P/Invoke bindings to nzh.dll. Every entry uses StdCall to match the __stdcall
    /// prototypes, and a mismatch would corrupt the stack on return. StringBuilder arguments have
    /// no CharSet, so they marshal as ANSI char buffers that the native side may write into. Set
    /// the Capacity before the call to at least the longest reply, or the reply is cut short or the
    /// buffer overruns. IntPtr arguments pass a raw pointer: the caller allocates the unmanaged
    /// memory, for example with Marshal.AllocHGlobal, keeps it alive for the whole call, and frees
    /// it afterwards. No wrapper here checks return codes, so each caller must test the int result
    /// itself.
    /// </summary>
    public class CipherKeyboardNative
    {
        #region 导出库函数,与dll里对应
        //kb_link_usb 用于用USB通讯方式打开密码键盘，并测试通信
        [DllImport("nzh.dll", EntryPoint = "kb_link_usb", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_link_usb();                  //prototype : int kb_link_usb();
        //kb_unlink_usb 用于关闭USB
        [DllImport("nzh.dll", EntryPoint = "kb_unlink_usb", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_unlink_usb();                    //prototype : int __stdcall kb_unlink_usb();              //退出密码键盘
        //kb_open_port 用于用串口通讯方式打开密码键盘，并测试通信
        [DllImport("nzh.dll", EntryPoint = "kb_open_port", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_open_port(int nport, int baud);  //prototype : int __stdcall kb_open_port(int nport, int baud);	//用串口方式打开端口。其中nport为端口号(com1,com2),baud为波特率
        //kb_close_port 用于关闭串口
        [DllImport("nzh.dll", EntryPoint = "kb_close_port", CallingConvention = CallingConvention.StdCall)]
        public static extern void kb_close_port();                    //prototype : void __stdcall kb_close_port();
        //kb_resetpad 用于复位
        [DllImport("nzh.dll", EntryPoint = "kb_reset_pad", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_reset_pad();                     //prototype : int __stdcall kb_reset_pad();
         
        /// <summary>
        /// The "0 success, 1 failure" note directly below this declaration belongs to it. The
        /// meaning of each modex value is not defined in this class, so pass only values the device
        /// accepts.
        /// </summary>
        [DllImport("nzh.dll", EntryPoint = "kb_set_des_mode", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_set_des_mode(int modex);       //prototype : int __stdcall kb_set_des_mode(int modex);	//设置加密算法
//"返回值 0 成功  1 失败"
        //kb_closepad
        [DllImport("nzh.dll", EntryPoint = "kb_closepad", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_closepad();                       //prototype : int __stdcall kb_closepad();           //关闭密文输入方式的输入
//   "返回值 0 成功  1 失败"
        //设置密码输入地方
        [DllImport("nzh.dll", EntryPoint = "kb_setpinpad", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_setpinpad(IntPtr pinid);       //prototype : int __stdcall kb_setpinpad(int* pinid)	;	//设置密码输入地方
//抓密码盘
        [DllImport("nzh.dll", EntryPoint = "kb_readpinpad", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_readpinpad(IntPtr pinid);     //prototype : int __stdcall kb_readpinpad(int* pinid);  //抓密码盘
        /*
		 * 主密钥下载选择 1..8
		 */
        //设置主密钥下载索引
        [DllImport("nzh.dll", EntryPoint = "kb_setmainkey", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_setmainkey(int mainkeyno);     //prototype : int __stdcall kb_setmainkey(int mainkeyno);   //主密钥下载

         //设置工作密钥
        [DllImport("nzh.dll", EntryPoint = "kb_setworkkey", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_setworkkey(int mainkeyno,int workkeyno);    //prototype : int __stdcall kb_setworkkey(int mainkeyno, int workkeyno);	//工作密钥下载

        /*
		 * destype = 0 :3des
		 * destype = 1 :多倍长算法
		 * mainkeyno =1 ~ 8 主密钥号
		 */
        //主密钥下载
        [DllImport("nzh.dll", EntryPoint = "kb_downloadmainkey", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_downloadmainkey(int destype, int mainkeyno, StringBuilder mainkey);
        //主密钥下载
        [DllImport("nzh.dll", EntryPoint = "kb_downloadmwmainkey", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_downloadmwmainkey(int destype, int mainkeyno, IntPtr mainkey);

        /*
		 * destype : 0:3DES
		 * destype : 1:多倍长算法
		 * mainkeyno : 1~8
		 * userkeyn0 : 1~8
		 */
        [DllImport("nzh.dll", EntryPoint = "kb_downloaduserkey", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_downloaduserkey(int destype, int mainkeyno, int userkeyno, IntPtr userkey);
         
        //功能：工作密钥激活函数
        [DllImport("nzh.dll", EntryPoint = "kb_activekey", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_activekey(int userkeyno);

        /*
		 * passlen为输入长度
		 */
        //设置输入长度
        [DllImport("nzh.dll", EntryPoint = "kb_setpasslen", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_setpasslen(int passlen);

        /*
		 * modex ...加密方式...  1=3des
		 * modey ...输入方式...  2=mw
		 * timeout 超时 秒
		 * 返回值 0 成功  1 失败 
		 */
        //获取 DES或多倍长算法密文
        [DllImport("nzh.dll", EntryPoint = "kb_getenpin", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_getenpin(int modex, int modey, IntPtr cardno, IntPtr planpin, int timeout);

        /*
		 * 返回值 0 成功  1 失败 
		 */
        //设置显示内容
        [DllImport("nzh.dll", EntryPoint = "kb_setdisplay", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_setdisplay(int lineno, int add, int datalen, StringBuilder data);

        /*
		 * lineno = 0 或 1
		 * 返回值 0 成功  1 失败 
		 */
        //清除display一行信息
        [DllImport("nzh.dll", EntryPoint = "kb_clearline", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_clearline(int lineno);         //prototype : int __stdcall kb_clearline(int lineno);        //清除一行信息

        /*
		 * 以下函数用于获得设备的版本
		 */
        [DllImport("nzh.dll", EntryPoint = "get_edition", CallingConvention = CallingConvention.StdCall)]
        public static extern int get_edition(IntPtr sd);      //prototype : int __stdcall get_edition(char *sd);            //获取设备版本


        /*
		 * 获取设备版本
		 */
        [DllImport("nzh.dll", EntryPoint = "GetEdition", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetEdition(IntPtr rdata);

        /*
		 * 用密文输入方式进行输入
		 */
        [DllImport("nzh.dll", EntryPoint = "kb_getpin", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_getpin(StringBuilder rdata, int timeout);

        /*
		 * 用密文输入方式进行输入
		 */
        [DllImport("nzh.dll", EntryPoint = "kb_againgetpin", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_againgetpin(StringBuilder rdata, int timeout);


        /// <summary>
        /// Unlike kb_getpin and kb_againgetpin, this entry takes no buffer and no timeout. Its int
        /// return value is the only result the caller receives from it.
        /// </summary>
        [DllImport("nzh.dll", EntryPoint = "kb_voicechangepin", CallingConvention = CallingConvention.StdCall)]
        public static extern int kb_voicechangepin();


        #endregion
    }
}
