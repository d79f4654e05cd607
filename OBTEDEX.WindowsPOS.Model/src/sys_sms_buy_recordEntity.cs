/*
 * Records one SMS purchase in Sys_sms_buy_record: the shop, organisation and user that bought a
 * package, how many were bought at what unit price, how the purchase was made (type) and how far
 * the top-up got (state). buy_id is the primary key and the only non-nullable column, so an
 * incomplete record can still be held. Static strings name each column, each beside a line comment
 * giving its meaning.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// sys_sms_buy_record
    /// </summary>
    [Table("Sys_sms_buy_record", true, true)]
    public class sys_sms_buy_recordEntity
    {
        /// <summary>
        /// TableName must stay equal to the Table attribute's name.
        /// </summary>
        [NonSerialized]
        public static string TableName = "Sys_sms_buy_record";
        //短信购买ID
        [NonSerialized]
        public static string Fieldbuy_id = "buy_id";
        //短信购买门店
        [NonSerialized]
        public static string Fieldshop_id = "shop_id";
        //购买短信门店所属组织
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        //短信包ID
        [NonSerialized]
        public static string Fieldpackage_id = "package_id";
        //购买用户ID
        [NonSerialized]
        public static string Fielduser_id = "user_id";
        //购买数量
        [NonSerialized]
        public static string Fieldqty = "qty";
        //购买单价
        [NonSerialized]
        public static string Fieldprice = "price";
        //1:表示在线购买，2：表示手动调整
        [NonSerialized]
        public static string Fieldtype = "type";
        //充值状态  1初始化，2充值完成，3充值失败
        [NonSerialized]
        public static string Fieldstate = "state";
        //购买订单ID
        [NonSerialized]
        public static string Fieldbuy_order_id = "buy_order_id";
        //购买时间
        [NonSerialized]
        public static string Fieldbuy_datetime = "buy_datetime";
        //创建者
        [NonSerialized]
        public static string Fieldcreater = "creater";
        //创建时间
        [NonSerialized]
        public static string Fieldcreatetime = "createdtime";
        //修改者
        [NonSerialized]
        public static string Fieldmodifier = "modifier";
        //修改时间
        [NonSerialized]
        public static string Fieldmodifiedtime = "modifiedtime";

        #region Property Members

        /// <summary>
        /// 短信购买ID
        /// </summary>
        [PrimaryKeyAttribute]
        [Description("短信购买ID")]
        public Int64 buy_id
        {
            // buy_id is non-nullable, so a record not yet given an id carries 0.
            get;
            set;
        }

        /// <summary>
        /// 短信购买门店
        /// </summary>
        [Description("短信购买门店")]
        public Int64? shop_id
        {
            get;
            set;
        }

        /// <summary>
        /// 购买短信门店所属组织
        /// </summary>
        [Description("购买短信门店所属组织")]
        public Int64? org_id
        {
            get;
            set;
        }

        /// <summary>
        /// 短信包ID
        /// </summary>
        [Description("短信包ID")]
        public Int64? package_id
        {
            // package_id is Int64? here, while sys_sms_packageEntity uses a non-nullable long for
            // it.
            get;
            set;
        }

        /// <summary>
        /// 购买用户ID
        /// </summary>
        [Description("购买用户ID")]
        public Int64? user_id
        {
            get;
            set;
        }
        
        /// <summary>
        /// 购买数量
        /// </summary>
        [Description("购买数量")]
        public decimal? qty
        {
            // qty is decimal? here but int? in sys_sms_packageEntity. Copying a package quantity
            // into this field is exact, while moving a value back into the package type needs an
            // explicit cast.
            get;
            set;
        }

        /// <summary>
        /// 购买单价
        /// </summary>
        [Description("购买单价")]
        public decimal? price
        {
            // No total is stored, so a cost such as qty 2 at price 0.05, giving 0.10, must be
            // computed by the reader.
            get;
            set;
        }

        /// <summary>
        /// 1:表示在线购买，2：表示手动调整
        /// </summary>
        [Description("1:表示在线购买，2：表示手动调整")]
        public int? type
        {
            // type and state are int? and unchecked, so null and any integer outside the listed
            // codes can be stored, and readers must handle those too.
            get;
            set;
        }

        /// <summary>
        /// 充值状态  1初始化，2充值完成，3充值失败
        /// </summary>
        [Description("充值状态  1初始化，2充值完成，3充值失败")]
        public int? state
        {
            get;
            set;
        }

        /// <summary>
        /// 购买订单ID
        /// </summary>
        [Description("购买订单ID")]
        public string buy_order_id
        {
            // buy_order_id is a string, unlike the numeric ids, so it can hold an order number in
            // any format.
            get;
            set;
        }

        /// <summary>
        /// 购买时间
        /// </summary>
        [Description("购买时间")]
        public Int64? buy_datetime
        {
            // buy_datetime and the audit times are nullable Int64 values with no unit conversion
            // here.
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Description("创建时间")]
        public Int64? createdtime
        {
            get;
            set;
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Description("修改时间")]
        public Int64? modifiedtime
        {
            get;
            set;
        }

        /// <summary>
        /// 创建者
        /// </summary>
        [Description("创建者")]
        public Int64? creater
        {
            get;
            set;
        }

        /// <summary>
        /// 修改者
        /// </summary>
        [Description("修改者")]
        public Int64? modifier
        {
            get;
            set;
        }

        #endregion
    }
}
