/*
 * Wraps Newtonsoft.Json for string conversion, deep copies and per-type settings files kept under
 * a Config folder beside the program. GetJsonObject<T>() and SaveJsonObject name the file after
 * typeof(T).Name, so they read and write the same file. Reads of a missing file go through
 * ReadFile and return default(T) instead of throwing.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 本地数据文件名称（Json.GetJsonObject 的文件名）
    /// </summary>
    public enum LocalAreaType
    {
        /// <summary>地区</summary>
        area
    }

    /// <summary>
    /// Json 操作
    /// </summary>
    public static class Json
    {
        /// <summary>
        /// 本地设置文件所在目录（程序目录下的 Config）
        /// </summary>
        public static string JsonFolder
        {
            // The path is rebuilt from BaseDirectory on every access.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"); }
        }

        public static string ToJson(object obj)
        {
            // Dates are written without milliseconds or offset, so a round trip drops both.
            var timeConverter = new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" };
            return JsonConvert.SerializeObject(obj, timeConverter);
        }

        public static T ToObject<T>(string json)
        {
            return json == null ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Every "&amp;nbsp;" is stripped before parsing. Text that is still not a JSON object
        /// throws.
        /// </summary>
        public static JObject ToJObject(string json)
        {
            // 空串与 null 一样表示没有条件（调用处常传 "" 或 string.Empty）
            return string.IsNullOrWhiteSpace(json) ? JObject.Parse("{}") : JObject.Parse(json.Replace("&nbsp;", ""));
        }

        /// <summary>
        /// 深拷贝（Json 序列化后再反序列化）
        /// </summary>
        public static T Copy<T>(this T obj)
        {
            if (obj == null) return default(T);
            // The copy is rebuilt from text, so it shares no references with obj. Only members the
            // serializer writes survive.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(obj));
        }

        /// <summary>
        /// 读取本地保存的对象（每个类型一个文件），没有保存过时返回 null
        /// </summary>
        public static T GetJsonObject<T>()
        {
            // The file name uses the short type name, so two types named Settings in different
            // namespaces share Config/Settings.json.
            return ReadFile<T>(Path.Combine(JsonFolder, typeof(T).Name + ".json"));
        }

        /// <summary>
        /// 读取指定名称的本地数据文件
        /// </summary>
        /// <param name="fileName">文件名（不含 .json）</param>
        /// <param name="isBaseDirectory">true：文件在程序目录下；false：文件在 Config 目录下</param>
        public static T GetJsonObject<T>(string fileName, bool isBaseDirectory)
        {
            // BaseDirectory is the program folder itself; JsonFolder is its Config subfolder.
            string folder = isBaseDirectory ? AppDomain.CurrentDomain.BaseDirectory : JsonFolder;
            return ReadFile<T>(Path.Combine(folder, fileName + ".json"));
        }

        /// <summary>
        /// 保存对象到本地（每个类型一个文件）
        /// </summary>
        public static void SaveJsonObject<T>(T obj)
        {
            // The folder is created if needed, and any earlier file for the type is overwritten.
            Directory.CreateDirectory(JsonFolder);
            File.WriteAllText(Path.Combine(JsonFolder, typeof(T).Name + ".json"), JsonConvert.SerializeObject(obj));
        }

        private static T ReadFile<T>(string file)
        {
            if (!File.Exists(file)) return default(T);
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(file));
        }
    }
}
