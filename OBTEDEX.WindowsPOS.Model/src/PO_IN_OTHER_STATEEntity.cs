/*
 * Records workflow state for an other inbound document. Each row, keyed by in_state_id, joins an
 * in_id to a state_id within an organization. It keeps separate person and time pairs for the last
 * modification, the audit, the review and the creation, so a single row can hold all four steps.
 * Every ID and time is a long passed through the LongConvert JSON converter.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using OBTEDEX.Util.JsonConverters;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// in_state_id is the only non-nullable property, and it carries DatabaseGenerated(None), so
    /// the caller must assign it before saving. Every other field may be null, so a row with no
    /// auditor, reviewer or modifier is still valid for this type. Time fields such as auditiedtime
    /// and reviewedtime are longs, so any date conversion happens outside this class.
    /// </summary>
    public class po_in_other_stateEntity : BaseEntity
    {
         /// <summary>
        ///  
        /// 状态与其它入库单关联表ID
        /// 是否必填：False
        ///</summary>
        [Description("状态与其它入库单关联表ID")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [JsonConverter(typeof(LongConvert))]
        public long in_state_id { get; set; }

        /// <summary>
        ///  
        /// 采购入库单ID
        /// 是否必填：False
        ///</summary>
        [Description("采购入库单ID")]
        [JsonConverter(typeof(LongConvert))]
        public long? in_id { get; set; }

        /// <summary>
        ///  
        /// 状态ID
        /// 是否必填：False
        ///</summary>
        [Description("状态ID")]
        [JsonConverter(typeof(LongConvert))]
        public long? state_id { get; set; }

        /// <summary>
        ///  
        /// 组织ID
        /// 是否必填：False
        ///</summary>
        [Description("组织ID")]
        [JsonConverter(typeof(LongConvert))]
        public long? org_id { get; set; }

        /// <summary>
        ///  
        /// 修改者
        /// 是否必填：False
        ///</summary>
        [Description("修改者")]
        [JsonConverter(typeof(LongConvert))]
        public long? modifier { get; set; }

        /// <summary>
        ///  
        /// 修改日期
        /// 是否必填：False
        ///</summary>
        [Description("修改日期")]
        [JsonConverter(typeof(LongConvert))]
        public long? modifiedtime { get; set; }

        /// <summary>
        ///  
        /// 审核人
        /// 是否必填：False
        ///</summary>
        [Description("审核人")]
        [JsonConverter(typeof(LongConvert))]
        public long? auditor { get; set; }

        /// <summary>
        ///  
        /// 审核日期
        /// 是否必填：False
        ///</summary>
        [Description("审核日期")]
        [JsonConverter(typeof(LongConvert))]
        public long? auditiedtime { get; set; }

        /// <summary>
        ///  
        /// 复核人
        /// 是否必填：False
        ///</summary>
        [Description("复核人")]
        [JsonConverter(typeof(LongConvert))]
        public long? reviewer { get; set; }

        /// <summary>
        ///  
        /// 复核日期
        /// 是否必填：False
        ///</summary>
        [Description("复核日期")]
        [JsonConverter(typeof(LongConvert))]
        public long? reviewedtime { get; set; }

        /// <summary>
        ///  
        /// 创建者
        /// 是否必填：False
        ///</summary>
        [Description("创建者")]
        [JsonConverter(typeof(LongConvert))]
        public long? creater { get; set; }

        /// <summary>
        ///  
        /// 创建时间
        /// 是否必填：False
        ///</summary>
        [Description("创建时间")]
        [JsonConverter(typeof(LongConvert))]
        public long? createtime { get; set; }
    }
}
