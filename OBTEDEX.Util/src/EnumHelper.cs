/*
 * Reflection helpers over an enum type T. One maps a value or a number to its Description text;
 * the other converts a number to T and falls back to a default for undefined values.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 枚举帮助
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// 取枚举值的描述（Description），没有描述时取名称，未定义的值返回空
        /// </summary>
        public static string GetDescription<T>(object value)
        {
            if (value == null) return string.Empty;
            // A value already of type T is used as it is. Anything else, such as an int or the
            // string "2", goes through Convert.ToInt64, so non-numeric text throws.
            object enumValue = value is T ? value : Enum.ToObject(typeof(T), Convert.ToInt64(value));
            string name = Enum.GetName(typeof(T), enumValue);
            // A number with no matching member gives an empty string rather than its digits.
            if (name == null) return string.Empty;
            DescriptionAttribute attr = typeof(T).GetField(name).GetCustomAttribute<DescriptionAttribute>();
            return attr == null ? name : attr.Description;
        }

        /// <summary>
        /// 数值转为枚举，未定义时返回默认值
        /// </summary>
        public static T GetEnumObject<T>(T defaultValue, object value)
        {
            if (value == null) return defaultValue;
            object enumValue = Enum.ToObject(typeof(T), Convert.ToInt64(value));
            // With SendSmsTypeEnum, 3 gives Exchange, while 42 gives defaultValue.
            return Enum.IsDefined(typeof(T), enumValue) ? (T)enumValue : defaultValue;
        }
    }
}
