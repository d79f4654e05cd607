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
                var goods = BaseManagerHelper.GetEntity<GoodsEntity>(GoodsID);
                if (goods == null)
                {
                    return Error<SearchGoodsReturnParam>("商品不存在", 0, null);
                }
                return Success(ShopGoods(goods, ShopID));
            }
            catch (Exception e)
            {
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
                string criteria = " ifnull(is_deleted,0)=0 ";
                var jarr = string.IsNullOrEmpty(queryJson) ? null : Json.ToJObject(queryJson);
                if (jarr != null)
                {
                    // 列表查询传 keyWord，导出传 keyWords
                    Newtonsoft.Json.Linq.JToken keyWord = jarr["keyWord"] ?? jarr["keyWords"];
                    if (keyWord != null && keyWord.ToString() != "")
                    {
                        criteria += string.Format(" and (goods_code like '%{0}%' or goods_name like '%{0}%' or goods_short_name like '%{0}%' or goods_pycode like '%{0}%' or barcode like '%{0}%')", EscapeSqlText(keyWord.ToString()));
                    }
                    // -1 表示全部状态
                    if (jarr["status"] != null && jarr["status"].ToString() != "" && jarr["status"].ToString() != "-1")
                    {
                        criteria += string.Format(" and status={0}", jarr["status"].ToLong());
                    }
                    // 品牌、毒性下拉框选“全部”时传 "0"，不作筛选
                    if (jarr["brand"] != null && jarr["brand"].ToString() != "" && jarr["brand"].ToString() != "0")
                    {
                        criteria += string.Format(" and brand_id in ({0})", ToSqlInList(jarr["brand"].ToString()));
                    }
                    if (jarr["tox"] != null && jarr["tox"].ToString() != "" && jarr["tox"].ToString() != "0")
                    {
                        criteria += string.Format(" and toxicity_grade_id in ({0})", ToSqlInList(jarr["tox"].ToString()));
                    }
                    // 多个类别时用goodsClassIDs，单个类别用goodsClassID
                    if (jarr["goodsClassIDs"] != null && jarr["goodsClassIDs"].ToString() != "")
                    {
                        criteria += string.Format(" and goods_class_id in ({0})", ToSqlInList(jarr["goodsClassIDs"].ToString()));
                    }
                    else if (jarr["goodsClassID"] != null && jarr["goodsClassID"].ToLong() > 0)
                    {
                        criteria += string.Format(" and goods_class_id={0}", jarr["goodsClassID"].ToLong());
                    }
                }
                var goodsPage = PageList<GoodsEntity>(pagination, criteria).resultdata;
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
                string code = ValidateUtil.IsQRCodeURL(QRCode) ? ValidateUtil.GetGoodsQRCodeInURL(QRCode) : QRCode;
                var goods = BaseManagerHelper.GetListWhere<GoodsEntity>(string.Format("qrcode='{0}' and ifnull(is_deleted,0)=0", EscapeSqlText(code))).FirstOrDefault();
                if (goods == null)
                {
                    var goodsQrCode = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>(string.Format("qr_code='{0}' or qr_code='{1}'", EscapeSqlText(QRCode), EscapeSqlText(code))).FirstOrDefault();
                    goods = goodsQrCode == null ? null : BaseManagerHelper.GetEntity<GoodsEntity>(goodsQrCode.goods_id);
                }
                if (goods == null)
                {
                    return Error<SearchGoodsReturnParam>("未找到该二维码对应的商品", 0, null);
                }
                var result = ShopGoods(goods, GlobalShopID());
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
                var goodsQrCode = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>(string.Format("yun_goods_id={0}", QRCode.ToLong())).FirstOrDefault();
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
                var goodsList = BaseManagerHelper.GetListWhere<GoodsEntity>(string.Format("registration_number='{0}' and ifnull(is_deleted,0)=0", EscapeSqlText(QRCode)));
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
                string code = ValidateUtil.IsQRCodeURL(QRCode) ? ValidateUtil.GetGoodsQRCodeInURL(QRCode) : QRCode;
                var goodsIds = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>(string.Format("qr_code='{0}' or qr_code='{1}'", EscapeSqlText(QRCode), EscapeSqlText(code))).Select(T => T.goods_id);
                var goodsList = BaseManagerHelper.GetListWhere<GoodsEntity>(string.Format("qrcode='{0}' and ifnull(is_deleted,0)=0", EscapeSqlText(code)));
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
                return Success(BaseManagerHelper.GetListWhere<GoodsEntity>(string.Format("goods_code='{0}'", orgId)).FirstOrDefault());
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
            return new SearchGoodsReturnParam
            {
                goods = goods,
                QrCode = goods.qrcode,
                multiUnits = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(string.Format("goods_id={0}", goods.goods_id)),
                shopGoodsPrice = BaseManagerHelper.GetListWhere<ShopGoodsPriceEntity>(string.Format("goods_id={0} and shop_id={1}", goods.goods_id, shopID)),
                GoodsImages = BaseManagerHelper.GetListWhere<GoodsImageEntity>(string.Format("goods_id={0}", goods.goods_id)),
                GoodsQRCode = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>(string.Format("goods_id={0}", goods.goods_id)).FirstOrDefault(),
                goodsMedinfos = BaseManagerHelper.GetListWhere<GoodsMedicalinfo>("goods_id=@goods_id", new Dictionary<string, object> { { "goods_id", goods.goods_id } }),
                stockQty = BaseManagerHelper.GetListWhere<StockQtyEntity>(string.Format("goods_id={0}", goods.goods_id)).FirstOrDefault(),
            };
        }

        /// <summary>
        /// 本地商品转为关联商品项目（product_id为云商品编号）
        /// </summary>
        private GoodsMultiEntity ToGoodsMulti(GoodsEntity goods)
        {
            var goodsQrCode = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>(string.Format("goods_id={0}", goods.goods_id)).FirstOrDefault();
            var brand = BaseManagerHelper.GetEntity<base_brandEntity>(goods.brand_id);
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
        /// 当前登录门店
        /// </summary>
        private static long GlobalShopID()
        {
            return OBTEDEX.WindowsPOS.CommomData.GlobalData.LoginMessage == null ? 0 : OBTEDEX.WindowsPOS.CommomData.GlobalData.LoginMessage.ShopID;
        }
    }
}
