using Newtonsoft.Json;
using OBTEDEX.SqlLite.Attributes;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model.RecyclingManage
{
    /// <summary>
    /// Source row for the recycle report, per member and per optional year and month. It holds
    /// quantities but no rate, so any rate has to be derived from recycle_qty and sale_qty.
    /// </summary>
    public class RecycleReportEntity
    {
        /// <summary>
        /// 组织ID
        /// </summary>
        public long org_id { get; set; }

        /// <summary>
        /// 绑定门店ID
        /// </summary>
        public long shop_id { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public long member_id { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        public string member_name { get; set; }

        /// <summary>
        /// 会员手机号
        /// </summary>
        public string member_tel { get; set; }

        /// <summary>
        /// 回收数量
        /// </summary>
        public decimal? recycle_qty { get; set; }

		/// <summary>
		/// 销售数量
		/// </summary>
		public decimal? sale_qty { get; set; }

		/// <summary>
		/// 回收年份
		/// </summary>
		public int? recycle_year { get; set; }

		/// <summary>
		/// 回收月份
		/// </summary>
		public int? recycle_month { get; set; }
    }
}
