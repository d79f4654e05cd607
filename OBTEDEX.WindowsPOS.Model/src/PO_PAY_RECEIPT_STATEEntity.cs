/*
 * Maps one row of table po_pay_receipt_state. Each row is a state record keyed by pay_state_id
 * that links a retail_pay_id to a state_id and an earlier state, with the operator and the
 * operation time. The static Field constants and TableName mirror the column and table names for
 * use in code.
 */
using System;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// Only pay_state_id is non-nullable. old_retail_state_id and state_id may be null, so a record
    /// can exist with no earlier state stored.
    /// </summary>
    [Table("po_pay_receipt_state", true, true)]
    public class po_pay_receipt_stateEntity
    {        
         /// <summary>
        ///  
        /// 
        /// 是否必填：True
        ///</summary>
        [PrimaryKey]
        public long pay_state_id { get; set; }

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
        public long? old_retail_state_id { get; set; }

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
        public long? org_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? operator_man { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        public long? opreation_time { get; set; }

        #region ~Fields
        [NonSerialized]
        public static string TableName = "po_pay_receipt_state";
        [NonSerialized]
        public static string Fieldpay_state_id = "pay_state_id";
        [NonSerialized]
        public static string Fieldretail_pay_id = "retail_pay_id";
        /// <summary>
        /// Fieldold_retail_state_id and Fieldopreation_time keep the property spellings exactly,
        /// because each constant must equal its column name.
        /// </summary>
        [NonSerialized]
        public static string Fieldold_retail_state_id = "old_retail_state_id";
        [NonSerialized]
        public static string Fieldstate_id = "state_id";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldoperator_man = "operator_man";
        [NonSerialized]
        public static string Fieldopreation_time = "opreation_time";
        #endregion
    }
}
