/*
 * Holds the header of an other inbound stock document for one organization. It records the buyer,
 * the purchasing department, the target warehouse, the currency and the payment term, along with
 * notes, barcode text, audit stamps, the bound shop, a state ID and the red fields.
 * po_in_other_detailEntity and po_in_other_stateEntity each carry an in_id field, nullable there,
 * that matches this header's key by name. Every long or nullable long property here goes through
 * the LongConvert JSON converter. The int fields expiration_pay and red use default handling.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using OBTEDEX.Util.JsonConverters;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// in_id carries DatabaseGenerated(None), so the key is expected from the caller, not from the
    /// database. Non-nullable fields such as in_date, org_id, in_buyer, in_department_id, stock_id,
    /// currency_id, expiration_pay and state_id read as 0 when never set, which cannot be told
    /// apart from a real zero. The nullable fields stay null instead. in_date and the audit times
    /// are longs, not DateTime values, so dates travel as numbers. red is an int and red_original a
    /// long ID, and both carry empty Description texts.
    /// </summary>
    public class po_in_otherEntity : BaseEntity
    {
         /// <summary>
        ///  
        /// 单据ID
        /// 是否必填：False
        ///</summary>
        [Description("单据ID")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [JsonConverter(typeof(LongConvert))]
        public long in_id { get; set; }

        /// <summary>
        ///  
        /// 单据编码
        /// 是否必填：False
        ///</summary>
        [Description("单据编码")]
        public string in_code { get; set; }

        /// <summary>
        ///  
        /// 开单日期
        /// 是否必填：True
        ///</summary>
        [Description("开单日期")]
        [JsonConverter(typeof(LongConvert))]
        public long in_date { get; set; }

        /// <summary>
        ///  
        /// 组织
        /// 是否必填：True
        ///</summary>
        [Description("组织")]
        [JsonConverter(typeof(LongConvert))]
        public long org_id { get; set; }

        /// <summary>
        ///  
        /// 采购员
        /// 是否必填：True
        ///</summary>
        [Description("采购员")]
        [JsonConverter(typeof(LongConvert))]
        public long in_buyer { get; set; }

        /// <summary>
        ///  
        /// 采购部门
        /// 是否必填：True
        ///</summary>
        [Description("采购部门")]
        [JsonConverter(typeof(LongConvert))]
        public long in_department_id { get; set; }

        /// <summary>
        ///  
        /// 入库仓库
        /// 是否必填：True
        ///</summary>
        [Description("入库仓库")]
        [JsonConverter(typeof(LongConvert))]
        public long stock_id { get; set; }

        /// <summary>
        ///  
        /// 币种
        /// 是否必填：True
        ///</summary>
        [Description("币种")]
        [JsonConverter(typeof(LongConvert))]
        public long currency_id { get; set; }

        /// <summary>
        ///  
        /// 付款期限
        /// 是否必填：True
        ///</summary>
        [Description("付款期限")]
        public int expiration_pay { get; set; }

        /// <summary>
        ///  
        /// 单据说明
        /// 是否必填：False
        ///</summary>
        [Description("单据说明")]
        public string in_explain { get; set; }

        /// <summary>
        ///  
        /// 摘要
        /// 是否必填：False
        ///</summary>
        [Description("摘要")]
        public string in_summary { get; set; }

        /// <summary>
        ///  
        /// 往来科目
        /// 是否必填：False
        ///</summary>
        [Description("往来科目")]
        [JsonConverter(typeof(LongConvert))]
        public long? contacts_subjects_id { get; set; }

        /// <summary>
        ///  
        /// 对货条码
        /// 是否必填：False
        ///</summary>
        [Description("对货条码")]
        public string in_barcode { get; set; }

        /// <summary>
        ///  
        /// 条码录入
        /// 是否必填：False
        ///</summary>
        [Description("条码录入")]
        public string input_barcode { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        [Description("")]
        [JsonConverter(typeof(LongConvert))]
        public long? handlerPerson { get; set; }

        /// <summary>
        ///  
        ///创建者
        /// 是否必填：False
        ///</summary>
        [Description("创建者")]
        [JsonConverter(typeof(LongConvert))]
        public long? creater { get; set; }

        /// <summary>
        ///  
        ///创建日期
        /// 是否必填：False
        ///</summary>
        [Description("创建日期")]
        [JsonConverter(typeof(LongConvert))]
        public long? createdtime { get; set; }

        /// <summary>
        ///  
        ///修改者
        /// 是否必填：False
        ///</summary>
        [Description("修改者")]
        [JsonConverter(typeof(LongConvert))]
        public long? modifier { get; set; }

        /// <summary>
        ///  
        ///修改日期
        /// 是否必填：False
        ///</summary>
        [Description("修改日期")]
        [JsonConverter(typeof(LongConvert))]
        public long? modifiedtime { get; set; }

        /// <summary>
        ///  
        /// 绑定门店id
        /// 是否必填：False
        ///</summary>
        [Description("绑定门店id")]
        [JsonConverter(typeof(LongConvert))]
        public long? user_shop_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        [Description("")]
        [JsonConverter(typeof(LongConvert))]
        public long state_id { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        [Description("")]
        public int? red { get; set; }

        /// <summary>
        ///  
        /// 
        /// 是否必填：False
        ///</summary>
        [Description("")]
        [JsonConverter(typeof(LongConvert))]
        public long? red_original { get; set; }
    }
}
