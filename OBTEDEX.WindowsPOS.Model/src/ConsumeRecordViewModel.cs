using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// Response shape for a customer's purchase history: a totals block plus the detail rows.
    /// </summary>
    public class ConsumeRecordViewModel
    {
        /// <summary>
        /// 客户历史消费记录统计
        /// </summary>
        public ConsumeRecordTotal consumeRecordTotal { get; set; }

        /// <summary>
        /// 客户历史消费记录
        /// </summary>
        public List<ConsumeRecordDetail> consumeRecordDetailList { get; set; }
    }

    /// <summary>
    /// 客户历史消费记录详情
    /// </summary>
    public class ConsumeRecordDetail
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        [Description("单据id")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public Int64 bill_id
        {
            // The converter handles JSON reading and writing for this long. The same converter is
            // used on every long id and date here.
            get;
            set;
        }

        /// <summary>
        /// 单据编码
        /// </summary>
        [Description("单据编码")]
        public string bill_code
        {
            get;
            set;
        }
        /// <summary>
        /// 开单日期
        /// </summary>
        [Description("开单日期")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public Int64 bill_date { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        [Description("金额")]

        public decimal? amount { get; set; }

        /// <summary>
        /// Non-nullable, unlike amount, so a missing value deserialises as 0.
        /// </summary>
        public decimal bounty { get; set; }

         /// <summary>
        /// 会员Id
        /// </summary>
        [Description("会员id")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public Int64 member_id { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        [Description("会员id")]
        public string member_name
        {
            // Filled for members. Non-members use retail_customer_name and retail_customer_tel
            // instead.
            get;
            set;
        }

        /// <summary>
        /// 非会员客户
        /// </summary>
        [Description("非会员名称")]

        public string retail_customer_name { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [Description("非会员电话")]
        public string retail_customer_tel { get; set; }


        /// <summary>
        /// 供应商id
        /// </summary>
        [Description("供应商id")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public Int64 supplier_id { get; set; }


        /// <summary>
        /// 供应商名称
        /// </summary>
        [Description("供应商名称")]
        public string supplier_name
        {
            // Set on purchase bills; supplier_id is 0 when there is no supplier.
            get;
            set;
        }

        /// <summary>
        /// 类型
        /// </summary>
        [Description("单据类型")]
        public Int32 bill_type { get; set; }

        /// <summary>
        /// 是否红冲
        /// </summary>
        [Description("是否红冲")]
        public string red { get; set; }

        /// <summary>
        /// 操作员Id
        /// </summary>
        [Description("操作员ID")]
        public Int64 operatorID { get; set; }

        /// <summary>
        /// Free-text note on the bill.
        /// </summary>
        public string explain { get; set; }

        /// <summary>
        /// Nested customer record carried along with the detail row.
        /// </summary>
        public RetailCustomerEntity retailCustomerInfo { get; set; }
    }
    /// <summary>
    /// Per-category counts and sums for the history view. A count field pairs with its sum field,
    /// e.g. retail_num 4 with retail_sum 520.
    /// </summary>
    public class ConsumeRecordTotal
    {
        /// <summary>
        /// 记录总条数
        /// </summary>
        public int RecordCount
        {
            // Total rows in the history, which can be more than the number of detail rows
            // returned.
            get;
            set;
        }
        /// <summary>
        /// 会员充值(单据数)
        /// </summary>
        public int recharge_num { get; set; }

        /// <summary>
        /// 会员充值(金额)
        /// </summary>

        public decimal recharge_sum { get; set; }

        /// <summary>
        /// 会员消费(单据数)
        /// </summary>

        public int retail_num { get; set; }

        /// <summary>
        /// 会员消费(金额)
        /// </summary>

        public decimal retail_sum { get; set; }

        /// <summary>
        /// 会员消费退回(单据数/总条数)
        /// </summary>

        public int retailBack_num { get; set; }

        /// <summary>
        /// 会员消费退回(金额)
        /// </summary>

        public decimal retailBack_sum { get; set; }
        /// <summary>
        /// 会员积分(总积分)
        /// </summary>
        public decimal integral_sum { get; set; }
        /// <summary>
        /// 会员消费退回(单据数/总条数)
        /// </summary>

        public int back_num { get; set; }
          
        /// <summary>
        /// 采购入库(单据数)
        /// </summary>
        public int receiptIn_num { get; set; }

        /// <summary>
        /// 采购入库(金额)
        /// </summary>
        public decimal receiptIn_sum { get; set; }

        /// <summary>
        /// 采购入库退货(单据数)
        /// </summary>
        public int receiptBack_num { get; set; }

        /// <summary>
        /// 采购入库退货(金额)
        /// </summary>
        public decimal receiptBack_sum { get; set; }

        /// <summary>
        /// 采购入库作废(单据数)
        /// </summary>
        public int receiptRepeal_num { get; set; }

        /// <summary>
        /// 其他入库(单据数)
        /// </summary>
        public int otherInStock_num { get; set; }

        /// <summary>
        /// 其他出库(单据数)
        /// </summary>
        public int otherOutStock_num { get; set; }

        /// <summary>
        /// 单据删除(单据数)
        /// </summary>
        public int otherStockRepeal_num { get; set; }
    }
}
