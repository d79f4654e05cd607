using Newtonsoft.Json;
using OBTEDEX.SqlLite.Attributes;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model.RecyclingManage
{
    /// <summary>
    /// A recycler company record. Its region is stored as four long codes for province, city,
    /// district and street beside a free-text address. The business term start and end and the
    /// audit times are stored as longs. status marks the record as enabled and is_deleted marks a
    /// soft delete, both as ints.
    /// </summary>
    public class RecyclingCompanyEntity
    {
        /// <summary>
        /// 回收商ID
        /// </summary>
        public long recycling_company_id { get; set; }

        /// <summary>
        /// 管理员编码
        /// </summary>
        public string recycling_company_code { get; set; }

        /// <summary>
        /// 回收企业名称
        /// </summary>
        public string recycling_company_name { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        public long org_id { get; set; }

        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        public string credit_code { get; set; }

        /// <summary>
        /// 营业执照编码
        /// </summary>
        public string license_number { get; set; }

        /// <summary>
        /// 企业法人
        /// </summary>
        public string legal_person { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string link_man_name { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string link_man_tel { get; set; }

        /// <summary>
        /// 营业期限起始日期
        /// </summary>
        public long expire_start_date { get; set; }

        /// <summary>
        /// 营业期限结束日期
        /// </summary>
        public long expire_end_date { get; set; }

        /// <summary>
        /// 经营规模
        /// </summary>
        public string business_scale { get; set; }

        /// <summary>
        /// 经营范围
        /// </summary>
        public string business_scope { get; set; }

        /// <summary>
        /// 区域-省
        /// </summary>
        public long province { get; set; }

        /// <summary>
        /// 区域-市
        /// </summary>
        public long city { get; set; }

        /// <summary>
        /// 区域-区
        /// </summary>
        public long district { get; set; }

        /// <summary>
        /// 区域-街道
        /// </summary>
        public long street { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string detail_address { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int is_deleted { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public long creater { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long createdtime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public long modifier { get; set; }

        /// <summary>
        /// 修改时间 
        /// </summary>
        public long modifiedtime { get; set; }
    }
}
