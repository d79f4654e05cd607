/*
 * Holds one flat row for exporting an other-stock bill line. Along with the bill fields, it
 * carries goods code, name, brand, spec and class, toxicity, minimum unit weight, and registration
 * number and holder.
 */
namespace OBTEDEX.WindowsPOS.Model.ViewModel
{
    /// <summary>
    /// 单据导出视图实体
    /// </summary>
    public class BillOtherStockExportViewModel
    {
        /// <summary>
        /// Only BillId and SalesMan are numbers. Every other field, including Qty, BillType and
        /// BillDate, is a string, so the row keeps text as given and does no numeric parsing.
        /// </summary>
        public long BillId { get; set; }
        public string BillType { get; set; }
        public string BillDate { get; set; }
        public long SalesMan { get; set; }
        public string BillCode { get; set; }
        public string GoodsCode { get; set; }
        public string GoodsName { get; set; }
        public string BrandName { get; set; }
        public string GoodsSpec { get; set; }
        public string GoodsClassName { get; set; }
        public string Toxicity { get; set; }
        public string MinUnitWeight { get; set; }
        public string RegistrationNumber { get; set; }
        public string RegistrationHolder { get; set; }
        public string Qty { get; set; }
        public string UnitName { get; set; }
        public string Explain { get; set; }
      
    }
}
