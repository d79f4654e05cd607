/*
 * Reads and saves SMS settings through LocalBussiness only, with no server call. Unlike most of
 * these wrappers, it returns plain values (the settings entity and a bool) instead of an
 * AjaxResult, and it lets exceptions reach the caller.
 */
using System;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    //短信设置业务实现类
    public class SmsSettingBusiness : ISmsSettingBusiness
    {
        /// <summary>
        /// Lock guarding lazy creation of the shared instance.
        /// </summary>
        private static readonly object looker = new object();
        private static SmsSettingBusiness instance;
        public static SmsSettingBusiness Instance
        {
            get
            {
                lock (looker)
                {
                    // Creation and return both happen under the lock.
                    if (instance == null) instance = new SmsSettingBusiness();
                    return instance;
                }
            }
        }
        /// <param name="orgId"></param>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public SmsSettingEntity GetSmsSetting(long orgId, long shopId)
        {
            // Whatever the local lookup returns, the entity or null, is passed back as is.
            var result = LocalBussiness.Instance.SmsSettingBusiness.GetSmsSetting(orgId, shopId);

            return result;
        }
        /// <summary>
        /// 保存短信设置
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        public bool SaveSmsSettting(SmsSettingEntity setting)
        {
            try
            {
                // Success is reported as the local call's bool result.
                var result = LocalBussiness.Instance.SmsSettingBusiness.SaveSmsSettting(setting);
                return result;
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, so callers see failures as exceptions rather
                // than as a false result.
                throw ex;
            }
        }
    }
}
