using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Client.Receipt;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Common
{
    /// <summary>
    /// 客户端公共数据
    /// </summary>
    public static class CommomData
    {
        /// <summary>
        /// 是否使用旧版界面（登录界面的版本菜单切换；true 打开 FormMain，否则 FormMainTrilogy）
        /// </summary>
        public static bool IsOldVersion { get; set; }

        /// <summary>
        /// 商品促销活动列表（登录后从服务器获取）
        /// </summary>
        public static List<PrtGoodsActivityBaseModel> GoodsActivityData { get; set; }

        /// <summary>
        /// 采购挂单
        /// </summary>
        public static List<ReceiptDetailTempData> ReceiptDetailTemp { get; set; } = new List<ReceiptDetailTempData>();
    }
}
