/*
 * Member accounts, cards, recharges and lookups for the POS client, forwarded to a remote service.
 * Every method either calls RequestTool.Instance.Post with its own MethodBase and its arguments in
 * declaration order, or delegates to an overload that does. Replies are typed by the generic
 * argument, mostly AjaxResult wrappers, though GetTemplateFile receives a raw string. The class
 * holds no fields, so there is no shared state and no required order of calls. Several methods
 * pass identical argument lists, so the MethodBase is all that separates those requests.
 */
using Flurl.Http;
using Newtonsoft.Json;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;
using OBTEDEX.WindowsPOS.Interface;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    /// <summary>
    /// Implements IMemberBusiness without any instance state.
    /// </summary>
    public class MemberBusiness : IMemberBusiness
    {
        /// <summary>
        ///添加会员信息
        /// </summary>
        /// <param name="entity_info">会员信息</param>
        /// <param name="entity_card">会员卡信息</param>
        /// <returns></returns>
        public AjaxResult<MemberInfoReturnParam> AddMember(mb_member_infoEntity entity_info, mb_cardEntity entity_card)
        {
            // Member info and card are sent as two separate arguments, info first, and the reply
            // carries a MemberInfoReturnParam rather than a bool.
            return RequestTool.Instance.Post<AjaxResult<MemberInfoReturnParam>>(System.Reflection.MethodBase.GetCurrentMethod(), entity_info, entity_card);
        }


        /// <summary>
        /// 批量导入会员账户
        /// </summary>
        /// <param name="entityInfo"></param>
        public AjaxResult<MemberInfoReturnParam> ImportMember(List<mb_member_infoEntity> entityInfo, List<mb_cardEntity> entityCard)
        {
            // The two lists are sent as given, and nothing here checks that they have the same
            // length or matching order.
            return RequestTool.Instance.Post<AjaxResult<MemberInfoReturnParam>>(System.Reflection.MethodBase.GetCurrentMethod(), entityInfo, entityCard);
        }

        /// <summary>
        /// 下载模板文件
        /// </summary>
        /// <returns></returns>
        public string GetTemplateFile()
        {
            // Post receives only the MethodBase and no arguments, and its result is typed as a
            // plain string, so callers get no AjaxResult status to inspect.
            return RequestTool.Instance.Post<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// 删除会员信息
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveMember(long primaryKey)
        {
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), primaryKey);
        }

        /// <summary>
        /// 编辑会员信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public AjaxResult<bool> EditMember(mb_member_infoEntity entity)
        {
            // Only the info entity is sent, with no card, and the reply is a bool, unlike
            // AddMember.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), entity);
        }

        /// <summary>
        /// 会员分页列表
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<MemberInfoModel>> PageListMember(Pagination pagination, string queryJson)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<MemberInfoModel>>>(System.Reflection.MethodBase.GetCurrentMethod(), pagination, queryJson);
        }

        /// <summary>
        /// 查询会员列表根据ids
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="queryJson"></param>
        public AjaxResult<List<mb_member_infoEntity>> MemberListGet(long org_id, string queryJson)
        {
            // org_id goes first and queryJson second, and queryJson is not parsed on this side.
            return RequestTool.Instance.Post<AjaxResult<List<mb_member_infoEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), org_id, queryJson);
        }

        /// <summary>
        /// 启用会员账户
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public AjaxResult<bool> EnableMember(long org_id, long primaryKey)
        {
            // The organisation id precedes the member key, so both longs must be passed in that
            // order.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), org_id, primaryKey);
        }

        /// <summary>
        /// 会员挂失状态变更
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="primaryKey"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<bool> ChangeMemberStatus(long org_id, long primaryKey, int status)
        {
            // status is an int that is forwarded unchanged without a range check, and Remedy sends
            // the same three arguments, so only the MethodBase distinguishes them.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), org_id, primaryKey, status);
        }

        /// <summary>
        /// 会员挂失
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="primaryKey"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<bool> Remedy(long org_id, long primaryKey, int status)
        {
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), org_id, primaryKey, status);
        }

        /// <summary>
        /// 会员卡号挂失
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="card_id"></param>
        /// <param name="card_no"></param>
        /// <returns></returns>
        public AjaxResult<bool> CardRemedy(long org_id, long card_id, string card_no)
        {
            // Both the card id and the card number are sent, and nothing here checks that they
            // refer to the same card.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), org_id, card_id, card_no);
        }

        /// <summary>
        ///会员充值
        /// </summary>
        /// <param name="rechargeEntity">会员充值信息实体类</param>
        /// <param name="listAccountData">会员账户实体类集合</param>
        /// <param name="offlineUploadInfo">线下上传奶粉寄存信息</param>
        /// <returns></returns>
        public AjaxResult<RechargeBillDataGetParam> MemberRecharge(mb_rechargeEntity rechargeEntity, List<mb_recharge_accountEntity> listAccountData, OfflineUploadInfoEntity offlineUploadInfo)
        {
            // The recharge header, its account lines and the offline upload info go to Post as
            // three arguments in this order.
            return RequestTool.Instance.Post<AjaxResult<RechargeBillDataGetParam>>(System.Reflection.MethodBase.GetCurrentMethod(), rechargeEntity, listAccountData, offlineUploadInfo);
        }

        /// <summary>
        /// 会员充值
        /// </summary>
        /// <param name="PrimaryKey">会员充值主键id</param>
        public AjaxResult<RechargeBillDataGetParam> RechargeDetailGet(long PrimaryKey)
        {
            // MemberRechargeRed sends the same single key with the same reply type, so only the
            // MethodBase separates fetching a recharge from refunding it.
            return RequestTool.Instance.Post<AjaxResult<RechargeBillDataGetParam>>(System.Reflection.MethodBase.GetCurrentMethod(), PrimaryKey);
        }

        public AjaxResult<RechargeBillDataGetParam> RechargeDetailGet(long PrimaryKey, bool isOnline)
        {
            // Delegates to the one-argument overload, so GetCurrentMethod runs inside that
            // overload and the request is the same as calling RechargeDetailGet(PrimaryKey)
            // directly.
            return RechargeDetailGet(PrimaryKey);
        }

        /// <summary>
        /// 会员充值退款
        /// </summary>
        /// <param name="PrimaryKey">会员充值主键id</param>
        public AjaxResult<RechargeBillDataGetParam> MemberRechargeRed(long PrimaryKey)
        {
            return RequestTool.Instance.Post<AjaxResult<RechargeBillDataGetParam>>(System.Reflection.MethodBase.GetCurrentMethod(), PrimaryKey);
        }

        public AjaxResult<bool> ModifyPassWord(long memberId, string newPassword)
        {
            // The new password is passed to Post exactly as given, with no checks or
            // transformation here.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), memberId, newPassword);
        }

        /// <summary>
        /// 搜索会员
        /// </summary>
        /// <param name="queryJson">查询条件</param>
        public AjaxResult<IEnumerable<SearchMemberParameter>> SearchMember(string queryJson)
        {
            // The reply is an IEnumerable rather than a paginated result, so no page size limits
            // it on this side.
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<SearchMemberParameter>>>(System.Reflection.MethodBase.GetCurrentMethod(), queryJson);
        }

        /// <summary>
        /// 根据关键字分页搜索会员信息
        /// </summary>
        /// <param name="pagination">分页信息</param>
        /// <param name="keyWord">关键字(会员名称或电话)</param>
        public AjaxResult<PaginationResult<SearchMemberParameter>> SearchPageMemberByKeywords(Pagination pagination, string keyWord)
        {
            // keyWord is passed to Post unchanged, and an empty or null keyword is not filtered
            // out here.
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<SearchMemberParameter>>>(System.Reflection.MethodBase.GetCurrentMethod(), pagination, keyWord);
        }

        /// <summary>
        /// 根据会员卡号(或身份证号)搜索会员信息
        /// </summary>
        /// <param name="cardCode">会员卡号</param>
        public AjaxResult<SearchMemberParameter> SearchMemberByCardCode(string cardCode)
        {
            // The string is forwarded as is, and nothing here trims it or tells card numbers from
            // other codes.
            return RequestTool.Instance.Post<AjaxResult<SearchMemberParameter>>(System.Reflection.MethodBase.GetCurrentMethod(), cardCode);
        }

        /// <summary>
        /// 根据会员ID搜索会员信息
        /// </summary>
        /// <param name="memberID">会员ID</param>
        public AjaxResult<SearchMemberParameter> SearchMemberByMemberID(long memberID)
        {
            // Uses the same SearchMemberParameter reply as the card lookup but takes a numeric id.
            return RequestTool.Instance.Post<AjaxResult<SearchMemberParameter>>(System.Reflection.MethodBase.GetCurrentMethod(), memberID);
        }
    }
}
