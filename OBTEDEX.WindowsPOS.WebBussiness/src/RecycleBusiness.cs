/*
 * Exposes recycling operations on the POS client by handing each call to a remote service along
 * one of two routes. Plain queries and saves call RequestTool.Instance.Post with the current
 * method's reflection info and the parameters in declaration order, and return the typed
 * AjaxResult as received. The recycling company, packing and in/out check operations instead build
 * a string payload and send it through the inherited DoSpecialCommand under a lowercased command
 * name. They then rebuild a typed AjaxResult from the reply's code, message, type and string
 * resultdata; an empty resultdata yields null for object results and -1 for int results, and
 * IsOffLine is set to false.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    /// <summary>
    /// DoSpecialCommand comes from BaseBusiness; only the special-command methods below use it, and
    /// the rest go through RequestTool directly.
    /// </summary>
    public class RecycleBusiness : BaseBusiness, IRecycleBusiness
    {
        /// <summary>
        /// Forwards queryJson untouched as the only argument; no parsing or validation happens
        /// here.
        /// </summary>
        public AjaxResult<IEnumerable<RecycleEntity>> GetRecycleList(string queryJson)
        {
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<RecycleEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { queryJson });
        }

        /// <summary>
        /// Same forwarding as GetRecycleList, but the reply is typed as a single RecycleEntity
        /// rather than a sequence.
        /// </summary>
        public AjaxResult<RecycleEntity> GetRecycleAmount(string queryJson)
        {
            return RequestTool.Instance.Post<AjaxResult<RecycleEntity>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { queryJson });
        }

        /// <summary>
        /// Sends the header entity and its detail list as two separate arguments, in that order;
        /// the bool reply is returned as received.
        /// </summary>
        public AjaxResult<bool> DoRecycle(OBTEDEX.WindowsPOS.Model.so_recycleEntity entity, List<so_recycle_detailEntity> listDetail)
        {
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { entity, listDetail});
        }

        /// <summary>
        /// Round trip: the entity is serialized to JSON and sent as a command, and a non-empty
        /// resultdata is deserialized back into a RecyclingCompanyEntity.
        /// </summary>
        public AjaxResult<OBTEDEX.WindowsPOS.Model.RecyclingManage.RecyclingCompanyEntity> SaveRecyclingCompany(OBTEDEX.WindowsPOS.Model.RecyclingManage.RecyclingCompanyEntity entity)
        {
            // ToLower turns the name into "saverecyclingcompany", which is the command string
            // actually sent, so editing the literal changes the command.
            var recyclingCompany = DoSpecialCommand("SaveRecyclingCompany".ToLower(),Json.ToJson(entity ));
            // A null or empty resultdata returns early with resultdata null while still copying
            // code, message and type, so callers must read code or message to judge the outcome.
            if (String.IsNullOrEmpty(recyclingCompany.resultdata))
                return new AjaxResult<RecyclingCompanyEntity>() { code = recyclingCompany.code, IsOffLine = false, message = recyclingCompany.message, resultdata = null, type = recyclingCompany.type };
            // Deserialization runs only after resultdata is known to be non-empty.
            var recycling = Json.ToObject<RecyclingCompanyEntity>(recyclingCompany.resultdata);
            return new AjaxResult<RecyclingCompanyEntity>() { code = recyclingCompany.code, IsOffLine = false, message = recyclingCompany.message, resultdata = recycling, type = recyclingCompany.type };
        }

        /// <summary>
        /// Returns the reply converted to an int, or -1 when the reply carries no data.
        /// </summary>
        public AjaxResult<int> DeleteRecyclingCompany(long recyclingCompanyId)
        {
            // The id is sent as plain decimal text rather than JSON; for example, 42 becomes "42".
            var recyclingCompany = DoSpecialCommand("DeleteRecyclingCompany".ToLower(), recyclingCompanyId + "");
            if (String.IsNullOrEmpty(recyclingCompany.resultdata))
                return new AjaxResult<int>() { code = recyclingCompany.code, IsOffLine = false, message = recyclingCompany.message, resultdata = -1, type = recyclingCompany.type };
            var result = Extensions.ToInt(recyclingCompany.resultdata);
            return new AjaxResult<int>() { code = recyclingCompany.code, IsOffLine = false, message = recyclingCompany.message, resultdata = result, type = recyclingCompany.type };
        }

        /// <summary>
        /// The status change goes out as one JSON object keyed recyclingCompanyId and status.
        /// </summary>
        public AjaxResult<int> ChangeRecyclingCompanyStatus(long recyclingCompanyId, int status)
        {
            // The dictionary holds object values, so the id and status serialize as numbers,
            // unlike the string dictionaries used by the paged queries.
            var keyValue = new Dictionary<string, object>();
            keyValue.Add("recyclingCompanyId", recyclingCompanyId);
            keyValue.Add("status", status);
            var recyclingCompany = DoSpecialCommand("ChangeRecyclingCompanyStatus".ToLower(), Json.ToJson(keyValue));
            if (String.IsNullOrEmpty(recyclingCompany.resultdata))
                return new AjaxResult<int>() { code = recyclingCompany.code, IsOffLine = false, message = recyclingCompany.message, resultdata = -1, type = recyclingCompany.type };
            var result = Extensions.ToInt(recyclingCompany.resultdata);
            return new AjaxResult<int>() { code = recyclingCompany.code, IsOffLine = false, message = recyclingCompany.message, resultdata = result, type = recyclingCompany.type };
        }

        /// <summary>
        /// Paged company search: the filters and the serialized page are packed into one string
        /// dictionary and sent as getrecyclingcompany, and a non-empty reply is read as a
        /// PaginationResult.
        /// </summary>
        public AjaxResult<PaginationResult<RecyclingCompanyEntity>> GetRecyclingCompany(Pagination page, long orgID, string name, string linkMan, string tel, int status)
        {
            var keyValue = new Dictionary<string, string>();
            // The page is serialized first and then stored as a string, so in the final payload it
            // appears as JSON text inside a string value rather than as a nested object.
            keyValue.Add("page", Json.ToJson(page));
            // Numeric filters become text by concatenation; for example, orgID 12 and status 0
            // become "12" and "0". The name, linkMan and tel values go in as given, including
            // null.
            keyValue.Add("orgID", orgID + "");
            keyValue.Add("name", name);
            keyValue.Add("linkMan", linkMan);
            keyValue.Add("tel", tel);
            keyValue.Add("status", status + "");
            var recyclingCompany = DoSpecialCommand("GetRecyclingCompany".ToLower(), Json.ToJson(keyValue));
            if (String.IsNullOrEmpty(recyclingCompany.resultdata))
                return new AjaxResult<PaginationResult<RecyclingCompanyEntity>>() { code = recyclingCompany.code, IsOffLine = false, message = recyclingCompany.message, resultdata = null, type = recyclingCompany.type };
            var result = Json.ToObject<PaginationResult<RecyclingCompanyEntity>>(recyclingCompany.resultdata);
            return new AjaxResult<PaginationResult<RecyclingCompanyEntity>>() { code = recyclingCompany.code, IsOffLine = false, message = recyclingCompany.message, resultdata = result, type = recyclingCompany.type };
        }

        /// <summary>
        /// Same round trip as SaveRecyclingCompany, using the saverecyclingpacking command and
        /// RecyclingPackingEntity.
        /// </summary>
        public AjaxResult<RecyclingPackingEntity> SaveRecyclingPacking(RecyclingPackingEntity entity)
        {
            var recyclingPacking = DoSpecialCommand("SaveRecyclingPacking".ToLower(), Json.ToJson(entity));
            if (String.IsNullOrEmpty(recyclingPacking.resultdata))
                return new AjaxResult<RecyclingPackingEntity>() { code = recyclingPacking.code, IsOffLine = false, message = recyclingPacking.message, resultdata = null, type = recyclingPacking.type };
            var recycling = Json.ToObject<RecyclingPackingEntity>(recyclingPacking.resultdata);
            return new AjaxResult<RecyclingPackingEntity>() { code = recyclingPacking.code, IsOffLine = false, message = recyclingPacking.message, resultdata = recycling, type = recyclingPacking.type };
        }

        /// <summary>
        /// Mirrors DeleteRecyclingCompany: the id goes out as plain text under
        /// deleterecyclingpacking, and an empty reply becomes -1.
        /// </summary>
        public AjaxResult<int> DeleteRecyclingPacking(long recyclingPackingId)
        {
            var recyclingCompany = DoSpecialCommand("DeleteRecyclingPacking".ToLower(), recyclingPackingId + "");
            if (String.IsNullOrEmpty(recyclingCompany.resultdata))
                return new AjaxResult<int>() { code = recyclingCompany.code, IsOffLine = false, message = recyclingCompany.message, resultdata = -1, type = recyclingCompany.type };
            var result = Extensions.ToInt(recyclingCompany.resultdata);
            return new AjaxResult<int>() { code = recyclingCompany.code, IsOffLine = false, message = recyclingCompany.message, resultdata = result, type = recyclingCompany.type };
        }

        /// <summary>
        /// Mirrors ChangeRecyclingCompanyStatus with the key recyclingPackingId; the object-valued
        /// dictionary keeps both values numeric in the JSON.
        /// </summary>
        public AjaxResult<int> ChangeRecyclingPackingStatus(long recyclingPackingId, int status)
        {
            var keyValue = new Dictionary<string, object>();
            keyValue.Add("recyclingPackingId", recyclingPackingId);
            keyValue.Add("status", status);
            var recyclingPacking = DoSpecialCommand("ChangeRecyclingPackingStatus".ToLower(), Json.ToJson(keyValue));
            if (String.IsNullOrEmpty(recyclingPacking.resultdata))
                return new AjaxResult<int>() { code = recyclingPacking.code, IsOffLine = false, message = recyclingPacking.message, resultdata = -1, type = recyclingPacking.type };
            var result = Extensions.ToInt(recyclingPacking.resultdata);
            return new AjaxResult<int>() { code = recyclingPacking.code, IsOffLine = false, message = recyclingPacking.message, resultdata = result, type = recyclingPacking.type };
        }

        /// <summary>
        /// Paged packing search built like GetRecyclingCompany, with code and packagingMaterial as
        /// filters; every value, page included, is sent as a string.
        /// </summary>
        public AjaxResult<PaginationResult<RecyclingPackingEntity>> GetRecyclingPacking(Pagination page, long orgID, string code, int packagingMaterial, int status)
        {
            var keyValue = new Dictionary<string, string>();
            keyValue.Add("page", Json.ToJson(page));
            keyValue.Add("orgID", orgID + "");
            keyValue.Add("code", code);
            keyValue.Add("packagingMaterial", packagingMaterial + "");
            keyValue.Add("status", status + "");
            var recyclingPacking = DoSpecialCommand("GetRecyclingPacking".ToLower(), Json.ToJson(keyValue));
            if (String.IsNullOrEmpty(recyclingPacking.resultdata))
                return new AjaxResult<PaginationResult<RecyclingPackingEntity>>() { code = recyclingPacking.code, IsOffLine = false, message = recyclingPacking.message, resultdata = null, type = recyclingPacking.type };
            var result = Json.ToObject<PaginationResult<RecyclingPackingEntity>>(recyclingPacking.resultdata);
            return new AjaxResult<PaginationResult<RecyclingPackingEntity>>() { code = recyclingPacking.code, IsOffLine = false, message = recyclingPacking.message, resultdata = result, type = recyclingPacking.type };
        }

        #region 再生资源回收入库
        /// <summary>
        /// Saves a recycling intake in one command. The header, detail list, account list and
        /// customer are each serialized separately, then combined with the ids and owingMoney into
        /// one string dictionary and sent as saverecyclingincheck. The reply is read as an int, or
        /// -1 when empty.
        /// </summary>
        public AjaxResult<int> SaveRecyclingInCheck(long orgId, long userId, RecyclingInEntity recyclingIn, List<RecyclingInDetailEntity> listRecyclingDetail, List<RecyclingInAccoutEntity> listRecyclingAccount, decimal owingMoney, RetailCustomerEntity retailCustomerInfo)
        {
            var keyValue = new Dictionary<string, string>();
            keyValue.Add("orgId", orgId + "");
            keyValue.Add("userId", userId + "");
            keyValue.Add("recyclingIn", Json.ToJson(recyclingIn));
            keyValue.Add("listRecyclingDetail", Json.ToJson(listRecyclingDetail));
            keyValue.Add("listRecyclingAccount", Json.ToJson(listRecyclingAccount));
            // The decimal is turned into text using the current culture; for example, 12.50m
            // becomes "12.50" where the separator is a dot, so the amount travels as a string
            // rather than a JSON number.
            keyValue.Add("owingMoney", owingMoney + "");
            keyValue.Add("retailCustomerInfo", Json.ToJson(retailCustomerInfo));
            // This has the same nested layout as the paged queries: entity and list values are
            // JSON strings inside the outer JSON object.
            var recyclingIncheck = DoSpecialCommand("SaveRecyclingInCheck".ToLower(), Json.ToJson(keyValue));
            if (String.IsNullOrEmpty(recyclingIncheck.resultdata))
                return new AjaxResult<int>() { code = recyclingIncheck.code, IsOffLine = false, message = recyclingIncheck.message, resultdata = -1, type = recyclingIncheck.type };
            var result = Extensions.ToInt(recyclingIncheck.resultdata);
            return new AjaxResult<int>() { code = recyclingIncheck.code, IsOffLine = false, message = recyclingIncheck.message, resultdata = result, type = recyclingIncheck.type };
        }

        /// <summary>
        /// Outbound counterpart of SaveRecyclingInCheck that carries only the header and detail
        /// list, sent as saverecyclingoutcheck; an empty reply gives -1.
        /// </summary>
        public AjaxResult<int> SaveRecyclingOutCheck(long orgId, long userId, RecyclingOutEntity recyclingOut, List<RecyclingOutDetailEntity> listRecyclingDetail)
        {
            var keyValue = new Dictionary<string, string>();
            keyValue.Add("orgId", orgId + "");
            keyValue.Add("userId", userId + "");
            keyValue.Add("recyclingOut", Json.ToJson(recyclingOut));
            keyValue.Add("listRecyclingDetail", Json.ToJson(listRecyclingDetail));
            var recyclingOutCheck = DoSpecialCommand("SaveRecyclingOutCheck".ToLower(), Json.ToJson(keyValue));
            if (String.IsNullOrEmpty(recyclingOutCheck.resultdata))
                return new AjaxResult<int>() { code = recyclingOutCheck.code, IsOffLine = false, message = recyclingOutCheck.message, resultdata = -1, type = recyclingOutCheck.type };
            var result = Extensions.ToInt(recyclingOutCheck.resultdata);
            return new AjaxResult<int>() { code = recyclingOutCheck.code, IsOffLine = false, message = recyclingOutCheck.message, resultdata = result, type = recyclingOutCheck.type };
        }
        #endregion

        #region 再生资源报表
        /// <summary>
        /// Posts the report entity as the single argument and returns the int reply as received;
        /// this RequestTool path makes no -1 substitution.
        /// </summary>
        public AjaxResult<int> SaveRecycleReportData(RecycleReportEntity recycleEntity)
        {
            return RequestTool.Instance.Post<AjaxResult<int>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { recycleEntity });
        }
        #endregion
        #region 获取商品的多单位信息
        /// <summary>
        /// The argument order goods_id, org_id, units_id matches the parameter list, and because
        /// all three are long, swapping two at a call site would still compile.
        /// </summary>
        public AjaxResult<GoodsMultiUnitsEntity> GetGoodsUnitsConversion(long goods_id, long org_id, long units_id)
        {
            return RequestTool.Instance.Post<AjaxResult<GoodsMultiUnitsEntity>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { goods_id, org_id, units_id });
        }
        #endregion
        #region 再生资源回收入库
        /// <summary>
        /// Paged intake list: the page, query JSON, organization id and shop id are posted in
        /// declaration order, and the paged view models come back as received.
        /// </summary>
        public AjaxResult<PaginationResult<Model.ViewModel.RecylingInViewModel>> GetRecycleInPageList(Pagination pagination, string queryJson, long org_id, long shop_id)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<Model.ViewModel.RecylingInViewModel>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pagination,queryJson, org_id,shop_id });
        }
        /// <summary>
        /// Returns the detail rows for one bill_id as a plain sequence; no Pagination is passed
        /// despite the name.
        /// </summary>
        public AjaxResult<IEnumerable<Model.ViewModel.RecylingInDetailViewModel>> GetRecycleInDetailPageList(string queryJson, long org_id, long bill_id)
        {
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<Model.ViewModel.RecylingInDetailViewModel>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { queryJson, org_id, bill_id });
        }
        /// <summary>
        /// Outbound counterpart of GetRecycleInPageList, with the same four arguments in the same
        /// order.
        /// </summary>
        public AjaxResult<PaginationResult<Model.ViewModel.RecylingOutViewModel>> GetRecycleOutPageList(Pagination pagination, string queryJson, long org_id, long shop_id)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<Model.ViewModel.RecylingOutViewModel>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pagination, queryJson, org_id, shop_id });
        }
        /// <summary>
        /// Outbound counterpart of GetRecycleInDetailPageList; it takes no Pagination and returns a
        /// plain sequence.
        /// </summary>
        public AjaxResult<IEnumerable<Model.ViewModel.RecylingOutDetailViewModel>> GetRecycleOutDetailPageList(string queryJson, long org_id, long bill_id)
        {
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<Model.ViewModel.RecylingOutDetailViewModel>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { queryJson, org_id, bill_id });
        }
        #endregion
    }


}
