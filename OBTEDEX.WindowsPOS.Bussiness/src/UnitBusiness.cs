/*
 * Unit maintenance that treats the remote service as the source of truth. Listing is read from the
 * service only. Removing and saving call the service first and change the local store only when
 * the service reports success, so a non-success remote result leaves local data as it was. Nothing
 * here catches exceptions, so a throw from either layer reaches the caller.
 */
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Data;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class UnitBusiness : IUnitBusiness
    {
        static UnitBusiness _UnitBusiness;

        private static readonly object _Obj = new object();

        /// <summary>
        /// Creates the single instance lazily under a lock, so concurrent first calls still share
        /// one object.
        /// </summary>
        public static UnitBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_UnitBusiness == null)
                    {
                        _UnitBusiness = new UnitBusiness();
                    }
                    return _UnitBusiness;
                }
            }
        }

        private UnitBusiness()
        {
        }

        /// <summary>
        /// 分页查询商品单位
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_unitEntity>> UnitPageList(Pagination pagination, string queryJson)
        {
            // There is no local fallback for listing.
            return WebBussiness.Instance.UnitBusiness.UnitPageList(pagination, queryJson);
        }

        /// <summary>
        /// 删除单位
        /// </summary>
        /// <param name="KeyValue"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveUnit(long KeyValue)
        {
            // The remote result is returned as it is, whatever the local delete does; the local
            // return value is ignored.
            AjaxResult<bool> result = WebBussiness.Instance.UnitBusiness.RemoveUnit(KeyValue);

            //调用远程接口成功后再处理本地数据
            if (result.type == ResultType.success)
            {
                LocalBussiness.Instance.UnitBusiness.RemoveUnit(KeyValue);
            }
            return result;
        }

        /// <summary>
        /// 保存单位
        /// </summary>
        /// <param name="unit">单位</param>
        /// <returns></returns>
        public AjaxResult<CreateCommodityUnitParam> SaveUnit(sys_unitEntity unit)
        {
            AjaxResult<CreateCommodityUnitParam> result = WebBussiness.Instance.UnitBusiness.SaveUnit(unit);

            //调用远程接口成功后再处理本地数据
            if (result.type == ResultType.success)
            {
                // Mirrors the unit returned by the service rather than the caller's argument. The
                // local result is ignored.
                LocalBussiness.Instance.UnitBusiness.SaveUnit(result.resultdata.unit);
            }
            return result;
        }
    }
}
