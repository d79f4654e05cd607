/*
 * Adds an extension method that returns the text of the Description attribute attached to an
 * SmsReturnCodeEnumNew value.
 */
using System.Linq;
using System.ComponentModel;
using EnumsNET;
namespace OBTEDEX.Util.Sms.Expand
{
    public static class SmsNew
    {
        /// <summary>
        /// Reads only the first non-null attribute on the member; if it is not a
        /// DescriptionAttribute, or none exists, the cast gives null and reading Description
        /// throws.
        /// </summary>
        public static string GetDescription(this SmsReturnCodeEnumNew custEnum)
        {
            //获取元素身上所有的特性
            var type = EnumsNET.Enums.GetAttributes(custEnum);
            //去掉空元素
            var enumerable = type.Where(p => p != null);
            //取出第一个属性 
            var result = enumerable.Take(1).FirstOrDefault() as DescriptionAttribute;
            //返回
            return result.Description;
        }
    }
}
