/*
 * Describes a member top-up bill stored in the MemberRepaymentBill table. It holds the bill code
 * and date, the amount, and the member, shop, department, organization and account involved, with
 * the salesman and creator data. Two nullable fields handle reversal: repayment_red flags a
 * red-reversal bill, and repayment_red_original holds the id of the bill it reverses. Static
 * strings at the top repeat the column names. No property here is marked with PrimaryKeyAttribute,
 * and the TableAttribute's third argument is false where the other tables shown pass true.
 */
using System;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /*
     * 充值表
	*/
    [TableAttribute("MemberRepaymentBill", true, false)]
    public class MemberRepaymentEntity
    {
        #region 属性
        //表名
        [NonSerialized]
        public static string TableName = "MemberRepaymentBill";

        /// <summary>
        /// Each constant holds a column name that matches a property below; for example,
        /// Fieldrepayment_money is "repayment_money". A property rename has to be matched here.
        /// </summary>
        [NonSerialized]
        public static string Fieldmb_member_repayment_id = "mb_member_repayment_id";
        [NonSerialized]
        public static string Fieldbill_code = "bill_code";
        [NonSerialized]
        public static string Fieldbill_date = "bill_date";
        [NonSerialized]
        public static string Fieldexplain = "explain";
        [NonSerialized]
        public static string Fieldsummary = "summary";
        [NonSerialized]
        public static string Fieldbarcode = "barcode";
        /// <summary>
        /// repayment_money is a decimal, so amounts keep exact cents; for example, 0.1m + 0.2m is
        /// exactly 0.3m.
        /// </summary>
        [NonSerialized]
        public static string Fieldrepayment_money = "repayment_money";
        [NonSerialized]
        public static string Fieldmember_id = "member_id";
        [NonSerialized]
        public static string Fieldshop_id = "shop_id";
        [NonSerialized]
        public static string Fielddepartment_id = "department_id";
        [NonSerialized]
        public static string Fieldrecharge_erase = "recharge_erase";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldaccout_id = "accout_id";
        [NonSerialized]
        public static string Fieldsalesman = "salesman";
        /// <summary>
        /// For a reversal, repayment_red is 1 and repayment_red_original carries the source bill's
        /// id. Both are nullable, so a row can also hold null in either field, beside the 0 that
        /// the property comments give for a plain bill.
        /// </summary>
        [NonSerialized]
        public static string Fieldrepayment_red = "repayment_red";
        [NonSerialized]
        public static string Fieldrepayment_red_original = "repayment_red_original";
        [NonSerialized]
        public static string Fieldcreater = "creater";
        [NonSerialized]
        public static string Fieldposted_man = "posted_man";
        /// <summary>
        /// bill_date and created_date are Int64 values rather than DateTime, so their unit comes
        /// from whatever code writes them.
        /// </summary>
        [NonSerialized]
        public static string Fieldcreated_date = "created_date";
        #endregion

        //充值ID
        public Int64 mb_member_repayment_id { get; set; }

        //充值单号
        public string bill_code { get; set; }

        //充值日期
        public Int64 bill_date { get; set; }

        //充值说明
        public string explain { get; set; }

        //摘要
        public string summary { get; set; }

        //条码
        public string barcode { get; set; }

        //充值金额
        public decimal repayment_money { get; set; }

        //会员ID
        public Int64 member_id { get; set; }

        //门店ID
        public Int64 shop_id { get; set; }

        //部门ID
        public Int64 department_id { get; set; }

        //组织ID
        public Int64 org_id { get; set; }

        //账户ID
        public Int64 accout_id { get; set; }

        //经手人
        public Int64 salesman { get; set; }

        //是否红冲表示1，否则表示0
        public int? repayment_red { get; set; }

        //原始单据ID,若无红冲则为0
        public Int64? repayment_red_original { get; set; }

        //创建者
        public Int64 creater { get; set; }

        //创建时间
        public Int64 created_date { get; set; }
    }
}
