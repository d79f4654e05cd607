using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
namespace OBTEDEX.WindowsPOS.Model.ViewModel
{
    /// <summary>
    /// Links a goods item to a supplier. InDetailId is an int while the other ids are long, so it
    /// cannot hold the full range of a long id.
    /// </summary>
    public class SupplierInfoViewModel
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public long GoodsId { get; set; }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public long SupplierId { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// 采购入库明细ID
        /// </summary>
        public int InDetailId { get; set; }
    }
}
