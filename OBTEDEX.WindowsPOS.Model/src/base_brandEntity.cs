/*
 * Holds one brand row for the local database, with brand_id as primary key and one property per
 * column. Each property is paired with a static Field constant holding its column name as text.
 * Status, deletion flag, display order and the audit fields are nullable, so an unset value is
 * null rather than 0. GoodsEntity carries a brand_id of the same name and type.
 */
using System;
using System.Xml.Serialization;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// BaseBrand:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [TableAttribute("BaseBrand", true, true)]//设置本地数据库对应的表名
    public class base_brandEntity
    {
        /// <summary>
        /// Holds "BaseBrandInfo", which is not the same text as "BaseBrand" given to TableAttribute
        /// on the class. The two are separate values, and code reading one does not see the other.
        /// </summary>
        [NonSerialized]
        public static string TableName="BaseBrandInfo";
        [NonSerialized]
        public static string Fieldbrand_id="brand_id";
        [NonSerialized]
        public static string Fieldorg_id="org_id";
        [NonSerialized]
        public static string Fieldbrand_code="brand_code";
        [NonSerialized]
        public static string Fieldbrand_name="brand_name";
        /// <summary>
        /// status uses 1 for enabled and 0 for stopped, the reverse of GoodsEntity.status where 0
        /// means enabled, so the two can't be compared value for value.
        /// </summary>
        [NonSerialized]
        public static string Fieldstatus="status";
        /// <summary>
        /// is_deleted here is int?, while the goods and supplier classes use byte? for the same
        /// kind of flag. In all of them, 1 means deleted.
        /// </summary>
        [NonSerialized]
        public static string Fieldis_deleted="is_deleted";
        [NonSerialized]
        public static string Fieldcomment="comment";
        [NonSerialized]
        public static string Fieldshow_index="show_index";
        [NonSerialized]
        public static string Fieldlogo_path="logo_path";
        [NonSerialized]
        public static string Fieldofficial_website_url="official_website_url";
        [NonSerialized]
        public static string Fieldprofile="profile";
        [NonSerialized]
        public static string Fieldaddress="address";
        [NonSerialized]
        public static string Fieldlink_man="link_man";
        [NonSerialized]
        public static string Fieldlink_tel="link_tel";
        [NonSerialized]
        public static string Fieldcreater="creater";
        [NonSerialized]
        public static string Fieldcreated_time="created_time";
        [NonSerialized]
        public static string Fieldmodifier="modifier";
        [NonSerialized]
        public static string Fieldmodified_time="modified_time";
		/// <summary>
		/// 品牌ID
		/// </summary>
        [PrimaryKey]
		public long brand_id{get;set;}
		/// <summary>
		/// 组织机构
		/// </summary>
		public long org_id{get;set;}
		/// <summary>
		/// 品牌编码
		/// </summary>
		public string brand_code{get;set;}
		/// <summary>
		/// 品牌名称
		/// </summary>
		public string brand_name{get;set;}
		/// <summary>
		/// 状态(1启用，0停用)
		/// </summary>
		public int? status{get;set;}
		/// <summary>
		/// 是否删除(1是0否)
		/// </summary>
		public int? is_deleted{get;set;}
		/// <summary>
		/// 备注
		/// </summary>
		public string comment{get;set;}
		/// <summary>
		/// 显示顺序
		/// </summary>
		public int? show_index{get;set;}
		/// <summary>
		/// LOGO路径
		/// </summary>
		public string logo_path{get;set;}
		/// <summary>
		/// 官网地址网址
		/// </summary>
		public string official_website_url{get;set;}
		/// <summary>
		/// 品牌简介
		/// </summary>
		public string profile{get;set;}
		/// <summary>
		/// 品牌地址
		/// </summary>
		public string address{get;set;}
		/// <summary>
		/// 品牌对接人姓名
		/// </summary>
		public string link_man{get;set;}
		/// <summary>
		/// 品牌对接人电话
		/// </summary>
		public string link_tel{get;set;}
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
