using System;

namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// 会员卡信息。
	/// </summary>
	[global::OBTEDEX.SqlLite.Attributes.TableAttribute("MemberCard", true, true)]
	public class mb_cardEntity
	{
		#region Model
		/// <summary>
		/// Column-name constants for the MemberCard table. The card also has consumption and
		/// bounty fields that have no constant here.
		/// </summary>
		[System.NonSerialized]public static string TableName = "MemberCard";//Entity Name
		[System.NonSerialized]public static string Fieldcard_id = "card_id";
		[System.NonSerialized]public static string Fieldmember_id = "member_id";
		[System.NonSerialized]public static string Fieldcard_no = "card_no";
		[System.NonSerialized]public static string Fieldgrant_date = "grant_date";
		[System.NonSerialized]public static string Fieldgranter = "granter";
		[System.NonSerialized]public static string Fielduser_shop_id = "user_shop_id";
		[System.NonSerialized]public static string Fieldorg_id = "org_id";
		[System.NonSerialized]public static string Fieldcreater = "creater";
		[System.NonSerialized]public static string Fieldmodifier = "modifier";
		[System.NonSerialized]public static string Fieldcreatedtime = "created_time";
		[System.NonSerialized]public static string Fieldmodifiedtime = "modified_time";
		/// <summary>
		/// Each balance comes as a current value and a running total (_sum). The current value goes
		/// down as it is spent; the _sum only collects what was added. For example, a top-up of 100
		/// with 20 given raises recharge_value by 100 and give_value by 20, and both sums grow by
		/// the same amounts.
		/// </summary>
		[System.NonSerialized]public static string Fieldintegral_value = "integral_value";
		[System.NonSerialized]public static string Fieldintegral_value_sum = "integral_value_sum";
		[System.NonSerialized]public static string Fieldgive_value_sum = "give_value_sum";
		[System.NonSerialized]public static string Fieldrecharge_value_sum = "recharge_value_sum";
		[System.NonSerialized]public static string Fieldgive_value = "give_value";
		[System.NonSerialized]public static string Fieldrecharge_value = "recharge_value";
		/// <summary>
		/// remaining_value is the spendable total. It is kept as its own column, so every change to
		/// recharge_value or give_value must also update it, or the columns will disagree.
		/// </summary>
		[System.NonSerialized]public static string Fieldremaining_value = "remaining_value";
		/// <summary>
		/// owing_value is the current debt and owing_value_sum is the total owed over time. They
		/// are non-nullable decimals, so a new card starts at zero, not null.
		/// </summary>
		[System.NonSerialized]public static string Fieldowing_value = "owing_value";
		[System.NonSerialized]public static string Fieldowing_value_sum = "owing_value_sum";
		#endregion Model

        #region Model

        /// <summary>
        /// 会员卡ID
        /// </summary>
        [global::OBTEDEX.SqlLite.Attributes.PrimaryKeyAttribute]
        public Int64 card_id { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        public Int64? member_id { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public String card_no { get; set; }
        /// <summary>
        /// 发卡日期
        /// </summary>
        public Int64? grant_date { get; set; }
        /// <summary>
        /// 发卡人
        /// </summary>
        public Int64? granter { get; set; }
        /// <summary>
        /// 绑定门店id
        /// </summary>
        public Int64 user_shop_id { get; set; }
        /// <summary>
        /// 组织机构ID
        /// </summary>
        public Int64? org_id { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public Int64? creater { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public Int64? modifier { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public Int64? created_time { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public Int64? modified_time { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public Decimal integral_value { get; set; }
        /// <summary>
        /// 积分总额
        /// </summary>
        public Decimal integral_value_sum { get; set; }
        /// <summary>
        /// 赠送总额
        /// </summary>
        public Decimal give_value_sum { get; set; }
        /// <summary>
        /// 充值总额
        /// </summary>
        public Decimal recharge_value_sum { get; set; }
        /// <summary>
        /// 赠送余额
        /// </summary>
        public Decimal give_value { get; set; }
        /// <summary>
        /// 充值余额
        /// </summary>
        public Decimal recharge_value { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public Decimal remaining_value { get; set; }
        /// <summary>
        /// 当前欠款额度
        /// </summary>
        public Decimal owing_value { get; set; }
        /// <summary>
        /// 累计欠款总额
        /// </summary>
        public Decimal owing_value_sum { get; set; }
        /// <summary>
        /// 累计消费金额
        /// </summary>
        [System.ComponentModel.Description("累计消费金额")]
        public Decimal consumption_value_sum { get; set; }
        /// <summary>
        /// 奖励金余额
        /// </summary>
        [System.ComponentModel.Description("奖励金余额")]
        public Decimal bounty_value { get; set; }
        /// <summary>
        /// 总奖励金
        /// </summary>
        [System.ComponentModel.Description("总奖励金")]
        public Decimal bounty_value_sum { get; set; }
        /// <summary>
        /// 奖励金消费总额
        /// </summary>
        [System.ComponentModel.Description("奖励金消费总额")]
        public Decimal bounty_consumption_amount { get; set; }
        #endregion
    }
}
