/*
 * Maintains toxicity grade records locally: it removes them physically by id, saves them by
 * replacing any row with the same id, and lists them in pages filtered from a JSON query. Removal
 * lets errors propagate to the caller, while saving wraps them in an error result.
 */
using System;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util;
using Newtonsoft.Json.Linq;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.PublicData.Enumeration;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 毒性等级
    /// </summary>
    public class ToxicityGradeBusiness : BaseBusiness, IToxicityGradeBusiness
    {
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="KeyValue"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveToxicityGrade(long KeyValue)
        {
            try
            {
                //物理删除
                BaseManagerHelper.Delete<base_toxicity_gradeEntity>(KeyValue);
            }
            catch (Exception)
            {
                // A failed delete is rethrown, so true is returned only after Delete completes
                // without an exception.
                throw;
            }

            return Success<bool>(true);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="toxicity"></param>
        /// <returns></returns>
        public AjaxResult<CreateCommodityToxicityGradeParam> SaveToxicityGrade(base_toxicity_gradeEntity toxicity)
        {
            try
            {
                // Deleting by toxicity_grade_id before adding lets the same save path handle both
                // new and existing grades; the saved entity is returned as passed in.
                BaseManagerHelper.Delete<base_toxicity_gradeEntity>(toxicity.toxicity_grade_id);
                BaseManagerHelper.AddEntity<base_toxicity_gradeEntity>(toxicity);
                return Success<CreateCommodityToxicityGradeParam>(new CreateCommodityToxicityGradeParam
                {
                    toxicity = toxicity             
                });
            }
            catch (Exception ex)
            {
                return Error<CreateCommodityToxicityGradeParam>(ex, null);
            }
        }

        /// <summary>
        /// 分页获取毒性等级
        /// </summary>
        /// <param name="pagination">分页参数</param>
        /// <param name="queryJson">查询条件（orgId、keyword）</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<base_toxicity_gradeEntity>> ToxicityGradePageList(Pagination pagination, string queryJson)
        {
            // QueryWhere builds the condition and its parameters from queryJson, passing
            // toxicity_grade_name, and PageList applies them together with the pagination.
            return PageList<base_toxicity_gradeEntity>(pagination, QueryWhere(queryJson, out var parameters, "toxicity_grade_name"), parameters);
        }
    }
}
