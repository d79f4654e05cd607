/*
 * Describes one employee row of the local database. The class attribute gives the table, the
 * primary key attribute marks emp_id, and each property holds one column. Next to each property
 * sits a public static string whose text equals that property's name, and TableName holds the
 * table's name, so columns can be named through these values. The class only stores data and has
 * no methods or checks.
 */
using System;
using System.Xml.Serialization;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// EmployeeInfoEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [TableAttribute("EmployeeInfo", true, true)]//设置本地数据库对应的表名
    public class EmployeeModel
    {
        /// <summary>
        /// One shared value per class, matching the name passed to TableAttribute above. It is
        /// public and not readonly, so an assignment anywhere changes it for every reader.
        /// </summary>
        [NonSerialized]
        public static string TableName = "EmployeeInfo";
        [NonSerialized]
        public static string Fieldemp_id = "emp_id";
        [NonSerialized]
        public static string Fieldemp_name = "emp_name";
        [NonSerialized]
        public static string Fieldemp_mobile = "emp_mobile";
        [NonSerialized]
        public static string Fielddept_id = "dept_id";
        [NonSerialized]
        public static string Fieldemp_position = "emp_position";
        [NonSerialized]
        public static string Fieldemp_code = "emp_code";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        /// <summary>
        /// The matching property is long?, so an employee with no entry time stays null rather than
        /// reading 0.
        /// </summary>
        [NonSerialized]
        public static string Fieldemp_entry_datetime = "emp_entry_datetime";
        [NonSerialized]
        public static string Fieldemp_urgent_person = "emp_urgent_person";
        [NonSerialized]
        public static string Fieldemp_urgent_tel = "emp_urgent_tel";
        /// <summary>
        /// 人员ID
        /// </summary>
        [PrimaryKey]
        public long emp_id { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string emp_name { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string emp_mobile { get; set; }
        /// <summary>
        /// 所属部门id
        /// </summary>
        public long dept_id { get; set; }
        /// <summary>
        /// 职务
        /// </summary>
        public string emp_position { get; set; }
        /// <summary>
        /// 人员编码
        /// </summary>
        public string emp_code { get; set; }
        /// <summary>
        /// 组织机构ID
        /// </summary>
        public long org_id { get; set; }
        /// <summary>
        /// 入职时间
        /// </summary>
        public long? emp_entry_datetime { get; set; }
        /// <summary>
        /// 紧急联系人
        /// </summary>
        public string emp_urgent_person { get; set; }
        /// <summary>
        /// 紧急联系电话
        /// </summary>
        public string emp_urgent_tel { get; set; }
    }
}
