using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    /// <summary>
    /// 零售账单实体
    /// </summary>
    public class RetailBillDataGetParam
    {
        /// <summary>
        /// 零售Entity
        /// </summary>
        public RetailEntity retail { get; set; }
        /// <summary>
        /// 零售商品明细
        /// </summary>
        public List<RetailDetailEntity> listRetailDetail { get; set; }
        /// <summary>
        /// 零售交易账户
        /// </summary>
        public List<RetailAccountEntity> listRetailAccount { get; set; }
        /// <summary>
        /// 营销赠送商品
        /// </summary>
        public List<MKTGoodsDetailEntity> listGoodsMKTDetail { get; set; }
        /// <summary>
        /// 零售二维码信息
        /// </summary>
        public List<so_retail_codeEntity> listRetailQrCode { get; set; }
        /// <summary>
        /// 会员值及值变化
        /// </summary>
        public MemberValueChangeLogEntity memberValueChangeLog { get; set; }
        /// <summary>
        /// 零售客户
        /// </summary>
        public RetailCustomerEntity retailCustomerInfo { get; set; }
        /// <summary>
        /// 是否是重印
        /// </summary>
        public bool isReprint { get; set; }
        /// <summary>
        /// 营销赠送记录
        /// </summary>
        public PrtActivityPrintModel activityGiveData { get; set; }
        /// <summary>
        /// 奖励商品信息 
        /// </summary>
        public List<MKTBountyDetailEntity> listMKTBountyDetail { get; set; }
    }
}
