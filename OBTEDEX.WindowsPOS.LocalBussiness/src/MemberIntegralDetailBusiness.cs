/*
 * Stores one member point detail entry locally by deleting any row with its id and inserting the
 * given entity, so saving the same entry twice leaves a single row.
 */
using System;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 会员积分业务类
    /// </summary>
    public class MemberIntegralDetailBusiness :BaseBusiness, IMemberIntegralDetailBusiness
    {
        /// <summary>
        /// 会员添加会员积分明细
        /// </summary>
        /// <param name="MbIntegralDetail">会员积分</param>
        /// <returns>返回成功失败</returns>
        public AjaxResult<bool> AddMbIntegralDetail(mb_integral_detailEntity MbIntegralDetail)
        {
            try
            {
                BaseManagerHelper.Delete<mb_integral_detailEntity>(MbIntegralDetail.mb_integral_detail_id);
                BaseManagerHelper.AddEntity(MbIntegralDetail);
            }
            catch (Exception)
            {
                // Unlike the other business methods, a failure is rethrown to the caller rather
                // than turned into an error result.
                throw;
            }
            return Success(true);
        }
    }
}
