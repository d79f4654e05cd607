using System;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /*
     * 员工信息
	*/
    public class EmployeInfoEntity
    {
        #region 属性
        //员工ID
        public Int64 emp_id { get; set; }

        //员工名称
        public string emp_name { get; set; }

        #endregion


    }
}
