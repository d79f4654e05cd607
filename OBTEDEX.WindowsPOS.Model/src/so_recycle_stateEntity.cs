using System.ComponentModel;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 废弃包装回收状态Entity,此类与后台的区别,多出了1个属性recycle_state_id
    /// </summary>
    public class so_recycle_stateEntity
    {
        /// <summary>
        /// 废弃包装回收单状态关联记录ID（主键）
        /// </summary>
        [Description("废弃包装回收单状态关联记录ID"), PrimaryKey]
        public long recycle_state_id { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        [Description("废弃包装回收单ID")]
        public long recycle_id { get; set; }

        /// <summary>
        /// 上一步操作状态关联ID
        /// </summary>
        [Description("上一步操作状态关联ID")]
        public long old_recycle_state_id { get; set; }

        /// <summary>
        /// 状态ID
        /// </summary>
        [Description("状态ID")]
        public long state_id { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [Description("操作人")]
        public long operator_man { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [Description("操作时间")]
        public long opreation_time { get; set; }
    }
}
