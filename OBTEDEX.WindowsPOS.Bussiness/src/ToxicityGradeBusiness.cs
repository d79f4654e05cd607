/*
 * Handles toxicity grades like the brand wrapper: page lists come only from WebBussiness. Deletes
 * and saves go to the web side first and are repeated through LocalBussiness only when the web
 * result is success. One shared instance comes from Instance.
 */
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class ToxicityGradeBusiness : IToxicityGradeBusiness
    {
        #region "构造函数"
        private ToxicityGradeBusiness() { }
        private static ToxicityGradeBusiness _ToxicityGradeBusiness;
        private static readonly object _Obj = new object();
        /// <summary>
        /// Created once under _Obj, which is locked on every read.
        /// </summary>
        public static ToxicityGradeBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_ToxicityGradeBusiness == null)
                    {
                        _ToxicityGradeBusiness = new ToxicityGradeBusiness();
                    }
                    return _ToxicityGradeBusiness;
                }
            }
        }

        #endregion
        /// <summary>
        ///   获取毒性分类分页信息
        /// </summary>
        /// <param name="pagination">分页信息</param>
        /// <param name="queryJson">查询条件</param>
        /// <returns>返回实体</returns>
        public AjaxResult<PaginationResult<base_toxicity_gradeEntity>> ToxicityGradePageList(Pagination pagination, string queryJson)
        {
            return WebBussiness.Instance.ToxicityGradeBusiness.ToxicityGradePageList(pagination, queryJson);
        }
        /// <summary>
        /// 删除毒性分类
        /// </summary>
        /// <param name="KeyValue"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveToxicityGrade(long KeyValue)
        {
            // The web delete runs first. If it does not report success, the local store is left
            // unchanged.
            AjaxResult<bool> result = WebBussiness.Instance.ToxicityGradeBusiness.RemoveToxicityGrade(KeyValue);
            if (result.type == ResultType.success)
            {
                // The local return value is ignored, so the caller always gets the web result. An
                // exception here reaches the caller after the web delete has already happened.
                LocalBussiness.Instance.ToxicityGradeBusiness.RemoveToxicityGrade(KeyValue);
            }
            return result;
        }

        /// <summary>
        ///  保存毒性分类实体
        /// </summary>
        /// <param name="toxicity">毒性分类实体</param>
        /// <returns>返回是否保存成功</returns>
        public AjaxResult<CreateCommodityToxicityGradeParam> SaveToxicityGrade(base_toxicity_gradeEntity toxicity)
        {
            AjaxResult<CreateCommodityToxicityGradeParam> result = WebBussiness.Instance.ToxicityGradeBusiness.SaveToxicityGrade(toxicity);
            if (result.type == ResultType.success)
            {
                // The local store saves the toxicity entity from the returned result rather than
                // the argument, so it holds what the web side sent back. An exception here is not
                // caught.
                LocalBussiness.Instance.ToxicityGradeBusiness.SaveToxicityGrade(result.resultdata.toxicity);
            }
            return result;
        }
    }
}
