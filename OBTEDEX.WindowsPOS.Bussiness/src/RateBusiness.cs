/*
 * Fronts tax rate maintenance: paging queries go only to the server, while removal and saving go
 * to the server first. Removal and saving are mirrored into the local store after a success
 * result. The caller always receives the server's AjaxResult, and the local call's outcome is not
 * looked at.
 */
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 描 述：商品税率业务
    /// 日 期：2018-03-03 22:45
    /// </summary>
    public class RateBusiness : IRateBusiness
    {
        /// <summary>
        /// 实例变量
        /// </summary>
        private static RateBusiness _RateBusiness;
        /// <summary>
        /// 静态变量值
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 得到RateBusiness实例
        /// </summary>
        public static RateBusiness Instance
        {
            // Lazy singleton; the lock around the null check keeps concurrent first reads from
            // each constructing an instance.
            get
            {
                lock (_Obj)
                {
                    if (_RateBusiness == null)
                    {
                        _RateBusiness = new RateBusiness();
                    }

                    return _RateBusiness;
                }
            }
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        private RateBusiness()
        {
        }


        #region 商品税率信息
        /// <summary>
        /// 商品税率信息列表
        /// </summary>
        /// <param name="pagination">分页参数</param>
        /// <param name="queryJson">查询条件</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<base_rateEntity>> RatePageList(Pagination pagination, string queryJson)
        {
            return WebBussiness.Instance.RateBusiness.RatePageList(pagination, queryJson);
        }
        /// <summary>
        /// 删除商品税率信息
        /// </summary>
        /// <param name="KeyValue">主键值</param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveRate(long KeyValue)
        {
            AjaxResult<bool> r = WebBussiness.Instance.RateBusiness.RemoveRate(KeyValue);
            // The local rate with this key is removed only once the server reports success, so a
            // failed server delete leaves the local rate in place.
            if (r.type == ResultType.success)
            {

                LocalBussiness.Instance.RateBusiness.RemoveRate(KeyValue);
            }

            return r;
        }
        /// <summary>
        /// 保存商品税率信息表单（新增、修改）
        /// </summary>
        /// <param name="rate">商品税率信息实体</param>
        /// <returns></returns>
        public AjaxResult<CreateCommodityRateParam> SaveRate(base_rateEntity rate)
        {
            AjaxResult<CreateCommodityRateParam> r = WebBussiness.Instance.RateBusiness.SaveRate(rate);
            if (r.type == ResultType.success)
            {

                // The local save uses the rate carried back in resultdata rather than the
                // argument, so the server's version of that entity is what gets stored locally.
                LocalBussiness.Instance.RateBusiness.SaveRate(r.resultdata.rate);
            }

            return r;

        }


        #endregion


        #endregion
    }
}
