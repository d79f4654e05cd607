/*
 * Retail bills are fetched, checked and saved, and listed by posting through RequestTool.Instance.
 * Each call passes the calling method's reflected MethodBase and its arguments and returns the
 * AjaxResult unchanged, and no state is kept between calls.
 */
using System.Collections.Generic;
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class RetailBusiness : IRetailBusiness
    {
        public AjaxResult<RetailBillDataGetParam> RetailBillDataGet(long SoRetailID)
        {
            return RequestTool.Instance.Post<AjaxResult<RetailBillDataGetParam>>(MethodBase.GetCurrentMethod(),
                SoRetailID);
        }

        /// <summary>
        /// This delegates to the one-argument overload, so the request goes out with that
        /// overload's MethodBase and only SoRetailID.
        /// </summary>
        public AjaxResult<RetailBillDataGetParam> RetailBillDataGet(long SoRetailID, bool onLine)
        {
            return RetailBillDataGet(SoRetailID);
        }
        /// <summary>
        /// Nine values are posted together in declaration order as one request. They run from the
        /// bill header and its detail, account, marketing and QR-code lists through owingMoney,
        /// offline upload info, customer info and goodsExecute.
        /// </summary>
        public AjaxResult<SaveBillCheckParam> SaveRetailBillCheck(RetailEntity retail,
            List<RetailDetailEntity> listRetailDetail, List<RetailAccountEntity> listRetailAccount, List<MKTGoodsDetailEntity> listGoodsMKTDetail, List<so_retail_codeEntity> listRetailQrCode, decimal owingMoney, OfflineUploadInfoEntity offlineUploadInfo, RetailCustomerEntity retailCustomerInfo, List<prt_goods_activity_executeEntity> goodsExecute)
        {
            return RequestTool.Instance.Post<AjaxResult<SaveBillCheckParam>>(MethodBase.GetCurrentMethod(), retail,
                listRetailDetail, listRetailAccount, listGoodsMKTDetail, listRetailQrCode, owingMoney,
                offlineUploadInfo, retailCustomerInfo, goodsExecute);
        }

        public AjaxResult<IEnumerable<RetailEntity>> SoRetailListGet(string queryJson, long shopId)
        {
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<RetailEntity>>>(MethodBase.GetCurrentMethod(),
                queryJson, shopId);
        }
    }
}
