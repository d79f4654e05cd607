namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 供应商采购统计：FrmGoodsReceiptRecod 只保留供应商一页，明细见 FrmSupplierReceiptDetail
    /// </summary>
    public class FrmSupplierReceiptRecod : FrmGoodsReceiptRecod
    {
        public FrmSupplierReceiptRecod()
        {
            this.Name = "FrmSupplierReceiptRecod";
            this.Text = "供应商采购统计";
            tabReceiptRecord.TabPages.Remove(tabpGoodsReceiptRecord);
        }
    }
}
