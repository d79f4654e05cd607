/*
 * Toxicity grades are saved, removed and listed page by page by posting each method's reflected
 * MethodBase and arguments through RequestTool.Instance. Replies are returned as received, with no
 * local checks or state.
 */
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class ToxicityGradeBusiness : IToxicityGradeBusiness
    {
        public AjaxResult<CreateCommodityToxicityGradeParam> SaveToxicityGrade(base_toxicity_gradeEntity toxicity)
        {
            return RequestTool.Instance.Post<AjaxResult<CreateCommodityToxicityGradeParam>>(System.Reflection.MethodBase.GetCurrentMethod(),
                toxicity);
        }

        /// <summary>
        /// Removal sends only KeyValue and expects an AjaxResult wrapping a bool.
        /// </summary>
        public AjaxResult<bool> RemoveToxicityGrade(long KeyValue)
        {
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(),
                KeyValue);
        }

        /// <summary>
        /// Pagination goes first, then the JSON filter string, which is passed through without
        /// parsing.
        /// </summary>
        public AjaxResult<PaginationResult<base_toxicity_gradeEntity>> ToxicityGradePageList(Pagination pagination,
            string queryJson)
        {
            return
                RequestTool.Instance.Post<AjaxResult<PaginationResult<base_toxicity_gradeEntity>>>(
                    System.Reflection.MethodBase.GetCurrentMethod(), pagination, queryJson);
        }
    }
}
