/*
 * Newtonsoft converter for long, int and their nullable forms. It writes numbers as JSON strings
 * and reads strings or numbers back. Null and blank strings map to null for nullable targets and
 * to zero otherwise.
 */
using System;
using Newtonsoft.Json;

namespace OBTEDEX.Util.JsonConverters
{
    /// <summary>
    /// long 与字符串互转：写出时为字符串（避免前端丢失精度），读入时接受字符串或数字，null 对应可空类型
    /// </summary>
    public class LongConvert : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            Type t = Nullable.GetUnderlyingType(objectType) ?? objectType;
            // int is claimed too, so int members are also written as strings.
            return t == typeof(long) || t == typeof(int);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            Type under = Nullable.GetUnderlyingType(objectType);
            if (reader.TokenType == JsonToken.Null || (reader.TokenType == JsonToken.String && string.IsNullOrWhiteSpace((string)reader.Value)))
            {
                // A nullable target gets null; plain long or int gets the zero from Activator.
                return under != null ? null : Activator.CreateInstance(objectType);
            }
            // The value passes through decimal so "12" and 12.0 both convert. "12.7" becomes
            // 12.7m, and ChangeType then rounds it to 13.
            return Convert.ChangeType(Convert.ToDecimal(reader.Value), under ?? objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // value.ToString() keeps every digit, so 9007199254740993 is written as
            // "9007199254740993".
            if (value == null) writer.WriteNull();
            else writer.WriteValue(value.ToString());
        }
    }
}
