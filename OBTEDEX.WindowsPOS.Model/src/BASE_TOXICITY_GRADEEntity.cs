/*
 * Holds one toxicity grade record, keyed by toxicity_grade_id and tied to an organization, with
 * creator and modifier audit fields.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    [Table("BaseToxicityGrade", true, true)]
    public class base_toxicity_gradeEntity
    {        
        [PrimaryKey]
        public long toxicity_grade_id { get; set; }

        [Description("组织机构ID")]
        public long? org_id { get; set; }

        [Description("毒性等级名称")]
        public string toxicity_grade_name { get; set; }

        /// <summary>
        /// This is a soft-delete flag: 1 marks the row as logically deleted and 0 as live. It is
        /// nullable, so readers must decide how to treat null.
        /// </summary>
        [Description("1:表示已经逻辑删除，0：表示为未删除。")]
        public int? is_deleted { get; set; }

        [Description("创建人")]
        public long? creater { get; set; }

        [Description("创建时间")]
        public long? created_time { get; set; }

        [Description("修改人")]
        public long? modifier { get; set; }

        [Description("修改时间")]
        public long? modified_time { get; set; }
    }
}
