/*
 * Holds the payment rows of a retail return with the same columns as RetailAccountEntity, derived
 * from BaseEntity and written as explicit private fields behind plain get/set properties. Unlike
 * RetailAccountEntity, this class has no Table or PrimaryKey attribute and no static column-name
 * constants.
 */
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 零售退货账户关系实体
    /// </summary>
    public class RetailBackAccountEntity:BaseEntity
    {
		/// <summary>
		/// The empty constructor leaves every field at its default: 0 for the ids, the method and
		/// the amount, and null for the four nullable stamps.
		/// </summary>
		public RetailBackAccountEntity()
		{}
        #region Model
		private long _retail_accout_id;
		private long _account_id;
		private long _org_id;
		private long _bill_id;
		/// <summary>
		/// pay_method takes the same codes as the sale-side entity, and the setter does not check
		/// the range.
		/// </summary>
		private int _pay_method;
		private decimal _pay_amount;
		private long? _creater;
		/// <summary>
		/// Timestamps are kept as nullable longs rather than DateTime, so callers choose the
		/// encoding when they read and write them.
		/// </summary>
		private long? _createdtime;
		private long? _modifier;
		private long? _modifiedtime;
        /// <summary>
        /// 账户与零售退货关联记录表ID
        /// </summary>
		[Description("账户与零售退货关联记录表ID")]
        public long retail_accout_id
        {
            // Setters store the value as given and getters return it unchanged, with no validation
            // or change notification.
            set{ _retail_accout_id=value;}
            get{return _retail_accout_id;}
        }
        /// <summary>
        /// 账户ID
        /// </summary>
		[Description("账户ID")]
        public long account_id
        {
            set{ _account_id=value;}
            get{return _account_id;}
        }
        /// <summary>
        /// 组织ID
        /// </summary>
		[Description("组织ID")]
        public long org_id
        {
            set{ _org_id=value;}
            get{return _org_id;}
        }
        /// <summary>
        /// 零售退货ID
        /// </summary>
		[Description("零售退货ID")]
        public long bill_id
        {
            set{ _bill_id=value;}
            get{return _bill_id;}
        }
        /// <summary>
        /// 付款方式:1:表示现金，2.表示储值，3.优惠券，4.表示其他
        /// </summary>
		[Description("付款方式:1:表示现金，2.表示储值，3.优惠券，4.表示其他")]
        public int pay_method
        {
            set{ _pay_method=value;}
            get{return _pay_method;}
        }
        /// <summary>
        /// 付款方式对应金额
        /// </summary>
		[Description("付款方式对应金额")]
        public decimal pay_amount
        {
            set{ _pay_amount=value;}
            get{return _pay_amount;}
        }
        /// <summary>
        /// 创建人
        /// </summary>
		[Description("创建人")]
        public long? creater
        {
            set{ _creater=value;}
            get{return _creater;}
        }
        /// <summary>
        /// 创建日期
        /// </summary>
		[Description("创建日期")]
        public long? createdtime
        {
            set{ _createdtime=value;}
            get{return _createdtime;}
        }
        /// <summary>
        /// 修改人
        /// </summary>
		[Description("修改人")]
        public long? modifier
        {
            set{ _modifier=value;}
            get{return _modifier;}
        }
        /// <summary>
        /// 修改日期
        /// </summary>
		[Description("修改日期")]
        public long? modifiedtime
        {
            set{ _modifiedtime=value;}
            get{return _modifiedtime;}
        }
        #endregion Model

    }
}
