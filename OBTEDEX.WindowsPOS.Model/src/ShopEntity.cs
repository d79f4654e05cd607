/*
 * Describes a bound shop: its code, name, contact data and region ids, the stock and organization
 * it belongs to, the cash, bank and member-payment account ids, and a bounty balance. Unlike the
 * table entities in this namespace, it carries no Table attribute and no Field name constants.
 */
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 绑定端门店
    /// </summary>
    public class ShopEntity
    {
        [Description("门店绑定ID")]
        public long shop_id { get; set; }

        [Description("绑定端编码")]
        public string shop_code { get; set; }
        [Description("门店名称")]
        public string shop_name { get; set; }
        [Description("仓库ID")]
        public long stock_id { get; set; }
        [Description("组织ID")]
        public long org_id { get; set; }
        [Description("现金账户ID")]
        public long cash_id { get; set; }
        [Description("银行存款账户ID")]
        public long bank_id { get; set; }
        [Description("会员支付账户ID")]
        public long member_pay_id { get; set; }
        /// <summary>
        /// status is nullable, so besides 0 and 1 it can be null when not supplied.
        /// </summary>
        [Description("0表示未启用，1表示启用")]
        public int? status { get; set; }
        [Description("拼音助记码")]
        public string pycode { get; set; }
        [Description("联系人")]
        public string shop_linkMan { get; set; }
        [Description("门店电话")]
        public string shop_telphone { get; set; }
        [Description("门店地址")]
        public string shop_address { get; set; }
        /// <summary>
        /// creater and createdtime are non-nullable and read 0 when unset, while modifier and
        /// modifiedtime stay null.
        /// </summary>
        [Description("创建者")]
        public long creater { get; set; }
        [Description("创建日期")]
        public long createdtime { get; set; }
        [Description("修改者")]
        public long? modifier { get; set; }
        [Description("修改日期")]
        public long? modifiedtime { get; set; }
        [Description("省")]
        public long province { get; set; }
        [Description("市")]
        public long city { get; set; }
        [Description("区")]
        public long district { get; set; }
        [Description("街道")]
        public long street { get; set; }
        [Description("奖励金余额")]
        public decimal bounty_value { get; set; }
    }
}
