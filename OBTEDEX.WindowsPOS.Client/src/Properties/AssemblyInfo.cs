using System.Reflection;
using System.Runtime.InteropServices;

// 有关程序集的一般信息由以下特性集控制。
[assembly: AssemblyTitle("OBTEDEX.WindowsPOS.Client")]
[assembly: AssemblyDescription("星河门店系统客户端")]
[assembly: AssemblyProduct("OBTEDEX.WindowsPOS.Client")]
[assembly: ComVisible(false)]

// 版本号（登录界面显示，并用于检查自动升级）
[assembly: AssemblyVersion("3.7.0.0")]
[assembly: AssemblyFileVersion("3.7.0.0")]
