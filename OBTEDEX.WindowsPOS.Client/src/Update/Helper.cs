/*
 * Lists the files that must be present in the updater folder for it to count as complete.
 */
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Client.Update
{
    /// <summary>
    /// 自动升级
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// 升级程序目录（..\update）中必须有的文件，缺少任一个即视为升级文件损坏
        /// </summary>
        public static List<string> UpdateFiles
        {
            // Builds a new list on every read, so a caller that changes the returned list affects
            // no other caller.
            get
            {
                return new List<string>
                {
                    "OBTEDEX.Updater.exe",
                    "OBTEDEX.Updater.exe.config",
                    "NLog.dll",
                    "Newtonsoft.Json.dll",
                    "System.Resources.Extensions.dll",
                    "System.Memory.dll",
                    "System.Buffers.dll",
                    "System.Numerics.Vectors.dll",
                    "System.Runtime.CompilerServices.Unsafe.dll"
                };
            }
        }
    }
}
