/*
 * Holds one supplier category row, keyed by supplier_cat_id, the same name and type
 * base_supplierEntity uses to link a supplier to its category. parent_id points at another
 * category of the same kind, which lets categories nest. Each column has a static Field constant
 * naming it, and TableName matches the TableAttribute name.
 */
using System;
using System.Xml.Serialization;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// BaseSupplierCategoryInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [TableAttribute("SupplierCategoryInfo",true,false)]//设置本地数据库对应的表名
    public class base_supplier_categoryEntity
    {
        [NonSerialized]
        public static string TableName="SupplierCategoryInfo";
        [NonSerialized]
        public static string Fieldsupplier_cat_id="supplier_cat_id";
        /// <summary>
        /// parent_id is a plain long, so a category whose parent is never set reads 0.
        /// </summary>
        [NonSerialized]
        public static string Fieldparent_id="parent_id";
        [NonSerialized]
        public static string Fieldorg_id="org_id";
        [NonSerialized]
        public static string Fieldsupplier_cat_code="supplier_cat_code";
        [NonSerialized]
        public static string Fieldsupplier_cat_name="supplier_cat_name";
        [NonSerialized]
        public static string Fieldcomment="comment";
        [NonSerialized]
        public static string Fieldis_deleted="is_deleted";
        /// <summary>
        /// status is a non-nullable int and is_deleted a byte?, so a new category has status 0 but
        /// no deletion flag. The audit fields below are plain long and read 0 until set.
        /// </summary>
        [NonSerialized]
        public static string Fieldstatus="status";
        [NonSerialized]
        public static string Fieldcreater="creater";
        [NonSerialized]
        public static string Fieldcreated_time="created_time";
        [NonSerialized]
        public static string Fieldmodifier="modifier";
        [NonSerialized]
        public static string Fieldmodified_time="modified_time";
		/// <summary>
		/// 分类id
		/// </summary>
        [PrimaryKey]
		public long supplier_cat_id{get;set;}
		/// <summary>
		/// 父类id
		/// </summary>
		public long parent_id{get;set;}
		/// <summary>
		/// 组织机构ID
		/// </summary>
		public long org_id{get;set;}
		/// <summary>
		/// 客户分类编码
		/// </summary>
		public string supplier_cat_code{get;set;}
		/// <summary>
		/// 客户分类名称
		/// </summary>
		public string supplier_cat_name{get;set;}
		/// <summary>
		/// 备注
		/// </summary>
		public string comment{get;set;}
		/// <summary>
		/// 是否删除
		/// </summary>
		public byte? is_deleted{get;set;}
		/// <summary>
		/// 状态
		/// </summary>
		public int status{get;set;}
		/// <summary>
		/// 创建人
		/// </summary>
		public long creater{get;set;}
		/// <summary>
		/// 创建时间
		/// </summary>
		public long created_time{get;set;}
		/// <summary>
		/// 修改人
		/// </summary>
		public long modifier{get;set;}
		/// <summary>
		/// 修改时间
		/// </summary>
		public long modified_time{get;set;}
	}
}
