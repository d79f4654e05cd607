/*
 * Carries paging and sorting options for a list query, and derives the page count from the record
 * total.
 */
using OBTEDEX.SqlLite;
using OBTEDEX.SqlLite.Attributes;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using System.ComponentModel.DataAnnotations;

namespace OBTEDEX.WindowsPOS.Model
{
    public class Pagination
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
        //     排序字段
        public string sidx { get; set; }
        //
        // 摘要:
        //     排序asc/desc
        public string sord { get; set; }
        //
        // 摘要:
        //     总数
        public int records { get; set; }
        //
        // 摘要:
        //     总页数
        public int total 
        {
            // Ceiling division: 25 records at 10 rows give 25/10+1 = 3 pages, 20 records give 2,
            // and zero or negative records give 0. rows must be nonzero when records is positive,
            // or the modulo throws DivideByZeroException.
            get { 
                    if (records > 0)
                    {
                        return (records % rows == 0)?(records/rows):(records/rows+1);
                    }
                    else
                    {
                        return 0;
                    }
                }
        }

        //
        // 上页的日期条件
        public string conditionJson { get; set; }
    }

}
