/*
 * Maps one row of the OrderState table. Each row is an organization's bill state with an index, an
 * integer value, a name, a remark and a nullable status. state_id is the primary key, and the
 * static strings above repeat each column name.
 */
using System;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
    /*
     * 单据状态表
	*/
    [TableAttribute("OrderState", true, true)]
    public class OrderStateEntity
    {
        #region 属性
        //表名
        [NonSerialized]
        public static string TableName = "OrderState";

        [NonSerialized]
        public static string Fieldstate_id = "state_id";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldstate_index = "state_index";
        [NonSerialized]
        public static string Fieldstate_value = "state_value";
        [NonSerialized]
        public static string Fieldstate_name = "state_name";
        [NonSerialized]
        public static string Fieldstate_remark = "state_remark";
        [NonSerialized]
        public static string Fieldstatus = "status";
        #endregion

        #region 字段
        /// <summary>
        /// 序列号
        /// </summary>
        [PrimaryKeyAttribute]
        public Int64 state_id { get; set; }
        public Int64 org_id { get; set; }
        /// <summary>
        /// state_index and state_value are separate numbers, and nothing in this class ties one to
        /// the other.
        /// </summary>
        public int state_index { get; set; }
        public int state_value { get; set; }
        public string state_name { get; set; }
        public string state_remark { get; set; }
        /// <summary>
        /// status is the only nullable column, so a row can exist with no status set.
        /// </summary>
        public int? status { get; set; }
        #endregion

    }
}
