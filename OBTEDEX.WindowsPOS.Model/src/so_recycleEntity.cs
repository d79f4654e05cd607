using System.ComponentModel;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 废弃包装回收(主单)Entity,此类与后台的区别,删除了属性recycle_man和detail_balance
    /// </summary>
    public class so_recycleEntity
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        [Description("单据ID")]
        [PrimaryKey]
        public long recycle_id { get; set; }

        /// <summary>
        /// 单据编码
        /// </summary>
        [Description("单据编码")]
        public string recycle_code { get; set; }

        /// <summary>
        /// 开单日期
        /// </summary>
        [Description("开单日期")]
        public long recycle_date { get; set; }

        /// <summary>
        /// 回收年份
        /// </summary>
        [Description("回收年份")]
        public int  recycle_year { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        [Description("组织ID")]
        public long org_id { get; set; }

        /// <summary>
        /// 单据说明
        /// </summary>
        [Description("单据说明")]
        public string pay_explain { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [Description("操作人")]
        public long posted_man { get; set; }

        /// <summary>
        /// 0、会员 1、零售客户
        /// </summary>
        [Description("0、会员 1、零售客户")]
        public int customer_type { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        [Description("客户ID")]
        public long customer_id { get; set; }

        /// <summary>
        /// 绑定门店id
        /// </summary>
        [Description("绑定门店id")]
        public long user_shop_id { get; set; }

        /// <summary>
        /// 状态：0 表示草稿，1 表示提交，2 表示审核，3 表示复核
        /// </summary>
        [Description("状态：0 表示草稿，1 表示提交，2 表示审核，3 表示复核")]
        public int state_id { get; set; }

        /// <summary>
        /// 0	正常未红冲, &gt; 0 表示负数单据已经红冲, &lt; 0 表示正数已经被红冲
        /// </summary>
        [Description("状态：0 表示草稿，1 表示提交，2 表示审核，3 表示复核")]
        public int red { get; set; }

        /// <summary>
        /// 红冲前原始单据ID，没有则为null
        /// </summary>
        [Description("红冲前原始单据ID，没有则为null")]
        public long red_original { get; set; }

        /// <summary>
        /// The audit fields have no Description, unlike the other fields of this record.
        /// </summary>
        public long? creater { get; set; }

        public long? createdtime { get; set; }

        public long? modifier { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public long? modifiedtime { get; set; }
    }
}
