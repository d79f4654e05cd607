/*
 * Describes one row of the BaseAccount table, a money account inside an organization. Nullable
 * parent and organization ids let accounts form a tree per organization. Three int flags mark an
 * account as bank deposit, cash on hand or member balance, and creator and modifier fields record
 * who touched it and when. The class attribute and the static TableName both carry "BaseAccount",
 * and a second block of static strings repeats each column name so other code can refer to columns
 * without writing literals.
 */
using System;
using System.ComponentModel;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /*
     * 基础表4 基础账户
	*/
    [TableAttribute("BaseAccount", true, true)]
    public class BaseAccountEntity
    {
        #region 属性
        //表名
        [NonSerialized]
        public static string TableName = "BaseAccount";

        /// <summary>
        /// accout_id is the only property marked as primary key, so it alone identifies a row. The
        /// spelling "accout" is shared by this property, accout_name, accout_parent_id,
        /// accout_explain and their static name strings, so it has to be kept as is.
        /// </summary>
        [Description("账户ID")]
        [PrimaryKeyAttribute]
        public Int64 accout_id { get; set; }

        [Description("账户名称")]
        public string accout_name { get; set; }

        /// <summary>
        /// A null value, not zero, is what says that no parent account is recorded for this row.
        /// </summary>
        [Description("上级账户ID")]
        public Int64? accout_parent_id { get; set; }

        [Description("组织ID")]
        public Int64? org_id { get; set; }

        /// <summary>
        /// The three flags are nullable ints rather than bools, so a reader can meet three states:
        /// 1, 0, or null when the flag was never set.
        /// </summary>
        [Description("是否银行存款,1表示是，0表示不是")]
        public int? is_bank { get; set; }

        [Description("是否库存现金,1表示是,0表示不是")]
        public int? is_cash { get; set; }

        [Description("是否会员余额,1表示是,0表示不是")]
        public int? is_member_pay { get; set; }

        [Description("说明")]
        public string accout_explain { get; set; }

        [Description("创建者")]
        public Int64? creater { get; set; }

        /// <summary>
        /// Both times are held as nullable Int64 rather than DateTime, so the unit and epoch are
        /// whatever the code writing the row used.
        /// </summary>
        [Description("创建日期")]
        public Int64? created_time { get; set; }

        [Description("修改者")]
        public Int64? modifier { get; set; }

        [Description("修改日期")]
        public Int64? modified_time { get; set; }
        #endregion

        #region 字段
        //账户ID
        [NonSerialized]
        [Description("账户ID")]
        public static string Fieldaccout_id = "accout_id";
        //账户名称
        [NonSerialized]
        [Description("账户名称")]
        public static string Fieldaccout_name = "accout_name";
        //上级账户ID
        [NonSerialized]
        [Description("上级账户ID")]
        public static string Fieldaccout_parent_id = "accout_parent_id";
        //组织ID
        [NonSerialized]
        [Description("组织ID")]
        public static string Fieldaccout_org_id = "org_id";
        //是否银行存款,1表示是，0表示不是
        [NonSerialized]
        [Description("是否银行存款,1表示是，0表示不是")]
        public static string Fieldis_bank = "is_bank";
        //是否库存现金,1表示是,0表示不是
        [NonSerialized]
        [Description("是否库存现金,1表示是,0表示不是")]
        public static string Fieldis_cash = "is_cash";
        //是否会员余额,1表示是,0表示不是
        [NonSerialized]
        [Description("是否会员余额,1表示是,0表示不是")]
        public static string Fieldis_member_pay = "is_member_pay";
        //说明
        [NonSerialized]
        [Description("说明")]
        public static string Fieldaccout_explain = "accout_explain";
        //创建者
        [NonSerialized]
        [Description("创建者")]
        public static string Fieldcreater = "creater";
        //创建日期
        [NonSerialized]
        [Description("创建日期")]
        public static string Fieldcreatedtime = "created_time";
        //修改者
        [NonSerialized]
        [Description("修改者")]
        public static string Fieldmodifier = "modifier";
        //修改日期
        [NonSerialized]
        [Description("修改日期")]
        public static string Fieldmodifiedtime = "modified_time";
        #endregion

    }
}
