/*
 * Holds one supplier contact row, keyed by linkman_id and tied to a supplier through supplier_id.
 * That field has the same name and type as base_supplierEntity's key, so one supplier can have
 * many contacts. is_primary marks the main contact, and the class itself doesn't limit a supplier
 * to one. Each column has a static Field constant with its name as text, and TableName matches the
 * TableAttribute name.
 */
using System;
using System.Xml.Serialization;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// BaseSupplierLinkmanInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [TableAttribute("BaseSupplierLinkmanInfo",true,false)]//设置本地数据库对应的表名
    public class base_supplier_linkmanEntity
    {
        [NonSerialized]
        public static string TableName="BaseSupplierLinkmanInfo";
        [NonSerialized]
        public static string Fieldlinkman_id="linkman_id";
        [NonSerialized]
        public static string Fieldorg_id="org_id";
        /// <summary>
        /// supplier_id is a plain long, so an unset link reads 0 rather than null.
        /// </summary>
        [NonSerialized]
        public static string Fieldsupplier_id="supplier_id";
        [NonSerialized]
        public static string Fieldlinkman_name="linkman_name";
        [NonSerialized]
        public static string Fieldlinkman_tel="linkman_tel";
        /// <summary>
        /// linkman_gender is byte? coded 1 and 2, so null means not given. linkman_birthday below
        /// is an int? whose layout this class does not define.
        /// </summary>
        [NonSerialized]
        public static string Fieldlinkman_gender="linkman_gender";
        [NonSerialized]
        public static string Fieldlinkman_duty="linkman_duty";
        [NonSerialized]
        public static string Fieldlinkman_birthday="linkman_birthday";
        [NonSerialized]
        public static string Fieldlinkman_qq="linkman_qq";
        [NonSerialized]
        public static string Fieldlinkman_wechat="linkman_wechat";
        [NonSerialized]
        public static string Fieldlinkman_email="linkman_email";
        [NonSerialized]
        public static string Fieldlinkman_address="linkman_address";
        [NonSerialized]
        public static string Fieldcomment="comment";
        /// <summary>
        /// is_primary is byte? with 1 for yes and 0 for no. A new object holds null, which is
        /// neither.
        /// </summary>
        [NonSerialized]
        public static string Fieldis_primary="is_primary";
        /// <summary>
        /// status is byte? with 0 for disabled, 1 for enabled and 4 for stopped.
        /// base_supplierEntity.status uses 0 for enabled and 1 for disabled, so the same number
        /// means opposite things in the two classes.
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
		/// 供应商联系人主键ID
		/// </summary>
        [PrimaryKey]
		public long linkman_id{get;set;}
		/// <summary>
		/// 组织机构id
		/// </summary>
		public long org_id{get;set;}
		/// <summary>
		/// 供应商ID
		/// </summary>
		public long supplier_id{get;set;}
		/// <summary>
		/// 联系人名称
		/// </summary>
		public string linkman_name{get;set;}
		/// <summary>
		/// 联系人电话
		/// </summary>
		public string linkman_tel{get;set;}
		/// <summary>
		/// 性别   1男2女
		/// </summary>
		public byte? linkman_gender{get;set;}
		/// <summary>
		/// 职务
		/// </summary>
		public string linkman_duty{get;set;}
		/// <summary>
		/// 联系人生日
		/// </summary>
		public int? linkman_birthday{get;set;}
		/// <summary>
		/// qq号
		/// </summary>
		public string linkman_qq{get;set;}
		/// <summary>
		/// 微信号
		/// </summary>
		public string linkman_wechat{get;set;}
		/// <summary>
		/// 邮箱地址
		/// </summary>
		public string linkman_email{get;set;}
		/// <summary>
		/// 联系人地址
		/// </summary>
		public string linkman_address{get;set;}
		/// <summary>
		/// 说明
		/// </summary>
		public string comment{get;set;}
		/// <summary>
		/// 是否是主联系人  0否1是
		/// </summary>
		public byte? is_primary{get;set;}
		/// <summary>
		/// 状态（0禁用 1启用 4停用）
		/// </summary>
		public byte? status{get;set;}
		/// <summary>
		/// 是否删除
		/// </summary>
		public byte? is_deleted{get;set;}
		/// <summary>
		/// 创建人id
		/// </summary>
		public long? creater{get;set;}
		/// <summary>
		/// 创建时间
		/// </summary>
		public long? created_time{get;set;}
		/// <summary>
		/// 修改人id
		/// </summary>
		public long? modifier{get;set;}
		/// <summary>
		/// 修改时间
		/// </summary>
		public long? modified_time{get;set;}
	}
}
