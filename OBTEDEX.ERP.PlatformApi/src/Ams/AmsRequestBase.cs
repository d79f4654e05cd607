/*
 * Builds a string-dictionary payload: the constructor writes the user and org IDs into the given
 * or a new dictionary, changing the caller's dictionary; existing UserId or OrgId keys make Add
 * throw.
 */
using System.Collections.Generic;

namespace OBTEDEX.ERP.PlatformApi.Ams
{
    public class AmsRequestBase
    {
        public AmsRequestBase(long userId, long orgId, Dictionary<string, string> data = null)
        {
            if(data==null)
            {
                data =new Dictionary<string,string>(); 
            }
            UserId = userId;
            OrgId = orgId;
            data.Add("UserId", userId.ToString());
            data.Add("OrgId", orgId.ToString());
            Data = data;
        }
        public long UserId { get; set; }
        public long OrgId { get; set; }
        public Dictionary<string, string> Data { get; set; }
    }
}
