/*
 * Maps a member record to the MemberInfo table: TableAttribute names the table,
 * PrimaryKeyAttribute marks member_id as the key, and each auto-property is one column. The static
 * Field… strings carry the column names as text for code that builds queries or maps rows by name.
 * The class has no methods or checks, so the status, gender and card-type codes in the doc
 * comments hold only as far as the code that writes these values keeps them.
 */
using System;

namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// 会员信息。
	/// </summary>
	[global::OBTEDEX.SqlLite.Attributes.TableAttribute("MemberInfo", true, true)]
	public class mb_member_infoEntity
	{
		#region Model
		/// <summary>
		/// Column-name constants for the MemberInfo table.
		/// </summary>
		[System.NonSerialized]public static string TableName = "MemberInfo";//Entity Name
		/// <summary>
		/// member_id is a non-nullable Int64, so a new instance reads 0 until a key is assigned.
		/// </summary>
		[System.NonSerialized]public static string Fieldmember_id = "member_id";
		[System.NonSerialized]public static string Fieldorg_id = "org_id";
		[System.NonSerialized]public static string Fieldmember_name = "member_name";
		[System.NonSerialized]public static string Fieldmember_tel = "member_tel";
		[System.NonSerialized]public static string Fieldmember_short_name = "member_short_name";
		[System.NonSerialized]public static string Fieldidentification = "identification";
		[System.NonSerialized]public static string Fieldpicture_path = "picture_path";
		/// <summary>
		/// birthday is a nullable Int64 rather than a DateTime, so null means no birthday is
		/// stored.
		/// </summary>
		[System.NonSerialized]public static string Fieldbirthday = "birthday";
		/// <summary>
		/// member_gender is a non-nullable Int32 whose doc comment lists 0 unknown, 1 male and 2
		/// female, so a new instance starts at 0, the unknown code.
		/// </summary>
		[System.NonSerialized]public static string Fieldmember_gender = "member_gender";
		[System.NonSerialized]public static string Fieldcomment = "comment";
		/// <summary>
		/// recommend_member_id is a String while member_id is an Int64, so comparing the two needs
		/// a conversion.
		/// </summary>
		[System.NonSerialized]public static string Fieldrecommend_member_id = "recommend_member_id";
		/// <summary>
		/// status here lists 0 as disabled and 1 as enabled, the reverse of the level and
		/// goods-unit entities, so a new instance, starting at 0, reads as disabled.
		/// </summary>
		[System.NonSerialized]public static string Fieldstatus = "status";
		[System.NonSerialized]public static string Fieldmember_level_id = "member_level_id";
		/// <summary>
		/// member_card_type starts at 0 on a new instance, the code its doc comment gives for the
		/// general card type.
		/// </summary>
		[System.NonSerialized]public static string Fieldmember_card_type = "member_card_type";
		[System.NonSerialized]public static string Fieldpassword = "password";
		[System.NonSerialized]public static string Fieldcreater = "creater";
		/// <summary>
		/// Fieldcreated_date holds "created_time" and Fieldmodified_date holds "modified_time",
		/// matching the property names rather than the constant names.
		/// </summary>
		[System.NonSerialized]public static string Fieldcreated_date = "created_time";
		[System.NonSerialized]public static string Fieldmodifier = "modifier";
		[System.NonSerialized]public static string Fieldmodified_date = "modified_time";
		/// <summary>
		/// 绑定门店id
		/// </summary>
		[System.NonSerialized][System.ComponentModel.Description("绑定门店id")]public static string Fielduser_shop_id = "user_shop_id";
		#endregion Model

        #region Model

        /// <summary>
        /// 会员ID
        /// </summary>
        [global::OBTEDEX.SqlLite.Attributes.PrimaryKeyAttribute]
        public Int64 member_id { get; set; }
        /// <summary>
        /// 组织机构ID
        /// </summary>
        public Int64 org_id { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        public String member_name { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public String member_tel { get; set; }
        /// <summary>
        /// 会员简称
        /// </summary>
        public String member_short_name { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public String identification { get; set; }
        /// <summary>
        /// 会员头像路径
        /// </summary>
        public String picture_path { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public Int64? birthday { get; set; }
        /// <summary>
        /// 性别（0:未知；1：男；2：女）
        /// </summary>
        public Int32 member_gender { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public String comment { get; set; }
        /// <summary>
        /// 推荐会员Id
        /// </summary>
        public String recommend_member_id { get; set; }
        /// <summary>
        /// 状态（0：禁用；1：启用）
        /// </summary>
        public Int32 status { get; set; }
        /// <summary>
        /// 会员级别ID
        /// </summary>
        public Int64 member_level_id { get; set; }
        /// <summary>
        /// 会员卡类型（0:通用；1：专用）
        /// </summary>
        public Int32 member_card_type { get; set; }
        /// <summary>
        /// 会员密码
        /// </summary>
        public String password { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public Int64 creater { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public Int64 created_time { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public Int64? modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public Int64? modified_time { get; set; }
        /// <summary>
        /// 绑定门店id
        /// </summary>
        [System.ComponentModel.Description("绑定门店id")]
        public Int64 user_shop_id { get; set; }
        #endregion
    }
}
