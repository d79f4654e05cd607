using System;

namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// 会员价值变化日志。
	/// </summary>
	[global::OBTEDEX.SqlLite.Attributes.TableAttribute("MemberValueChangeLog", true, false)]
	public class MemberValueChangeLogEntity
	{
		#region Model
		/// <summary>
		/// Column-name constants for the MemberValueChangeLog table. The consumption fields have no
		/// constant.
		/// </summary>
		[System.NonSerialized]public static string TableName = "MemberValueChangeLog";//Entity Name
		/// <summary>
		/// Each row is a snapshot of the member's balances after one bill (bill_id, bill_type),
		/// together with the change that bill made.
		/// </summary>
		[System.NonSerialized]public static string Fieldmember_value_change_id = "member_value_change_id";
		/// <summary>
		/// 单据ID
		/// </summary>
		[System.NonSerialized]public static string Fieldbill_id = "bill_id";
		/// <summary>
		/// 单据类型
		/// </summary>
		[System.NonSerialized]public static string Fieldbill_type = "bill_type";
		/// <summary>
		/// 会员ID
		/// </summary>
		[System.NonSerialized]public static string Fieldmember_id = "member_id";
		/// <summary>
		/// 组织机构ID
		/// </summary>
		[System.NonSerialized]public static string Fieldorg_id = "org_id";
		/// <summary>
		/// 积分
		/// </summary>
		[System.NonSerialized]public static string Fieldintegral_value = "integral_value";
		/// <summary>
		/// 积分总额
		/// </summary>
		[System.NonSerialized]public static string Fieldintegral_value_sum = "integral_value_sum";
		/// <summary>
		/// 赠送总额
		/// </summary>
		[System.NonSerialized]public static string Fieldgive_value_sum = "give_value_sum";
		/// <summary>
		/// 充值总额
		/// </summary>
		[System.NonSerialized]public static string Fieldrecharge_value_sum = "recharge_value_sum";
		/// <summary>
		/// 赠送余额
		/// </summary>
		[System.NonSerialized]public static string Fieldgive_value = "give_value";
		/// <summary>
		/// 充值余额
		/// </summary>
		[System.NonSerialized]public static string Fieldrecharge_value = "recharge_value";
		/// <summary>
		/// 余额
		/// </summary>
		[System.NonSerialized]public static string Fieldremaining_value = "remaining_value";
		/// <summary>
		/// 积分更改
		/// </summary>
		[System.NonSerialized]public static string Fieldintegral_value_change = "integral_value_change";
		/// <summary>
		/// 赠送余额更改
		/// </summary>
		[System.NonSerialized]public static string Fieldgive_value_change = "give_value_change";
		/// <summary>
		/// 充值余额更改
		/// </summary>
		[System.NonSerialized]public static string Fieldrecharge_value_change = "recharge_value_change";
		/// <summary>
		/// 本次欠款
		/// </summary>
		[System.NonSerialized]public static string Fieldowing_value_change = "owing_value_change";
		/// <summary>
		/// 当前欠款额度
		/// </summary>
		[System.NonSerialized]public static string Fieldowing_value = "owing_value";
		/// <summary>
		/// 累计欠款总额
		/// </summary>
		[System.NonSerialized]public static string Fieldowing_value_sum = "owing_value_sum";
		/// <summary>
		/// 创建人
		/// </summary>
		[System.NonSerialized]public static string Fieldcreater = "creater";
		/// <summary>
		/// 创建时间
		/// </summary>
		[System.NonSerialized]public static string Fieldcreated_date = "created_date";
		#endregion Model

        #region Model

        /// <summary>
        /// Rows are only added, never edited, so this table has no modifier or modified_time. To
        /// correct a row, add a new change row instead.
        /// </summary>
        [global::OBTEDEX.SqlLite.Attributes.PrimaryKeyAttribute]
        [System.ComponentModel.Description("")]
        public Int64 member_value_change_id { get; set; }
        /// <summary>
        /// 单据ID
        /// </summary>
        [System.ComponentModel.Description("单据ID")]
        public Int64 bill_id { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        [System.ComponentModel.Description("单据类型")]
        public Int32 bill_type { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        [System.ComponentModel.Description("会员ID")]
        public Int64 member_id { get; set; }
        /// <summary>
        /// 组织机构ID
        /// </summary>
        [System.ComponentModel.Description("组织机构ID")]
        public Int64 org_id { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        [System.ComponentModel.Description("积分")]
        public Decimal integral_value { get; set; }
        /// <summary>
        /// 积分总额
        /// </summary>
        [System.ComponentModel.Description("积分总额")]
        public Decimal integral_value_sum { get; set; }
        /// <summary>
        /// 赠送总额
        /// </summary>
        [System.ComponentModel.Description("赠送总额")]
        public Decimal give_value_sum { get; set; }
        /// <summary>
        /// 充值总额
        /// </summary>
        [System.ComponentModel.Description("充值总额")]
        public Decimal recharge_value_sum { get; set; }
        /// <summary>
        /// 赠送余额
        /// </summary>
        [System.ComponentModel.Description("赠送余额")]
        public Decimal give_value { get; set; }
        /// <summary>
        /// 充值余额
        /// </summary>
        [System.ComponentModel.Description("充值余额")]
        public Decimal recharge_value { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        [System.ComponentModel.Description("余额")]
        public Decimal remaining_value { get; set; }
        /// <summary>
        /// 积分更改
        /// </summary>
        [System.ComponentModel.Description("积分更改")]
        public Decimal integral_value_change { get; set; }
        /// <summary>
        /// 赠送余额更改
        /// </summary>
        [System.ComponentModel.Description("赠送余额更改")]
        public Decimal give_value_change { get; set; }
        /// <summary>
        /// 充值余额更改
        /// </summary>
        [System.ComponentModel.Description("充值余额更改")]
        public Decimal recharge_value_change { get; set; }
        /// <summary>
        /// 本次欠款
        /// </summary>
        [System.ComponentModel.Description("本次欠款")]
        public Decimal owing_value_change { get; set; }
        /// <summary>
        /// 当前欠款额度
        /// </summary>
        [System.ComponentModel.Description("当前欠款额度")]
        public Decimal owing_value { get; set; }
        /// <summary>
        /// 累计欠款总额
        /// </summary>
        [System.ComponentModel.Description("累计欠款总额")]
        public Decimal owing_value_sum { get; set; }
        /// <summary>
        /// 本次消费金额
        /// </summary>
        [System.ComponentModel.Description("本次消费金额")]
        public Decimal consumption_value { get; set; }
        /// <summary>
        /// 累计消费金额
        /// </summary>
        [System.ComponentModel.Description("累计消费金额")]
        public Decimal consumption_value_sum { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [System.ComponentModel.Description("创建人")]
        public Int64? creater { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [System.ComponentModel.Description("创建时间")]
        public Int64? created_date { get; set; }
        #endregion
    }
}
