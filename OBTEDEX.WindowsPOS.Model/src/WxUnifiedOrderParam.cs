using System;
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// Request data for a WeChat Pay unified order. The field names follow that API's parameter
    /// names.
    /// </summary>
    public class WxUnifiedOrderParam
    {
        ///<summary>
        ///openid
        ///</summary>
        public String openid { get; set; }
        /// <summary>
        /// access_token
        /// </summary>
        public String access_token { get; set; }
        /// <summary>
        /// total_fee
        /// </summary>
        public Decimal total_fee { get; set; }
        /// <summary>
        /// body
        /// </summary>
        public String body { get; set; }
        /// <summary>
        /// detail
        /// </summary>
        public String detail { get; set; }
        /// <summary>
        /// attach
        /// </summary>
        public String attach { get; set; }
        /// <summary>
        /// out_trade_no
        /// </summary>
        public String out_trade_no { get; set; }
        /// <summary>
        /// goods_tag
        /// </summary>
        public String goods_tag { get; set; }
        /// <summary>
        /// product_id
        /// </summary>
        public Int64 product_id { get; set; }
        ///<summary>
        ///数量
        ///</summary>
        public int qty { get; set; }
        /// <summary>
        /// 门店id
        /// </summary>
        public Int64 shop_id { get; set; }

        /// <summary>
        /// 组织id
        /// </summary>
        [Description("购买短信门店所属组织")]
        public Int64 org_id
        {
            // Non-nullable, so an unset org_id goes out as 0.
            get;
            set;
        }

        /// <summary>
        /// 用户Id
        /// </summary>
        [Description("购买用户ID")]
        public Int64 user_id
        {
            get;
            set;
        }
    }
}
