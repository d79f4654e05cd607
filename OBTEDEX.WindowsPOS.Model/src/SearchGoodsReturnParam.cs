/*
 * Bundles what a single goods search returns: the goods entity, its shop prices, multi units,
 * medical info, images, QR code, stock quantity and the IsQRCodeSearch flag. The accessors only
 * store and return values, so any of the lists may be null.
 */
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model
{
    public class SearchGoodsReturnParam
    {
        public GoodsEntity goods { get; set; }

        private List<ShopGoodsPriceEntity> _shopGoodsPrice;

        public string QrCode { get; set; }

        public List<GoodsMultiUnitsEntity> multiUnits { get; set; }

        public List<ShopGoodsPriceEntity> shopGoodsPrice
        {
            get { return _shopGoodsPrice; }
            set { _shopGoodsPrice = value; }
        }

        /// <summary>
        /// goodsMedinfos is a public field rather than a property, and Json.NET still serializes it
        /// by default.
        /// </summary>
        public List<GoodsMedicalinfo> goodsMedinfos;


        private List<GoodsImageEntity> _goodsImages;
        private GoodsQrCodeEntity _goodsQRCode;

        public List<GoodsImageEntity> GoodsImages
        {
            get
            {
                return _goodsImages;
            }
            set
            {
                _goodsImages = value;
            }
        }


        public GoodsQrCodeEntity GoodsQRCode
        {
            get
            {
                return _goodsQRCode;
            }
            set
            {
                _goodsQRCode = value;
            }
        }

        public StockQtyEntity stockQty { get; set; }

        public bool IsQRCodeSearch { get; set; }
    }
}
