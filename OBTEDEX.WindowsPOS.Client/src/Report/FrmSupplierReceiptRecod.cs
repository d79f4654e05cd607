/*
 * Turns the goods receipt statistics form into a supplier-only form by renaming it and, once the
 * base load has run, removing the goods tab.
 */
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
        }

        /// <summary>
        /// 商品页在加载（权限设置要求标签页仍在 TabControl 中）之后移除；先选中末页即供应商页（移除选中的页后 Mono 不显示余下的页）；
        /// 移除后不再随数据同步重设权限（已移除的商品页 Parent 为空，且本窗体的控件不在权限表中）
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Count - 1 is read while the goods tab is still present, so it points at the last
            // tab.
            tabReceiptRecord.SelectedIndex = tabReceiptRecord.TabPages.Count - 1;
            tabReceiptRecord.TabPages.Remove(tabpGoodsReceiptRecord);
            OBTEDEX.WindowsPOS.Client.Common.PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }
    }
}
