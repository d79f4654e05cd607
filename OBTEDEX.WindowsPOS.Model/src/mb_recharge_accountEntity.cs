/*
 * Maps one payment line of a recharge to the RechargeAccountInfo table, with recharge_account_id
 * as the key and one auto-property per column. recharge_id has the same column name as the
 * RechargeBill key.
 */
using System;

namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// 会员充值帐户。
	/// </summary>
	[global::OBTEDEX.SqlLite.Attributes.TableAttribute("RechargeAccountInfo", true, false)]
	public class mb_recharge_accountEntity
	{
		#region Model
		/// <summary>
		/// Column-name constants for the RechargeAccountInfo table. org_id has no constant.
		/// </summary>
		[System.NonSerialized]public static string TableName = "RechargeAccountInfo";//Entity Name
		[System.NonSerialized]public static string Fieldrecharge_account_id = "recharge_account_id";
		[System.NonSerialized]public static string Fieldaccount_id = "account_id";
		[System.NonSerialized]public static string Fieldrecharge_id = "recharge_id";
		[System.NonSerialized]public static string Fieldpay_method = "pay_method";
		[System.NonSerialized]public static string Fieldpay_amount = "pay_amount";
		[System.NonSerialized]public static string Fieldcreater = "creater";
		[System.NonSerialized]public static string Fieldcreatedtime = "created_time";
		[System.NonSerialized]public static string Fieldmodifier = "modifier";
		[System.NonSerialized]public static string Fieldmodifiedtime = "modified_time";
		#endregion Model

        #region Model

        [global::OBTEDEX.SqlLite.Attributes.PrimaryKeyAttribute]
        public Int64 recharge_account_id { get; set; }
        public Int64 account_id { get; set; }
        public Int64 recharge_id { get; set; }
        /// <summary>
        /// pay_method is a non-nullable Int32 and this class defines no codes for it, so a new
        /// instance reads 0.
        /// </summary>
        public Int32 pay_method { get; set; }
        public Decimal pay_amount { get; set; }
        public Int64 org_id { get; set; }
        public Int64 creater { get; set; }
        public Int64 created_time { get; set; }
        /// <summary>
        /// Only modifier and modified_time are nullable; every other property reads 0 until set.
        /// </summary>
        public Int64? modifier { get; set; }
        public Int64? modified_time { get; set; }
        #endregion
    }
}
