using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model.RecyclingManage
{
    /// <summary>
    /// Stored line of a recycling-in bill. It references the packaging both by recycling_packing_id
    /// and by the int packaging_material code, and also copies the packaging code, name and
    /// specifications onto the line. weight_amount is stored next to weight and qty rather than
    /// computed here.
    /// </summary>
    public class RecyclingInDetailEntity
    {
        /// <summary>
        /// 回收入库明细编码
        /// </summary>
        public long recycling_in_detail_id { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        public long org_id { get; set; }

        /// <summary>
        /// 单据ID
        /// </summary>
        public long bill_id { get; set; }

        /// <summary>
        /// 包材ID
        /// </summary>
        public long recycling_packing_id { get; set; }

        /// <summary>
        /// 包材code
        /// </summary>
        public int packaging_material { get; set; }

        /// <summary>
        /// 包材编码
        /// </summary>
        public string packaging_material_code { get; set; }

        /// <summary>
        /// 包材名称
        /// </summary>
        public string packaging_material_name { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string specifications { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal qty { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal price { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        public decimal amount { get; set; }

        /// <summary>
        /// 合计重量
        /// </summary>
        public decimal weight_amount { get; set; }
    }
}
