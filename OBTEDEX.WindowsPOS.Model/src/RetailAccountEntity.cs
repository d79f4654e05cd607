/*
 * Describes one payment row of a retail bill: the account that paid, the organization and bill,
 * the pay_method code and the amount, plus creator and modifier stamps. Each column is an
 * auto-property paired with a static string that holds the same column name, so code can refer to
 * columns without retyping literals. The class is mapped to the RetailAccount table, with
 * retail_accout_id as its primary key.
 */
using System;
using OBTEDEX.SqlLite.Attributes;
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 零售销售账户关系实体
    /// </summary>
    [Table("RetailAccount", true, false)]
    public class RetailAccountEntity
    {
        /// <summary>
        ///表名
        /// </summary>
        [NonSerialized]
        public static string TableName = "RetailAccount";

        #region Model

        /// <summary>
        /// 账户与零售端关联记录表ID
        /// </summary>
        [PrimaryKey]
        [Description("账户与零售端关联记录表ID")]
        public long retail_accout_id { get; set; }

        /// <summary>
        /// Each Field constant equals its property's name exactly; for example, Fieldbill_id is
        /// "bill_id". Renaming a property without changing its constant leaves the two out of step.
        /// </summary>
        [NonSerialized]
        [Description("账户与零售端关联记录表ID")]
        public static string Fieldretail_accout_id= "retail_accout_id";
        

        /// <summary>
        /// 账户ID
        /// </summary>
        [Description("账户ID")]
        public long account_id { get; set; }

        [NonSerialized]
        [Description("账户ID")]
        public static string Fieldaccount_id= "account_id";
        

        /// <summary>
        /// 组织ID
        /// </summary>
        [Description("组织ID")]
        public long org_id { get; set; }

        [NonSerialized]
        [Description("组织ID")]
        public static string Fieldorg_id= "org_id";
        

        /// <summary>
        /// 零售单ID
        /// </summary>
        [Description("零售单ID")]
        public long bill_id { get; set; }

        /// <summary>
        /// Only retail_accout_id is marked as the key, and bill_id carries no such mark in this
        /// class.
        /// </summary>
        [NonSerialized]
        [Description("零售单ID")]
        public static string Fieldbill_id= "bill_id";
        

        /// <summary>
        /// 付款方式:1:表示现金，2.表示储值，3.优惠券，4.表示其他
        /// </summary>
        [Description("付款方式:1:表示现金，2.表示储值，3.优惠券，4.表示其他")]
        public int pay_method { get; set; }

        /// <summary>
        /// pay_method is a plain int, so values outside the documented codes are accepted without
        /// complaint.
        /// </summary>
        [NonSerialized]
        [Description("付款方式:1:表示现金，2.表示储值，3.优惠券，4.表示其他")]
        public static string Fieldpay_method= "pay_method";
        

        /// <summary>
        /// 付款方式对应金额
        /// </summary>
        [Description("付款方式对应金额")]
        public decimal pay_amount { get; set; }

        [NonSerialized]
        [Description("付款方式对应金额")]
        public static string Fieldpay_amount= "pay_amount";
        

        /// <summary>
        /// 创建人
        /// </summary>
        [Description("创建人")]
        public long? creater { get; set; }

        [NonSerialized]
        [Description("创建人")]
        public static string Fieldcreater= "creater";
        

        /// <summary>
        /// 创建日期
        /// </summary>
        [Description("创建日期")]
        public long? createdtime { get; set; }

        /// <summary>
        /// The creation and modification stamps are nullable longs, so a row may be saved with no
        /// stamp, and these times are numbers, not DateTime values.
        /// </summary>
        [NonSerialized]
        [Description("创建日期")]
        public static string Fieldcreatedtime= "createdtime";
        

        /// <summary>
        /// 修改人
        /// </summary>
        [Description("修改人")]
        public long? modifier { get; set; }

        [NonSerialized]
        [Description("修改人")]
        public static string Fieldmodifier= "modifier";
        

        /// <summary>
        /// 修改日期
        /// </summary>
        [Description("修改日期")]
        public long? modifiedtime { get; set; }
        [NonSerialized]
        [Description("修改日期")]
        public static string Fieldmodifiedtime= "modifiedtime";
        

        #endregion Model

    }
}
