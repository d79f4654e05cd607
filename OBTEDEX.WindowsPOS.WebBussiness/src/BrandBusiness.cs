/*
 * Brand saving, removal and paged listing all go through the shared RequestTool singleton. Each
 * method posts its own reflected MethodBase together with its arguments and returns the typed
 * AjaxResult unchanged, with no local state or checks.
 */
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class BrandBusiness : IBrandBusiness
    {
        /// <summary>
        /// The brand entity is passed as is, and the reply carries a CreateCommodityBrandParam
        /// rather than the entity itself.
        /// </summary>
        public AjaxResult<CreateCommodityBrandParam> SaveBrand(base_brandEntity brand)
        {
            return RequestTool.Instance.Post<AjaxResult<CreateCommodityBrandParam>>(MethodBase.GetCurrentMethod(),
               brand);
        }

        public AjaxResult<bool> RemoveBrand(long KeyValue)
        {
            return
                RequestTool.Instance.Post<AjaxResult<bool>>
                    (System.Reflection.MethodBase.GetCurrentMethod(), KeyValue);
        }

        public AjaxResult<PaginationResult<base_brandEntity>> BrandPageList(Pagination pagination,
            string queryJson)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<base_brandEntity>>>(
                System.Reflection.MethodBase.GetCurrentMethod(),
                pagination,
                queryJson);
        }
    }
}
