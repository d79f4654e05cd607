/*
 * Represents a goods QR code record. Each row, keyed by goods_qr_code_id, ties a QR code string
 * and its code text to a local goods item, an optional cloud goods item and an optional goods code
 * entry, all within one organization. Every ID field, nullable or not, goes through the
 * LongConvert converter when serialized with Json.NET.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// org_id and goods_id are non-nullable and default to 0 when unset. yun_goods_id and
    /// goods_code_id are nullable and stay null until they are assigned.
    /// </summary>
    [Table("GoodsQrCode", true, true)]
    public class GoodsQrCodeEntity
    {        
        /// <summary>
        ///  
        /// 初始化ID
        /// 是否必填：False
        ///</summary>
        [Description("初始化ID")]
        [PrimaryKey]
        [JsonConverter(typeof(LongConvert))]
        public long goods_qr_code_id { get; set; }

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
        /// 商品ID
        /// 是否必填：True
        ///</summary>
        [Description("商品ID")]
        [JsonConverter(typeof(LongConvert))]
        public long goods_id { get; set; }

         /// <summary>
        ///     
        /// 云商品ID
        /// 是否必填：True
        ///</summary>
        [Description("云商品ID")]
        [JsonConverter(typeof(LongConvert))]
        public long? yun_goods_id { get; set; }

        /// <summary>
        ///  
        /// 商品二维码编码ID
        /// 是否必填：True
        ///</summary>
        [Description("商品二维码编码ID")]
        [JsonConverter(typeof(LongConvert))]
        public long? goods_code_id { get; set; }

        /// <summary>
        ///  
        /// 二维码
        /// 是否必填：True
        ///</summary>
        [Description("二维码")]
        public string qr_code { get; set; }

        /// <summary>
        ///  
        /// 商品二维码编码
        /// 是否必填：False
        ///</summary>
        [Description("商品二维码编码")]
        public string goods_code_char { get; set; }
    }
}
