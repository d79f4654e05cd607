using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model.RecyclingManage
{
    /// <summary>
    /// Stored header of a recycling-out bill sent to a recycler company. Its money and reversal
    /// fields mirror the recycling-in header, but it holds recycling_company_id where the in bill
    /// holds member and retail customer ids.
    /// </summary>
    public class RecyclingOutEntity
    {
        /// <summary>
        /// 回收出库编码
        /// </summary>
        public long recycling_out_id { get; set; }

        /// <summary>
        /// 单据编码
        /// </summary>
        public string bill_code { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public long  bill_date { get; set; }

        /// <summary>
        /// 销售员
        /// </summary>
        public long salesman { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public long currency { get; set; }

        /// <summary>
        /// 制单说明
        /// </summary>
        public string explain { get; set; }

        /// <summary>
        /// 摘要说明
        /// </summary>
        public string summary { get; set; }

        /// <summary>
        /// 小票条码
        /// </summary>
        public string barcode { get; set; }

        /// <summary>
        /// 应收
        /// </summary>
        public decimal receivable { get; set; }

        /// <summary>
        /// 实收入款
        /// </summary>
        public decimal paid_in { get; set; }

        /// <summary>
        /// 整单折扣金额
        /// </summary>
        public decimal discount { get; set; }

        /// <summary>
        /// 整单折扣率
        /// </summary>
        public decimal discount_rate { get; set; }

        /// <summary>
        /// 找零
        /// </summary>
        public decimal erase { get; set; }

        /// <summary>
        /// 抹零
        /// </summary>
        public decimal zase { get; set; }

        /// <summary>
        /// 实收现金
        /// </summary>
        public decimal real { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public long stock_id { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public int state_id { get; set; }

        /// <summary>
        /// 回收商ID
        /// </summary>
        public long recycling_company_id { get; set; }

        /// <summary>
        /// 红冲状态
        /// </summary>
        public int red { get; set; }
        
        /// <summary>
        /// 门店ID
        /// </summary>
        public long shop_id { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        public long org_id { get; set; }
        
        /// <summary>
        /// 操作账号ID
        /// </summary>
        public long accout_id { get; set; }

        /// <summary>
        /// 红冲原单ID 
        /// </summary>
        public long red_original { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public long creater { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long created_date { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public long modifier { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public long modified_date { get; set; }

        /// <summary>
        /// 过账时间
        /// </summary>
        public long posting_time { get; set; }

        /// <summary>
        /// 过账人
        /// </summary>
        public long posted_man { get; set; }
    }
}
