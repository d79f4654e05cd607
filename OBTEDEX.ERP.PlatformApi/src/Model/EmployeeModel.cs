namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 新版员工返回实体
    /// </summary>
    public class EmployeeModel
    {
        /// <summary>
        /// 员工表ID
        /// </summary>
        public long emp_id { set; get; }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string emp_name { set; get; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string emp_mobile { set; get; }
        /// <summary> 
        /// 部门ID
        /// </summary>
        public long dept_id { set; get; }
        /// <summary>
        /// 职位
        /// </summary>
        public string emp_position { set; get; }
        /// <summary>
        /// 员工编号
        /// </summary>
        public string emp_code { set; get; }
        /// <summary>
        /// 所属机构ID
        /// </summary>
        public long org_id { set; get; }
        /// <summary>
        /// 入职时间
        /// </summary>
        public long? emp_entry_datetime { set; get; }
        /// <summary>
        /// 紧急联系人
        /// </summary>
        public string emp_urgent_person { set; get; }
        /// <summary>
        /// 紧急联系人电话
        /// </summary>
        public string emp_urgent_tel { set; get; }
        /// <summary>
        /// 所属的组织名称
        /// </summary>
        public string org_name { set; get; }
        /// <summary>
        ///  所属的部门名称
        /// </summary>
        public string dept_name { set; get; }
        /// <summary>
        /// 是否禁用(0禁用,1启用)
        /// </summary>
        public string status { set; get; }
        /// <summary>
        /// 员工地址
        /// </summary>
        public string emp_address { set; get; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { set; get; }


    }
}
