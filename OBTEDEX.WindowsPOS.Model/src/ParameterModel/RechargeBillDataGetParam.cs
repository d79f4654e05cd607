/*
 * Collects a recharge record, its account rows, the member value change log, offline upload info
 * and a reprint flag for a recharge bill. It has the same shape as the repayment bill parameter,
 * the flag defaults to false, and the other members stay null until set.
 */
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    /// <summary>
    /// 会员充值打印账单实体（存款交易）
    /// </summary>
    public class RechargeBillDataGetParam
    {
        public mb_rechargeEntity rechargeEntity { get; set; }
        public List<mb_recharge_accountEntity> listAccountData { get; set; }
        public MemberValueChangeLogEntity memberValueChangeLog { get; set; }
        //离线上传错误信息
        public OfflineUploadInfoEntity offlineUploadInfo { get; set; }
        /// <summary>
        /// 是否是重打
        /// </summary>
        public bool isRePrint { get; set; }
    }
}
