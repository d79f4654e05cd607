/*
 * Handles brand data by passing every call to WebBussiness. Deletes and saves are then repeated on
 * the local store from LocalBussiness, but only when the web call reports success. Page lists are
 * read from the web side only. One shared instance is handed out through Instance.
 */
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class BrandBusiness : IBrandBusiness
    {
        #region "构造函数"
        private BrandBusiness() { }
        private static BrandBusiness _BrandBusiness;
        private static readonly object _Obj = new object();
        /// <summary>
        /// Created on first read. The lock is taken on every read, so callers arriving at the same
        /// time still share one instance.
        /// </summary>
        public static BrandBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_BrandBusiness == null)
                    {
                        _BrandBusiness = new BrandBusiness();
                    }
                    return _BrandBusiness;
                }
            }
        }

        #endregion
        /// <summary>
        ///   获取品牌分类
        /// </summary>
        /// <param name="pagination">分页信息</param>
        /// <param name="queryJson">查询条件</param>
        /// <returns>返回实体</returns>
        public AjaxResult<PaginationResult<base_brandEntity>> BrandPageList(Pagination pagination, string queryJson)
        {
            return WebBussiness.Instance.BrandBusiness.BrandPageList(pagination, queryJson);
        }
        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="KeyValue"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveBrand(long KeyValue)
        {
            // The local delete runs only after a successful web delete, and its own return value
            // is ignored, so the caller always gets the web result. An exception from the local
            // delete reaches the caller even though the web delete has already happened.
            AjaxResult<bool> result = WebBussiness.Instance.BrandBusiness.RemoveBrand(KeyValue);
            if (result.type == ResultType.success)
            {
                LocalBussiness.Instance.BrandBusiness.RemoveBrand(KeyValue);
            }
            return result;
        }

        /// <summary>
        ///  保存分类实体
        /// </summary>
        /// <param name="brand">分类实体</param>
        /// <returns>返回是否保存成功</returns>
        public AjaxResult<Model.ParameterModel.CreateCommodityBrandParam> SaveBrand(base_brandEntity brand)
        {
            AjaxResult<Model.ParameterModel.CreateCommodityBrandParam> result = WebBussiness.Instance.BrandBusiness.SaveBrand(brand);
            if (result.type == ResultType.success)
            {
                // The local copy is saved from the brand inside the returned result, not from the
                // brand argument, so it holds what the web side sent back.
                LocalBussiness.Instance.BrandBusiness.SaveBrand(result.resultdata.brand);
            }
            return result;
        }
    }
}
