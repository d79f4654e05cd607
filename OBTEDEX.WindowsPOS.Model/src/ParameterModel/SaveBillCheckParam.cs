/*
 * Groups a retail header, its detail and account lists, an owing amount, offline card-check info
 * and a list of activity execution records into one parameter object. owingMoney is a decimal that
 * defaults to zero, while every other member is a reference that stays null until set, so code
 * reading this object must handle unset lists and entities.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using OBTEDEX.SqlLite.Attributes;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    public class SaveBillCheckParam
    {
        /// <summary>
        /// 零售信息
        /// </summary>
        public RetailEntity retail { get; set; }
        /// <summary>
        /// 商品信息
        /// </summary>
        public List<RetailDetailEntity> listRetailDetail { get; set; }
        /// <summary>
        /// 交易信息
        /// </summary>
        public List<RetailAccountEntity> listRetailAccount { get; set; }
        /// <summary>
        /// 未还款金额
        /// </summary>
        public decimal owingMoney { get; set; }
        /// <summary>
        /// 离线会员卡验证信息
        /// </summary>
        public OfflineUploadInfoEntity offlineUploadInfo { get; set; }
        /// <summary>
        /// 营销执行记录
        /// </summary>
        public List<prt_goods_activity_executeEntity> goodsExecute { get; set; }
    }
}
