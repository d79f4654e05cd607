/*
 * Maps one payment document row of table po_pay_receipt. The row holds a code, a date, the
 * organization, offer and currency, explanation and summary text, an optional account link and
 * actual amount, the posting stamp, the shop, the state, the red fields and audit stamps. The
 * static Field constants repeat each column name, and TableName repeats the table name given to
 * the Table attribute, so other code can name columns through constants instead of raw literals.
 */
using System;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// The properties marked required are non-nullable: pay_date, posting_time and posted_man read
    /// as 0 if never set. The optional ones are nullable, so pay_actucal_pay stays null rather than
    /// 0 when no amount is recorded.
    /// </summary>
    [Table("po_pay_receipt", true, true)]
    public class po_pay_receiptEntity
    {        
         /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        [PrimaryKey]
        public long pay_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        public string pay_code { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        public long pay_date { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        public long org_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        public long offer_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        public long currency_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        public string pay_explain { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        public string pay_summary { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? contacts_subjects_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? pay_accout_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public decimal? pay_actucal_pay { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        public long posting_time { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        public long posted_man { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? user_shop_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? state_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public int? red { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? red_original { get; set; }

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
        /// TableName holds the same text as the Table attribute above, and the two need to be kept
        /// equal when either is renamed.
        /// </summary>
        [NonSerialized]
        public static string TableName = "po_pay_receipt";
        /// <summary>
        /// Each Field constant holds the exact column name of the property it follows. For example,
        /// Fieldpay_id is "pay_id". Renaming a property means updating its constant too.
        /// </summary>
        [NonSerialized]
        public static string Fieldpay_id = "pay_id";
        [NonSerialized]
        public static string Fieldpay_code = "pay_code";
        [NonSerialized]
        public static string Fieldpay_date = "pay_date";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldoffer_id = "offer_id";
        [NonSerialized]
        public static string Fieldcurrency_id = "currency_id";
        [NonSerialized]
        public static string Fieldpay_explain = "pay_explain";
        [NonSerialized]
        public static string Fieldpay_summary = "pay_summary";
        [NonSerialized]
        public static string Fieldcontacts_subjects_id = "contacts_subjects_id";
        /// <summary>
        /// pay_accout_id matches by name the key of po_pay_receipt_accountEntity. Its constant
        /// keeps that spelling so the column name lines up in both tables.
        /// </summary>
        [NonSerialized]
        public static string Fieldpay_accout_id = "pay_accout_id";
        [NonSerialized]
        public static string Fieldpay_actucal_pay = "pay_actucal_pay";
        [NonSerialized]
        public static string Fieldposting_time = "posting_time";
        [NonSerialized]
        public static string Fieldposted_man = "posted_man";
        [NonSerialized]
        public static string Fielduser_shop_id = "user_shop_id";
        [NonSerialized]
        public static string Fieldstate_id = "state_id";
        /// <summary>
        /// The red and red_original constants name an int flag and a nullable long ID. They are the
        /// same pair of columns that po_in_otherEntity carries.
        /// </summary>
        [NonSerialized]
        public static string Fieldred = "red";
        [NonSerialized]
        public static string Fieldred_original = "red_original";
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
