/*
 * Describes one row of the OfflineUploadInfo table, which pairs a bill made while offline with the
 * bill it became after upload. The instance properties hold the values, and offline_upload_info_id
 * is the primary key. Each static Field* string repeats a property's name, so code can name
 * columns without typing literals. Times are stored as long values rather than DateTime.
 */
using System;
using OBTEDEX.SqlLite;
using OBTEDEX.SqlLite.Attributes;
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using System.ComponentModel.DataAnnotations;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// The Table attribute names the same table as the static TableName below, so a table rename
    /// has to change both.
    /// </summary>
    [Table("OfflineUploadInfo", true, false)]
    public class OfflineUploadInfoEntity
    {
        #region 构造函数和属性	
		/// <summary>
		/// Marks the key column for the OBTEDEX.SqlLite layer; its value is the offline record's
		/// ID.
		/// </summary>
		[OBTEDEX.SqlLite.Attributes.PrimaryKey]
		[Description("离线ID")]
		public long offline_upload_info_id {get;set;}
				
		[Description("单据类型")]
		public int bill_type {get;set;}
				
		[Description("离线单据ID")]
		public long offline_bill_id {get;set;}
				
		[Description("离线单据编号")]
		public String offline_bill_code {get;set;}
				
		[Description("离线单据时间")]
		public long offline_bill_time {get;set;}
				
		[Description("操作员ID")]
		public long user_id {get;set;}
				
		[Description("门店ID")]
		public long shop_id {get;set;}
				
		[Description("组织ID")]
		public long org_id {get;set;}
				
		[Description("离线说明")]
		public String explain {get;set;}
				
		[Description("终端信息（硬盘CPU信息等）")]
		public String terminal_data {get;set;}
				
		/// <summary>
		/// bill_id and bill_code describe the bill that exists once the upload succeeded, while
		/// offline_bill_id and offline_bill_code keep the one made locally.
		/// </summary>
		[Description("上传成功的单据ID")]
		public long bill_id {get;set;}
				
		[Description("上传成功的单据编号")]
		public String bill_code {get;set;}
				
		[Description("上传时间")]
		public long upload_time {get;set;}
				
		#endregion

		/// <summary>
		/// Each static string below equals the name of a property above, so renaming a property
		/// needs the matching string renamed as well.
		/// </summary>
		[NonSerialized]
		public static string TableName = "OfflineUploadInfo";

		[NonSerialized]
		[Description("离线ID")]
		public static string Fieldoffline_upload_info_id = "offline_upload_info_id";

		[NonSerialized]
		[Description("单据类型")]
		public static string Fieldbill_type = "bill_type";

		[NonSerialized]
		[Description("离线单据ID")]
		public static string Fieldoffline_bill_id = "offline_bill_id";

		[NonSerialized]
		[Description("离线单据编号")]
		public static string Fieldoffline_bill_code = "offline_bill_code";

		[NonSerialized]
		[Description("离线单据时间")]
		public static string Fieldoffline_bill_time = "offline_bill_time";

		[NonSerialized]
		[Description("操作员ID")]
		public static string Fielduser_id = "user_id";

		[NonSerialized]
		[Description("门店ID")]
		public static string Fieldshop_id = "shop_id";

		[NonSerialized]
		[Description("组织ID")]
		public static string Fieldorg_id = "org_id";

		[NonSerialized]
		[Description("离线说明")]
		public static string Fieldexplain = "explain";

		[NonSerialized]
		[Description("终端信息（硬盘CPU信息等）")]
		public static string Fieldterminal_data = "terminal_data";

		[NonSerialized]
		[Description("上传成功的单据ID")]
		public static string Fieldbill_id = "bill_id";

		[NonSerialized]
		[Description("上传成功的单据编号")]
		public static string Fieldbill_code = "bill_code";

		[NonSerialized]
		[Description("上传时间")]
		public static string Fieldupload_time = "upload_time";
	}
}
