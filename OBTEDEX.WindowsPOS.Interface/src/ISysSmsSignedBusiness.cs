/*
 * Contract with one call that returns a single SMS signature entity for a given organization and
 * shop.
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
    /// 商家签名
    /// </summary>
    public interface ISysSmsSignedBusiness
    {
        AjaxResult<sys_sms_signedEntity> SearchSignedSingle(long orgId, long shopId);
    }
}
