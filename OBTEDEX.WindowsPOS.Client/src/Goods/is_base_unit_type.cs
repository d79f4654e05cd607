/*
 * Flag for whether a multi-unit entry is the base unit, stored as 0 or 1, with a Description text
 * for display.
 */
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Client.Goods
{
    /// <summary>
    /// 商品多单位是否基本单位（GoodsMultiUnitsEntity.is_base_unit）
    /// </summary>
    public enum is_base_unit_type
    {
        [Description("否")] no = 0,
        [Description("是")] yes = 1
    }
}
