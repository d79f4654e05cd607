/*
 * Wraps one page of T results with the total count, the page size, and the current and last page
 * numbers.
 */
using System.Collections.Generic;

namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 分页数据
    /// </summary>
    public class PageInfo<T>
    {
        /// <summary>
        /// 总条数
        /// </summary>
        public int total { set; get; }
        public int per_page { set; get; }
        public int current_page { set; get; }
        public int last_page { set; get; }
        public List<T> data { set; get; }
    }
}
