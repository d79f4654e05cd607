/*
 * Contract with one call that returns a shop's SMS account entity, selected by both the
 * organization id and the shop id.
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
    /// 商家号码
    /// </summary>
    public interface ISysSmsAccountBusiness
    {
        AjaxResult<sys_sms_accountEntity> ReceiveSmsAccountInfoByShop(long orgId, long ShopId);
    }
}
