/*
 * Answers goods lookups from the local goods tables: by ID, by paged filter, by scanned drug QR
 * code or URL, by cloud goods number and by registration number. Each single-goods result is built
 * by ShopGoods, which runs six further queries for units, the shop's prices, images, the first QR
 * record, medical info and the first stock row. Multi-goods results go through ToGoodsMulti
 * instead. Filters are built as SQL text with named values collected in one dictionary. The two
 * scan lookups that take no shop argument use the logged-in shop, or 0 when nobody is logged in,
 * and every public method turns exceptions into error results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 功能描述    ：商品本地数据管理类（门店商品、扫码查询，按本地副本回答）
    /// </summary>
    public partial class GoodsBusiness
    {
        /// <summary>
        /// 获取门店商品详细
        /// </summary>
        /// <param name="ShopID">门店ID</param>
        /// <param name="GoodsID">商品ID</param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsReturnParam> ShopGoodsGet(long ShopID, long GoodsID)
        {
            try
            {
                // Fetches the goods row by primary key; null means there is no such row.
                var goods = BaseManagerHelper.GetEntity<GoodsEntity>(GoodsID);
                if (goods == null)
                {
                    // A missing goods row is reported as an error with code 0 and null data rather
                    // than as an exception.
                    return Error<SearchGoodsReturnParam>("商品不存在", 0, null);
                }
                // The shop ID only narrows the price rows; the other attached lists depend on the
                // goods ID alone.
                return Success(ShopGoods(goods, ShopID));
            }
            catch (Exception e)
            {
                // Exceptions, including those from the attached-data queries in ShopGoods, come
                // back as error results instead of propagating.
                return Error<SearchGoodsReturnParam>(e, null);
            }
        }

        /// <summary>
        /// 门店商品分页列表
        /// </summary>
        /// <param name="pagination">分页参数</param>
        /// <param name="ShopID">门店ID</param>
        /// <param name="queryJson">查询条件（keyWord、status、brand、tox、goodsClassID、goodsClassIDs）</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<SearchGoodsReturnParam>> ShopGoodsPageList(Pagination pagination, long ShopID, string queryJson)
        {
            try
            {
                // The base condition keeps rows whose is_deleted is 0 or NULL, since ifnull makes
                // a NULL flag count as not deleted; every filter below is appended with "and".
                string criteria = " ifnull(is_deleted,0)=0 ";
                var parameters = new Dictionary<string, object>();
                // A null or empty queryJson skips all filters and pages over every non-deleted
                // goods row.
                var jarr = string.IsNullOrEmpty(queryJson) ? null : Json.ToJObject(queryJson);
                if (jarr != null)
                {
                    // 列表查询传 keyWord，导出传 keyWords
                    Newtonsoft.Json.Linq.JToken keyWord = jarr["keyWord"] ?? jarr["keyWords"];
                    if (keyWord != null && keyWord.ToString() != "")
                    {
                        // One parameter serves all five LIKE columns, so a single keyword is
                        // tested against code, name, short name, pinyin code and barcode.
                        criteria += " and (goods_code like @keyWord or goods_name like @keyWord or goods_short_name like @keyWord or goods_pycode like @keyWord or barcode like @keyWord)";
                        // Wrapping in % makes the match a substring match: keyWord "ab" is bound
                        // as "%ab%" and matches any of the five columns that contain ab.
                        parameters["keyWord"] = "%" + keyWord.ToString() + "%";
                    }
                    // -1 表示全部状态
                    if (jarr["status"] != null && jarr["status"].ToString() != "" && jarr["status"].ToString() != "-1")
                    {
                        criteria += " and status=@status";
                        // Status is converted with ToLong before binding, so it is compared as a
                        // number.
                        parameters["status"] = jarr["status"].ToLong();
                    }
                    // 品牌、毒性下拉框选“全部”时传 "0"，不作筛选
                    if (jarr["brand"] != null && jarr["brand"].ToString() != "" && jarr["brand"].ToString() != "0")
                    {
                        // A comma list such as "3,5" becomes one IN clause; the text inside IN
                        // (...) comes from ToSqlInParameters, which also adds entries to the
                        // shared dictionary under the name "brand".
                        criteria += string.Format(" and brand_id in ({0})", ToSqlInParameters(jarr["brand"].ToString(), "brand", parameters));
                    }
                    if (jarr["tox"] != null && jarr["tox"].ToString() != "" && jarr["tox"].ToString() != "0")
                    {
                        // Toxicity grade uses the same list handling as brand, under the name
                        // "tox".
                        criteria += string.Format(" and toxicity_grade_id in ({0})", ToSqlInParameters(jarr["tox"].ToString(), "tox", parameters));
                    }
                    // 多个类别时用goodsClassIDs，单个类别用goodsClassID
                    if (jarr["goodsClassIDs"] != null && jarr["goodsClassIDs"].ToString() != "")
                    {
                        // When goodsClassIDs is present and non-empty it takes precedence, and
                        // goodsClassID is ignored even if it is also sent.
                        criteria += string.Format(" and goods_class_id in ({0})", ToSqlInParameters(jarr["goodsClassIDs"].ToString(), "goodsClassIDs", parameters));
                    }
                    else if (jarr["goodsClassID"] != null && jarr["goodsClassID"].ToLong() > 0)
                    {
                        // A single class applies only when it converts to a positive number, so 0
                        // or a negative ID means no class filter.
                        criteria += " and goods_class_id=@goodsClassID";
                        parameters["goodsClassID"] = jarr["goodsClassID"].ToLong();
                    }
                }
                // PageList applies the paging and its resultdata is used directly; the page, rows
                // and records counts are copied unchanged, and only the data rows are converted.
                var goodsPage = PageList<GoodsEntity>(pagination, criteria, parameters).resultdata;
                // Each goods row goes through ShopGoods, which issues six more queries, so a page
                // of 20 rows costs 120 queries beyond the page query itself.
                return Success(new PaginationResult<SearchGoodsReturnParam>
                {
                    data = goodsPage.data.Select(T => ShopGoods(T, ShopID)).ToList(),
                    page = goodsPage.page,
                    rows = goodsPage.rows,
                    records = goodsPage.records
                });
            }
            catch (Exception e)
            {
                return Error<PaginationResult<SearchGoodsReturnParam>>(e, null);
            }
        }

        /// <summary>
        /// 扫码药品二维码查询商品（二维码网址或商品串码）
        /// </summary>
        /// <param name="QRCode"></param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsReturnParam> GetGoodsByQRCode(string QRCode)
        {
            try
            {
                // A scan may be a full QR URL or a bare goods code; for a URL the goods code is
                // extracted, otherwise the scan is used as it is.
                string code = ValidateUtil.IsQRCodeURL(QRCode) ? ValidateUtil.GetGoodsQRCodeInURL(QRCode) : QRCode;
                // First tries the goods table's own qrcode column, comparing against the extracted
                // code and skipping deleted rows.
                var goods = BaseManagerHelper.GetListWhere<GoodsEntity>("qrcode=@code and ifnull(is_deleted,0)=0", new Dictionary<string, object> { { "code", code } }).FirstOrDefault();
                if (goods == null)
                {
                    // The fallback searches the QR code table, matching either the raw scan or the
                    // extracted code, and loads the goods of the first match by its goods_id.
                    var goodsQrCode = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>("qr_code=@QRCode or qr_code=@code", new Dictionary<string, object> { { "QRCode", QRCode }, { "code", code } }).FirstOrDefault();
                    goods = goodsQrCode == null ? null : BaseManagerHelper.GetEntity<GoodsEntity>(goodsQrCode.goods_id);
                }
                if (goods == null)
                {
                    return Error<SearchGoodsReturnParam>("未找到该二维码对应的商品", 0, null);
                }
                // Prices come from the logged-in shop, which is 0 when there is no login data.
                var result = ShopGoods(goods, GlobalShopID());
                // Replaces the QrCode that ShopGoods set from goods.qrcode with the scanned code,
                // and marks the result as coming from a QR search.
                result.QrCode = code;
                result.IsQRCodeSearch = true;
                return Success(result);
            }
            catch (Exception e)
            {
                return Error<SearchGoodsReturnParam>(e, null);
            }
        }

        /// <summary>
        /// 按云商品编号获取商品（本地按商品二维码表的yun_goods_id查找）
        /// </summary>
        /// <param name="QRCode">云商品编号</param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsReturnParam> GetGoodsByProductId(string QRCode)
        {
            try
            {
                // The argument is a cloud goods number; it is converted with ToLong and matched
                // against yun_goods_id, and only the first matching QR row is used.
                var goodsQrCode = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>("yun_goods_id=@id", new Dictionary<string, object> { { "id", QRCode.ToLong() } }).FirstOrDefault();
                // No QR row and a QR row with no goods row both end in the same not-found error.
                var goods = goodsQrCode == null ? null : BaseManagerHelper.GetEntity<GoodsEntity>(goodsQrCode.goods_id);
                if (goods == null)
                {
                    return Error<SearchGoodsReturnParam>("未找到该商品", 0, null);
                }
                return Success(ShopGoods(goods, GlobalShopID()));
            }
            catch (Exception e)
            {
                return Error<SearchGoodsReturnParam>(e, null);
            }
        }

        /// <summary>
        /// 按登记证号获取关联商品
        /// </summary>
        /// <param name="QRCode">登记证号</param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsMultiReturnParam> GetProductByRegistry(string QRCode)
        {
            try
            {
                // Matches only non-deleted goods with exactly this registration number; no match
                // returns success with an empty goods list, not an error.
                var goodsList = BaseManagerHelper.GetListWhere<GoodsEntity>("registration_number=@QRCode and ifnull(is_deleted,0)=0", new Dictionary<string, object> { { "QRCode", QRCode } });
                // ToGoodsMulti runs two more queries per goods, one for the QR row and one for the
                // brand.
                return Success(new SearchGoodsMultiReturnParam { goods = goodsList.Select(ToGoodsMulti).ToList() });
            }
            catch (Exception e)
            {
                return Error<SearchGoodsMultiReturnParam>(e, null);
            }
        }

        /// <summary>
        /// 按药品二维码获取关联商品
        /// </summary>
        /// <param name="QRCode">二维码网址</param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsMultiReturnParam> GetProductListByQrcode(string QRCode)
        {
            try
            {
                // Extracts the goods code from a URL the same way GetGoodsByQRCode does.
                string code = ValidateUtil.IsQRCodeURL(QRCode) ? ValidateUtil.GetGoodsQRCodeInURL(QRCode) : QRCode;
                // One dictionary holds both forms and is passed to both queries below; the goods
                // query refers only to @code.
                var parameters = new Dictionary<string, object> { { "QRCode", QRCode }, { "code", code } };
                // Collects the IDs of goods linked through the QR code table by either the raw
                // scan or the extracted code.
                var goodsIds = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>("qr_code=@QRCode or qr_code=@code", parameters).Select(T => T.goods_id);
                // Goods whose own qrcode equals the extracted code form the start of the result.
                var goodsList = BaseManagerHelper.GetListWhere<GoodsEntity>("qrcode=@code and ifnull(is_deleted,0)=0", parameters);
                // Appends the QR-table goods not already in the list, loading each by ID and
                // dropping IDs with no goods row. For example, if the qrcode query found goods 5
                // and the QR table lists 5 and 8, only 8 is loaded and added.
                goodsList.AddRange(goodsIds.Where(id => !goodsList.Exists(T => T.goods_id == id)).Select(id => BaseManagerHelper.GetEntity<GoodsEntity>(id)).Where(T => T != null));
                return Success(new SearchGoodsMultiReturnParam { goods = goodsList.Select(ToGoodsMulti).ToList() });
            }
            catch (Exception e)
            {
                return Error<SearchGoodsMultiReturnParam>(e, null);
            }
        }

        /// <summary>
        /// 获取无码商品（商品编码为组织ID的服务商品）
        /// </summary>
        /// <param name="orgId">组织ID</param>
        /// <returns></returns>
        public AjaxResult<GoodsEntity> GetNoGoods(long orgId)
        {
            try
            {
                // Matches goods_code against the organization ID written as text, so org 1001
                // matches goods_code "1001". With no match this returns success with null data,
                // not an error.
                return Success(BaseManagerHelper.GetListWhere<GoodsEntity>("goods_code=@orgId", new Dictionary<string, object> { { "orgId", orgId.ToString() } }).FirstOrDefault());
            }
            catch (Exception e)
            {
                return Error<GoodsEntity>(e, null);
            }
        }

        /// <summary>
        /// 组装门店商品：多单位、门店价格、图片、二维码、药品信息、库存
        /// </summary>
        private SearchGoodsReturnParam ShopGoods(GoodsEntity goods, long shopID)
        {
            // One dictionary feeds all six queries; shopId takes effect only in the price query.
            var parameters = new Dictionary<string, object> { { "goodsId", goods.goods_id }, { "shopId", shopID } };
            // Units, images and medical info include every row for the goods, prices are limited
            // to this shop, and only the first QR row and the first stock row are kept.
            return new SearchGoodsReturnParam
            {
                goods = goods,
                QrCode = goods.qrcode,
                multiUnits = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>("goods_id=@goodsId", parameters),
                shopGoodsPrice = BaseManagerHelper.GetListWhere<ShopGoodsPriceEntity>("goods_id=@goodsId and shop_id=@shopId", parameters),
                GoodsImages = BaseManagerHelper.GetListWhere<GoodsImageEntity>("goods_id=@goodsId", parameters),
                GoodsQRCode = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>("goods_id=@goodsId", parameters).FirstOrDefault(),
                goodsMedinfos = BaseManagerHelper.GetListWhere<GoodsMedicalinfo>("goods_id=@goodsId", parameters),
                stockQty = BaseManagerHelper.GetListWhere<StockQtyEntity>("goods_id=@goodsId", parameters).FirstOrDefault(),
            };
        }

        /// <summary>
        /// 本地商品转为关联商品项目（product_id为云商品编号）
        /// </summary>
        private GoodsMultiEntity ToGoodsMulti(GoodsEntity goods)
        {
            // Only the first QR row for the goods supplies the cloud goods number.
            var goodsQrCode = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>("goods_id=@goodsId", new Dictionary<string, object> { { "goodsId", goods.goods_id } }).FirstOrDefault();
            // The brand is loaded by brand_id; a missing brand gives an empty brand name below.
            var brand = BaseManagerHelper.GetEntity<base_brandEntity>(goods.brand_id);
            // product_id is 0 when there is no QR row or its yun_goods_id is null; otherwise the
            // long value is narrowed to int by the cast.
            return new GoodsMultiEntity
            {
                product_id = goodsQrCode == null ? 0 : (int)goodsQrCode.yun_goods_id.GetValueOrDefault(),
                product_name = goods.goods_name,
                brand = brand == null ? string.Empty : brand.brand_name,
                spec = goods.goods_spec,
                cname = goods.registry_name,
                formulation = goods.dosage_forms,
                total_capacity = goods.contents,
                company_name = goods.registration_holder,
            };
        }

        /// <summary>
        /// 逗号分隔的值（同 ToSqlInList：去掉外层单引号，整数按数值比较）作为 IN 列表的参数
        /// </summary>
        private static string ToSqlInParameters(string value, string name, IDictionary<string, object> parameters)
        {
            // Splits on commas and trims each part. It then strips one pair of outer single
            // quotes, turning doubled quotes inside into one, and passes integers on as long and
            // everything else as string. For example "'12', 7,'it''s'" yields 12L, 7L and "it's".
            // A lone quote stays as it is, because stripping needs at least two characters, and
            // the empty part in "1,,2" stays an empty string. InList receives these values
            // together with the shared dictionary and the name.
            return InList(parameters, name, value.Split(',').Select(part => part.Trim())
                .Select(item => item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'' ? item.Substring(1, item.Length - 2).Replace("''", "'") : item)
                .Select(item => { long number; return long.TryParse(item, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number) ? (object)number : item; }));
        }

        /// <summary>
        /// 当前登录门店
        /// </summary>
        private static long GlobalShopID()
        {
            // Reads the shop from global login data and gives 0 when nobody has logged in, so
            // price lookups then use shop 0.
            return OBTEDEX.WindowsPOS.CommomData.GlobalData.LoginMessage == null ? 0 : OBTEDEX.WindowsPOS.CommomData.GlobalData.LoginMessage.ShopID;
        }
    }
}
