/*
 * Keeps goods and their related records in the local store and answers goods searches. Each save,
 * status change or QR-code removal works by deleting the stored rows and adding fresh entities
 * through BaseManagerHelper, so an update is always a full rewrite of the row. The two search
 * methods build a raw SQL WHERE text from a JSON query. They pass keyword text through
 * EscapeSqlText and comma-separated id lists through ToSqlInList before splicing them into the
 * SQL. Apart from GoodsPageList and GetAllGoods, every public method wraps its work in a try block
 * and reports failures through the AjaxResult it returns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;
using Newtonsoft.Json.Linq;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util;
using OBTEDEX.Data;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 功能描述    ：商品本地数据管理类
    /// </summary>
    public partial class GoodsBusiness : BaseBusiness, IGoodsBusiness
    {
        /// <summary>
        /// 保存商品
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="multiUnits"></param>
        /// <param name="shopGoodsPrice"></param>
        /// <param name="goodsImages"></param>
        /// <param name="goodsQRCode"></param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsReturnParam> AddGoods(GoodsEntity goods, List<GoodsMultiUnitsEntity> multiUnits, List<ShopGoodsPriceEntity> shopGoodsPrice, List<GoodsImageEntity> goodsImages, GoodsQrCodeEntity goodsQRCode, List<GoodsMedicalinfo> goodsMedinfos)
        {
            // The goods row and each child table are written in a fixed pattern: delete every row
            // keyed by goods_id, then insert the supplied entities. Each list is therefore a full
            // replacement, and an empty list leaves no rows of that kind.
            try
            {
                //新增或编辑商品基本信息表
                BaseManagerHelper.Delete<GoodsEntity>(goods.goods_id);
                // Delete followed by AddEntity serves both as an insert for a new goods id and as
                // an overwrite for an existing one.
                BaseManagerHelper.AddEntity<GoodsEntity>(goods);

                //新增或编辑商品多单位
                BaseManagerHelper.Delete<GoodsMultiUnitsEntity>(new KeyValuePair<string, object>("goods_id", goods.goods_id));
                // Child entities are stored as given and their goods_id is not set here. They must
                // already carry goods.goods_id, or the next save's delete by goods_id will not
                // remove them.
                foreach (GoodsMultiUnitsEntity multiUnit in multiUnits)
                {
                    BaseManagerHelper.AddEntity<GoodsMultiUnitsEntity>(multiUnit);
                }

                //新增&修改 编码 商品价格
                BaseManagerHelper.Delete<ShopGoodsPriceEntity>(new KeyValuePair<string, object>("goods_id", goods.goods_id));
                foreach (ShopGoodsPriceEntity by in shopGoodsPrice)
                {
                    BaseManagerHelper.AddEntity<ShopGoodsPriceEntity>(by);
                }

                //新增&修改 编码 注册证等图片信息
                BaseManagerHelper.Delete<GoodsImageEntity>(new KeyValuePair<string, object>("goods_id", goods.goods_id));
                foreach (GoodsImageEntity image in goodsImages)
                {
                    BaseManagerHelper.AddEntity<GoodsImageEntity>(image);
                }

                //新增&修改 编码 药品信息
                BaseManagerHelper.Delete<GoodsMedicalinfo>(new KeyValuePair<string, object>("goods_id", goods.goods_id));
                // The medical-info rows follow the same delete-then-insert rule as the other child
                // tables.
                foreach (GoodsMedicalinfo item in goodsMedinfos)
                {
                    BaseManagerHelper.AddEntity(item);
                }

                //新增&修改 编码 商品二维码信息
                BaseManagerHelper.Delete<GoodsQrCodeEntity>(new KeyValuePair<string, object>("goods_id", goods.goods_id));
                // Exactly one QR-code entity is stored per save, replacing any rows with this
                // goods_id.
                BaseManagerHelper.AddEntity<GoodsQrCodeEntity>(goodsQRCode);

                // The result echoes the saved goods, units, prices and medical info. The images
                // and the QR code are not part of it.
                return Success(new SearchGoodsReturnParam
                {
                    goods = goods,
                    multiUnits = multiUnits,
                    shopGoodsPrice = shopGoodsPrice,
                    goodsMedinfos = goodsMedinfos
                });
            }
            catch (Exception e)
            {
                // Any exception from the steps above, including a null argument, becomes an Error
                // result with a null payload.
                return Error<SearchGoodsReturnParam>(e, null);
            }
        }

        /// <summary>
        /// 编辑商品
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="multiUnits"></param>
        /// <param name="shopGoodsPrice"></param>
        /// <param name="goodsImages"></param>
        /// <param name="goodsQRCode"></param>
        /// <returns></returns>
        public AjaxResult<SearchGoodsReturnParam> EditGoods(GoodsEntity goods, List<GoodsMultiUnitsEntity> multiUnits, List<ShopGoodsPriceEntity> shopGoodsPrice, List<GoodsImageEntity> goodsImages,GoodsQrCodeEntity goodsQRCode, List<GoodsMedicalinfo> goodsMedinfos)
        {
            // Does the same delete-then-insert replacement as AddGoods, so editing and adding
            // leave the same stored state.
            try
            {
                //新增或编辑商品基本信息表
                BaseManagerHelper.Delete<GoodsEntity>(goods.goods_id);
                BaseManagerHelper.AddEntity<GoodsEntity>(goods);

                //新增或编辑商品多单位
                BaseManagerHelper.Delete<GoodsMultiUnitsEntity>(new KeyValuePair<string, object>("goods_id", goods.goods_id));
                foreach (GoodsMultiUnitsEntity multiUnit in multiUnits)
                {
                    BaseManagerHelper.AddEntity<GoodsMultiUnitsEntity>(multiUnit);
                }

                //新增&修改 编码 商品价格
                BaseManagerHelper.Delete<ShopGoodsPriceEntity>(new KeyValuePair<string, object>("goods_id", goods.goods_id));
                foreach (ShopGoodsPriceEntity by in shopGoodsPrice)
                {
                    BaseManagerHelper.AddEntity<ShopGoodsPriceEntity>(by);
                }

                //新增&修改 编码 注册证等图片信息
                BaseManagerHelper.Delete<GoodsImageEntity>(new KeyValuePair<string, object>("goods_id", goods.goods_id));
                foreach (GoodsImageEntity image in goodsImages)
                {
                    BaseManagerHelper.AddEntity<GoodsImageEntity>(image);
                }

                //新增&修改 编码 药品信息
                BaseManagerHelper.Delete<GoodsMedicalinfo>(new KeyValuePair<string, object>("goods_id", goods.goods_id));
                foreach (GoodsMedicalinfo item in goodsMedinfos)
                {
                    BaseManagerHelper.AddEntity<GoodsMedicalinfo>(item);
                }

                //新增&修改 编码 商品二维码信息
                BaseManagerHelper.Delete<GoodsQrCodeEntity>(new KeyValuePair<string, object>("goods_id", goods.goods_id));
                BaseManagerHelper.AddEntity<GoodsQrCodeEntity>(goodsQRCode);

                return Success(new SearchGoodsReturnParam
                {
                    goods = goods,
                    multiUnits = multiUnits,
                    shopGoodsPrice = shopGoodsPrice,
                    goodsMedinfos = goodsMedinfos
                });
            }
            catch (Exception e)
            {
                return Error<SearchGoodsReturnParam>(e, null);
            }
        }

        /// <summary>
        /// 商品列表
        /// </summary>
        /// <param name="pagination">分页参数</param>
        /// <param name="queryJson">查询条件</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<GoodsEntity>> GoodsPageList(Pagination pagination, string queryJson)
        {
            PaginationResult<GoodsEntity> result = new PaginationResult<GoodsEntity>();

            // A null or unparsable query gives a null jarr, and the criteria then stay " 1=1 ",
            // which matches all goods.
            JObject jarr = Json.ToJObject(queryJson);
            string criteria = " 1=1 ";
            if (jarr != null)
            {
                // A filter is applied only when its key is present and its text is not empty. Each
                // filter that applies is ANDed onto the criteria.
                if (jarr["goods_idlist"] != null && jarr["goods_idlist"].ToString() != "")
                {
                    // The id list goes through ToSqlInList. For example, "1,2,3" becomes "goods_id
                    // in (1,2,3)".
                    criteria = criteria + string.Format(" and goods_id in ({0})", ToSqlInList(jarr["goods_idlist"].ToString()));
                }

                if (jarr["brand_idlist"] != null && jarr["brand_idlist"].ToString() != "")
                {
                    criteria = criteria + string.Format(" and brand_id in ({0})", ToSqlInList(jarr["brand_idlist"].ToString()));
                }

                if (jarr["goods_class_idlist"] != null && jarr["goods_class_idlist"].ToString() != "")
                {
                    criteria = criteria + string.Format(" and goods_class_id in ({0})", ToSqlInList(jarr["goods_class_idlist"].ToString()));
                }

                if (jarr["keyword"] != null && jarr["keyword"].ToString() != "")
                {
                    string keyword = jarr["keyword"].ToString();
                    // A keyword that is a goods QR-code URL matches the qrcode column exactly. Any
                    // other keyword becomes a substring search.
                    if (ValidateUtil.IsQRCodeURL(keyword))
                    {
                        // Only in the keyword branches of this method are the matches limited to
                        // goods with is_deleted=0 and status=1. Without a keyword, deleted and
                        // disabled goods are returned too.
                        criteria = criteria + " and (qrcode='" + EscapeSqlText(ValidateUtil.GetGoodsQRCodeInURL(keyword)) + "') AND is_deleted=0 AND status=1";
                    }
                    else
                    {
                        // The same escaped keyword fills every {0}, so one term is searched across
                        // code, names, pinyin code, barcode and registration fields. Single quotes
                        // are doubled, but % and _ in the keyword still act as LIKE wildcards.
                        criteria = criteria + string.Format(" and (goods_code like '%{0}%' or goods_name like '%{0}%' or goods_short_name like '%{0}%' or goods_pycode like '%{0}%' or barcode like '%{0}%' or registration_number LIKE '%{0}%' or registration_holder LIKE '%{0}%' ) AND is_deleted=0 AND status=1", EscapeSqlText(keyword));
                    }
                }

                if (jarr["toxicity_list"] != null && jarr["toxicity_list"].ToString() != "")
                {
                    criteria = criteria + string.Format(" and toxicity_grade_id in ({0})", ToSqlInList(jarr["toxicity_list"].ToString()));
                }
            }

            // There is no try block in this method, so errors from parsing or querying reach the
            // caller as exceptions.
            var goodsList = BaseManagerHelper.GetListWhere<GoodsEntity>(criteria);
            // The total count is written into the caller's Pagination object before paging, so
            // records reflects every match.
            pagination.records = goodsList.Count();
            // Paging is done in memory on the full list. For example, page 3 with rows 20 skips 40
            // items and takes the next 20.
            goodsList = goodsList.Skip<GoodsEntity>(pagination.rows * (pagination.page - 1)).Take(pagination.rows).ToList();
            
            result = new PaginationResult<GoodsEntity>
            {
                data = goodsList,
                page = pagination.page,
                rows = pagination.rows,
                records = pagination.records
            };
            return Success(result);

        }

        /// <summary>
        /// 获取单位列表
        /// </summary>
        /// <param name="orgId">机构ID</param>
        /// <returns></returns>
        public AjaxResult<List<GoodsMultiUnitsEntity>> GoodsMultiUnitsList(long orgId)
        {
            try
            {
                // orgId is a long, so the concatenated condition holds only digits after "org_id =
                // ".
                string sqlWhere = string.Format(@" org_id = " + orgId);
                var goodsUnitList = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(sqlWhere);
                return Success(goodsUnitList);
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so failures here reach the caller instead
                // of becoming an Error result.
                throw;
            }
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveGoods(long goodsID)
        {
            try
            {
                // Soft-deletes the goods: the row is kept with is_deleted set to 1 and written
                // back by delete and re-add.
                var goods = BaseManagerHelper.GetEntity<GoodsEntity>(goodsID);
                goods.is_deleted = 1;
                BaseManagerHelper.Delete<GoodsEntity>(goodsID);
                BaseManagerHelper.AddEntity<GoodsEntity>(goods);
                return Success(true);
            }
            catch (Exception e)
            {
                return Error<bool>(e,false);
            }
        }

        /// <summary>
        /// 启用商品
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public AjaxResult<bool> StartGoods(long goodsID)
        {
            try
            {
                var goods = BaseManagerHelper.GetEntity<GoodsEntity>(goodsID);
                // Sets status to 1 and rewrites the row the same way. Keyword searches in
                // GoodsPageList only return goods with status 1.
                goods.status = 1;
                BaseManagerHelper.Delete<GoodsEntity>(goodsID);
                BaseManagerHelper.AddEntity<GoodsEntity>(goods);
                return Success(true);
            }
            catch (Exception e)
            {
                return Error<bool>(e, false);

            }
        }

        /// <summary>
        /// 禁用商品
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public AjaxResult<bool> StopGoods(long goodsID)
        {
            try
            {
                var goods = BaseManagerHelper.GetEntity<GoodsEntity>(goodsID);
                // Sets status to 0 and rewrites the row, which hides the goods from GoodsPageList
                // keyword searches.
                goods.status = 0;
                BaseManagerHelper.Delete<GoodsEntity>(goodsID);
                BaseManagerHelper.AddEntity<GoodsEntity>(goods);
                return Success(true);
            }
            catch (Exception e)
            {
                return Error<bool>(e, false);
            }
        }

        /// <summary>
        /// 获取商品二维码信息
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public AjaxResult<GoodsQrCodeEntity> GetGoodsQRCodeInfo(long goodsID)
        {
            try
            {
                // goodsID is a long, so the formatted condition holds only a number.
                var goodsQrcode = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>(string.Format(" goods_id={0} ", goodsID));
                if (goodsQrcode != null && goodsQrcode.Count > 0)
                {
                    // When several rows share the goods_id, the first one returned is used.
                    return Success(goodsQrcode.FirstOrDefault());
                }
                // No matching row is still a success, with a null payload.
                return Success<GoodsQrCodeEntity>(null);
            }
            catch (Exception e)
            {
                return Error<GoodsQrCodeEntity>(e, null);
            }
        }

        /// <summary>
        /// Applies the same filters as GoodsPageList, without paging. Its keyword branches add no
        /// is_deleted or status condition, so deleted and disabled goods can match.
        /// </summary>
        public AjaxResult<List<GoodsEntity>> GetAllGoods(string queryJson)
        {
            JObject jarr = Json.ToJObject(queryJson);
            string criteria = " 1=1 ";

            if (jarr != null)
            {
                if (jarr["goods_idlist"] != null && jarr["goods_idlist"].ToString() != "")
                {
                    criteria = criteria + string.Format(" and goods_id in ({0})", ToSqlInList(jarr["goods_idlist"].ToString()));
                }
                if (jarr["brand_idlist"] != null && jarr["brand_idlist"].ToString() != "")
                {
                    criteria = criteria + string.Format(" and brand_id in ({0})", ToSqlInList(jarr["brand_idlist"].ToString()));
                }
                if (jarr["goods_class_idlist"] != null && jarr["goods_class_idlist"].ToString() != "")
                {
                    criteria = criteria + string.Format(" and goods_class_id in ({0})", ToSqlInList(jarr["goods_class_idlist"].ToString()));
                }

                if (jarr["keyword"] != null && jarr["keyword"].ToString() != "")
                {
                    string keyword = jarr["keyword"].ToString();
                    if (ValidateUtil.IsQRCodeURL(keyword))
                    {
                        criteria = criteria + " and (qrcode='" + EscapeSqlText(ValidateUtil.GetGoodsQRCodeInURL(keyword)) + "') ";
                    }
                    else
                    {
                        criteria = criteria + string.Format(" and (goods_code like '%{0}%' or goods_name like '%{0}%' or goods_short_name like '%{0}%' or goods_pycode like '%{0}%' or barcode like '%{0}%' or registration_number LIKE '%{0}%' or registration_holder LIKE '%{0}%' ) ", EscapeSqlText(keyword));
                    }
                }

                if (jarr["toxicity_list"] != null && jarr["toxicity_list"].ToString() != "")
                {
                    criteria = criteria + string.Format(" and toxicity_grade_id in ({0})", ToSqlInList(jarr["toxicity_list"].ToString()));
                }
            }
            // All matching rows are returned at once, and exceptions are not caught here.
            var goodsList = BaseManagerHelper.GetListWhere<GoodsEntity>(criteria);
            return Success(goodsList);
        }

        /// <summary>
        /// 删除商品二维码
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public AjaxResult<bool> DeleteGoodsQRCode(long goodsID)
        {
            try
            {
                // Clears the qrcode column on the goods and rewrites the row. After this, the
                // QR-URL branch of the searches no longer finds the goods.
                var goods = BaseManagerHelper.GetEntity<GoodsEntity>(goodsID);
                goods.qrcode = string.Empty;
                BaseManagerHelper.Delete<GoodsEntity>(goodsID);
                BaseManagerHelper.AddEntity<GoodsEntity>(goods);

                // The separate QR-code rows are then removed one by one by their own
                // goods_qr_code_id, not by goods_id.
                var goodsQrcode = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>(string.Format(" goods_id={0} ",goodsID));
                if (goodsQrcode!=null && goodsQrcode.Any())
                {
                    foreach (var qrcode in goodsQrcode)
                    {
                        BaseManagerHelper.Delete<GoodsQrCodeEntity>(qrcode.goods_qr_code_id);
                    }
                }
                // Having no QR-code rows is still reported as success.
                return Success(true);
            }
            catch (Exception e)
            {
                return Error<bool>(e, false);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubling single quotes keeps a value inside a quoted SQL literal. For example,
            // O'Neil becomes O''Neil, and null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将逗号分隔的值列表转换为SQL IN 列表
        /// </summary>
        private static string ToSqlInList(string value)
        {
            var items = new List<string>();
            // Each comma-separated part is trimmed and handled on its own. An empty part, as in
            // "1,,2", becomes the literal ''.
            foreach (string part in value.Split(','))
            {
                string item = part.Trim();
                // A part already wrapped in single quotes is unwrapped and its doubled quotes are
                // undone. This way it is not quoted or escaped twice.
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                long number;
                // A part that parses as a long in the invariant culture is written as a bare
                // number, so "'5'" and " 007" become 5 and 7. Any other part is escaped and
                // wrapped in quotes.
                items.Add(long.TryParse(item, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                    ? number.ToString(CultureInfo.InvariantCulture)
                    : "'" + EscapeSqlText(item) + "'");
            }
            // For example, "1, 'a''b', x" becomes "1,'a''b','x'".
            return string.Join(",", items);
        }
    }
}
