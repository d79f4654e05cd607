/*
 * Maps a member level to the MemberLevel table, with member_level_id as the key marked by
 * PrimaryKeyAttribute and one auto-property per column. The static Field… strings give the column
 * names as text and carry the same Description text as the properties they name.
 * member_level_index is described as a unique run of consecutive integers starting at 1, for
 * example 1, 2, 3 for three levels. The class only stores the number, so keeping that run unbroken
 * falls to the code that adds or removes levels. The class has no methods.
 */
using System;

namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// 会员级别。
	/// </summary>
	[global::OBTEDEX.SqlLite.Attributes.TableAttribute("MemberLevel", true, true)]
	public class mb_member_level_infoEntity
	{
		#region Model
		/// <summary>
		/// TableName repeats the name given to TableAttribute, whose argument is fixed at compile
		/// time, so assigning this field at run time does not change it. Fieldcreated_date and
		/// Fieldmodified_date hold "created_time" and "modified_time", the property names. Here
		/// status uses 0 for enabled and 1 for disabled, so a new instance, starting at 0, reads as
		/// enabled. ConsumptionAmount, a nullable Decimal, is the one property with no Field
		/// constant here, and unlike the rest it is named in PascalCase.
		/// </summary>
		[System.NonSerialized]public static string TableName = "MemberLevel";//Entity Name
		/// <summary>
		/// 会员级别ID
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("会员级别ID")]public static string Fieldmember_level_id = "member_level_id";
		/// <summary>
		/// 组织机构ID
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("组织机构ID")]public static string Fieldorg_id = "org_id";
		/// <summary>
		/// 会员级别名称
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("会员级别名称")]public static string Fieldmember_level_name = "member_level_name";
		/// <summary>
		/// 状态（0：启用；1：停用）
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("状态（0：启用；1：停用）")]public static string Fieldstatus = "status";
		/// <summary>
		/// 说明
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("说明")]public static string Fieldcomment = "comment";
		/// <summary>
		/// 会员等级级别（等级之间从1增加的不重复连续整数）
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("会员等级级别（等级之间从1增加的不重复连续整数）")]public static string Fieldmember_level_index = "member_level_index";
		/// <summary>
		/// 显示顺序
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("显示顺序")]public static string Fieldshow_index = "show_index";
		/// <summary>
		/// 创建人
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("创建人")]public static string Fieldcreater = "creater";
		/// <summary>
		/// 创建时间
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("创建时间")]public static string Fieldcreated_date = "created_time";
		/// <summary>
		/// 修改人
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("修改人")]public static string Fieldmodifier = "modifier";
		/// <summary>
		/// 修改时间
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("修改时间")]public static string Fieldmodified_date = "modified_time";
		#endregion Model

        #region Model

        
        /// <summary>
        /// 会员级别ID
        /// </summary>
        [global::OBTEDEX.SqlLite.Attributes.PrimaryKeyAttribute]
        [System.ComponentModel.Description("会员级别ID")]
        public Int64 member_level_id { get; set; }
        /// <summary>
        /// 组织机构ID
        /// </summary>
        [System.ComponentModel.Description("组织机构ID")]
        public Int64 org_id { get; set; }
        /// <summary>
        /// 会员级别名称
        /// </summary>
        [System.ComponentModel.Description("会员级别名称")]
        public String member_level_name { get; set; }
        /// <summary>
        /// 状态（0：启用；1：停用）
        /// </summary>
        [System.ComponentModel.Description("状态（0：启用；1：停用）")]
        public Int32 status { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        [System.ComponentModel.Description("说明")]
        public String comment { get; set; }
        /// <summary>
        /// 会员等级级别（等级之间从1增加的不重复连续整数）
        /// </summary>
        [System.ComponentModel.Description("会员等级级别（等级之间从1增加的不重复连续整数）")]
        public Int32 member_level_index { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        [System.ComponentModel.Description("显示顺序")]
        public Int32? show_index { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [System.ComponentModel.Description("创建人")]
        public Int64? creater { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [System.ComponentModel.Description("创建时间")]
        public Int64? created_time { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [System.ComponentModel.Description("修改人")]
        public Int64? modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [System.ComponentModel.Description("修改时间")]
        public Int64? modified_time { get; set; }
        /// <summary>
        /// 累计消费金额
        /// </summary>
        [System.ComponentModel.Description("累计消费金额")]
        public Decimal? ConsumptionAmount { get; set; }
        #endregion
    }
    
}
