/*
 * Maps one goods row of the local database. TableAttribute and TableName both give "GoodsInfo",
 * goods_id is the primary key, and each other property is one column. Most properties have a
 * static Field constant whose text is the column name. Constants and properties carry the same
 * DescriptionAttribute text, which System.ComponentModel lets code read back through reflection.
 * Links to other rows are plain long IDs, such as brand_id and rate_id, which share names and
 * types with the keys of base_brandEntity and base_rateEntity. The class has no behaviour, and its
 * non-nullable numbers read 0 until set.
 */
using System;
using System.Xml.Serialization;
using OBTEDEX.SqlLite.Attributes;
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// GoodsInfoEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [TableAttribute("GoodsInfo", true, true)]//设置本地数据库对应的表名
    public class GoodsEntity
    {
        /// <summary>
        /// Matches the name given to TableAttribute on the class. In base_brandEntity the two texts
        /// are not the same.
        /// </summary>
        [NonSerialized]
        public static string TableName = "GoodsInfo";
        /// <summary>
        /// Five properties further down have no Field constant: registration_number,
        /// registration_holder, registry_name, toxicity_grade_id and is_integral. They can't be
        /// named through this set. toxicity_grade_id is also the only property with a JsonConverter
        /// attribute, so Json.NET reads and writes it through LongConvert instead of its default
        /// handling for long?.
        /// </summary>
        [NonSerialized, Description("商品ID")]
        public static string Fieldgoods_id = "goods_id";
        [NonSerialized, Description("商品类别ID")]
        public static string Fieldgoods_class_id = "goods_class_id";
        [NonSerialized, Description("组织机构ID")]
        public static string Fieldorg_id = "org_id";
        [NonSerialized, Description("商品编码")]
        public static string Fieldgoods_code = "goods_code";
        [NonSerialized, Description("商品名称")]
        public static string Fieldgoods_name = "goods_name";
        [NonSerialized, Description("商品简称")]
        public static string Fieldgoods_short_name = "goods_short_name";
        [NonSerialized, Description("商品规格")]
        public static string Fieldgoods_spec = "goods_spec";
        [NonSerialized, Description("商品拼音码")]
        public static string Fieldgoods_pycode = "goods_pycode";
        [NonSerialized, Description("商品产地")]
        public static string Fieldgoods_origin = "goods_origin";
        [NonSerialized, Description("商品成分")]
        public static string Fieldgoods_ingredient = "goods_ingredient";
        [NonSerialized, Description("剂型")]
        public static string Fielddosage_forms = "dosage_forms";
        [NonSerialized, Description("含量")]
        public static string Fieldcontents = "contents";
        /// <summary>
        /// goods_is_service is byte?, so null is a third state beside 0 and 1.
        /// </summary>
        [NonSerialized, Description("是否服务商品")]
        public static string Fieldgoods_is_service = "goods_is_service";
        /// <summary>
        /// is_deleted is byte? with 1 for deleted, so a new object holds null, not 0.
        /// </summary>
        [NonSerialized, Description("是否删除 1是 0否")]
        public static string Fieldis_deleted = "is_deleted";
        /// <summary>
        /// status is int? with 0 for enabled and 1 for stopped, so a new object is null, which is
        /// neither state. is_integral further down uses its own code: its description gives 0 for
        /// yes and 1 for no. Because it is a plain int, it reads 0, meaning yes, on a new object.
        /// </summary>
        [NonSerialized, Description("状态（0：启用；1：停用）")]
        public static string Fieldstatus = "status";
        [NonSerialized, Description("说明")]
        public static string Fieldcomment = "comment";
        [NonSerialized, Description("显示顺序")]
        public static string Fieldshow_index = "show_index";
        /// <summary>
        /// The base unit and the three default unit IDs are non-nullable longs. An unset unit reads
        /// 0 and can't be told apart from an ID of 0.
        /// </summary>
        [NonSerialized, Description("基本商品单位ID")]
        public static string Fieldbase_unit_id = "base_unit_id";
        [NonSerialized, Description("采购默认单位ID")]
        public static string Fieldpurchase_unit_id_defult = "purchase_unit_id_defult";
        [NonSerialized, Description("销售默认单位ID")]
        public static string Fieldsale_unit_id_defult = "sale_unit_id_defult";
        [NonSerialized, Description("库存默认单位ID")]
        public static string Fieldstore_unit_id_defult = "store_unit_id_defult";
        /// <summary>
        /// The default tax rates are held as long, while base_rateEntity keeps its rate size as a
        /// string, so relating the two needs a conversion.
        /// </summary>
        [NonSerialized, Description("采购默认税率")]
        public static string Fieldpurchase_tax_rate_defult = "purchase_tax_rate_defult";
        [NonSerialized, Description("销售默认税率")]
        public static string Fieldsale_tax_rate_defult = "sale_tax_rate_defult";
        [NonSerialized, Description("商品品牌ID")]
        public static string Fieldbrand_id = "brand_id";
        [NonSerialized, Description("税率ID")]
        public static string Fieldrate_id = "rate_id";
        [NonSerialized, Description("商品单位ID")]
        public static string Fieldunit_id = "unit_id";
        [NonSerialized, Description("条码")]
        public static string Fieldbarcode = "barcode";
        [NonSerialized, Description("二维码")]
        public static string Fieldqrcode = "qrcode";
        [NonSerialized, Description("生产厂家")]
        public static string Fieldgoods_product = "goods_product";
        [NonSerialized, Description("创建人")]
        public static string Fieldcreater = "creater";
        /// <summary>
        /// Named created_date but holding the text "created_time", the name of the matching
        /// property. A lookup through this constant reaches created_time.
        /// </summary>
        [NonSerialized, Description("创建时间")]
        public static string Fieldcreated_date = "created_time";
        [NonSerialized, Description("修改人")]
        public static string Fieldmodifier = "modifier";
        /// <summary>
        /// Named modified_date but holding "modified_time", which is the property that actually
        /// stores the value.
        /// </summary>
        [NonSerialized, Description("修改时间")]
        public static string Fieldmodified_date = "modified_time";
        /// <summary>
        /// The matching property is a plain decimal, so an unset weight reads 0.
        /// </summary>
        [NonSerialized, Description("最小单位重量")]
        public static string Fieldmin_unit_weight = "min_unit_weight";
        /// <summary>
        /// Unlike the other constants here, this one has no static modifier. It is read through a
        /// GoodsEntity instance, and each object carries its own copy that can be changed
        /// separately. The property it names is a plain int, so an unset flag reads 0.
        /// </summary>
        [NonSerialized, Description("是否是限制性农药")]
        public string Fieldgoods_restrictive = "goods_restrictive";
        /// <summary>
        /// 商品ID
        /// </summary>
        [PrimaryKey, Description("商品ID")]
        public long goods_id { get; set; }
        /// <summary>
        /// 商品类别ID
        /// </summary>
        [Description("商品类别ID")]
        public long goods_class_id { get; set; }
        /// <summary>
        /// 组织机构ID
        /// </summary>
        [Description("组织机构ID")]
        public long org_id { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        [Description("商品编码")]
        public string goods_code { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [Description("商品名称")]
        public string goods_name { get; set; }
        /// <summary>
        /// 商品简称
        /// </summary>
        [Description("商品简称")]
        public string goods_short_name { get; set; }
        /// <summary>
        /// 商品规格
        /// </summary>
        [Description("商品规格")]
        public string goods_spec { get; set; }
        /// <summary>
        /// 商品拼音码
        /// </summary>
        [Description("商品拼音码")]
        public string goods_pycode { get; set; }
        /// <summary>
        /// 商品产地
        /// </summary>
        [Description("商品产地")]
        public string goods_origin { get; set; }
        /// <summary>
        /// 商品成分
        /// </summary>
        [Description("商品成分")]
        public string goods_ingredient { get; set; }
        /// <summary>
        ///剂型 
        /// </summary>
        [Description("剂型")]
        public string dosage_forms { get; set; }
        /// <summary>
        /// 含量
        /// </summary>
        [Description("含量")]
        public string contents { get; set; }
        /// <summary>
        /// 是否服务商品
        /// </summary>
        [Description("是否服务商品")]
        public byte? goods_is_service { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        [Description("是否删除 1是 0否")]
        public byte? is_deleted { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [Description("状态（0：启用；1：停用）")]
        public int? status { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        [Description("说明")]
        public string comment { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        [Description("显示顺序")]
        public int? show_index { get; set; }
        /// <summary>
        /// 基本商品单位ID
        /// </summary>
        [Description("基本商品单位ID")]
        public long base_unit_id { get; set; }
        /// <summary>
        /// 采购默认单位ID
        /// </summary>
        [Description("采购默认单位ID")]
        public long purchase_unit_id_defult { get; set; }
        /// <summary>
        /// 销售默认单位ID
        /// </summary>
        [Description("销售默认单位ID")]
        public long sale_unit_id_defult { get; set; }
        /// <summary>
        /// 库存默认单位ID
        /// </summary>
        [Description("库存默认单位ID")]
        public long store_unit_id_defult { get; set; }
        /// <summary>
        /// 采购默认税率
        /// </summary>
        [Description("采购默认税率")]
        public long purchase_tax_rate_defult { get; set; }
        /// <summary>
        /// 销售默认税率
        /// </summary>
        [Description("销售默认税率")]
        public long sale_tax_rate_defult { get; set; }
        /// <summary>
        /// 商品品牌ID
        /// </summary>
        [Description("商品品牌ID")]
        public long brand_id { get; set; }
        /// <summary>
        /// 税率ID
        /// </summary>
        [Description("税率ID")]
        public long rate_id { get; set; }
        /// <summary>
        /// 商品单位ID
        /// </summary>
        [Description("商品单位ID")]
        public long unit_id { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        [Description("条码")]
        public string barcode { get; set; }
        /// <summary>
        /// 二维码
        /// </summary>
        [Description("二维码")]
        public string qrcode { get; set; }
        /// <summary>
        /// 登记证号
        /// </summary>
        [Description("登记证号")]
        public string registration_number { get; set; }
        /// <summary>
        /// 登记证持有人
        /// </summary>
        [Description("登记证持有人")]
        public string registration_holder { get; set; }
        /// <summary>
        /// 登记证名称
        /// </summary>
        [Description("登记证名称")]
        public string registry_name { get; set; }
        /// <summary>
        /// 毒性级别ID
        /// </summary>
        [Description("毒性级别ID"),JsonConverter(typeof(LongConvert))]
        public long? toxicity_grade_id { get; set; }

        /// <summary>
        /// 生产厂家
        /// </summary>
        [Description("生产厂家")]
        public string goods_product { get; set; }
        /// <summary>
        /// 是否是限制性农药
        /// </summary>
        [Description("是否是限制性农药")]
        public int goods_restrictive { get; set; }
        /// <summary>
        /// 最小单位重量
        /// </summary>
        [Description("最小单位重量")]
        public decimal min_unit_weight { get; set; }
        /// <summary>
        /// 是否积分
        /// </summary>
        [Description("是否积分 0是 1否 ")]
        public int is_integral { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [Description("创建人")]
        public long creater { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [Description("创建时间")]
        public long created_time { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Description("修改人")]
        public long modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [Description("修改时间")]
        public long modified_time { get; set; }
    }
}
