/*
 * Maps one stored goods image record, linking an image key and an optional URL and name to a goods
 * item within an organization. The three long IDs pass through the LongConvert JSON converter when
 * Json.NET reads or writes them. The string fields use Json.NET's default handling.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// The key, goods_id and org_id are non-nullable longs, so an unset value reads as 0 rather
    /// than null.
    /// </summary>
    [Table("GoodsImage", true, true)]
    public class GoodsImageEntity
    {        
         /// <summary>
        ///  
        /// 商品图片ID
        /// 是否必填：False
        ///</summary>
        [Description("商品图片ID")]
        [PrimaryKey]
        [JsonConverter(typeof(LongConvert))]
        public long goods_image_id { get; set; }

        /// <summary>
        ///  
        /// 商品ID
        /// 是否必填：True
        ///</summary>
        [Description("商品ID")]
        [JsonConverter(typeof(LongConvert))]
        public long goods_id { get; set; }

        /// <summary>
        ///  
        /// 组织机构ID
        /// 是否必填：True
        ///</summary>
        [Description("组织机构ID")]
        [JsonConverter(typeof(LongConvert))]
        public long org_id { get; set; }

        /// <summary>
        ///  
        /// 图片KEY
        /// 是否必填：True
        ///</summary>
        [Description("图片KEY")]
        public string image_key { get; set; }

        /// <summary>
        ///  
        /// 图片URL
        /// 是否必填：False
        ///</summary>
        [Description("图片URL")]
        public string image_url { get; set; }
        /// <summary>
        ///  
        /// 图片名称
        /// 是否必填：False
        ///</summary>
        [Description("图片名称")]
        public string image_name { get; set; }

        /// <summary>
        /// Image size is held as text, not as a number, so any size arithmetic must parse it first.
        /// No unit is given for it.
        /// </summary>
        [Description("图片大小")]
        public string image_size { get; set; }
    }
}
