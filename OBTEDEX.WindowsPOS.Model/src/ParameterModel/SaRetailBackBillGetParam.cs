using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    /// <summary>
    /// 零售退单单据打印参数
    /// </summary>
    public class SaRetailBackBillGetParam
    {
        /// <summary>
        /// 零售账单信息
        /// </summary>
        public RetailBackEntity retailBack { get; set; }
        /// <summary>
        /// 零售商品信息
        /// </summary>
        public List<RetailBackDetailEntity> listRetailBackDetail { get; set; }
        /// <summary>
        /// 零售交易信息
        /// </summary>
        public List<RetailBackAccountEntity> listRetailBackAccount { get; set; }
        /// <summary>
        /// 会员值变化信息
        /// </summary>
        public MemberValueChangeLogEntity memberValueChangeLog { get; set; }
        /// <summary>
        /// 零售客户信息（退货交易不需要处理，默认为null）
        /// </summary>
        public RetailCustomerEntity retailCustomerInfo { get; set; }
        /// <summary>
        /// 是否是重印
        /// </summary>
        public bool isReprint { get; set; }
    }
}
