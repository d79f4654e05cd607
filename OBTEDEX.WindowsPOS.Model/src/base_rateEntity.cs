using System;
using System.Xml.Serialization;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// BaseRate:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [TableAttribute("ProductRate", true, true)]//设置本地数据库对应的表名
    public class base_rateEntity
    {
        /// <summary>
        /// A tax rate. Goods refer to it through rate_id.
        /// </summary>
        [NonSerialized]
        public static string TableName="ProductRate";
        [NonSerialized]
        public static string Fieldrate_id="rate_id";
        [NonSerialized]
        public static string Fieldorg_id="org_id";
        [NonSerialized]
        public static string Fieldratename="ratename";
        /// <summary>
        /// ratesize is stored as a string, so it must be parsed before any tax calculation. Text
        /// that does not parse has to be handled by the caller.
        /// </summary>
        [NonSerialized]
        public static string Fieldratesize="ratesize";
        /// <summary>
        /// For rates, 0 means enabled and 1 means stopped.
        /// </summary>
        [NonSerialized]
        public static string Fieldstatus="status";
        [NonSerialized]
        public static string Fieldis_deleted="is_deleted";
        [NonSerialized]
        public static string Fieldcreater="creater";
        [NonSerialized]
        public static string Fieldcreated_time="created_time";
        [NonSerialized]
        public static string Fieldmodifier="modifier";
        [NonSerialized]
        public static string Fieldmodified_time="modified_time";
		/// <summary>
		/// 税率ID
		/// </summary>
        [PrimaryKey]
		public long rate_id{get;set;}
		/// <summary>
		/// 组织机构ID
		/// </summary>
		public long org_id{get;set;}
		/// <summary>
		/// 税率名称
		/// </summary>
		public string ratename{get;set;}
		/// <summary>
		/// 税率大小
		/// </summary>
		public string ratesize{get;set;}
		/// <summary>
		/// 状态 状态（0：启用，1：停用）
		/// </summary>
		public int? status{get;set;}
		/// <summary>
		/// 是否删除 1是 0否
		/// </summary>
		public int? is_deleted{get;set;}
		/// <summary>
		/// 创建人
		/// </summary>
		public long? creater{get;set;}
		/// <summary>
		/// 创建时间
		/// </summary>
		public long? created_time{get;set;}
		/// <summary>
		/// 修改人
		/// </summary>
		public long? modifier{get;set;}
		/// <summary>
		/// 修改时间
		/// </summary>
		public long? modified_time{get;set;}
    }
}
