/*
 * Holds one display line of an other-stock bill: goods name, spec, brand and unit name as text,
 * with nullable qty, price, amount, tax_price and tax_amount. Both SingleOtherInStockModel and
 * SingleOtherOutStockModel use it for their line lists.
 */
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary> 
    /// 其他出入库单明细
    /// </summary> 
    public class OtherStockDetailModel
    {
        public string goods_name { get; set; }
        public string goods_spec { get; set; }
        public string brand_name { get; set; }
        public decimal? qty { get; set; }
        public string unit_name { get; set; }
        public decimal? price { get; set; }
        public decimal? amount { get; set; }
        public decimal? tax_price { get; set; }
        public decimal? tax_amount { get; set; }
    }
}
