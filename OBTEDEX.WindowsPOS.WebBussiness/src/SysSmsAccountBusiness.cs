/*
 * Looks up one shop's SMS account by posting orgId and ShopId, in that order, with the method's
 * reflection info through RequestTool.Instance.Post, and returns the typed reply unchanged.
 */
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class SysSmsAccountBusiness : ISysSmsAccountBusiness
    {
        public AjaxResult<sys_sms_accountEntity> ReceiveSmsAccountInfoByShop(long orgId, long ShopId)
        {
            return RequestTool.Instance.Post<AjaxResult<sys_sms_accountEntity>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { orgId, ShopId });
        }
    }
}
