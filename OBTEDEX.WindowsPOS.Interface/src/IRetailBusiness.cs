/*
 * Contract for retail sales: reading one sale, listing sales by query and shop, and checking and
 * saving a sale with all its related lines.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Interface
{
    /// <summary>
    /// 零售单
    /// </summary>
    public interface IRetailBusiness
    {
        /// <summary>
        /// The onLine flag selects the kind of lookup for the id.
        /// </summary>
        AjaxResult<RetailBillDataGetParam> RetailBillDataGet(long SoRetailID, bool onLine);
        /// <summary>
        /// Takes nine arguments: the header, details, accounts, marketing goods details, QR codes,
        /// owing money, offline upload info, retail customer and activity executions. The
        /// IUpdateLocalDataBusiness version omits listGoodsMKTDetail and listRetailQrCode.
        /// </summary>
        AjaxResult<SaveBillCheckParam> SaveRetailBillCheck(RetailEntity retail, List<RetailDetailEntity> listRetailDetail, List<RetailAccountEntity> listRetailAccount, List<MKTGoodsDetailEntity> listGoodsMKTDetail, List<so_retail_codeEntity> listRetailQrCode, decimal owingMoney, OfflineUploadInfoEntity offlineUploadInfo, RetailCustomerEntity retailCustomerInfo, List<prt_goods_activity_executeEntity> goodsExecute);
        /// <summary>
        /// Returns a plain IEnumerable without pagination.
        /// </summary>
        AjaxResult<IEnumerable<RetailEntity>> SoRetailListGet(string queryJson, long shopId);
    }
}
