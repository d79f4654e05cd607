using System.ComponentModel;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using OBTEDEX.Util.JsonConverters;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// Detail line of an inbound stock document, joined to its header through in_id. goods_id is
    /// the only non-nullable reference, so a line saved without goods carries 0. The amount fields
    /// are nullable decimals, so totals over lines must treat null as missing rather than as zero.
    /// </summary>
    public class po_in_other_detailEntity : BaseEntity
    {
         /// <summary>
        ///  
        /// 其它入库单明细
        /// 是否必填：False
        ///</summary>
        [Description("其它入库单明细")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [JsonConverter(typeof(LongConvert))]
        public long in_detail_id { get; set; }

        /// <summary>
        ///  
        /// 其它入库单ID
        /// 是否必填：False
        ///</summary>
        [Description("其它入库单ID")]
        [JsonConverter(typeof(LongConvert))]
        public long? in_id { get; set; }

        /// <summary>
        ///  
        /// 入库仓库ID
        /// 是否必填：False
        ///</summary>
        [Description("入库仓库ID")]
        [JsonConverter(typeof(LongConvert))]
        public long? stock_id { get; set; }

        /// <summary>
        ///  
        /// 商品ID
        /// 是否必填：False
        ///</summary>
        [Description("商品ID")]
        [JsonConverter(typeof(LongConvert))]
        public long goods_id { get; set; }

        /// <summary>
        ///  
        /// 数量
        /// 是否必填：False
        ///</summary>
        [Description("数量")]
        public decimal? qty { get; set; }

        /// <summary>
        ///  
        /// 价格
        /// 是否必填：False
        ///</summary>
        [Description("价格")]
        public decimal? price { get; set; }

        /// <summary>
        ///  
        /// 金额
        /// 是否必填：False
        ///</summary>
        [Description("金额")]
        public decimal? amount { get; set; }

        /// <summary>
        ///  
        /// 基本单位
        /// 是否必填：False
        ///</summary>
        [Description("基本单位")]
        [JsonConverter(typeof(LongConvert))]
        public long? unit_id { get; set; }

        /// <summary>
        ///  
        /// 税率
        /// 是否必填：False
        ///</summary>
        [Description("税率")]
        public decimal? tax { get; set; }

        /// <summary>
        ///  
        /// 含税单价
        /// 是否必填：False
        ///</summary>
        [Description("含税单价")]
        public decimal? tax_price { get; set; }

        /// <summary>
        ///  
        /// 税额
        /// 是否必填：False
        ///</summary>
        [Description("税额")]
        public decimal? tax_amount { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        [Description("说明")]
        public string explain { get; set; }

        /// <summary>
        ///  
        /// 备注
        /// 是否必填：False
        ///</summary>
        [Description("备注")]
        public string remark { get; set; }

        /// <summary>
        ///  
        /// 组织ID
        /// 是否必填：False
        ///</summary>
        [Description("组织ID")]
        [JsonConverter(typeof(LongConvert))]
        public long? org_id { get; set; }
    }
}
