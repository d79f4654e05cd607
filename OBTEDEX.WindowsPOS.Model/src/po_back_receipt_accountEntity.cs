/*
 * Holds one payment line of a purchase return: which account paid, by what method, and how much.
 * Unlike the table entities, it has no Table attribute or Field* names. Its long properties go
 * through the LongConvert JSON converter.
 */
using OBTEDEX.SqlLite;
using OBTEDEX.SqlLite.Attributes;
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;
using System.ComponentModel.DataAnnotations;

namespace OBTEDEX.WindowsPOS.Model
{
    public class po_back_receipt_accountEntity
	{
	
		#region 构造函数和属性	
				
				
		[Description("账户与采购退货记录表ID")]
		[JsonConverter(typeof(LongConvert))]	public long back_accout_id { get; set; }
				
		[Description("账户ID")]
		[JsonConverter(typeof(LongConvert))]	public long account_id { get; set; }
				
		[Description("采购退货ID")]
		[JsonConverter(typeof(LongConvert))]	public long back_id { get; set; }
				
		/// <summary>
		/// Codes as given in the description: 1 cash, 2 stored value, 3 coupon, 4 other; null when
		/// unset.
		/// </summary>
		[Description("付款方式:1:表示现金，2.表示储值，3.优惠券，4.表示其他")]
        public int? pay_method { get; set; }
				
		[Description("付款方式对应金额")]
        public decimal? pay_amount { get; set; }
				
		[Description("创建人")]
		[JsonConverter(typeof(LongConvert))]	public long creater { get; set; }
				
		[Description("创建日期")]
		[JsonConverter(typeof(LongConvert))]	public long createdtime { get; set; }
				
		[Description("修改人")]
		[JsonConverter(typeof(LongConvert))]	public long modifier { get; set; }
				
		[Description("修改日期")]
		[JsonConverter(typeof(LongConvert))]	public long modifiedtime { get; set; }
				
		#endregion
				
	}
}
