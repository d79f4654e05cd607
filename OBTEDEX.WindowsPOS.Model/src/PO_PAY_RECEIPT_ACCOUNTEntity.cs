/*
 * Maps one row of table po_pay_receipt_account, a payment account line keyed by pay_accout_id.
 * Each row ties an account ID and a retail_pay_id to a payment method code and an amount, with
 * audit stamps. Only the key is non-nullable. The static Field constants and TableName mirror
 * every column name and the table name.
 */
using System;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// pay_method is a plain int code. pay_amount is a nullable decimal, so totals over several
    /// rows must either skip null amounts or count them as zero.
    /// </summary>
    [Table("po_pay_receipt_account", true, true)]
    public class po_pay_receipt_accountEntity
    {        
         /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        [PrimaryKey]
        public long pay_accout_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? account_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? retail_pay_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? org_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public int? pay_method { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public decimal? pay_amount { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? creater { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? createdtime { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? modifier { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? modifiedtime { get; set; }

        #region ~Fields
        /// <summary>
        /// TableName equals the name given to the Table attribute on this class, and the two need
        /// to be kept in step.
        /// </summary>
        [NonSerialized]
        public static string TableName = "po_pay_receipt_account";
        [NonSerialized]
        public static string Fieldpay_accout_id = "pay_accout_id";
        [NonSerialized]
        public static string Fieldaccount_id = "account_id";
        /// <summary>
        /// retail_pay_id is also a column of po_pay_receipt_stateEntity, so account rows and state
        /// rows can be matched on the same ID.
        /// </summary>
        [NonSerialized]
        public static string Fieldretail_pay_id = "retail_pay_id";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldpay_method = "pay_method";
        [NonSerialized]
        public static string Fieldpay_amount = "pay_amount";
        [NonSerialized]
        public static string Fieldcreater = "creater";
        [NonSerialized]
        public static string Fieldcreatedtime = "createdtime";
        [NonSerialized]
        public static string Fieldmodifier = "modifier";
        [NonSerialized]
        public static string Fieldmodifiedtime = "modifiedtime";
        #endregion
    }
}
