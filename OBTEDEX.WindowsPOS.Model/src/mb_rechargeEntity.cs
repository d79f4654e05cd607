/*
 * Maps a member recharge bill to the RechargeBill table, with recharge_id as the key and one
 * auto-property per column; the static Field… strings give the column names as text. recharge_red
 * marks a bill as 1 for a red-reversal bill, 0 for an original bill and -1 for a bill that is not
 * a reversal. recharge_red_original holds the original bill's id, or null when there is none. The
 * class links the two only by value, and nothing in it ties them together.
 */
using System;

namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// 会员充值单。
	/// </summary>
	[global::OBTEDEX.SqlLite.Attributes.TableAttribute("RechargeBill", true, false)]
	public class mb_rechargeEntity
	{
		#region Model
		/// <summary>
		/// TableName matches the TableAttribute argument; renaming the table means editing both,
		/// because assigning this field at run time does not change the attribute.
		/// </summary>
		[System.NonSerialized]public static string TableName = "RechargeBill";//Entity Name
		/// <summary>
		/// Each constant holds the same text as its name suffix, spelling included, so it matches
		/// the property of that name.
		/// </summary>
		[System.NonSerialized]public static string Fieldrecharge_id = "recharge_id";
		[System.NonSerialized]public static string Fieldmember_id = "member_id";
		[System.NonSerialized]public static string Fieldrecharge_date = "recharge_date";
		[System.NonSerialized]public static string Fieldrecharge_code = "recharge_code";
		[System.NonSerialized]public static string Fieldrecharge_deparment = "recharge_deparment";
		[System.NonSerialized]public static string Fieldrecharge_org_id = "recharge_org_id";
		[System.NonSerialized]public static string Fieldrecharge_curreny = "recharge_curreny";
		[System.NonSerialized]public static string Fieldrecharged_amount = "recharged_amount";
		[System.NonSerialized]public static string Fieldrechargging_amount = "rechargging_amount";
		[System.NonSerialized]public static string Fieldrecharge_amount = "recharge_amount";
		[System.NonSerialized]public static string Fieldrecharge_erase = "recharge_erase";
		[System.NonSerialized]public static string Fieldrecharge_account = "recharge_account";
		[System.NonSerialized]public static string Fieldrecharge_explain = "recharge_explain";
		[System.NonSerialized]public static string Fieldrecharge_summary = "recharge_summary";
		[System.NonSerialized]public static string Fieldrecharge_subject = "recharge_subject";
		[System.NonSerialized]public static string Fieldrecharge_settlement = "recharge_settlement";
		[System.NonSerialized]public static string Fieldrecharge_period = "recharge_period";
		[System.NonSerialized]public static string Fieldrecharge_status = "recharge_status";
		[System.NonSerialized]public static string Fieldrecharge_man = "recharge_man";
		[System.NonSerialized]public static string Fieldrecharge_effective = "recharge_effective";
		[System.NonSerialized]public static string Fieldposting_time = "posting_time";
		[System.NonSerialized]public static string Fieldposted_man = "posted_man";
		/// <summary>
		/// 红冲单据表示1，原始单据表示0，非红冲单据表示-1
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("红冲单据表示1，原始单据表示0，非红冲单据表示-1")]public static string Fieldrecharge_red = "recharge_red";
		/// <summary>
		/// 红冲前原始单据ID，没有则为null
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("红冲前原始单据ID，没有则为null")]public static string Fieldrecharge_red_original = "recharge_red_original";
		/// <summary>
		/// 绑定门店id
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("绑定门店id")]public static string Fielduser_shop_id = "user_shop_id";
		#endregion Model

        #region Model

        /// <summary>
        /// recharge_id is the key; as a non-nullable Int64 it reads 0 on a new instance until
        /// assigned.
        /// </summary>
        [global::OBTEDEX.SqlLite.Attributes.PrimaryKeyAttribute]
        public Int64 recharge_id { get; set; }
        public Int64 member_id { get; set; }
        /// <summary>
        /// recharge_date is a non-nullable Int64, not a DateTime, so an unset date reads 0 rather
        /// than null.
        /// </summary>
        public Int64 recharge_date { get; set; }
        public String recharge_code { get; set; }
        public Int64? recharge_deparment { get; set; }
        public Int64 recharge_org_id { get; set; }
        public Int64? recharge_curreny { get; set; }
        /// <summary>
        /// Of the four amount properties only recharge_amount is non-nullable. recharged_amount,
        /// rechargging_amount and recharge_erase read null until set while recharge_amount reads 0,
        /// so sums over them must handle null.
        /// </summary>
        public Decimal? recharged_amount { get; set; }
        public Decimal? rechargging_amount { get; set; }
        public Decimal recharge_amount { get; set; }
        public Decimal? recharge_erase { get; set; }
        public Int64? recharge_account { get; set; }
        public String recharge_explain { get; set; }
        public String recharge_summary { get; set; }
        public Int64? recharge_subject { get; set; }
        public Int64? recharge_settlement { get; set; }
        public Int32? recharge_period { get; set; }
        /// <summary>
        /// recharge_status and recharge_period are nullable Int32 values, and this class defines no
        /// codes for them.
        /// </summary>
        public Int32? recharge_status { get; set; }
        public Int64? recharge_man { get; set; }
        public Int64? recharge_effective { get; set; }
        /// <summary>
        /// posting_time and posted_man are non-nullable, so a new instance carries 0 in both until
        /// they are set.
        /// </summary>
        public Int64 posting_time { get; set; }
        public Int64 posted_man { get; set; }
        /// <summary>
        /// 红冲单据表示1，原始单据表示0，非红冲单据表示-1
        /// </summary>
        [System.ComponentModel.Description("红冲单据表示1，原始单据表示0，非红冲单据表示-1")]
        public Int32? recharge_red { get; set; }
        /// <summary>
        /// 红冲前原始单据ID，没有则为null
        /// </summary>
        [System.ComponentModel.Description("红冲前原始单据ID，没有则为null")]
        public Int64? recharge_red_original { get; set; }
        /// <summary>
        /// 绑定门店id
        /// </summary>
        [System.ComponentModel.Description("绑定门店id")]
        public Int64 user_shop_id { get; set; }
        #endregion
    }
    
}
