using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model.RecyclingManage
{
    /// <summary>
    /// Stock movement row for recycled packaging. It points back to its bill through bill_type,
    /// bill_id and bill_detail_id, and records quantity, weight, price and totals together with the
    /// date of the movement.
    /// </summary>
    public class RecyclingStockInOutEntity
    {
        /// <summary>
        /// 回收库存明细编码
        /// </summary>
        public long recycling_stock_inout_id { get; set; }

        /// <summary>
        /// 单据ID
        /// </summary>
        public long bill_id { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int bill_type { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public long stock_id { get; set; }

        /// <summary>
        /// 实际库存量
        /// </summary>
        public decimal qty { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        public decimal price { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal amount { get; set; }

        /// <summary>
        /// 合计重量
        /// </summary>
        public decimal weight_amount { get; set; }

        /// <summary>
        /// 回收出入库日期
        /// </summary>
        public long out_in_date { get; set; }

        /// <summary>
        /// 包材ID
        /// </summary>
        public long recycling_packing_id { get; set; }

        /// <summary>
        /// 单据详情ID
        /// </summary>
        public long bill_detail_id { get; set; }

        /// <summary>
        /// 回收商ID
        /// </summary>
        public long recycling_company_id { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        public long org_id { get; set; }
    }
}
