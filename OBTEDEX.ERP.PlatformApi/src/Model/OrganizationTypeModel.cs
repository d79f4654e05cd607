using System;

namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 机构类型模型
    /// </summary>
    public class OrganizationTypeModel
    {
        /// <summary>
        ///机构类型ID
        /// </summary>
        public Int64 org_type_id { set; get; }
        /// <summary>
        /// 机构类型
        /// </summary>
        public string org_type_name { set; get; }
    }
}
