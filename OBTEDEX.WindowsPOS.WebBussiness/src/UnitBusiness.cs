/*
 * Unit records are saved, removed by key and listed page by page through RequestTool.Instance.
 * Each method posts its own reflected MethodBase with its arguments and returns the typed
 * AjaxResult directly.
 */
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using System.Reflection;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class UnitBusiness:IUnitBusiness
    {
        /// <summary>
        /// The reply carries a CreateCommodityUnitParam, not the saved entity.
        /// </summary>
        public AjaxResult<CreateCommodityUnitParam> SaveUnit(sys_unitEntity unit)
        {
            return RequestTool.Instance.Post<AjaxResult<CreateCommodityUnitParam>>(MethodBase.GetCurrentMethod(),
                unit);
        }

        public AjaxResult<bool> RemoveUnit(long KeyValue)
        {
            return
                RequestTool.Instance.Post<AjaxResult<bool>>
                    (System.Reflection.MethodBase.GetCurrentMethod(), KeyValue);
        }

        /// <summary>
        /// Pagination comes before queryJson in the posted arguments.
        /// </summary>
        public AjaxResult<PaginationResult<sys_unitEntity>> UnitPageList(Pagination pagination,
            string queryJson)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<sys_unitEntity>>>(
                System.Reflection.MethodBase.GetCurrentMethod(),
                pagination,
                queryJson);
        }
    }
}
