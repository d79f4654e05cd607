/*
 * Describes one measurement unit of a goods item as a row of the GoodsMultiUnits table.
 * TableAttribute binds the class to that table, PrimaryKeyAttribute marks multi_units_id as the
 * key, and each public instance property stands for one column. The public static Field… strings
 * repeat the column names as text, so other code can build queries or map rows by name without
 * typing literals. The class holds data only: every member is a field or an auto-property, with no
 * methods, checks or state beyond the static name strings.
 */
using System;

namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// 商品多计量单位信息。
	/// </summary>
	[global::OBTEDEX.SqlLite.Attributes.TableAttribute("GoodsMultiUnits", true, true)]
	public class GoodsMultiUnitsEntity
	{
		#region Model
		/// <summary>
		/// Holds the same text as the name given to TableAttribute above. The attribute argument is
		/// fixed at compile time, so renaming the table means editing both, and assigning this
		/// static field at run time leaves the attribute unchanged.
		/// </summary>
		[System.NonSerialized]public static string TableName = "GoodsMultiUnits";//Entity Name
		/// <summary>
		/// Each Field… string holds the name of the column behind a property. The Description text
		/// repeats that property's doc comment; it is metadata available through reflection and
		/// does not change the string value.
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("")]public static string Fieldmulti_units_id = "multi_units_id";
		[System.NonSerialized][System.ComponentModel.Description("商品ID")]public static string Fieldgoods_id = "goods_id";
		[System.NonSerialized][System.ComponentModel.Description("商品单位ID")]public static string Fieldunit_id = "unit_id";
		[System.NonSerialized][System.ComponentModel.Description("组织机构ID")]public static string Fieldorg_id = "org_id";
		/// <summary>
		/// Names the column behind is_base_unit, a nullable Byte, so a row can hold null as well as
		/// any value from 0 to 255.
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("是否基本单位")]public static string Fieldis_base_unit = "is_base_unit";
		/// <summary>
		/// The description gives 0 for a fixed and 1 for a floating conversion. The property is a
		/// nullable Int32, so the type itself allows null and other values.
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("转换类型（0：固定；1：浮动）")]public static string Fieldconversion_type = "conversion_type";
		/// <summary>
		/// conversion_rate is a nullable Decimal, so a null rate means none is stored, which is not
		/// the same as a rate of 0.
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("转换率")]public static string Fieldconversion_rate = "conversion_rate";
		[System.NonSerialized][System.ComponentModel.Description("零售价")]public static string Fieldretail_price = "retail_price";
		[System.NonSerialized][System.ComponentModel.Description("会员价")]public static string Fieldmember_price = "member_price";
		[System.NonSerialized][System.ComponentModel.Description("采购价")]public static string Fieldpurchase_price = "purchase_price";
		[System.NonSerialized][System.ComponentModel.Description("销售价")]public static string Fieldsale_price = "sale_price";
		/// <summary>
		/// The four max/min price columns map to plain nullable auto-properties, so keeping a
		/// minimum at or below its maximum is up to the code that fills them.
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("最高采购价")]public static string Fieldmax_purchase_price = "max_purchase_price";
		[System.NonSerialized][System.ComponentModel.Description("最低采购价")]public static string Fieldmin_purchase_price = "min_purchase_price";
		[System.NonSerialized][System.ComponentModel.Description("最高销售价")]public static string Fieldmax_sale_price = "max_sale_price";
		[System.NonSerialized][System.ComponentModel.Description("最低销售价")]public static string Fieldmin_sale_price = "min_sale_price";
		[System.NonSerialized][System.ComponentModel.Description("预设采购价")]public static string Fieldpre_purchase_price = "pre_purchase_price";
		[System.NonSerialized][System.ComponentModel.Description("预设销售价")]public static string Fieldpre_sale_price = "pre_sale_price";
		/// <summary>
		/// Here 0 means enabled and 1 disabled, per the description; the member info entity's
		/// status uses the reverse order, so read each status against its own description.
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("状态（0：启用；1：停用）")]public static string Fieldstatus = "status";
		[System.NonSerialized][System.ComponentModel.Description("显示顺序")]public static string Fieldshow_index = "show_index";
		[System.NonSerialized][System.ComponentModel.Description("创建人")]public static string Fieldcreater = "creater";
		/// <summary>
		/// The constant is named Fieldcreated_date but holds "created_time", the name of the
		/// created_time property; likewise Fieldmodified_date below holds "modified_time".
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("创建时间")]public static string Fieldcreated_date = "created_time";
		[System.NonSerialized][System.ComponentModel.Description("修改人")]public static string Fieldmodifier = "modifier";
		[System.NonSerialized][System.ComponentModel.Description("修改时间")]public static string Fieldmodified_date = "modified_time";
		#endregion Model

        #region Model

        
        /// <summary>
        /// multi_units_id is the key. The id, creator and time properties are non-nullable Int64
        /// and read 0 until set, while the flag, type, rate, price, status and show_index
        /// properties are nullable and read null, so code looking for an unset price must test for
        /// null, not 0.
        /// </summary>
        [global::OBTEDEX.SqlLite.Attributes.PrimaryKeyAttribute]
        [System.ComponentModel.Description("")]
        public Int64 multi_units_id { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        [System.ComponentModel.Description("商品ID")]
        public Int64 goods_id { get; set; }
        /// <summary>
        /// 商品单位ID
        /// </summary>
        [System.ComponentModel.Description("商品单位ID")]
        public Int64 unit_id { get; set; }
        /// <summary>
        /// 组织机构ID
        /// </summary>
        [System.ComponentModel.Description("组织机构ID")]
        public Int64 org_id { get; set; }
        /// <summary>
        /// 是否基本单位
        /// </summary>
        [System.ComponentModel.Description("是否基本单位")]
        public Byte? is_base_unit { get; set; }
        /// <summary>
        /// 转换类型（0：固定；1：浮动）
        /// </summary>
        [System.ComponentModel.Description("转换类型（0：固定；1：浮动）")]
        public Int32? conversion_type { get; set; }
        /// <summary>
        /// 转换率
        /// </summary>
        [System.ComponentModel.Description("转换率")]
        public Decimal? conversion_rate { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        [System.ComponentModel.Description("零售价")]
        public Decimal? retail_price { get; set; }
        /// <summary>
        /// 会员价
        /// </summary>
        [System.ComponentModel.Description("会员价")]
        public Decimal? member_price { get; set; }
        /// <summary>
        /// 采购价
        /// </summary>
        [System.ComponentModel.Description("采购价")]
        public Decimal? purchase_price { get; set; }
        /// <summary>
        /// 销售价
        /// </summary>
        [System.ComponentModel.Description("销售价")]
        public Decimal? sale_price { get; set; }
        /// <summary>
        /// 最高采购价
        /// </summary>
        [System.ComponentModel.Description("最高采购价")]
        public Decimal? max_purchase_price { get; set; }
        /// <summary>
        /// 最低采购价
        /// </summary>
        [System.ComponentModel.Description("最低采购价")]
        public Decimal? min_purchase_price { get; set; }
        /// <summary>
        /// 最高销售价
        /// </summary>
        [System.ComponentModel.Description("最高销售价")]
        public Decimal? max_sale_price { get; set; }
        /// <summary>
        /// 最低销售价
        /// </summary>
        [System.ComponentModel.Description("最低销售价")]
        public Decimal? min_sale_price { get; set; }
        /// <summary>
        /// 预设采购价
        /// </summary>
        [System.ComponentModel.Description("预设采购价")]
        public Decimal? pre_purchase_price { get; set; }
        /// <summary>
        /// 预设销售价
        /// </summary>
        [System.ComponentModel.Description("预设销售价")]
        public Decimal? pre_sale_price { get; set; }
        /// <summary>
        /// 状态（0：启用；1：停用）
        /// </summary>
        [System.ComponentModel.Description("状态（0：启用；1：停用）")]
        public Int32? status { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        [System.ComponentModel.Description("显示顺序")]
        public Int32? show_index { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [System.ComponentModel.Description("创建人")]
        public Int64 creater { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [System.ComponentModel.Description("创建时间")]
        public Int64 created_time { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [System.ComponentModel.Description("修改人")]
        public Int64 modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [System.ComponentModel.Description("修改时间")]
        public Int64 modified_time { get; set; }
        #endregion Model
    }
}
