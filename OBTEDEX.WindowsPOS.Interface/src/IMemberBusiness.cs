/*
 * Declares member maintenance, recharge and search. Every member except GetTemplateFile, which
 * returns a plain string, wraps its result in AjaxResult<T>.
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
    /// 会员
    /// </summary>
    public interface IMemberBusiness
    {
        /// <summary>
        /// AddMember takes the member info and card entities together; ImportMember takes them as
        /// two lists.
        /// </summary>
        AjaxResult<MemberInfoReturnParam> AddMember(mb_member_infoEntity entity_info, mb_cardEntity entity_card);
        AjaxResult<bool> CardRemedy(long org_id, long card_id, string card_no);
        AjaxResult<bool> ChangeMemberStatus(long org_id, long primaryKey, int status);
        AjaxResult<bool> EditMember(mb_member_infoEntity entity);
        AjaxResult<bool> EnableMember(long org_id, long primaryKey);
        string GetTemplateFile();
        AjaxResult<MemberInfoReturnParam> ImportMember(List<mb_member_infoEntity> entityInfo, List<mb_cardEntity> entityCard);
        AjaxResult<List<mb_member_infoEntity>> MemberListGet(long org_id, string queryJson);
        /// <summary>
        /// Recharge takes the recharge entity, its account lines and an OfflineUploadInfoEntity.
        /// MemberRechargeRed takes only a long key, and RechargeDetailGet takes a key and an
        /// isOnline flag. All three return RechargeBillDataGetParam.
        /// </summary>
        AjaxResult<RechargeBillDataGetParam> MemberRecharge(mb_rechargeEntity rechargeEntity, List<mb_recharge_accountEntity> listAccountData, OfflineUploadInfoEntity offlineUploadInfo);
        AjaxResult<RechargeBillDataGetParam> MemberRechargeRed(long PrimaryKey);
        AjaxResult<bool> ModifyPassWord(long memberId, string newPassword);
        AjaxResult<PaginationResult<MemberInfoModel>> PageListMember(Pagination pagination, string queryJson);
        AjaxResult<RechargeBillDataGetParam> RechargeDetailGet(long PrimaryKey, bool isOnline);
        AjaxResult<bool> Remedy(long org_id, long primaryKey, int status);
        AjaxResult<bool> RemoveMember(long primaryKey);
        /// <summary>
        /// SearchMember returns a sequence of SearchMemberParameter. The card-code and member-ID
        /// lookups return a single one, and the keyword search returns a page of them.
        /// </summary>
        AjaxResult<IEnumerable<SearchMemberParameter>> SearchMember(string queryJson);
        AjaxResult<SearchMemberParameter> SearchMemberByCardCode(string cardCode);
        AjaxResult<SearchMemberParameter> SearchMemberByMemberID(long memberID);
        AjaxResult<PaginationResult<SearchMemberParameter>> SearchPageMemberByKeywords(Pagination pagination, string keyWord);
    }
}
