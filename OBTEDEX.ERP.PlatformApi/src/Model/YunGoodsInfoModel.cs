/*
 * Carries a cloud product-library record: product id and name, registry number and QR code text.
 */
namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 产品库（云端）商品信息
    /// </summary>
    public class YunGoodsInfoModel
    {
        public long product_id { set; get; }
        public string product_name { set; get; }
        public string registry_no { set; get; }
        public string qrcode { set; get; }
    }
}
