namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 会员余额返回单
    /// </summary>
    public class SupplierBalance
    {
        ///账户代码
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long payment_id { get; set; }
        
        ///组织id
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long org_id { get; set; }

        ///客户id
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long cust_offer_id { get; set; }
        
        ///客户名称
        public string cust_offer_Name { get; set; }
        
        ///应收款余额合计
        public decimal? receivable_total { get; set; }
        
        ///应付款余额合计
        public decimal? payables_total { get; set; }
    }
}
