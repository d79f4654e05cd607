/*
 * Declares goods maintenance and lookup, each returning AjaxResult<T>.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Interface
{
    /// <summary>
    /// 商品
    /// </summary>
    public interface IGoodsBusiness
    {
        /// <summary>
        /// AddGoods and EditGoods take the same six arguments: the goods entity with its units,
        /// shop prices, images, QR code and medical info. Both return SearchGoodsReturnParam.
        /// </summary>
        AjaxResult<SearchGoodsReturnParam> AddGoods(GoodsEntity goods, List<GoodsMultiUnitsEntity> multiUnits, List<ShopGoodsPriceEntity> shopGoodsPrice, List<GoodsImageEntity> goodsImages, GoodsQrCodeEntity goodsQRCode, List<GoodsMedicalinfo> goodsMedinfos);
        AjaxResult<bool> DeleteGoodsQRCode(long goodsID);
        AjaxResult<SearchGoodsReturnParam> EditGoods(GoodsEntity goods, List<GoodsMultiUnitsEntity> multiUnits, List<ShopGoodsPriceEntity> shopGoodsPrice, List<GoodsImageEntity> goodsImages, GoodsQrCodeEntity goodsQRCode, List<GoodsMedicalinfo> goodsMedinfos);
        AjaxResult<List<GoodsEntity>> GetAllGoods(string queryJson);
        /// <summary>
        /// GetGoodsByProductId, GetGoodsByQRCode, GetProductByRegistry and GetProductListByQrcode
        /// all take a string parameter named QRCode. The first two return SearchGoodsReturnParam;
        /// the other two return SearchGoodsMultiReturnParam.
        /// </summary>
        AjaxResult<SearchGoodsReturnParam> GetGoodsByProductId(string QRCode);
        AjaxResult<SearchGoodsReturnParam> GetGoodsByQRCode(string QRCode);
        AjaxResult<GoodsEntity> GetNoGoods(long orgId);
        AjaxResult<SearchGoodsMultiReturnParam> GetProductByRegistry(string QRCode);
        AjaxResult<SearchGoodsMultiReturnParam> GetProductListByQrcode(string QRCode);
        AjaxResult<List<GoodsMultiUnitsEntity>> GoodsMultiUnitsList(long orgId);
        AjaxResult<PaginationResult<GoodsEntity>> GoodsPageList(Pagination pagination, string queryJson);
        AjaxResult<bool> RemoveGoods(long goodsID);
        AjaxResult<SearchGoodsReturnParam> ShopGoodsGet(long ShopID, long GoodsID);
        /// <summary>
        /// Unlike GoodsPageList, this page query also takes a shop ID and returns
        /// SearchGoodsReturnParam rows.
        /// </summary>
        AjaxResult<PaginationResult<SearchGoodsReturnParam>> ShopGoodsPageList(Pagination pagination, long ShopID, string queryJson);
        /// <summary>
        /// StartGoods and StopGoods each take only the goods ID and return a bool result.
        /// </summary>
        AjaxResult<bool> StartGoods(long goodsID);
        AjaxResult<bool> StopGoods(long goodsID);
    }
}
