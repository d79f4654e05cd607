/*
 * Holds a public-service result as a total count plus the data list of T.
 */
using System.Collections.Generic;

namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 公共服务接口返回的数据
    /// </summary>
    public class DataPublicModel<T>
    {
        public int total { set; get; }
        public List<T> data { set; get; }
    }
}
