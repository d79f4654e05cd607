using System;

namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 员工model
    /// </summary>
    public class EmployeeInfoModel
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        public Int64 emp_id { set; get; }
        /// <summary>
        /// 员工名称
        /// </summary>
        public string emp_name { set; get; }
    }
}
