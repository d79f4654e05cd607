/*
 * Wraps retail bills and decides between the web side and the local store. A save tries
 * WebBussiness first. After a successful web save, the returned bill data is mirrored locally
 * through UpdateLocalDataBusiness. If the web call throws, the bill is saved locally through
 * LocalBussiness.RetailBusiness, and IsOffLine marks which path produced the result. Reading one
 * bill uses the source picked by the caller's onLine flag, and listing bills always uses the web
 * side.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ViewModel;
namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class RetailBusiness : IRetailBusiness
    {
        #region 构造函数
        private RetailBusiness() { }
        private static RetailBusiness _RetailBusiness;
        private static readonly object _Obj = new object();
        /// <summary>
        /// Built once under _Obj, which is locked on every read.
        /// </summary>
        public static RetailBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_RetailBusiness == null)
                    {
                        _RetailBusiness = new RetailBusiness();
                    }
                    return _RetailBusiness;
                }
            }
        }
        #endregion

        /// <summary>
        /// 保存零售单
        /// </summary>
        /// <returns></returns>
        public AjaxResult<Model.ParameterModel.SaveBillCheckParam> SaveRetailBillCheck(RetailEntity retail, List<RetailDetailEntity> listRetailDetail, List<RetailAccountEntity> listRetailAccount, List<MKTGoodsDetailEntity> listGoodsMKTDetail, List<so_retail_codeEntity> listRetailQrCode, decimal owingMoney, OfflineUploadInfoEntity offlineUploadInfo, RetailCustomerEntity retailCustomerInfo, List<prt_goods_activity_executeEntity> goodsExecute)
        {
            try
            {
                // Only an exception from here to the return sends the save to the local path. A
                // non-success result returned normally is passed back to the caller as is.
                AjaxResult<Model.ParameterModel.SaveBillCheckParam> result = WebBussiness.Instance.RetailBusiness.SaveRetailBillCheck(retail, listRetailDetail, listRetailAccount, listGoodsMKTDetail, listRetailQrCode, owingMoney, offlineUploadInfo, retailCustomerInfo, goodsExecute);
                if (result.type == ResultType.success)
                {

                    // The local mirror stores the server-returned bill data. Null is passed for
                    // the last argument, so no goods activity records are mirrored.
                    // The bill is already saved on the service, so a failed mirror save must not
                    // lead to the offline path.
                    try
                    {
                        LocalBussiness.Instance.UpdateLocalDataBusiness.SaveRetailBillCheck(result.resultdata.retail, result.resultdata.listRetailDetail, result.resultdata.listRetailAccount, owingMoney, result.resultdata.offlineUploadInfo, retailCustomerInfo, null);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Set to false on every normal return, whether or not the web result was success,
                // because reaching this line means the web call did not throw.
                result.IsOffLine = false;
                return result;
            }
            catch (Exception)
            {
                try
                {
                    // Reached when anything in the outer try throws. For example, if WebBussiness
                    // throws for any reason, the caller's original arguments, including
                    // goodsExecute, are saved through the local implementation, and the result is
                    // flagged IsOffLine so callers know it came from the local path.
                    AjaxResult<Model.ParameterModel.SaveBillCheckParam> result = LocalBussiness.Instance.RetailBusiness.SaveRetailBillCheck(retail, listRetailDetail, listRetailAccount, listGoodsMKTDetail, listRetailQrCode, owingMoney, offlineUploadInfo, retailCustomerInfo, goodsExecute);
                    result.IsOffLine = true;
                    return result;
                }
                catch (Exception ex)
                {
                    // If the local save also throws, only its message is returned as an error, and
                    // the earlier web exception is dropped.
                    return new AjaxResult<Model.ParameterModel.SaveBillCheckParam> { type = ResultType.error, message = ex.Message };
                }
            }
        }

        /// <summary>
        /// 零售单详情
        /// </summary>
        /// <param name="SoRetailID"></param>
        /// <param name="onLine"></param>
        /// <returns></returns>
        public AjaxResult<Model.ParameterModel.RetailBillDataGetParam> RetailBillDataGet(long SoRetailID, bool onLine)
        {
            // onLine picks the source and is also passed unchanged to the chosen implementation.
            if (onLine)
            {
                return WebBussiness.Instance.RetailBusiness.RetailBillDataGet(SoRetailID, onLine);
            }
            else
            {
                return LocalBussiness.Instance.RetailBusiness.RetailBillDataGet(SoRetailID, onLine);
            }
        }

        /// <summary>
        /// 零售单列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<RetailEntity>> SoRetailListGet(string queryJson, long shopId)
        {
            // Always read from WebBussiness, with no local or offline path.
            return WebBussiness.Instance.RetailBusiness.SoRetailListGet(queryJson, shopId);
        }
    }
}
