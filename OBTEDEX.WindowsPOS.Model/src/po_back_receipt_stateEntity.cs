/*
 * Records one state change of a purchase return: the new state_id, who made the change and when,
 * and old_back_state_id holding the ID of the previous step. Every long property is read and
 * written through the LongConvert JSON converter.
 */
using OBTEDEX.SqlLite;
using OBTEDEX.SqlLite.Attributes;
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using System.ComponentModel.DataAnnotations;

namespace OBTEDEX.WindowsPOS.Model
{
    public class po_back_receipt_stateEntity
	{
	
		#region 构造函数和属性	
				
				
		[Description("状态与采购退货单关联表ID")]
		[JsonConverter(typeof(LongConvert))]	public long back_state_id { get; set; }
				
		[Description("采购入库单ID")]
		[JsonConverter(typeof(LongConvert))]	public long back_id { get; set; }
				
		[Description("状态ID")]
		[JsonConverter(typeof(LongConvert))]	public long state_id { get; set; }
				
		[Description("组织ID")]
		[JsonConverter(typeof(LongConvert))]	public long org_id { get; set; }
				
		[Description("修改者")]
		[JsonConverter(typeof(LongConvert))]	public long operator_man { get; set; }
				
		[Description("修改日期")]
		[JsonConverter(typeof(LongConvert))]	public long opreation_time { get; set; }
				
		[Description("上一步状态ID")]
		[JsonConverter(typeof(LongConvert))]	public long old_back_state_id { get; set; }
				
		#endregion
				
	}
}
