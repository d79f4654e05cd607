/*
 * Goods catalogue operations for the POS client, implemented as thin forwards to a remote service.
 * Most methods call RequestTool.Instance.Post with their own MethodBase, obtained through
 * reflection, followed by their own arguments in declaration order. They return whatever Post
 * yields, typed by the generic argument, usually an AjaxResult wrapper. The class keeps no state,
 * so calls need no particular order. Because the method's identity is passed along with the
 * arguments, renaming a method or changing its parameter list changes what Post receives even when
 * the body is untouched.
 */
using Flurl.Http;
using Newtonsoft.Json;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;
using OBTEDEX.WindowsPOS.Interface;

namespace OBTEDEX.WindowsPOS.WebBussiness
{       
    /// <summary>
    /// Implements IGoodsBusiness with no fields, so every instance behaves the same.
    /// </summary>
    public class GoodsBusiness : IGoodsBusiness
    {
        public AjaxResult<SearchGoodsReturnParam> AddGoods(GoodsEntity goods, List<GoodsMultiUnitsEntity> multiUnits, List<ShopGoodsPriceEntity> shopGoodsPrice, List<GoodsImageEntity> goodsImages,GoodsQrCodeEntity goodsQRCode,List<GoodsMedicalinfo> goodsMedinfos)
        {
            // The goods record and its multi-unit, per-shop price, image, QR code and medical info
            // data go to Post as six separate arguments in this order, so reordering the
            // parameters reorders what Post receives.
            return RequestTool.Instance.Post<AjaxResult<SearchGoodsReturnParam>>(System.Reflection.MethodBase.GetCurrentMethod(), goods, multiUnits, shopGoodsPrice, goodsImages, goodsQRCode, goodsMedinfos);
        }

        public AjaxResult<SearchGoodsReturnParam> EditGoods(GoodsEntity goods, List<GoodsMultiUnitsEntity> multiUnits, List<ShopGoodsPriceEntity> shopGoodsPrice, List<GoodsImageEntity> goodsImages, GoodsQrCodeEntity goodsQRCode, List<GoodsMedicalinfo> goodsMedinfos)
        {
            // The argument list is identical to AddGoods, so the MethodBase is the only thing
            // passed to Post that separates an edit from an add.
            return RequestTool.Instance.Post<AjaxResult<SearchGoodsReturnParam>>(System.Reflection.MethodBase.GetCurrentMethod(), goods, multiUnits, shopGoodsPrice, goodsImages, goodsQRCode, goodsMedinfos);
        }

        public AjaxResult<PaginationResult<GoodsEntity>> GoodsPageList(Pagination pagination, string queryJson)
        {
            // queryJson is passed on as a raw string and is not parsed or checked here.
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<GoodsEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), pagination, queryJson);
        }

        public AjaxResult<PaginationResult<SearchGoodsReturnParam>> ShopGoodsPageList(Pagination pagination, long ShopID, string queryJson)
        {
            // ShopID sits between the pagination and the query string, and that position is kept
            // in the call.
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<SearchGoodsReturnParam>>>(System.Reflection.MethodBase.GetCurrentMethod(), pagination, ShopID, queryJson);
        }

        public AjaxResult<bool> RemoveGoods(long goodsID)
        {
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), goodsID);
        }

        public AjaxResult<SearchGoodsReturnParam> ShopGoodsGet(long ShopID, long GoodsID)
        {
            // ShopID comes before GoodsID, so swapping the two ids at a call site still compiles
            // but sends them the wrong way round.
            return RequestTool.Instance.Post<AjaxResult<SearchGoodsReturnParam>>(System.Reflection.MethodBase.GetCurrentMethod(), ShopID, GoodsID);
        }

        public AjaxResult<SearchGoodsReturnParam> GetGoodsByQRCode(string QRCode)
        {
            return RequestTool.Instance.Post<AjaxResult<SearchGoodsReturnParam>>(System.Reflection.MethodBase.GetCurrentMethod(), QRCode);
        }

        public AjaxResult<SearchGoodsReturnParam> GetGoodsByProductId(string QRCode)
        {
            // The single string is forwarded exactly as in GetGoodsByQRCode, and only the
            // MethodBase differs between the two.
            return RequestTool.Instance.Post<AjaxResult<SearchGoodsReturnParam>>(System.Reflection.MethodBase.GetCurrentMethod(), QRCode);
        }

        /// <summary>
        /// 根据注册证查找对应的产品信息
        /// </summary>
        /// <param name="QRCode"></param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsMultiReturnParam> GetProductByRegistry(string QRCode)
        {
            // Unlike the single-goods lookups, the reply is typed as SearchGoodsMultiReturnParam.
            return RequestTool.Instance.Post<AjaxResult<SearchGoodsMultiReturnParam>>(System.Reflection.MethodBase.GetCurrentMethod(), QRCode);
        }

        /// <summary>
        /// 根据二维码Id查找相关产品情况
        /// </summary>
        /// <param name="QRCode"></param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsMultiReturnParam> GetProductListByQrcode(string QRCode)
        {
            return RequestTool.Instance.Post<AjaxResult<SearchGoodsMultiReturnParam>>(System.Reflection.MethodBase.GetCurrentMethod(), QRCode);
        }

        public AjaxResult<bool> StartGoods(long goodsID)
        {
            // StartGoods and StopGoods send the same single id, so the MethodBase alone tells them
            // apart.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), goodsID);
        }

        public AjaxResult<bool> StopGoods(long goodsID)
        {
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), goodsID);
        }

        public AjaxResult<List<GoodsMultiUnitsEntity>> GoodsMultiUnitsList(long orgId)
        {
            return null;
        }

        public AjaxResult<GoodsEntity> GetNoGoods(long orgId)
        {
            return RequestTool.Instance.Post<AjaxResult<GoodsEntity>>(System.Reflection.MethodBase.GetCurrentMethod(), orgId);
        }

        public AjaxResult<List<GoodsEntity>> GetAllGoods(string queryJson)
        {
            // The reply is a plain list with no pagination, unlike GoodsPageList.
            return RequestTool.Instance.Post<AjaxResult<List<GoodsEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), queryJson);
        }

        public AjaxResult<bool> DeleteGoodsQRCode(long goodsID)
        {
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), goodsID);
        }
    }
}
