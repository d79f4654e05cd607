/*
 * Contract for toxicity grade upkeep, with paging by query string, removal by key and a save call
 * for the whole entity.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Interface
{
    /// <summary>
    /// 毒性等级
    /// </summary>
    public interface IToxicityGradeBusiness
    {
        /// <summary>
        /// Takes one long key, so each call removes a single grade.
        /// </summary>
        AjaxResult<bool> RemoveToxicityGrade(long KeyValue);
        /// <summary>
        /// Answers with a CreateCommodityToxicityGradeParam instead of a flag.
        /// </summary>
        AjaxResult<CreateCommodityToxicityGradeParam> SaveToxicityGrade(base_toxicity_gradeEntity toxicity);
        AjaxResult<PaginationResult<base_toxicity_gradeEntity>> ToxicityGradePageList(Pagination pagination, string queryJson);
    }
}
