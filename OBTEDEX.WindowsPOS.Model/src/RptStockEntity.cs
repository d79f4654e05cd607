using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 库存报表
    /// </summary>
    public class RptStockEntity
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public long goods_id { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string goods_code { set; get; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string goods_name { set; get; }

        /// <summary>
        /// 规格
        /// </summary>
        public string goods_spec { set; get; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string brand_name { set; get; }

        /// <summary>
        /// 商品分类名称
        /// </summary>
        public string goods_category_name { set; get; }

        /// <summary>
        /// 库存
        /// </summary>
        public decimal int_qty { set; get; }

        /// <summary>
        /// 库存基本单位名称
        /// </summary>
        public string unit_name { set; get; }

        /// <summary>
        /// 大单位名称
        /// </summary>
        public string stockunitname { set; get; }

        /// <summary>
        /// 库存 大单位+中单位+小单位
        /// </summary>
        public string stockunitnameqty { set; get; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal int_price { set; get; }

        /// <summary>
        /// 合计
        /// </summary>
        public decimal int_amout { set; get; }

        /// <summary>
        /// Comma-joined or similar text lists of brand and category IDs; their format is set where
        /// they are filled, not here.
        /// </summary>
        public string brand_ids { set; get; }

        public string goods_category_ids { set; get; }

        /// <summary>
        /// unit_id is the base unit of int_qty; stockunit_id is the large unit named by
        /// stockunitname.
        /// </summary>
        public long unit_id { set; get; }

        public long stockunit_id { set; get; }

    }

    /// <summary>
    /// A slimmer row of the stock report that holds IDs instead of brand and category names, and
    /// inherits BaseEntity.
    /// </summary>
    public class RptStockSimpleEntity : BaseEntity
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonConverter(typeof(LongConvert))]
        public long goods_id { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string goods_code { set; get; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string goods_name { set; get; }

        /// <summary>
        /// 规格
        /// </summary>
        public string goods_spec { set; get; }

        /// <summary>
        /// 品牌
        /// </summary>
        [JsonConverter(typeof(LongConvert))]
        public long brand_id { set; get; }

        /// <summary>
        /// 商品分类ID
        /// </summary>
        [JsonConverter(typeof(LongConvert))]
        public long goods_category_id { set; get; }

        /// <summary>
        /// 库存
        /// </summary>
        public decimal int_qty { set; get; }
        /// <summary>
        /// stockunitnameqty is text combining large, middle and small units for display, so it
        /// cannot be summed; int_qty holds the number.
        /// </summary>
        public string stockunitnameqty { set; get; }
        public decimal int_price { set; get; }
        /// <summary>
        /// int_amout is the report total for the row, usually int_qty times int_price.
        /// </summary>
        public decimal int_amout { set; get; }

        public string brand_ids { set; get; }

        public string goods_category_ids { set; get; }

        /// <summary>
        /// The ID fields use LongConvert, unlike RptStockEntity, so they must be read back through
        /// the same converter.
        /// </summary>
        [JsonConverter(typeof(LongConvert))]
        public long unit_id { set; get; }

        [JsonConverter(typeof(LongConvert))]
        public long stockunit_id { set; get; }

        /// <summary>
        /// The status codes are not defined in this record.
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 毒性分级
        /// </summary>
        [JsonConverter(typeof(LongConvert))]
        public long? toxicity_grade_id { set; get; }
    }
}
