/*
 * Thin wrapper over System.IO.Compression.ZipArchive. Open creates the file stream and archive,
 * ReadCentralDir snapshots the entries into ZipFileEntry objects that keep the underlying entry,
 * ExtractFile writes one entry to disk, and Close disposes the archive. Entries can only be read
 * while the archive is open, so extraction must happen before Close.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace OBTEDEX.Zip
{
    /// <summary>
    /// :Zip文件读取（ZipStorer 式接口，基于 System.IO.Compression）
    /// </summary>
    public class ZipHelper
    {
        /// <summary>
        /// Zip中的一个条目
        /// </summary>
        public class ZipFileEntry
        {
            public string FilenameInZip;
            /// <summary>
            /// Internal, so only this assembly reaches the archive entry that ExtractFile opens.
            /// </summary>
            internal ZipArchiveEntry Entry;
        }

        private ZipArchive archive;

        /// <summary>
        /// :打开已有的Zip文件
        /// </summary>
        public static ZipHelper Open(string filename, FileAccess access)
        {
            // Any access other than Read opens the file read-write in Update mode; FileMode.Open
            // throws if the file does not exist.
            var stream = new FileStream(filename, FileMode.Open, access == FileAccess.Read ? FileAccess.Read : FileAccess.ReadWrite);
            // The archive owns the stream, and disposing it in Close also closes the file.
            return new ZipHelper { archive = new ZipArchive(stream, access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update) };
        }

        /// <summary>
        /// :读取中央目录中的全部条目
        /// </summary>
        public List<ZipFileEntry> ReadCentralDir()
        {
            var list = new List<ZipFileEntry>();
            foreach (var e in archive.Entries)
                list.Add(new ZipFileEntry { FilenameInZip = e.FullName, Entry = e });
            return list;
        }

        /// <summary>
        /// :解压一个条目到指定文件（已存在则覆盖；目录条目只创建目录）
        /// </summary>
        public bool ExtractFile(ZipFileEntry zfe, string filename)
        {
            // Entries whose names end in '/' are directories, so only the directory is created and
            // nothing is read.
            if (zfe.FilenameInZip.EndsWith("/"))
            {
                Directory.CreateDirectory(filename);
                return true;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(filename));
            using (var input = zfe.Entry.Open())
            using (var output = File.Create(filename))
                input.CopyTo(output);
            // Returns true on every path; failures surface as exceptions instead.
            return true;
        }

        /// <summary>
        /// :关闭Zip文件
        /// </summary>
        public void Close()
        {
            archive.Dispose();
        }
    }
}
