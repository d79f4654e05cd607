/*
 * Coordinates goods (product) data on the point-of-sale client between the remote server, reached
 * through WebBussiness, and the local store, reached through LocalBussiness. Changes such as add,
 * edit, remove, start, stop and QR-code deletion are sent to the server first and copied locally
 * only when the server reports success; the caller always receives the server's result. Paging,
 * shop detail and QR-code lookups are answered by the server alone. Keyword, price and ID searches
 * run only against the local store: they build filter strings, then fetch units, prices and stock
 * for each goods row. Callers share one instance through Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// Has no instance state of its own; each method forwards to the web or local goods services,
    /// so a single shared object is enough.
    /// </summary>
    public class GoodsBusiness:IGoodsBusiness
    {
        /// <summary>
        /// Lock target that guards the lazy creation in Instance.
        /// </summary>
        private static readonly Object _Obj = new Object();
        private static GoodsBusiness _GoodsBusiness;

        /// <summary>
        /// Returns the one shared object, creating it on first access; the private constructor
        /// leaves this as the only way to get one.
        /// </summary>
        public static GoodsBusiness Instance
        {
            get
            {
                // The lock is taken on every read, not just the first, so two threads racing on
                // first use cannot create two objects. The cost is one lock per access.
                lock (_Obj)
                {
                    if (_GoodsBusiness == null)
                    {
                        _GoodsBusiness = new GoodsBusiness();
                    }
                    return _GoodsBusiness;
                }
            }
        }

        /// <summary>
        /// Private so that outside code cannot create a second instance and skip the singleton.
        /// </summary>
        private GoodsBusiness() { }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a single-quoted literal in the
        /// filter strings below, e.g. O'Neil becomes O''Neil. Null passes through as null, and
        /// string concatenation then turns it into an empty literal.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 增加/编辑商品信息
        /// <summary>
        /// 增加/编辑商品信息
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="multiUnits"></param>
        /// <param name="shopGoodsPrice"></param>
        /// <param name="goodsImages"></param>
        /// <param name="goodsQRCode"></param>
        /// <param name="goodsMedinfos"></param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsReturnParam> AddGoods(GoodsEntity goods, List<GoodsMultiUnitsEntity> multiUnits, List<ShopGoodsPriceEntity> shopGoodsPrice, List<GoodsImageEntity> goodsImages, GoodsQrCodeEntity goodsQRCode, List<GoodsMedicalinfo> goodsMedinfos)
        {
            // Any exception, whether from the server call or the local write that follows, is
            // turned into an error result instead of being thrown.
            try
            {
                // The server is written first; the local copy is only touched once the server has
                // accepted the change.
                AjaxResult<SearchGoodsReturnParam> resultWeb = WebBussiness.Instance.GoodsBusiness.AddGoods(goods, multiUnits, shopGoodsPrice, goodsImages, goodsQRCode, goodsMedinfos);
                // The local store is given the entities the server sent back, not the caller's
                // arguments, so the local copy matches what the server holds. The local call's
                // return value is ignored.
                if (resultWeb.type == ResultType.success)
                {
                    //本地上传至本地
                    LocalBussiness.Instance.GoodsBusiness.AddGoods(resultWeb.resultdata.goods, resultWeb.resultdata.multiUnits, resultWeb.resultdata.shopGoodsPrice, resultWeb.resultdata.GoodsImages, resultWeb.resultdata.GoodsQRCode, resultWeb.resultdata.goodsMedinfos);
                }

                // The caller always receives the server's result, so a success here reflects the
                // server write.
                return resultWeb;
            }
            catch (Exception ex)
            {
                // An exception from the local write also lands here, so the caller can see an
                // error even though the server has already stored the goods.
                return new AjaxResult<SearchGoodsReturnParam>()
                {
                    type = ResultType.error,
                    message = ex.Message
                };
            }
        }

        /// <summary>
        /// 编辑商品信息
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="multiUnits"></param>
        /// <param name="shopGoodsPrice"></param>
        /// <param name="goodsImages"></param>
        /// <param name="goodsQRCode"></param>
        /// <param name="goodsMedinfos"></param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsReturnParam> EditGoods(GoodsEntity goods, List<GoodsMultiUnitsEntity> multiUnits, List<ShopGoodsPriceEntity> shopGoodsPrice, List<GoodsImageEntity> goodsImages, GoodsQrCodeEntity goodsQRCode, List<GoodsMedicalinfo> goodsMedinfos)
        {
            try
            {
                // Same order as AddGoods: the server edit runs first, and the local mirror is
                // written from the server's returned data only when it succeeds.
                AjaxResult<SearchGoodsReturnParam> resultWeb = WebBussiness.Instance.GoodsBusiness.EditGoods(goods, multiUnits, shopGoodsPrice, goodsImages, goodsQRCode, goodsMedinfos);
                if (resultWeb.type == ResultType.success)
                {
                    //本地上传至本地
                    LocalBussiness.Instance.GoodsBusiness.EditGoods(resultWeb.resultdata.goods, resultWeb.resultdata.multiUnits, resultWeb.resultdata.shopGoodsPrice, resultWeb.resultdata.GoodsImages, resultWeb.resultdata.GoodsQRCode, resultWeb.resultdata.goodsMedinfos);
                }

                return resultWeb;
            }
            catch (Exception ex)
            {
                // Exceptions become an error result carrying only the message, with resultdata
                // left at its default.
                return new AjaxResult<SearchGoodsReturnParam>()
                {
                    type = ResultType.error,
                    message = ex.Message
                };
            }
        }
        #endregion

        #region 获取药品分页列表
        /// <summary>
        /// 获取药品分页列表
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<GoodsEntity>> GoodsPageList(Pagination pagination, string queryJson)
        {
            // Served entirely by the server; the local store is not consulted.
            return WebBussiness.Instance.GoodsBusiness.GoodsPageList(pagination, queryJson);
        }
        #endregion

        #region 删除药品
        /// <summary>
        /// 删除药品
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveGoods(long goodsID)
        {
            // Unlike AddGoods and EditGoods, there is no try/catch here, so exceptions from either
            // call reach the caller.
            AjaxResult<bool> resultWeb = WebBussiness.Instance.GoodsBusiness.RemoveGoods(goodsID);
            if (resultWeb.type == ResultType.success)
            {
                // The local removal runs only after the server confirms, so a failed server call
                // leaves the local row untouched.
                LocalBussiness.Instance.GoodsBusiness.RemoveGoods(goodsID);
            }
            // The result of the local call is discarded; only the server's outcome is reported.
            return resultWeb;
        }
        #endregion

        #region 启用药品
        /// <summary>
        /// 启用药品
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public AjaxResult<bool> StartGoods(long goodsID)
        {
            // Same server-then-local pattern as RemoveGoods; exceptions are not caught.
            AjaxResult<bool> resultWeb = WebBussiness.Instance.GoodsBusiness.StartGoods(goodsID);
            if (resultWeb.type == ResultType.success)
            {
                LocalBussiness.Instance.GoodsBusiness.StartGoods(goodsID);
            }
            return resultWeb;
        }
        #endregion

        #region 暂停药品
        /// <summary>
        /// 暂停药品
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public AjaxResult<bool> StopGoods(long goodsID)
        {
            // Same server-then-local pattern as StartGoods, for pausing a goods item.
            AjaxResult<bool> resultWeb = WebBussiness.Instance.GoodsBusiness.StopGoods(goodsID);
            if (resultWeb.type == ResultType.success)
            {
                LocalBussiness.Instance.GoodsBusiness.StopGoods(goodsID);
            }
            return resultWeb;
        }
        #endregion

        #region 获取门店药品详细
        /// <summary>
        /// 获取门店药品详细
        /// </summary>
        /// <param name="ShopID"></param>
        /// <param name="GoodsID"></param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsReturnParam> ShopGoodsGet(long ShopID,long GoodsID)
        {
            // Read from the server only; nothing is written locally.
            return WebBussiness.Instance.GoodsBusiness.ShopGoodsGet(ShopID,GoodsID);
        }
        #endregion

        #region 通过关键词查询未删除的药品
        /// <summary>
        /// 通过关键词查询未删除的药品
        /// </summary>
        /// <param name="keyWords">条件</param>
        /// <returns></returns>
        public List<SearchGoodsReturnParam> SearchGoodsByKeyWords(string keyWords)
        {
            try
            {
                // Filter expression for the final local goods query; every branch below fills it
                // and restricts it to is_deleted=0 AND status=1.
                string searchExpression = "";
                // Scanned QR-code URLs take a separate path. The code is pulled from the URL and
                // then widened to every active goods item that shares a registration number with
                // the scanned one.
                if (ValidateUtil.IsQRCodeURL(keyWords))
                {
                    //二维码转为商品串码查询
                    string goodsSearchExpression = "(qrcode='" + EscapeSqlValue(ValidateUtil.GetGoodsQRCodeInURL(keyWords)) + "') AND is_deleted=0 AND status=1";
                    // First lookup: the active local goods whose qrcode equals the code taken from
                    // the URL.
                    AjaxResult<IEnumerable<GoodsEntity>> goodsResult = LocalBussiness.Instance.BaseDataBusiness.GetGoodsList(goodsSearchExpression);
                    if (goodsResult != null && goodsResult.resultdata != null && goodsResult.resultdata.Count() > 0)
                    {
                        // Builds a quoted, comma-separated list of distinct registration numbers.
                        // For example, matches with "R1", "R1" and "" give the list 'R1'.
                        string registrationNumberString = "";
                        List<String> registrationNumberList = new List<string>();
                        foreach (var item in goodsResult.resultdata)
                        {
                            // Empty registration numbers are skipped, so they never add an empty
                            // literal to the IN list.
                            if (string.IsNullOrEmpty(item.registration_number))
                            {
                                continue;
                            }
                            // The Contains check on registrationNumberList drops duplicates, so
                            // each number is quoted once.
                            if (!Extensions.IsEmpty(item.registration_number) && !registrationNumberList.Contains(item.registration_number))
                            {
                                registrationNumberList.Add(item.registration_number);
                                // The first entry has no leading comma and later ones do, which
                                // yields 'A','B' rather than ,'A','B'.
                                if (Extensions.IsEmpty(registrationNumberString))
                                {
                                    registrationNumberString += "'" + EscapeSqlValue(item.registration_number) + "'";
                                }
                                else
                                {
                                    registrationNumberString += ",'" + EscapeSqlValue(item.registration_number) + "'";
                                }
                            }
                        }
                        // If none of the matches has a registration number, the search falls back
                        // to the exact qrcode match.
                        if (string.IsNullOrEmpty(registrationNumberString))
                        {
                            searchExpression = "(qrcode='" + EscapeSqlValue(ValidateUtil.GetGoodsQRCodeInURL(keyWords)) + "') AND is_deleted=0 AND status=1";
                        }
                        else
                        {
                            // E.g. registration_number in ('R1') AND is_deleted=0 AND status=1.
                            // This can return goods other than the scanned one, as long as they
                            // share the number.
                            searchExpression = "registration_number in (" + registrationNumberString + ") AND is_deleted=0 AND status=1";
                        }
                    }
                    else
                    {
                        // No local goods carry this qrcode, so the final query repeats the exact
                        // qrcode match and may return nothing.
                        searchExpression = "(qrcode='" + EscapeSqlValue(ValidateUtil.GetGoodsQRCodeInURL(keyWords)) + "') AND is_deleted=0 AND status=1";
                    }
                }
                else
                {
                    // For a plain keyword, a row matches if the keyword appears as a substring of
                    // any of the five columns. The same escaped value is used in all five {0}
                    // placeholders.
                    searchExpression = string.Format(
                        "(goods_code like '%{0}%' or goods_name like '%{0}%' or goods_short_name like '%{0}%' or goods_pycode like '%{0}%' or barcode like '%{0}%') AND is_deleted=0 AND status=1",
                        EscapeSqlValue(keyWords));
                }
                // The goods query runs again with the expression that was chosen. In the QR path
                // this is a second query on top of the one above.
                var result = LocalBussiness.Instance.BaseDataBusiness.GetGoodsList(searchExpression);
                List<SearchGoodsReturnParam> resultList = new List<SearchGoodsReturnParam>();
                foreach (var item in result.resultdata)
                {
                    // Rows whose goods_code equals their org_id in text form are left out of the
                    // results, e.g. org_id 1001 with goods_code "1001".
                    if(string.Concat(item.org_id)== item.goods_code)
                    {
                        continue;
                    }

                    // Each kept goods item costs three more local queries, for its units, its
                    // price rows and its stock. Only the first stock row is used, and it is null
                    // when none exists.
                    resultList.Add(new SearchGoodsReturnParam()
                    {
                        goods = item,
                        multiUnits = LocalBussiness.Instance.BaseDataBusiness.GetGoodsMultiUnitsList(string.Format("goods_id='{0}'", item.goods_id)).resultdata.ToList(),
                        shopGoodsPrice = LocalBussiness.Instance.BaseDataBusiness.GetShopGoodsPriceList(string.Format("goods_id='{0}'", item.goods_id)).resultdata.ToList(),
                        stockQty=LocalBussiness.Instance.BaseDataBusiness.GetStockQtyList(string.Format("goods_id='{0}'", item.goods_id)).resultdata.FirstOrDefault(),
                    });
                }
                // An empty list means no active, non-skipped goods matched.
                return resultList;
            }
            catch (Exception)
            {
                // A bare throw rethrows the exception with its original stack trace, so errors
                // reach the caller as they were raised.
                throw;
            }
        }
        #endregion

        #region 通过价格查询未删除的药品
        /// <summary>
        /// 通过价格查询未删除的药品
        /// </summary>
        /// <param name="price">价格</param>
        /// <returns></returns>
        public List<SearchGoodsReturnParam> SearchGoodsByPrice(decimal price)
        {
            try
            {
                // Matches price rows on an exact retail_price. The decimal is written in with
                // string.Format, so 12.50m becomes retail_price = 12.50.
                string searchExpression = string.Format(
                    "retail_price = {0}",
                    price);
                var shopGoodsPriceListResult = LocalBussiness.Instance.BaseDataBusiness.GetShopGoodsPriceList(searchExpression);

                List<SearchGoodsReturnParam> resultList = new List<SearchGoodsReturnParam>();
                // Produces one result per matching price row, so a goods item with two rows at
                // this price shows up twice.
                foreach (var item in shopGoodsPriceListResult.resultdata)
                {
                    // The goods is looked up by id and must be active; price rows whose goods is
                    // deleted, paused or missing are dropped.
                    var goods = LocalBussiness.Instance.BaseDataBusiness.GetGoodsList(string.Format("goods_id='{0}' AND is_deleted=0 AND status=1", item.goods_id)).resultdata.FirstOrDefault();
                    if (goods == null)
                        continue;

                    // Applies the same org_id/goods_code exclusion as the keyword search.
                    if (string.Concat(goods.org_id) == goods.goods_code)
                    {
                        continue;
                    }

                    // Unlike the keyword search, shopGoodsPrice holds only the price row that
                    // matched, not every price the goods has.
                    resultList.Add(new SearchGoodsReturnParam()
                    {
                        goods = goods,
                        multiUnits = LocalBussiness.Instance.BaseDataBusiness.GetGoodsMultiUnitsList(string.Format("goods_id='{0}'", item.goods_id)).resultdata.ToList(),
                        shopGoodsPrice = new List<ShopGoodsPriceEntity>() { item },
                        stockQty = LocalBussiness.Instance.BaseDataBusiness.GetStockQtyList(string.Format("goods_id='{0}'", item.goods_id)).resultdata.FirstOrDefault(),
                    });
                }
                // Exceptions are not handled here; the rethrow below passes them on unchanged.
                return resultList;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 通过关键词查询常用药品
        /// <summary>
        /// 通过关键词查询常用药品
        /// </summary>
        /// <param name="keyWords">条件 为空查询所有</param>
        /// <returns></returns>
        public List<SearchGoodsReturnParam> SearchUsuallyGoodsByKeyWords(string keyWords)
        {
            try
            {
                string searchExpression = string.Empty;
                // Empty or null keywords skip the text filter and return every active usual goods
                // item.
                if (!string.IsNullOrEmpty(keyWords))
                {
                    
                    // Columns carry the alias a, which the query in GetUsuallyGoodsList is
                    // expected to define. A QR URL here matches only the exact code and is not
                    // widened by registration number.
                    if (ValidateUtil.IsQRCodeURL(keyWords))
                    {
                        searchExpression = string.Format(
                        "(a.qrcode='{0}') AND a.is_deleted=0 AND a.status=1",
                        EscapeSqlValue(ValidateUtil.GetGoodsQRCodeInURL(keyWords)));
                    }
                    else
                    {
                        searchExpression = string.Format(
                        "(a.goods_code like '%{0}%' or a.goods_name like '%{0}%' or a.goods_short_name like '%{0}%' or a.goods_pycode like '%{0}%' or a.barcode like '%{0}%')  AND a.is_deleted=0 AND a.status=1",
                        EscapeSqlValue(keyWords));
                    }
                }
                else {
                     // Only the active/not-deleted filter applies when there is no keyword.
                     searchExpression = "a.is_deleted=0 AND a.status=1";
                }
                // Starts from the usual-goods list rather than all goods, so only goods recorded
                // as usual can appear.
                var result = LocalBussiness.Instance.UsuallyGoodsBusiness.GetUsuallyGoodsList(searchExpression);
                var resultGoodsList=result.resultdata;
                List<SearchGoodsReturnParam> resultList = new List<SearchGoodsReturnParam>();
                foreach (var item in resultGoodsList)
                {
                    // Null entries in the returned list are skipped rather than dereferenced.
                    if (item == null)
                        continue;

                    // Applies the same org_id/goods_code exclusion as the other searches.
                    if (string.Concat(item.org_id) == item.goods_code)
                    {
                        continue;
                    }

                    resultList.Add(new SearchGoodsReturnParam()
                    {
                        goods = item,
                        multiUnits = LocalBussiness.Instance.BaseDataBusiness.GetGoodsMultiUnitsList(string.Format("goods_id='{0}'", item.goods_id)).resultdata.ToList(),
                        shopGoodsPrice = LocalBussiness.Instance.BaseDataBusiness.GetShopGoodsPriceList(string.Format("goods_id='{0}'", item.goods_id)).resultdata.ToList(),
                        stockQty = LocalBussiness.Instance.BaseDataBusiness.GetStockQtyList(string.Format("goods_id='{0}'", item.goods_id)).resultdata.FirstOrDefault(),
                    });
                }
                return resultList;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        #region 通过关键词ID查询常用药品详情
        /// <summary>
        /// 通过关键词ID查询常用药品详情
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public SearchGoodsReturnParam SearchGoodsByGoodsID(long goodsID)
        {
            try
            {
                // The id is a number, so it goes in unquoted and unescaped. There is no is_deleted
                // or status filter, so deleted or paused goods are still returned.
                string searchExpression = string.Format(
                    "goods_id={0}",
                    goodsID);
                var goodsResult = LocalBussiness.Instance.BaseDataBusiness.GetGoodsList(searchExpression);
                // This is null when no row has the id, but the units, prices and stock lists below
                // are still loaded and returned.
                GoodsEntity goods = goodsResult.resultdata.FirstOrDefault();
                // Returns a single object rather than a list and skips the org_id/goods_code
                // exclusion the list searches apply.
                SearchGoodsReturnParam result = new SearchGoodsReturnParam() { 
                     goods=goods,
                     multiUnits=LocalBussiness.Instance.BaseDataBusiness.GetGoodsMultiUnitsList(string.Format("goods_id='{0}'", goodsID)).resultdata.ToList(),
                     shopGoodsPrice=LocalBussiness.Instance.BaseDataBusiness.GetShopGoodsPriceList(string.Format("goods_id='{0}'", goodsID)).resultdata.ToList(),
                     stockQty=LocalBussiness.Instance.BaseDataBusiness.GetStockQtyList(string.Format("goods_id='{0}'",goodsID)).resultdata.FirstOrDefault()
                };
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 通过价格查询常用药品
        /// <summary>
        /// 通过价格查询常用药品
        /// </summary>
        /// <param name="price">价格 不大于0查询所有</param>
        /// <returns></returns>
        public List<SearchGoodsReturnParam> SearchUsuallyGoodsByPrice(decimal price)
        {
            try
            {
                string searchExpression = string.Empty;
                // A price of zero or less leaves the expression empty; the documented intent is
                // that this loads price rows for all goods.
                if (price > 0)
                    searchExpression = string.Format(
                    "retail_price = {0}",
                    price);
                //商品ID集合
                var shopGoodsPriceListResult = LocalBussiness.Instance.BaseDataBusiness.GetShopGoodsPriceList(searchExpression);
                //常用商品ID结果
                var UsuallyGoodsIDResult = LocalBussiness.Instance.UsuallyGoodsBusiness.GetUsuallyGoodsIDsList();
                // An in-memory inner join keeps only price rows whose goods_id is in the
                // usual-goods id list. If an id occurs twice in that list, its price row comes out
                // twice.
                var resultGoodsList = from shopGoodsPriceResult in shopGoodsPriceListResult.resultdata
                                      join usuallyresult in UsuallyGoodsIDResult.resultdata on shopGoodsPriceResult.goods_id equals usuallyresult.goods_id
                                      select shopGoodsPriceResult;
                List<SearchGoodsReturnParam> resultList = new List<SearchGoodsReturnParam>();
                // The join is deferred, so it runs here as the loop enumerates it.
                foreach (var item in resultGoodsList)
                {
                    if (item == null)
                        continue;
                    // Each joined price row still needs its goods to be active and present, which
                    // costs one more local query per row.
                    var goods = LocalBussiness.Instance.BaseDataBusiness.GetGoodsList(string.Format("goods_id='{0}' AND is_deleted=0 AND status=1", item.goods_id)).resultdata.FirstOrDefault();
                    if (goods == null)
                        continue;
                    if (string.Concat(goods.org_id) == goods.goods_code)
                    {
                        continue;
                    }
                    resultList.Add(new SearchGoodsReturnParam()
                    {
                        goods = goods,
                        multiUnits = LocalBussiness.Instance.BaseDataBusiness.GetGoodsMultiUnitsList(string.Format("goods_id='{0}'", item.goods_id)).resultdata.ToList(),
                        shopGoodsPrice = new List<ShopGoodsPriceEntity>() { item },
                        stockQty = LocalBussiness.Instance.BaseDataBusiness.GetStockQtyList(string.Format("goods_id='{0}'", item.goods_id)).resultdata.FirstOrDefault(),
                    });
                }
                return resultList;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 门店库存分页列表
        /// <summary>
        /// 门店库存分页列表
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<SearchGoodsReturnParam>> ShopGoodsPageList(Pagination pagination, long ShopID, string queryJson)
        {
            // Paged shop stock comes from the server only.
            return WebBussiness.Instance.GoodsBusiness.ShopGoodsPageList(pagination, ShopID, queryJson);
        }
        #endregion

        #region 条件查询商品列表
        /// <summary>
        /// 条件查询商品列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<GoodsEntity>> GetGoodsList(string queryJson)
        {
            // The argument goes straight to the local goods lookup, the same call the searches
            // above give their filter expressions.
            return LocalBussiness.Instance.BaseDataBusiness.GetGoodsList(queryJson);
        }

        public AjaxResult<List<GoodsMultiUnitsEntity>> GoodsMultiUnitsList(long orgId)
        {
            // Served by the local goods store, not the server.
            return LocalBussiness.Instance.GoodsBusiness.GoodsMultiUnitsList(orgId);
        }
        #endregion
        #region 扫码药品二维码查询商品
        public AjaxResult<SearchGoodsReturnParam> GetGoodsByQRCode(string QRCode)
        {
            // No try/catch here, unlike the neighbouring QR lookups, so server exceptions reach
            // the caller.
            return WebBussiness.Instance.GoodsBusiness.GetGoodsByQRCode(QRCode);
        }
        /// <summary>
        /// 扫描药品二维码获取商品项目
        /// </summary>
        /// <param name="QRCode"></param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsReturnParam> GetGoodsByProductId(string QRCode)
        {
           try
            {
               // Server-only lookup; any exception becomes an error result with null data.
               return WebBussiness.Instance.GoodsBusiness.GetGoodsByProductId(QRCode);
            }
           catch (Exception e)
           {
               // Model.ResultType is the same enum the other methods write as ResultType, spelled
               // out in full here.
               return new AjaxResult<SearchGoodsReturnParam>()
               {
                   message = e.Message,
                   type = Model.ResultType.error,
                   resultdata = null
               };
           }
        }

        /// <summary>
        /// 扫描药品二维码获取药品注册证号关联商品项目
        /// </summary>
        /// <param name="QRCode"></param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsMultiReturnParam> GetProductByRegistry(string QRCode)
        {
            try
            {
                // Server-only lookup that can return several goods linked by registration number;
                // exceptions become an error result.
                return WebBussiness.Instance.GoodsBusiness.GetProductByRegistry(QRCode);
            }
            catch (Exception e)
            {
                return new AjaxResult<SearchGoodsMultiReturnParam>()
                {
                    message = e.Message,
                    type = Model.ResultType.error,
                    resultdata = null
                };
            }
        }
        public AjaxResult<SearchGoodsMultiReturnParam> GetProductListByQrcode(string QRCode)
        {
            try
            {
                // Server-only lookup of every goods item tied to the scanned code, with the same
                // exception handling.
                return WebBussiness.Instance.GoodsBusiness.GetProductListByQrcode(QRCode);
            }
            catch (Exception e)
            {
                return new AjaxResult<SearchGoodsMultiReturnParam>()
                {
                    message = e.Message,
                    type = Model.ResultType.error,
                    resultdata = null
                };
            }
        }


        public AjaxResult<GoodsEntity> GetNoGoods(long orgId)
        {
            // Forwarded to the server unchanged and not wrapped in a try/catch.
            return WebBussiness.Instance.GoodsBusiness.GetNoGoods(orgId);
        }

        #endregion


        #region 获取全部商品
        /// <summary>
        /// 获取全部商品
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<List<GoodsEntity>> GetAllGoods(string queryJson)
        {
            // Loaded from the server, not the local store, despite the local GetGoodsList above.
            return WebBussiness.Instance.GoodsBusiness.GetAllGoods(queryJson);
        }


        #endregion

        #region 删除商品二维码信息
        public AjaxResult<bool> DeleteGoodsQRCode(long goodsID)
        {
            try
            {
                // Uses the same server-first, then local order as the other write methods.
                AjaxResult<bool> resultWeb = WebBussiness.Instance.GoodsBusiness.DeleteGoodsQRCode(goodsID);
                if (resultWeb.type == ResultType.success)
                {
                    LocalBussiness.Instance.GoodsBusiness.DeleteGoodsQRCode(goodsID);
                }
                return resultWeb;
            }
            catch (Exception ex)
            {
                // resultdata is set to false explicitly, so a failure never reads as a true
                // result.
                return new AjaxResult<bool>()
                {
                    type = ResultType.error,
                    resultdata = false,
                    message = ex.Message
                };
            }
        }
        #endregion




    }
}
