/*
 * Static conversions: rounding decimals with midpoints away from zero, lenient object-to-decimal
 * parsing, truncating decimal-to-int, and masking the middle of an ID number.
 */
using System;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public static class ConvertHelper
    {
        /// <summary>
        /// 四舍五入保留两位小数（12.3456 变为 12.35）
        /// </summary>
        public static decimal RoundDecimal(this decimal value)
        {
            return RoundDecimal(value, 2);
        }

        public static decimal RoundDecimal(this decimal value, int digits)
        {
            // AwayFromZero turns 2.345 into 2.35 and -2.345 into -2.35, where banker's rounding
            // would give 2.34.
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        public static decimal ConvertToDecimal(object value)
        {
            decimal result;
            // Null, DBNull and unparsable text all give 0, so a bad value looks like a real zero.
            if (value == null || value == DBNull.Value) return 0;
            return decimal.TryParse(value.ToString(), out result) ? result : 0;
        }

        public static int ConvertToInt(decimal value)
        {
            // The cast truncates toward zero, so 3.9 gives 3 and -3.9 gives -3. Values outside the
            // int range throw OverflowException.
            return (int)value;
        }

        /// <summary>
        /// 身份证号隐藏出生日期等中间部分（保留前 6 位和后 4 位）
        /// </summary>
        public static string CardNoFormat(string idNumber)
        {
            if (string.IsNullOrEmpty(idNumber) || idNumber.Length <= 10) return idNumber;
            // "ABCDEF12345678WXYZ" becomes "ABCDEF********WXYZ". Values of ten characters or fewer
            // come back unchanged.
            return idNumber.Substring(0, 6) + new string('*', idNumber.Length - 10) + idNumber.Substring(idNumber.Length - 4);
        }
    }
}
