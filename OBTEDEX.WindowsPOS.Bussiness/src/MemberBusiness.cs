/*
 * Member operations for the POS go through a lazily created singleton that usually calls the
 * online WebBussiness layer first. When that call reports success, it repeats the same change in
 * the LocalBussiness store so the local copy follows the server. Reads are split three ways:
 * paging, organisation lists and enabling are online only; keyword, card-code and member-ID
 * searches read only the local store; recharge detail picks a side by a flag. Recharging is the
 * one path that falls back to the local store when the online call throws, and it marks that
 * result with IsOffLine. Keyword and member-ID lookups build an SQL filter string and pass it to
 * SearchMember.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.Data;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 会员业务逻辑类
    /// </summary>
    public class MemberBusiness : IMemberBusiness
    {
        /// <summary>
        /// Lock object for the lazy creation of _Business, so that concurrent first reads of
        /// Instance create only one instance.
        /// </summary>
        static readonly object _Obj = new object();

        private static MemberBusiness _Business;
        /// <summary>
        /// Every read takes the lock, even after the instance exists. Because the constructor is
        /// private, this property is the only way to obtain a MemberBusiness.
        /// </summary>
        public static MemberBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_Business == null)
                    {
                        _Business = new MemberBusiness();
                    }
                    return _Business;
                }
            }
        }
        /// <summary>
        /// Private so that callers must use Instance.
        /// </summary>
        private MemberBusiness()
        {

        }
        #region 会员管理

        /// <summary>
        /// 在线添加会员
        /// </summary>
        /// <param name="entity_info"></param>
        /// <param name="entity_card"></param>
        /// <returns></returns>
        public AjaxResult<MemberInfoReturnParam> AddMember(mb_member_infoEntity entity_info, mb_cardEntity entity_card)
        {
            //暂时只考虑从网络连接
            AjaxResult<MemberInfoReturnParam> returnResult = WebBussiness.Instance.MemberBusiness.AddMember(entity_info, entity_card);

            // The local insert uses the member and card entities from the server's result, not the
            // entity_info and entity_card arguments. The local copy therefore holds whatever the
            // server returned.
            if (returnResult.type == ResultType.success)
            {
                //更新本地数据库
                LocalBussiness.Instance.MemberBusiness.AddMember(returnResult.resultdata.mb_member_info, returnResult.resultdata.mb_card);
            }
            // On a non-success result the local store is left untouched and the server result is
            // returned as is. Exceptions from either call are not caught here and reach the
            // caller.
            return returnResult;
        }

        /// <summary>
        /// POST忽略错误导入会员
        /// </summary>
        /// <param name="entityInfo"></param>
        /// <param name="entityCard"></param>
        /// <returns></returns>
        public AjaxResult<MemberInfoReturnParam> ImportMember(List<mb_member_infoEntity> entityInfo, List<mb_cardEntity> entityCard)
        {
            //暂时只考虑从网络连接
            AjaxResult<MemberInfoReturnParam> returnResult = WebBussiness.Instance.MemberBusiness.ImportMember(entityInfo, entityCard);

            // Unlike AddMember, the local import gets the caller's own lists, not data taken from
            // the server result.
            if (returnResult.type == ResultType.success)
            {
                //更新本地数据库
                LocalBussiness.Instance.MemberBusiness.ImportMember(entityInfo, entityCard);
            }
            return returnResult;
        }

        /// <summary>
        /// 导入会员模板下载
        /// </summary>
        /// <returns></returns>
        public string GetTemplateFile()
        {
            // The path comes only from the web layer; there is no local fallback.
            string filePath = WebBussiness.Instance.MemberBusiness.GetTemplateFile();
            return filePath;
        }

        /// <summary>
        /// 删除会员
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveMember(long primaryKey)
        {
            AjaxResult<bool> returnResult = WebBussiness.Instance.MemberBusiness.RemoveMember(primaryKey);
            // The local record is removed only after the server reports success, so a rejected
            // delete leaves the local copy in place.
            if (returnResult.type == ResultType.success)
            {
                //更新本地数据库
                LocalBussiness.Instance.MemberBusiness.RemoveMember(primaryKey);
            }
            return returnResult;

        }

        /// <summary>
        /// 编辑会员信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public AjaxResult<bool> EditMember(mb_member_infoEntity entity)
        {
            // The same online-then-local order as RemoveMember. The local edit uses the caller's
            // entity, not a copy returned by the server.
            AjaxResult<bool> returnResult = WebBussiness.Instance.MemberBusiness.EditMember(entity);
            if (returnResult.type == ResultType.success)
            {
                //更新本地数据库
                LocalBussiness.Instance.MemberBusiness.EditMember(entity);
            }
            return returnResult;
        }

        /// <summary>
        /// 分页查询会员信息
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<MemberInfoModel>> PageListMember(Pagination pagination, string queryJson)
        {
            //暂时写线上
            return WebBussiness.Instance.MemberBusiness.PageListMember(pagination, queryJson);
        }

        /// <summary>
        /// 查询机构下所有会员记录
        /// </summary>
        /// <param name="org_id"></param>
        /// <returns></returns>
        public AjaxResult<List<mb_member_infoEntity>> MemberListGet(long org_id, string queryJson)
        {
            // Online only. org_id and queryJson are passed through unchanged.
            return WebBussiness.Instance.MemberBusiness.MemberListGet(org_id, queryJson);
        }
        #endregion

        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public AjaxResult<bool> EnableMember(long org_id, long primaryKey)
        {
            //暂时只写线上
            return WebBussiness.Instance.MemberBusiness.EnableMember(org_id, primaryKey);

        }

        /// <summary>
        /// 会员启用停用
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="primaryKey"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<bool> ChangeMemberStatus(long org_id, long primaryKey, int status)
        {
            // status goes unchanged to both layers, and its meaning is defined there. The local
            // change runs only on online success.
            AjaxResult<bool> returnResult= WebBussiness.Instance.MemberBusiness.ChangeMemberStatus(org_id, primaryKey, status);
            if (returnResult.type == ResultType.success)
            {
                //更新本地数据库
                LocalBussiness.Instance.MemberBusiness.ChangeMemberStatus(org_id, primaryKey, status);
            }
            return returnResult;
        }

        /// <summary>
        /// 补卡会员卡
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="primaryKey"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<bool> Remedy(long org_id, long primaryKey, int status)
        {
            // Same online-then-local pattern as ChangeMemberStatus, with the same three arguments.
            AjaxResult<bool> returnResult = WebBussiness.Instance.MemberBusiness.Remedy(org_id, primaryKey, status);
            if (returnResult.type == ResultType.success)
            {
                //更新本地数据库
                LocalBussiness.Instance.MemberBusiness.Remedy(org_id, primaryKey, status);
            }
            return returnResult;
        }

        /// <summary>
        /// 会员卡补卡（更改会员卡）
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="card_id"></param>
        /// <param name="card_no"></param>
        /// <returns></returns>
        public AjaxResult<bool> CardRemedy(long org_id, long card_id, string card_no)
        {
            // card_no is written locally only after the server accepts it for card_id.
            AjaxResult<bool> returnResult = WebBussiness.Instance.MemberBusiness.CardRemedy(org_id, card_id, card_no);
            if (returnResult.type == ResultType.success)
            {
                //更新本地数据库
                LocalBussiness.Instance.MemberBusiness.CardRemedy(org_id, card_id, card_no);
            }
            return returnResult;
        }

        /// <summary>
        /// 会员充值
        /// </summary>
        /// <param name="mainEntity"></param>
        /// <param name="childEntity"></param>
        /// <param name="offlineUploadInfo"></param>
        /// <returns></returns>
        public AjaxResult<RechargeBillDataGetParam> MemberRecharge(mb_rechargeEntity mainEntity, List<mb_recharge_accountEntity> childEntity, OfflineUploadInfoEntity offlineUploadInfo)
        {
            // Any exception from the online call, such as a lost connection, jumps to the outer
            // catch. That catch stores the recharge locally as an offline record.
            try
            {
                AjaxResult<RechargeBillDataGetParam> returnResult = WebBussiness.Instance.MemberBusiness.MemberRecharge(mainEntity, childEntity, offlineUploadInfo);
                if (returnResult.type == ResultType.success)
                {
                    //网络正常，保存账单到本地数据库
                    // The recharge is already saved on the server, so a failed local copy must
                    // not lead to the offline path.
                    try
                    {
                        // Saves the server's recharge entity and account rows with null
                        // offline-upload info. The inner catch swallows local save errors, so a
                        // recharge already stored online is never saved a second time offline.
                        LocalBussiness.Instance.UpdateLocalDataBusiness.SaveMemberRecharge(returnResult.resultdata.rechargeEntity,
                            returnResult.resultdata.listAccountData, null);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Set to false whenever the online call returned, even with a non-success type,
                // because only a thrown exception counts as offline.
                returnResult.IsOffLine = false;
                return returnResult;
            }
            catch (Exception)
            {
                // Offline fallback: the caller's original mainEntity, childEntity and
                // offlineUploadInfo go to the local layer, and the result is marked IsOffLine
                // true.
                try
                {
                    AjaxResult<RechargeBillDataGetParam> returnResult = LocalBussiness.Instance.MemberBusiness.MemberRecharge(mainEntity, childEntity, offlineUploadInfo);
                    returnResult.IsOffLine = true;
                    return returnResult;
                }
                catch (Exception ex)
                {
                    // If the local save also throws, the caller gets an exception-type result
                    // carrying that message instead of an exception.
                    return new AjaxResult<RechargeBillDataGetParam>
                    {
                        type = ResultType.exception,
                        message = ex.Message
                    };
                }
            }
        }

        /// <summary>
        /// 搜索查询会员信息
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<SearchMemberParameter>> SearchMember(string queryJson)
        {
            // Local store only. queryJson is used as a filter clause, as the callers below show by
            // passing SQL text.
            return LocalBussiness.Instance.MemberBusiness.SearchMember(queryJson);
        }

        /// <summary>
        /// 根据关键词分页查询会员信息
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<SearchMemberParameter>> SearchPageMemberByKeywords(Pagination pagination, string keyWord)
        {
            return LocalBussiness.Instance.MemberBusiness.SearchPageMemberByKeywords(pagination, keyWord);
        }

        /// <summary>
        /// 根据关键词查询会员
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<SearchMemberParameter>> SearchMemberByKeywords(string keyword)
        {
            // Doubling single quotes keeps the keyword inside the SQL string literal, and null
            // becomes empty. For example, O'Neil becomes O''Neil, giving "member_name like
            // '%O''Neil%' or member_tel like '%O''Neil%' ". An empty keyword yields like '%%' on
            // both columns.
            string safeKeyword = (keyword ?? string.Empty).Replace("'", "''");
            string sql = string.Format("member_name like '%{0}%' or member_tel like '%{0}%' ", safeKeyword);
            return this.SearchMember(sql);
        }

        /// <summary>
        /// 根据会员卡号查询会员
        /// </summary>
        /// <param name="cardCode"></param>
        /// <returns></returns>
        public AjaxResult<SearchMemberParameter> SearchMemberByCardCode(string cardCode)
        {
            // Local lookup only, with no online call.
            return LocalBussiness.Instance.MemberBusiness.SearchMemberByCardCode(cardCode);
        }

        /// <summary>
        /// 根据会员ID查询会员
        /// </summary>
        /// <param name="memberID"></param>
        /// <returns></returns>
        public AjaxResult<SearchMemberParameter> SearchMemberByMemberID(long memberID)
        {
            // Local lookup only, returning a single member.
            return LocalBussiness.Instance.MemberBusiness.SearchMemberByMemberID(memberID);
        }

        /// <summary>
        /// 根据充值单号查询账单明细
        /// </summary>
        /// <param name="PrimaryKey"></param>
        /// <returns></returns>
        public AjaxResult<RechargeBillDataGetParam> RechargeDetailGet(long PrimaryKey,bool isOnline)
        {
            // The flag chooses the data source and is also forwarded to the layer it chose.
            if (isOnline)
            {
                return WebBussiness.Instance.MemberBusiness.RechargeDetailGet(PrimaryKey,isOnline);
            }
            else
            {
                return LocalBussiness.Instance.MemberBusiness.RechargeDetailGet(PrimaryKey, isOnline);
            }
        }

        /// <summary>
        /// 会员充值红冲
        /// </summary>
        /// <param name="PrimaryKey"></param>
        /// <returns></returns>
        public AjaxResult<RechargeBillDataGetParam> MemberRechargeRed(long PrimaryKey)
        {
            // Unlike MemberRecharge, there is no offline fallback. An exception from the online
            // call, or from the local save after it, produces an exception-type result.
            try
            {
                //先调用线上
                AjaxResult<RechargeBillDataGetParam> returnResult = WebBussiness.Instance.MemberBusiness.MemberRechargeRed(PrimaryKey);
                if (returnResult.type == ResultType.success)
                {
                    //网络正常，保存账单到本地数据库
                    LocalBussiness.Instance.UpdateLocalDataBusiness.SaveMemberRecharge(returnResult.resultdata.rechargeEntity,
                        returnResult.resultdata.listAccountData, null);
                }
                // Marked online whenever the web call returned, whatever its type.
                returnResult.IsOffLine = false;
                return returnResult;
            }
            catch (Exception ex)
            {
                return new AjaxResult<RechargeBillDataGetParam>
                {
                    type = ResultType.exception,
                    message = ex.Message
                };
            }
        }


        /// <summary>
        /// 根据会员ID查询
        /// </summary>
        /// <param name="memberID"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<SearchMemberParameter>> SearchMemberInfoByMemberID(long memberID)
        {
            // memberID is a long, so it is written unquoted; for example, 42 gives " member_id =
            // 42 ".
            string sql = string.Format(" member_id = {0} ", memberID);
            return this.SearchMember(sql);
        }


        /// <summary>
        /// 会员修改登录密码
        /// </summary>
        /// <param name="memberId"></param>
        /// <param name="newPassword"></param>
        /// <returns></returns>
        public AjaxResult<bool> ModifyPassWord(long memberId, string newPassword)
        {
            try
            {
                // Online first with no offline fallback. The local password is changed only after
                // the server reports success.
                AjaxResult<bool> returnResult = WebBussiness.Instance.MemberBusiness.ModifyPassWord(memberId, newPassword);
                if (returnResult.type == ResultType.success)
                {
                    //网络正常，本地数据库
                     LocalBussiness.Instance.MemberBusiness.ModifyPassWord(memberId, newPassword);
                }
                // Set for every returned online result, matching the other online-first methods.
                returnResult.IsOffLine = false;
                return returnResult;
            }
            catch (Exception ex)
            {
                // Exceptions from either the web or local call end up here as an exception-type
                // result carrying the message.
                return new AjaxResult<bool>
                {
                    type = ResultType.exception,
                    message = ex.Message
                };
            }
        }




    }
}
