/*
 * Fetches one sys_sms_signedEntity for an organization and shop by posting orgId then shopId
 * through RequestTool.Instance.Post, and returns the typed reply unchanged.
 */
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class SysSmsSignedBusiness : ISysSmsSignedBusiness
    {
        public AjaxResult<sys_sms_signedEntity> SearchSignedSingle(long orgId, long shopId)
        {
            return RequestTool.Instance.Post<AjaxResult<sys_sms_signedEntity>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { orgId, shopId });
        }
    }
}
