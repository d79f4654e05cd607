/*
 * Names fixed column positions in a goods sales statistics grid, so cells can be read by name
 * instead of by a raw index.
 */
namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 商品销售统计表格（FrmGoodsSaleRecod.dgvProductList）的列序号
    /// </summary>
    public enum DataGridViewCell_goodsSales_index
    {
        /// <summary>
        /// These values are set explicitly and skip numbers, so reordering or inserting grid
        /// columns means updating each affected member.
        /// </summary>
        SaleQuantity = 8,
        AvgSalePrice = 10,
        DiscountPreAmount = 11,
        DiscountAftAmount = 13,
        AvgCostPrice = 14,
        CostAmount = 15,
        avg_profit = 16,
        AvgProfitRatio = 17,
        Opreation = 20,
        //以下各项在表格中没有对应的列
        SaleAmount = 22,
        SaleTaxAmount = 23,
        SalePriceAmount = 24
    }
}
