using Newtonsoft.Json;
using OBTEDEX.SqlLite.Attributes;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model.RecyclingManage
{
    /// <summary>
    /// One payment against a recycling-in bill, linked by bill_id. A bill can have several rows,
    /// one per pay_method, and pay_amount holds the amount for that method.
    /// </summary>
    public class RecyclingInAccoutEntity
    {
        /// <summary>
        /// 回收入库账户编码
        /// </summary>
        public long recycling_in_accout_id { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        public long account_id { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        public long org_id { get; set; }

        /// <summary>
        /// 单据ID
        /// </summary>
        public long bill_id { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public int pay_method { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal pay_amount { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public long creater { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long createdtime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public long modifier { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public long modifiedtime { get; set; }

    }
}
