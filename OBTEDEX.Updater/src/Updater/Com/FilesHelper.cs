/*
 * Wraps the file work of an update: extracting a zip package into the application folder with
 * progress reporting, recursive folder copying, and deleting folders or single files. A lazily
 * created singleton, guarded by a lock, is the only way to reach these members. Every public
 * method catches its own exceptions, logs them through Logger.Instance and reports failure as
 * false or an empty string rather than throwing. GetTmpPath supplies a cache folder next to the
 * application folder, which the other methods can use as a source or target.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Updater.Logs;
using OBTEDEX.Zip;
using File = System.IO.File;

namespace OBTEDEX.Updater.Com
{
    /// <summary>
    /// :操作Files文件，以及目录的一个帮助类
    /// </summary>
    public class FilesHelper
    {
        static FilesHelper instance;
        private FilesHelper()
        {

        }

        public static FilesHelper Instance
        {
            get
            {
                // The lock keeps two threads from each creating an instance on first access;
                // objLooker is a static readonly field, so it is set before any static member is
                // used, even though it is declared last.
                lock (objLooker)
                {
                    if (instance == null)
                        instance = new FilesHelper();
                    return instance;
                }
            }
        }
        /// <summary>
        /// :解压缩文件
        /// </summary>
        /// <param name="zipFileFullName">压缩文件的全路径名称</param>
        /// <param name="mainAppUpdatePath">解压文件（覆盖以前的文件）</param>
        public bool UnzipFileAndUpdate(string zipFileFullName, string mainAppUpdatePath, BackgroundWorker worker)
        {
            if (string.IsNullOrEmpty(zipFileFullName)) return false;
            if (string.IsNullOrEmpty(mainAppUpdatePath)) return false;

            try
            {
                // The zip is only read, and its central directory lists every entry, which drives
                // the loop and the progress percentage.
                var zipfile = ZipHelper.Open(zipFileFullName, FileAccess.Read);//解压的路径 
                // The base path gets a trailing separator so that the prefix check below rejects
                // sibling folders; for example, with base "C:\App\" the path "C:\App2\x.dll" does
                // not match, but it would match "C:\App".
                var basePath = GetFolderFullPath(mainAppUpdatePath);
                var list = zipfile.ReadCentralDir();
                for (int i = 0; i < list.Count; i++)
                {
                    // Cancellation is checked before each entry; entries already extracted stay on
                    // disk, and the method returns false.
                    if (worker.CancellationPending)
                    {
                        zipfile.Close();
                        return false;
                    }

                    var item = list[i];
                    var destFile = Path.GetFullPath(Path.Combine(basePath, item.FilenameInZip));
                    // Each entry name is combined with the base and normalised, so names
                    // containing ".." that resolve outside the base folder stop the whole update
                    // with false; earlier entries remain extracted.
                    if (!destFile.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                    {
                        Logger.Instance.Error(string.Format("无效的文件路径: {0}", item.FilenameInZip));
                        zipfile.Close();
                        return false;
                    }
                    zipfile.ExtractFile(item, destFile);
                    var txt = (i + 1 == list.Count) ? "更新完成" : string.Format("正在更新: {0}", item.FilenameInZip);
                    // Progress is integer percent of entries done; with 3 entries it reports 33,
                    // 66 and 100, and the last report carries the completion text. An empty
                    // archive makes no reports and returns true.
                    worker.ReportProgress((i + 1) * 100 / list.Count, txt);
                }
                zipfile.Close();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// :复制文件夹到指定的目录下
        /// </summary>
        /// <param name="sourcePath">源目录</param>
        /// <param name="destPath">目标目录</param>
        /// <returns></returns>
        public bool CopyFiles(string sourcePath, string destPath)
        {
            try
            {
                // The destination folder is created before the source is checked, so a missing
                // source still leaves an empty destination behind and returns false.
                if (!Directory.Exists(destPath)) Directory.CreateDirectory(destPath);
                if (!Directory.Exists(sourcePath)) return false;
                string[] files = Directory.GetFiles(sourcePath);
                if (files != null && files.Length > 0)
                {
                    foreach (var file in files)
                    {
                        if (File.Exists(file))
                        {
                            // Thumbs.db is skipped by an exact, case-sensitive name match; every
                            // other file overwrites any file of the same name.
                            if (Path.GetFileName(file) == "Thumbs.db")
                            {
                                continue;
                            }
                            var destFile = Path.Combine(destPath, Path.GetFileName(file));
                            // 覆盖已存在的文件
                            File.Copy(file, destFile, true);
                            Logger.Instance.Info(string.Format("复制一个文件【{0}】到【{1}】", Path.GetFileName(file), destPath));
                        }

                    }
                }

                var dirs = Directory.GetDirectories(sourcePath);
                if (dirs != null && dirs.Length > 0)
                {
                    foreach (var dir in dirs)
                    {
                        if (Directory.Exists(dir))
                        {
                            DirectoryInfo di = new DirectoryInfo(dir);
                            // Subfolders are copied by recursion into a folder of the same name;
                            // the recursive call's result is not checked, so this call still
                            // returns true after a nested copy logs an error.
                            CopyFiles(dir, Path.Combine(destPath, di.Name));
                            Logger.Instance.Info(string.Format("复制一个文件夹【{0}】到【{1}】", di.Name, Path.Combine(destPath, di.Name)));
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// :清理指定的文件夹
        /// </summary>
        /// <param name="path">目录路径</param>
        public bool Clear(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path)) return false;
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                return false;
            }

        }

        /// <summary>
        /// :删除文件
        /// </summary>
        /// <param name="fileFullName">文件的全路径名称</param>
        public bool DelFile(string fileFullName)
        {
            try
            {
                if (string.IsNullOrEmpty(fileFullName)) return false;
                if (File.Exists(fileFullName))
                {
                    File.Delete(fileFullName);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(string.Format("删除文件失败，具体原因如下：{0}", ex.Message), ex);
                return false;
            }
        }

        /// <summary>
        /// :创建临时目录
        /// </summary>
        /// <param name="mainApplicationPath">主程序的路径</param>
        /// <param name="tmpPathName">要创建的临时目录的名称</param>
        /// <returns></returns>
        public string GetTmpPath(string mainApplicationPath, string tmpPathName = "Cache")
        {
            try
            {
                if (string.IsNullOrEmpty(mainApplicationPath)) return string.Empty;
                if (!Directory.Exists(mainApplicationPath)) return string.Empty;
                // Produces a sibling of the given folder. Trimming the trailing separator makes
                // GetDirectoryName return the parent; for example "C:\Apps\Main\" becomes
                // "C:\Apps\Main", whose parent "C:\Apps" gives "C:\Apps\Cache". The given path
                // must be an existing folder, or the result is empty.
                var tmpPath = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(mainApplicationPath).TrimEnd(Path.DirectorySeparatorChar)), tmpPathName);
                if (!Directory.Exists(tmpPath))
                    Directory.CreateDirectory(tmpPath);
                Logger.Instance.Info(string.Format("MainApplicationName:{0}", tmpPath));
                return tmpPath;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(string.Format("创建临时目录出错了，具体原因如下：{0}", ex.Message), ex);
                return string.Empty;
            }
        }

        private static string GetFolderFullPath(string folder)
        {
            var fullPath = Path.GetFullPath(folder);
            if (!fullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                fullPath += Path.DirectorySeparatorChar;
            return fullPath;
        }

        private static readonly object objLooker = new object();
    }
}
