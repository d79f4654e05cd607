/*
 * Defines GoodsSpecModel, the parsed shape of a goods spec. GetGoodsKgBySpec turns a spec string
 * into a weight per unit in kilograms by reading the first number-and-unit pair with a regex.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 商品规格解析结果（如 "500ml*20瓶"：500、ml、瓶）
    /// </summary>
    public class GoodsSpecModel
    {
        /// <summary>计量数</summary>
        public decimal specMetering { get; set; }
        /// <summary>计量单位</summary>
        public string specUnit { get; set; }
        /// <summary>包装单位</summary>
        public string packageUnit { get; set; }
    }
}

namespace OBTEDEX.Util.GoodsSpec
{
    /// <summary>
    /// 商品规格
    /// </summary>
    public static class GoodsSpecCommon
    {
        /// <summary>
        /// 由规格取每个单位的重量（公斤）：取规格中第一个“数字+计量单位”，毫升按克、升按公斤计；取不到为 0
        /// </summary>
        public static decimal GetGoodsKgBySpec(string goodsSpec)
        {
            if (string.IsNullOrEmpty(goodsSpec)) return 0;
            // The input is lowercased so "KG" and "ML" match. Alternatives are tried left to
            // right, so mg and kg come before g, ml before l, and 公斤 before 斤. "500ml*20瓶" matches
            // 500 and "ml".
            Match m = Regex.Match(goodsSpec.ToLower(), @"(\d+(\.\d+)?)\s*(mg|kg|g|ml|l|毫克|千克|公斤|克|毫升|升|斤)");
            if (!m.Success) return 0;
            // InvariantCulture keeps '.' as the decimal point whatever the thread culture.
            decimal amount = decimal.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (m.Groups[3].Value)
            {
                case "mg":
                case "毫克":
                    return amount / 1000000;
                case "g":
                case "克":
                case "ml":
                case "毫升":
                    // Grams and millilitres both divide by 1000, so "500ml" gives 0.5.
                    return amount / 1000;
                case "斤":
                    // One 斤 is half a kilogram, so "5斤" gives 2.5.
                    return amount / 2;
                default:
                    // kg, 千克, 公斤, l and 升 are already in kilograms and are returned as parsed.
                    return amount;
            }
        }
    }
}
