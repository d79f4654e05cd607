/*
 * Carries the filter values for a bill search: organization, department and bound shop scope,
 * member or walk-in customer, a start and end time, bill code, operator, supplier and bill type.
 * The class only holds values, and nothing here checks that date_start comes before date_end.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    public class ConsumeSearchModel
    {
        [Description("组织id")]
        public long org_id { get; set; }

        [Description("部门id")]
        public long department_id { get; set; }

        [Description("绑定门店id")]
        public long user_shop_id { get; set; }


        [Description("会员信息")]
        public string member_info { get; set; }

        [Description("非会员名称")]
        public string retail_customer_name { get; set; }

        /// <summary>
        /// Because member_id is a non-nullable long, an unset member id reads as 0.
        /// </summary>
        [Description("会员id")]
        public long member_id { get; set; }

        [Description("起始时间")]
        public long date_start { get; set; }

        [Description("结束时间")]
        public long date_end { get; set; }

        [Description("单据编号")]
        public string bill_code { get; set; }

        [Description("是否只查询会员")]
        public int is_member { get; set; }

        [Description("操作员")]
        public long sale_man_id { get; set; }

        [Description("供应商")]
        public long supplier_id { get; set; }

        /// <summary>
        /// bill_type holds one int, while billTypes holds several as a comma-separated string, and
        /// both can be set at once.
        /// </summary>
        [Description("单据类型")]
        public int bill_type { get; set; }

        [Description("单据类型（以,隔开）")]
        public string billTypes { get; set; }
    }
}
