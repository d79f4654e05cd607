/*
 * Reads and replaces the SMS setting record kept for one shop and organization pair. Both methods
 * select rows with the same shop_id and org_id filter through BaseManagerHelper. Saving deletes
 * the first existing match, then inserts the given entity with a new id and creation timestamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;


namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    public class SmsSettingBusiness : BaseBusiness,ISmsSettingBusiness
    {

        public SmsSettingEntity GetSmsSetting(long orgId, long shopId)
        {
            string where = string.Format("shop_id={0} and  org_id ={1} ", shopId,orgId);
            List<SmsSettingEntity> list = BaseManagerHelper.GetListWhere<SmsSettingEntity>(where);

           // Returns null when no row matches; if several rows match, only the first is returned.
           if(list==null||list.Count<=0)
               return null;
           return list.FirstOrDefault();
          
        }

        public bool SaveSmsSettting(SmsSettingEntity setting)
        {
            if (setting==null)
                return false;
            // Any id already on the incoming entity is overwritten, so each save stores the
            // setting under a newly generated id.
            setting.sms_setting_id = IdWorker.Instance.CreateID();
            setting.created_time=GlobalData.SystemDataNow.ToTimestampOnSec();
            string where = string.Format("shop_id={0} and  org_id ={1} ", setting.shop_id, setting.org_id);
            List<SmsSettingEntity> list = BaseManagerHelper.GetListWhere<SmsSettingEntity>(where);

            if (list != null && list.Count > 0)
            {
                SmsSettingEntity old = list.FirstOrDefault();
                int effected = BaseManagerHelper.Delete<SmsSettingEntity>(old.sms_setting_id);
                // If the delete affects no rows, the new setting is not inserted and the save
                // returns false.
                if (effected > 0)
                    return BaseManagerHelper.AddEntity(setting) > 0;
                else
                    return false;
            }
            else
            {
                return BaseManagerHelper.AddEntity(setting) > 0;
            }
          
        }
    }
}
