/*
 * Keeps a process-wide, lazily loaded list of area entities read from the local JSON store under
 * the area key, and resolves an area ID to its name by searching that list.
 */
using System.Collections.Generic;
using System.Linq;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Model;


namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    /// <summary>
    /// 名称：地区库
    /// </summary>
    internal class AreaLib
    {
        /// <summary>
        /// 地区桶
        /// </summary>
        private static List<OBTEDEXAreaEntity> _areaBucket;

        #region 公共属性

        /// <summary>
        /// 获取地区桶
        /// </summary>
        internal static List<OBTEDEXAreaEntity> AreaBucket
        {
            get
            {
                // Loads on first access only; if loading yields null, an empty list is returned
                // without being cached, so the next access tries the load again.
                if (_areaBucket == null)
                {
                    _areaBucket = Json.GetJsonObject<List<OBTEDEXAreaEntity>>(LocalAreaType.area.ToString(), true);
                    if (_areaBucket == null)
                    {
                        return new List<OBTEDEXAreaEntity>();
                    }
                }
                return _areaBucket;
            }
        }
        #endregion

        #region 公共方法
        #region 获取地区名称
        /// <summary>
        /// 获取地区名称
        /// </summary>
        /// <param name="areaId">地区ID</param>
        /// <returns></returns>
        internal static string GetAreaName(long areaId)
        {
            // Zero is treated as no area and returns an empty string without touching the list; an
            // ID not found in the list also gives an empty string.
            if(areaId==0)
            {
                return string.Empty;
            }
            var area = AreaBucket.FirstOrDefault(p => p.area_id == areaId);
            if(area==null)
            {
                return string.Empty;
            }
            return area.area_name;
        }
        #endregion
        #endregion
    }
}
