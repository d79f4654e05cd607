/*
 * Handles retail returns without a local bill store. Saving forwards every argument to a fresh
 * UpdateLocalDataBusiness, which does the card and stock updates, while reading a return bill
 * always fails with a message to query online.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 零售退货业务类（本地）：退货单只保存在服务器，本地更新会员卡与库存
    /// </summary>
    public partial class RetailBackBusiness : BaseBusiness
    {
        /// <summary>
        /// 保存零售退货：本地更新会员卡与库存（同UpdateLocalDataBusiness）
        /// </summary>
        public AjaxResult<SavaRetailBackBillCheckParam> SavaRetailBackBillCheck(RetailBackEntity retailBack, List<RetailBackDetailEntity> listRetailBackDetail, List<RetailBackAccountEntity> listRetailBackAccount, decimal repayment, RetailCustomerEntity retailCustomerInfo)
        {
            // A new UpdateLocalDataBusiness is created on each call, so no state carries over
            // between saves.
            return new UpdateLocalDataBusiness().SavaRetailBackBillCheck(retailBack, listRetailBackDetail, listRetailBackAccount, repayment, retailCustomerInfo);
        }

        /// <summary>
        /// 获取零售退货单：本地不保存退货单
        /// </summary>
        public AjaxResult<SaRetailBackBillGetParam> SaRetailBackBillGet(long SoRetailBackID)
        {
            return Error<SaRetailBackBillGetParam>("本地没有零售退货单，请联网查询", 0, null);
        }
    }
}
