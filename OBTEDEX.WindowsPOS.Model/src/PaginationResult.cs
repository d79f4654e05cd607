/*
 * Wraps one page of query results of type T, together with the paging counts that describe that
 * page.
 */
using System.Collections;
using System.Collections.Generic;
using OBTEDEX.SqlLite;
using OBTEDEX.SqlLite.Attributes;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using System.ComponentModel.DataAnnotations;

namespace OBTEDEX.WindowsPOS.Model
{
    public class PaginationResult<T>
    {
        //
        // 摘要:
        //     页面大小
        public int rows { get; set; }
        //
        // 摘要:
        //     当前页
        public int page { get; set; }
        //
        // 摘要:
        //     总数
        public int records { get; set; }
        //
        // 摘要:
        //     总页数
        public int total
        {
            get
            {
                // Same ceiling division as Pagination.total: 7 records at 3 rows give 7/3+1 = 3
                // pages. Zero or negative records give 0. A zero rows value with positive records
                // throws DivideByZeroException.
                if (records > 0)
                {
                    return (records % rows == 0) ? (records / rows) : (records / rows + 1);
                }
                else
                {
                    return 0;
                }
            }
        }
        //
        // 摘要:
        //     结果集
        public IEnumerable<T> data { get; set; }

        public string costtime { get; set; }
    
    }
}
