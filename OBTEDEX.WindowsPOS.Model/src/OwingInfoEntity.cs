/*
 * Describes one row of the OwingInfo table: a member's debt or repayment tied to a bill. The
 * properties carry the values, with owing_info_id as the primary key. The static Field* strings
 * repeat the property names for building column references. Dates and IDs are long values, and
 * several of them may be null.
 */
using System;
using OBTEDEX.SqlLite;
using OBTEDEX.SqlLite.Attributes;
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using System.ComponentModel.DataAnnotations;
namespace OBTEDEX.WindowsPOS.Model
{
    [Table("OwingInfo", true, false)]
    public class OwingInfoEntity
    {
        #region 构造函数和属性	
		[OBTEDEX.SqlLite.Attributes.PrimaryKey]
		[Description("欠款id")]
		public long owing_info_id {get;set;}
				
		[Description("会员id")]
		public long member_id {get;set;}
				
		[Description("关联单据id")]
		public long bill_id {get;set;}
				
		[Description("欠款日期")]
		public long? owing_date {get;set;}
				
		[Description("约定还款日期")]
		public long? repayment_date {get;set;}
				
		[Description("门店id")]
		public long? shop_id {get;set;}
				
		[Description("经手人")]
		public long? salesman {get;set;}
				
		[Description("部门ID")]
		public long? department_id {get;set;}
				
		[Description("组织ID")]
		public long? org_id {get;set;}
				
		/// <summary>
		/// The sign carries the meaning: a debt of 100 is stored as 100, and a repayment of 40 as
		/// -40.
		/// </summary>
		[Description("欠款金额（负数为还款）")]
		public decimal? owing_money {get;set;}
				
		/// <summary>
		/// On a repayment row this holds the owing_info_id of the original debt; unlike most fields
		/// here it is not nullable.
		/// </summary>
		[Description("原始欠款id（还款）")]
		public long back_owing_info_id {get;set;}
				
		#endregion

		[NonSerialized]
		public static string TableName = "OwingInfo";

		[NonSerialized]
		public static string Fieldowing_info_id = "owing_info_id";

		[NonSerialized]
		public static string Fieldmember_id = "member_id";

		[NonSerialized]
		public static string Fieldbill_id = "bill_id";

		[NonSerialized]
		public static string Fieldowing_date = "owing_date";

		[NonSerialized]
		public static string Fieldrepayment_date = "repayment_date";

		[NonSerialized]
		public static string Fieldshop_id = "shop_id";

		[NonSerialized]
		public static string Fieldsalesman = "salesman";

		[NonSerialized]
		public static string Fielddepartment_id = "department_id";

		[NonSerialized]
		public static string Fieldorg_id = "org_id";

		[NonSerialized]
		public static string Fieldowing_money = "owing_money";

		[NonSerialized]
		public static string Fieldback_owing_info_id = "back_owing_info_id";
	}
}
