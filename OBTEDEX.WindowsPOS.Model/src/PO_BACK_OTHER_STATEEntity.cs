/*
 * Records a state link for an other outbound document. Each row, keyed by back_state_id, joins an
 * outbound document ID to a state ID and notes who changed it and when. It also carries the ID of
 * the previous step's state in old_back_state_id. Every ID and time field is a long that goes
 * through the LongConvert JSON converter.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using OBTEDEX.Util.JsonConverters;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// back_state_id carries DatabaseGenerated(None), so the database is not expected to create it,
    /// and the caller must assign it before insert. The operation time is stored as a nullable
    /// long, not as a DateTime.
    /// </summary>
    public class po_back_other_stateEntity : BaseEntity
    {
         /// <summary>
        ///  
        /// 状态与其它出库单关联表ID
        /// 是否必填：False
        ///</summary>
        [Description("状态与其它出库单关联表ID")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [JsonConverter(typeof(LongConvert))]
        public long back_state_id { get; set; }

        /// <summary>
        ///  
        /// 其它出库单ID
        /// 是否必填：False
        ///</summary>
        [Description("其它出库单ID")]
        [JsonConverter(typeof(LongConvert))]
        public long? back_id { get; set; }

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
        public long? operator_man { get; set; }

        /// <summary>
        ///  
        /// 修改日期
        /// 是否必填：False
        ///</summary>
        [Description("修改日期")]
        [JsonConverter(typeof(LongConvert))]
        public long? opreation_time { get; set; }

        /// <summary>
        ///  
        /// 上一步状态ID
        /// 是否必填：False
        ///</summary>
        [Description("上一步状态ID")]
        [JsonConverter(typeof(LongConvert))]
        public long? old_back_state_id { get; set; }
    }
}
