/*
 * Holds one supplier row for the local database, keyed by supplier_id, with one property per
 * column. supplier_cat_id has the same name and type as base_supplier_categoryEntity's key. Each
 * stored column has a static Field constant whose text is its name, and TableName repeats the name
 * given to TableAttribute. linkmanName is the exception: it has no constant and sits outside the
 * set of named columns.
 */
using System;
using System.Xml.Serialization;
using OBTEDEX.SqlLite.Attributes;
namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// BaseSupplierInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [TableAttribute("BaseSupplierInfo",true,false)]//设置本地数据库对应的表名
    public class base_supplierEntity
    {
        [NonSerialized]
        public static string TableName="BaseSupplierInfo";
        [NonSerialized]
        public static string Fieldsupplier_id="supplier_id";
        [NonSerialized]
        public static string Fieldorg_id="org_id";
        /// <summary>
        /// supplier_cat_id is a plain long, so a supplier with no category set reads 0.
        /// </summary>
        [NonSerialized]
        public static string Fieldsupplier_cat_id="supplier_cat_id";
        [NonSerialized]
        public static string Fieldsupplier_code="supplier_code";
        [NonSerialized]
        public static string Fieldsupplier_name="supplier_name";
        [NonSerialized]
        public static string Fieldsupplier_short_name="supplier_short_name";
        [NonSerialized]
        public static string Fieldsupplier_tel="supplier_tel";
        [NonSerialized]
        public static string Fieldsupplier_fax="supplier_fax";
        [NonSerialized]
        public static string Fieldsupplier_address="supplier_address";
        [NonSerialized]
        public static string Fieldpic="pic";
        [NonSerialized]
        public static string Fieldsupplier_bank="supplier_bank";
        /// <summary>
        /// supplier_account is long?, while the other bank details are strings. Null means no
        /// account number is set.
        /// </summary>
        [NonSerialized]
        public static string Fieldsupplier_account="supplier_account";
        [NonSerialized]
        public static string Fieldsupplier_bank_holder="supplier_bank_holder";
        [NonSerialized]
        public static string Fieldsupplier_taxpayer_code="supplier_taxpayer_code";
        [NonSerialized]
        public static string Fieldsupplier_license_id="supplier_license_id";
        [NonSerialized]
        public static string Fieldcomment="comment";
        /// <summary>
        /// is_deleted is byte? with 1 for deleted, so a new object holds null, which is neither
        /// value.
        /// </summary>
        [NonSerialized]
        public static string Fieldis_deleted="is_deleted";
        /// <summary>
        /// status is a non-nullable int, so a new object reads 0, which the property's own comment
        /// calls enabled; 1 and 4 are the two other states. base_supplier_linkmanEntity.status
        /// gives 0 the opposite meaning.
        /// </summary>
        [NonSerialized]
        public static string Fieldstatus="status";
        /// <summary>
        /// creater, created_time, modifier and modified_time are long?, so they stay null until
        /// set. In base_supplier_categoryEntity the same four are plain long and read 0.
        /// </summary>
        [NonSerialized]
        public static string Fieldcreater="creater";
        [NonSerialized]
        public static string Fieldcreated_time="created_time";
        [NonSerialized]
        public static string Fieldmodifier="modifier";
        [NonSerialized]
        public static string Fieldmodified_time="modified_time";
		/// <summary>
		/// 供应商ID
		/// </summary>
        [PrimaryKey]
		public long supplier_id{get;set;}
		/// <summary>
		/// 组织机构ID
		/// </summary>
		public long org_id{get;set;}
		/// <summary>
		/// 供应商分类ID
		/// </summary>
		public long supplier_cat_id{get;set;}
		/// <summary>
		/// 供应商编码
		/// </summary>
		public string supplier_code{get;set;}
		/// <summary>
		/// 供应商名称
		/// </summary>
		public string supplier_name{get;set;}
		/// <summary>
		/// 供应商简称
		/// </summary>
		public string supplier_short_name{get;set;}
		/// <summary>
		/// 供应商电话
		/// </summary>
		public string supplier_tel{get;set;}
		/// <summary>
		/// 供应商传真
		/// </summary>
		public string supplier_fax{get;set;}
		/// <summary>
		/// 供应商地址
		/// </summary>
		public string supplier_address{get;set;}
		/// <summary>
		/// 图片地址
		/// </summary>
		public string pic{get;set;}
		/// <summary>
		/// 供应商开户行
		/// </summary>
		public string supplier_bank{get;set;}
		/// <summary>
		/// 供应商银行账号
		/// </summary>
		public long? supplier_account{get;set;}
		/// <summary>
		/// 供应商开户人
		/// </summary>
		public string supplier_bank_holder{get;set;}
		/// <summary>
		/// 供应商税号
		/// </summary>
		public string supplier_taxpayer_code{get;set;}
		/// <summary>
		/// 营业执照号
		/// </summary>
		public string supplier_license_id{get;set;}
		/// <summary>
		/// 备注
		/// </summary>
		public string comment{get;set;}
		/// <summary>
		/// 是否删除 0否1是
		/// </summary>
		public byte? is_deleted{get;set;}
		/// <summary>
		/// 供应商状态 0启用 1禁用 4 停用
		/// </summary>
		public int status{get;set;}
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
        /// <summary>
        /// 供应商联系人名称，非字段
        /// </summary>
        public string linkmanName { get; set; }
	}
}
