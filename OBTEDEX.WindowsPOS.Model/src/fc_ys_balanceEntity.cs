/*
 * Holds one balance row in the fc_ys_balance table, keyed by payment_id, for a cust_offer_id
 * within an organization. It covers six kinds of amount: receivable, payables, prepaid,
 * prepayables, provisional and release. For each it keeps a current total and an initial total,
 * and all twelve appear again with an s prefix, giving twenty-four nullable decimals. Static
 * strings repeat every column name; for example, Fieldsreceivable_total is "sreceivable_total".
 */
using System;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /*
     * 应收应付余额表
	*/
    [TableAttribute("fc_ys_balance", true, true)]
    public class fc_ys_balanceEntity
    {
        #region 属性
        //表名
        [NonSerialized]
        public static string TableName = "fc_ys_balance";

        /// <summary>
        /// There are twenty-seven constants here, one for each property below and in the same
        /// order.
        /// </summary>
        [NonSerialized]
        public static string Fieldpayment_id = "payment_id";         
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldcust_offer_id = "cust_offer_id";
        [NonSerialized]
        public static string Fieldreceivable_total = "receivable_total";
        [NonSerialized]
        public static string Fieldpayables_total = "payables_total";
        [NonSerialized]
        public static string Fieldprepaid_total = "prepaid_total";
        [NonSerialized]
        public static string Fieldprepayables_total = "prepayables_total";
        [NonSerialized]
        public static string Fieldprovisional_total = "provisional_total";
        [NonSerialized]
        public static string Fieldrelease_total = "release_total";
        [NonSerialized]
        public static string Fieldreceivable_ini_total = "receivable_ini_total";
        [NonSerialized]
        public static string Fieldpayables_ini_total = "payables_ini_total";
        [NonSerialized]
        public static string Fieldprepaid_ini_total = "prepaid_ini_total";
        [NonSerialized]
        public static string Fieldprepayables_ini_total = "prepayables_ini_total";
        [NonSerialized]
        public static string Fieldprovisional_ini_total = "provisional_ini_total";

        /// <summary>
        /// The release initial total is spelled release_init_total, with "init" where the other
        /// five use "ini". The constant, the property and their s-prefixed forms all share that
        /// spelling, so a search for "_ini_" does not find them.
        /// </summary>
        [NonSerialized]
        public static string Fieldrelease_init_total = "release_init_total";
        [NonSerialized]
        public static string Fieldsreceivable_total = "sreceivable_total";
        [NonSerialized]
        public static string Fieldspayables_total = "spayables_total";
        [NonSerialized]
        public static string Fieldsprepaid_total = "sprepaid_total";
        [NonSerialized]
        public static string Fieldsprepayables_total = "sprepayables_total";
        [NonSerialized]
        public static string Fieldsprovisional_total = "sprovisional_total";
        [NonSerialized]
        public static string Fieldsrelease_total = "srelease_total";
        [NonSerialized]
        public static string Fieldsreceivable_ini_total = "sreceivable_ini_total";
        [NonSerialized]
        public static string Fieldspayables_ini_total = "spayables_ini_total";
        [NonSerialized]
        public static string Fieldsprepaid_ini_total = "sprepaid_ini_total";
        [NonSerialized]
        public static string Fieldsprepayables_ini_total = "sprepayables_ini_total";
        [NonSerialized]
        public static string Fieldsprovisional_ini_total = "sprovisional_ini_total";
        [NonSerialized]
        public static string Fieldsrelease_init_total = "srelease_init_total";
        #endregion

        #region 字段
        /// <summary>
        /// 序列号
        /// </summary>
        [PrimaryKeyAttribute]
        public Int64 payment_id { get; set; }
        /// <summary>
        /// org_id and cust_offer_id are plain Int64 and read 0 when unset, unlike the amounts that
        /// follow.
        /// </summary>
        public Int64 org_id { get; set; }
        public Int64 cust_offer_id { get; set; }
        /// <summary>
        /// Every amount is decimal?, so an unset value stays null rather than 0. Lifted arithmetic
        /// then gives null; for example, 100m + null is null. A sum over these columns has to
        /// decide how to treat null before it adds.
        /// </summary>
        public decimal? receivable_total { get; set; }
        public decimal? payables_total { get; set; }
        public decimal? prepaid_total { get; set; }
        public decimal? prepayables_total { get; set; }
        public decimal? provisional_total { get; set; }
        public decimal? release_total { get; set; }
        public decimal? receivable_ini_total { get; set; }
        public decimal? payables_ini_total { get; set; }
        public decimal? prepaid_ini_total { get; set; }
        public decimal? prepayables_ini_total { get; set; }
        public decimal? provisional_ini_total { get; set; }
        public decimal? release_init_total { get; set; }
        /// <summary>
        /// This s-prefixed block matches the twelve columns above one for one, in the same order
        /// and with the same types. Keeping the two blocks parallel means a new amount kind gets a
        /// property and a constant in both.
        /// </summary>
        public decimal? sreceivable_total { get; set; }
        public decimal? spayables_total { get; set; }
        public decimal? sprepaid_total { get; set; }
        public decimal? sprepayables_total { get; set; }
        public decimal? sprovisional_total { get; set; }
        public decimal? srelease_total { get; set; }
        public decimal? sreceivable_ini_total { get; set; }
        public decimal? spayables_ini_total { get; set; }
        public decimal? sprepaid_ini_total { get; set; }
        public decimal? sprepayables_ini_total { get; set; }
        public decimal? sprovisional_ini_total { get; set; }
        public decimal? srelease_init_total { get; set; }
        #endregion

    }
}
