using Newtonsoft.Json;
using System.ComponentModel;
using OBTEDEX.SqlLite.Attributes;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 废弃包装回收单明细Entity
    /// </summary>
    public class so_recycle_detailEntity
    {
        /// <summary>
        /// 单据明细ID（主键）
        /// </summary>
        [Description("单据明细ID"), PrimaryKey]
        [JsonConverter(typeof(LongConvert))]
        public long recycle_detail_id { get; set; }

        /// <summary>
        /// 单据ID
        /// </summary>
        [Description("单据ID")]
        [JsonConverter(typeof(LongConvert))]
        public long recycle_id { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        [Description("组织ID")]
        [JsonConverter(typeof(LongConvert))]
        public long org_id { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [Description("商品ID")]
        [JsonConverter(typeof(LongConvert))]
        public long goods_id { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [Description("单位")]
        [JsonConverter(typeof(LongConvert))]
        public long unit_id { get; set; }

        /// <summary>
        /// 回收数量(正数)
        /// </summary>
        [Description("回收数量")]
        public decimal recycle_qty { get; set; }

        /// <summary>
        /// 当前回收数量
        /// </summary>
        [Description("当前回收数量")]
        public decimal recycle_before_qty { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        [Description("销售数量")]
        public decimal sale_qty { get; set; }
    }
}
