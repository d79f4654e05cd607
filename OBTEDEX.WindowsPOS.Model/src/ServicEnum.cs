/*
 * Numbers the service kinds from 1 to 6, and each Description attribute repeats its member's name,
 * so reading either gives the same text.
 */
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 更多服务类型（AdvertMoreServic 的 servicType 参数）
    /// </summary>
    public enum ServicEnum
    {
        [Description("悬浮广告")]
        悬浮广告 = 1,
        [Description("奖励金")]
        奖励金 = 2,
        [Description("新品推荐")]
        新品推荐 = 3,
        [Description("更多服务")]
        更多服务 = 4,
        [Description("门店排行")]
        门店排行 = 5,
        [Description("零元打印悬浮广告")]
        零元打印悬浮广告 = 6
    }
}
