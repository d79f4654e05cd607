/*
 * Maps one SMS account row in Sys_sms_account. account_id is the primary key, org_id and shop_id
 * tie the account to an organisation and a shop, and three nullable decimals hold the available,
 * used and cumulative balance. No code here links the three balances, so any relation between them
 * is left to whoever writes them. Static strings name each column for code that builds queries by
 * text.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 实体类sys_sms_accountBLL
    /// </summary>
    [Table("Sys_sms_account", true, true)]
    public class sys_sms_accountEntity
    {
        /// <summary>
        /// TableName must stay equal to the Table attribute's name.
        /// </summary>
        [NonSerialized]
        public static string TableName = "Sys_sms_account";
        [NonSerialized]
        public static string Fieldaccount_id = "account_id";
        [NonSerialized]
        public static string Fieldaccount_name = "account_name";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldshop_id = "shop_id";
        /// <summary>
        /// The three balance columns map to decimal?, so null and 0 are distinct, and readers must
        /// decide how to treat a missing balance.
        /// </summary>
        [NonSerialized]
        public static string Fieldaccount_balance = "account_balance";
        [NonSerialized]
        public static string Fieldused_balance = "used_balance";
        [NonSerialized]
        public static string Fieldcumulative_balance = "cumulative_balance";
        [NonSerialized]
        public static string Fieldcreater = "creater";
        /// <summary>
        /// Here the audit time columns are spelled createdTime and modifiedTime with a capital T,
        /// matching this class's properties, so use these constants rather than those of another
        /// entity.
        /// </summary>
        [NonSerialized]
        public static string Fieldcreatetime = "createdTime";
        [NonSerialized]
        public static string Fieldmodifier = "modifier";
        [NonSerialized]
        public static string Fieldmodifiedtime = "modifiedTime";

        #region Property Members

        /// <summary>
        /// 短信账户ID
        /// </summary>
        [PrimaryKeyAttribute]
        [Description("短信账户ID")]
        public Int64 account_id
        {
            get;
            set;
        }

        /// <summary>
        /// 账户名称
        /// </summary>
        [Description("账户名称")]
        public string account_name
        {
            get;
            set;
        }

        /// <summary>
        /// 组织ID
        /// </summary>
        [Description("组织ID")]
        public Int64 org_id
        {
            // org_id and shop_id are non-nullable Int64, unlike the nullable ids of the other SMS
            // entities, so an unset value reads as 0.
            get;
            set;
        }

        /// <summary>
        /// 部门ID
        /// </summary>
        [Description("部门ID")]
        public Int64 shop_id
        {
            get;
            set;
        }

        /// <summary>
        /// 账户可用余额
        /// </summary>
        [Description("账户可用余额")]
        public decimal? account_balance
        {
            get;
            set;
        }

        /// <summary>
        /// 已用总额
        /// </summary>
        [Description("已用总额")]
        public decimal? used_balance
        {
            get;
            set;
        }

        /// <summary>
        /// 累计总额
        /// </summary>
        [Description("累计总额")]
        public decimal? cumulative_balance
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Description("创建时间")]
        public Int64? createdTime
        {
            get;
            set;
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Description("修改时间")]
        public Int64? modifiedTime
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
            // The audit ids and times are nullable, so rows saved without them read back as null.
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
