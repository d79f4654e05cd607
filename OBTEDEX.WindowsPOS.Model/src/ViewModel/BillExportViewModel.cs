/*
 * Holds one flat row for exporting a bill line. It carries the bill id, type and code, the
 * creation date as text, the salesperson, OfferID and member ids, and the goods, quantity, price,
 * amount and unit. It also carries a note, the walk-in buyer's name, phone and ID number, and the
 * goods QR code.
 */
namespace OBTEDEX.WindowsPOS.Model.ViewModel
{
    /// <summary>
    /// 单据导出视图实体
    /// </summary>
    public class BillExportViewModel
    {
        /// <summary>
        /// Unlike most models here, these ids carry no LongConvert attribute, so Newtonsoft reads
        /// and writes them as plain numbers.
        /// </summary>
        public long BillID { set; get; }
        public int BillType { set; get; }
        public string BillCode { set; get; }
        public string CreateDate { set; get; }
        public long SalesMan { set; get; }
        public long OfferID { set; get; }
        public long MemberID { set; get; }
        public long GoodsID { set; get; }
        /// <summary>
        /// QTY, Price and Amount are non-nullable, so a figure that was never set exports as 0.
        /// </summary>
        public decimal QTY { set; get; }
        public decimal Price { set; get; }
        public decimal Amount { set; get; }
        public long UnitID { set; get; }
        public string Explain { set; get; }
       [System.ComponentModel.Description("零售客户姓名")]
       public string retail_customer_name { set; get; }
       [System.ComponentModel.Description("零售客户手机")]
       public string retail_customer_tel { set; get; }
       [System.ComponentModel.Description("零售客户身份证号")]
       public string retail_customer_identification { set; get; }
       [System.ComponentModel.Description("商品二维码")]
        public string qr_code { set; get; }
    }
}
