namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 组织机构描述
    /// </summary>
    public class SysOrgDescModel
    {
        /// <summary>
        /// 组织ID
        /// </summary>
        public long org_id { get; set; }

        /// <summary>
        /// 组织名称
        /// </summary>
        public string org_name { get; set; }

        /// <summary>
        /// 省份ID
        /// </summary>
        public long province_id { get; set; }

        /// <summary>
        /// 城市ID
        /// </summary>
        public long city_id { get; set; }
        
        /// <summary>
        /// 区县ID
        /// </summary>
        public long county_id { get; set; }
        
        /// <summary>
        /// 详细地址
        /// </summary>
        public string org_address_full { get; set; }
        
        /// <summary>
        /// 信用码
        /// </summary>
        public string org_credit_code { get; set; }
        
        /// <summary>
        /// 营业编码
        /// </summary>
        public string org_license_number { get; set; }
        
        /// <summary>
        /// 法人姓名
        /// </summary>
        public string org_legal_person { get; set; }
        
        /// <summary>
        /// 联系人
        /// </summary>
        public string link_man_name { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string link_man_tel { get; set; }

        /// <summary>
        /// 开通时间
        /// </summary>
        public long opreation_time { get; set; }

        /// <summary>
        /// 是否限制
        /// </summary>
        public int is_limit { get; set; }

        /// <summary>
        /// 限制日期
        /// </summary>
        public string expire_date { get; set; }

        /// <summary>
        /// 管理方式(0:管理方，1：被管理方)
        /// </summary>
        public int management_type { get; set; }
    }
}
