/*
 * Reuses the whole purchase statistics form, changing only its form Name.
 */
namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 采购统计（旧版界面，报表菜单以对话框打开）：与 FrmGoodsReceiptRecod 相同的商品、供应商两页
    /// </summary>
    public class FrmGoodsReceiptRecodOld : FrmGoodsReceiptRecod
    {
        public FrmGoodsReceiptRecodOld()
        {
            this.Name = "FrmGoodsReceiptRecodOld";
        }
    }
}
