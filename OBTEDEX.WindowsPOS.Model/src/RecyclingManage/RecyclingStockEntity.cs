using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model.RecyclingManage
{
    /// <summary>
    /// Current quantity of one packaging type in one warehouse, keyed by stock_id and
    /// recycling_packing_id.
    /// </summary>
    public class RecyclingStockEntity
    {
        /// <summary>
        /// 回收库存编码
        /// </summary>
        public long recycling_stock_id { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        public long org_id { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public long stock_id { get; set; }

        /// <summary>
        /// 包材ID
        /// </summary>
        public long recycling_packing_id { get; set; }

        /// <summary>
        /// 包材数量
        /// </summary>
        public decimal stock_qty { get; set; }
    }
}
