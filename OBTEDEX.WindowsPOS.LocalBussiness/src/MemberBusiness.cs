/*
 * Handles members and their stored-value cards in the local store: adding, importing, editing,
 * status and password changes, card reissue, recharges, recharge reversals, and lookups. Nearly
 * every update is a delete by primary key followed by an insert of the full entity, so a write
 * replaces the whole row. A recharge and its reversal each issue their writes inside one
 * TransactionScope: the bill, its payment lines, a member value change log, and the rewritten
 * card, plus an offline upload record for a recharge. Lookups pair each member with the first card
 * whose member_id matches. Most methods turn exceptions into Error results; RemoveMember,
 * SearchMember and SearchPageMemberByKeywords rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.SqlLite;
using OBTEDEX.WindowsPOS.Bussiness;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// Implements IMemberBusiness on top of BaseBusiness, whose Success and Error helpers wrap each
    /// outcome in an AjaxResult.
    /// </summary>
    public class MemberBusiness : BaseBusiness,IMemberBusiness
    {
        /// <summary>
        /// 添加会员
        /// </summary>
        /// <param name="entity_info"></param>
        /// <param name="entity_card"></param>
        /// <returns></returns>
        public AjaxResult<MemberInfoReturnParam> AddMember(mb_member_infoEntity entity_info, mb_cardEntity entity_card)
        {
            // The member and card are each written as delete-then-insert on their own key, so an
            // existing member_id or card_id is replaced rather than duplicated. The writes run in
            // order: member, then card. An exception at any step skips the remaining writes and
            // comes back as an Error result.
            try
            {
                BaseManagerHelper.Delete<mb_member_infoEntity>(entity_info.member_id);
                BaseManagerHelper.AddEntity<mb_member_infoEntity>(entity_info);
                BaseManagerHelper.Delete<mb_cardEntity>(entity_card.card_id);
                BaseManagerHelper.AddEntity<mb_cardEntity>(entity_card);

                // The result returns the same two objects that were passed in.
                return base.Success(new MemberInfoReturnParam()
                {
                    mb_card = entity_card,
                    mb_member_info= entity_info,
                });
            }
            catch (Exception ex)
            {
                return Error<MemberInfoReturnParam>(ex, null);
            }
        }

        /// <summary>
        /// Bulk version of AddMember: the member list and the card list are processed
        /// independently, each row replacing any stored row with the same key.
        /// </summary>
        public AjaxResult<MemberInfoReturnParam> ImportMember(List<mb_member_infoEntity> entityInfo, List<mb_cardEntity> entityCard)
        {
            try
            {
                // A null or empty member list skips the member writes without failing.
                if(entityInfo!=null && entityInfo.Count>0)
                {
                    for (int i = 0; i < entityInfo.Count; i++)
                    {
                        BaseManagerHelper.Delete<mb_member_infoEntity>(entityInfo[i].member_id);
                        BaseManagerHelper.AddEntity<mb_member_infoEntity>(entityInfo[i]);
                    }
                }

                // A null or empty card list is skipped the same way.
                if (entityCard != null && entityCard.Count > 0)
                {
                    for (int i = 0; i < entityCard.Count; i++)
                    {
                        BaseManagerHelper.Delete<mb_cardEntity>(entityCard[i].card_id);
                        BaseManagerHelper.AddEntity<mb_cardEntity>(entityCard[i]);
                    }
                }

               // The result carries only the first member and the first card from the lists, not
               // everything that was imported.
               return base.Success(new MemberInfoReturnParam()
               {
                   mb_card = entityCard.FirstOrDefault(),
                    mb_member_info = entityInfo.FirstOrDefault(),
               });
            }
            catch (Exception ex)
            {
                return Error<MemberInfoReturnParam>(ex, null);
            }
        }

        /// <summary>
        /// 获取充值单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="isOnline"></param>
        /// <returns></returns>
        public AjaxResult<OBTEDEX.WindowsPOS.Model.ParameterModel.RechargeBillDataGetParam> RechargeBillDataGet(long billID, bool isOnline)
        {
            // Gathers a saved recharge bill together with its records: the bill by primary key,
            // all payment lines whose recharge_id matches, and the first change log whose bill_id
            // matches.
            try
            {
                // billID is a long, so it is concatenated into the conditions directly; for
                // example, 42 gives "recharge_id=42" and "bill_id=42".
                return base.Success(new Model.ParameterModel.RechargeBillDataGetParam()
                {
                    rechargeEntity = BaseManagerHelper.GetEntity<mb_rechargeEntity>(billID),
                    listAccountData = BaseManagerHelper.GetListWhere<mb_recharge_accountEntity>("recharge_id=" + billID),
                    memberValueChangeLog = BaseManagerHelper.GetListWhere<MemberValueChangeLogEntity>("bill_id=" + billID).FirstOrDefault(),
                });
            }
            catch (Exception ex)
            {
                // Any lookup failure is reported as an Error result with a null payload.
                return Error<OBTEDEX.WindowsPOS.Model.ParameterModel.RechargeBillDataGetParam>(ex, GetType(), null);
            }
        }

        /// <summary>
        /// 保存会员充值
        /// </summary>
        /// <param name="rechargeEntity"></param>
        /// <param name="listAccountData"></param>
        /// <param name="offlineUploadInfo"></param>
        /// <returns></returns>
        public AjaxResult<OBTEDEX.WindowsPOS.Model.ParameterModel.RechargeBillDataGetParam> MemberRecharge(mb_rechargeEntity rechargeEntity, List<mb_recharge_accountEntity> listAccountData, OfflineUploadInfoEntity offlineUploadInfo)
        {
            // Validates and stores a new recharge through DoMemberRecharge, then returns the same
            // objects that method filled in.
            try
            {
                // A fresh, non-null log object is passed in, so DoMemberRecharge fills this exact
                // instance and the caller gets back the stored change values.
                var memberValueChangeLog = new MemberValueChangeLogEntity();
                // DoMemberRecharge sets IDs, dates and balances on rechargeEntity and on every
                // payment line in place, so the objects returned below carry the stored values.
                int res = this.DoMemberRecharge(rechargeEntity, listAccountData, offlineUploadInfo, memberValueChangeLog);
                if (res == (int)ReturnCode.Success)
                {
                    return base.Success(new Model.ParameterModel.RechargeBillDataGetParam()
                    {
                        rechargeEntity = rechargeEntity,
                        listAccountData = listAccountData,
                        memberValueChangeLog = memberValueChangeLog,
                    });
                }
                else
                {
                    // A non-success code becomes an Error result whose message is the ReturnCode
                    // description for that code.
                    return Error<OBTEDEX.WindowsPOS.Model.ParameterModel.RechargeBillDataGetParam>(EnumHelper.GetDescription<ReturnCode>(res), res, null);
                }

            }
            catch (Exception ex)
            {
                // Validation failures thrown inside DoMemberRecharge, such as a zero amount or
                // mismatched payments, arrive here and are returned as Error results.
                return Error<OBTEDEX.WindowsPOS.Model.ParameterModel.RechargeBillDataGetParam>(ex, GetType(), null);
            }
        }
        /// <summary>
        /// Checks the input, loads the member and card, then writes the recharge bill, payment
        /// lines, change log, updated card and offline upload record. It returns ReturnCode.Success
        /// or throws.
        /// </summary>
        private int DoMemberRecharge(mb_rechargeEntity rechargeEntity, List<mb_recharge_accountEntity> listAccountData, OfflineUploadInfoEntity offlineUploadInfo, MemberValueChangeLogEntity memberValueChangeLog)
        {
            try
            {
                // Zero and negative amounts are both rejected.
                if (rechargeEntity.recharge_amount <= 0)
                {
                    throw new Exception("充值金额不能为零！");
                }

                // At least one payment line is required.
                if (listAccountData == null || listAccountData.Count == 0)
                {
                    throw new Exception("请添加支付方式！");
                }

                // The payments must add up exactly to the recharge amount. A 100 recharge paid as
                // 60 + 40 passes; a 100 recharge paid as 60 + 30 throws.
                if (listAccountData.Sum(T => T.pay_amount) != rechargeEntity.recharge_amount)
                {
                    throw new Exception("充值金额和支付金额不一致！");
                }

                // The time is taken once so the bill, its payment lines, the log, the card and the
                // offline record all share the same timestamp.
                long recharge_date = GlobalData.SystemDataNow.ToTimestamp();

                //检查会员状态
                var tEntity = BaseManagerHelper.GetEntity<mb_member_infoEntity>(rechargeEntity.member_id);
                // Only an existing member with status 0 may recharge; EnableMember sets status 0.
                if (tEntity == null || tEntity.status != 0)
                {
                    throw new Exception("会员不存在或会员状态不为启用！");
                }

                //获取会员储值卡
                var cardEntity = BaseManagerHelper.GetListWhere<mb_cardEntity>("member_id=" + rechargeEntity.member_id).FirstOrDefault();

                // The bill records only the first payment line's account_id, even when there are
                // several payment lines.
                long? account = 0;
                if (listAccountData != null && listAccountData.Count > 0) 
                    account= listAccountData[0].account_id;

                // The writes below are issued inside the scope. An exception before Complete
                // leaves the scope uncompleted when it is disposed.
                using (TransactionScope scope = new TransactionScope())
                {
                    // recharge_id and recharge_code come from two separate CreateID calls, so the
                    // code is a different number from the ID.
                    rechargeEntity.recharge_id =IdWorker.Instance.CreateID();
                    rechargeEntity.recharge_date = recharge_date;
                    rechargeEntity.recharge_code = IdWorker.Instance.CreateID()+"";
                    rechargeEntity.recharge_curreny = 0;
                    // recharged_amount is the card balance after the recharge and
                    // rechargging_amount the balance before it. For example, with a remaining
                    // value of 50 and a recharge of 100, these become 150 and 50.
                    rechargeEntity.recharged_amount = cardEntity.remaining_value + rechargeEntity.recharge_amount;
                    rechargeEntity.rechargging_amount = cardEntity.remaining_value;
                    rechargeEntity.recharge_amount = rechargeEntity.recharge_amount;
                    rechargeEntity.recharge_erase = 0;
                    rechargeEntity.recharge_account = account;
                    rechargeEntity.recharge_subject = 0;
                    rechargeEntity.recharge_settlement = 0;
                    rechargeEntity.recharge_period = 0;
                    // recharge_red 0 marks this as a normal bill; MemberRechargeRed rejects bills
                    // with recharge_red 1 as originals and uses recharge_red_original to find
                    // reversals.
                    rechargeEntity.recharge_status = 1;
                    rechargeEntity.recharge_effective = 0;
                    rechargeEntity.posting_time = recharge_date;
                    rechargeEntity.posted_man = GlobalData.LoginMessage.UserID;
                    rechargeEntity.recharge_red = 0;
                    rechargeEntity.recharge_red_original = 0;
                    // The bill is inserted before the payment lines so they can reference its new
                    // recharge_id.
                    BaseManagerHelper.AddEntity<mb_rechargeEntity>(rechargeEntity);

                    //添加会员充值支付方式
                    foreach (mb_recharge_accountEntity item in listAccountData)
                    {
                        // Each payment line is linked to the new bill, gets its own ID, and takes
                        // the bill's org.
                        item.recharge_id = rechargeEntity.recharge_id;
                        item.created_time = recharge_date;
                        item.recharge_account_id = IdWorker.Instance.CreateID();
                        item.org_id = rechargeEntity.recharge_org_id;
                        BaseManagerHelper.AddEntity<mb_recharge_accountEntity>(item);
                    }

                    //记录变更历史记录
                    if (memberValueChangeLog == null)
                        memberValueChangeLog = new MemberValueChangeLogEntity();
                    // The log is built from the card's values before the card is updated, adding
                    // the recharge amount by hand. A card with recharge_value 200 gets a logged
                    // recharge_value of 300 for a 100 recharge.
                    memberValueChangeLog.bill_id = rechargeEntity.recharge_id;
                    memberValueChangeLog.bill_type = (int)CommomData.CommomEnumeration.MemberValueChangeBillType.会员充值;
                    memberValueChangeLog.member_id = rechargeEntity.member_id;
                    memberValueChangeLog.org_id = GlobalData.LoginMessage.OrganizationID;
                    memberValueChangeLog.integral_value = cardEntity.integral_value_sum;
                    memberValueChangeLog.integral_value_sum = cardEntity.integral_value_sum;
                    memberValueChangeLog.give_value_sum = cardEntity.give_value_sum;
                    memberValueChangeLog.recharge_value_sum = cardEntity.recharge_value_sum + rechargeEntity.recharge_amount;
                    memberValueChangeLog.give_value = cardEntity.give_value;
                    memberValueChangeLog.recharge_value = cardEntity.recharge_value + rechargeEntity.recharge_amount;
                    memberValueChangeLog.remaining_value = cardEntity.remaining_value + rechargeEntity.recharge_amount;
                    memberValueChangeLog.integral_value_change = 0;
                    memberValueChangeLog.give_value_change = 0;
                    // Only the recharge value changes; the integral, give and owing changes are
                    // recorded as 0.
                    memberValueChangeLog.recharge_value_change = rechargeEntity.recharge_amount;
                    memberValueChangeLog.owing_value_change = 0;
                    memberValueChangeLog.owing_value = cardEntity.owing_value;
                    memberValueChangeLog.owing_value_sum = cardEntity.owing_value_sum;
                    memberValueChangeLog.creater = GlobalData.LoginMessage.UserID;
                    memberValueChangeLog.created_date = recharge_date;
                    memberValueChangeLog.member_value_change_id = IdWorker.Instance.CreateID();
                    // The log's ID is assigned just before insert, so any ID the caller set on the
                    // passed-in log is overwritten.
                    BaseManagerHelper.AddEntity<MemberValueChangeLogEntity>(memberValueChangeLog);

                    //更新会员卡
                    cardEntity.recharge_value += rechargeEntity.recharge_amount;
                    cardEntity.recharge_value_sum += rechargeEntity.recharge_amount;
                    cardEntity.remaining_value += rechargeEntity.recharge_amount;
                    cardEntity.modifier = GlobalData.LoginMessage.UserID;
                    cardEntity.modified_time = recharge_date;
                    // Delete-then-insert replaces the card row with the updated entity.
                    BaseManagerHelper.Delete<mb_cardEntity>(cardEntity.card_id);
                    BaseManagerHelper.AddEntity<mb_cardEntity>(cardEntity);

                    //添加离线单据
                    offlineUploadInfo = new OfflineUploadInfoEntity()
                    {
                        offline_upload_info_id = IdWorker.Instance.CreateID(),
                        bill_type = (int)CommomData.CommomEnumeration.OfflineUploadInfoBillType.会员充值,
                        offline_bill_id = rechargeEntity.recharge_id,
                        offline_bill_code = rechargeEntity.recharge_code,
                        offline_bill_time = rechargeEntity.recharge_date,
                        user_id = rechargeEntity.posted_man,
                        shop_id = rechargeEntity.user_shop_id,
                        org_id = rechargeEntity.recharge_org_id,
                        explain = string.Empty,
                        terminal_data = MacHelper.GetBIOSNumber(),
                        bill_id = 0,
                        bill_code =  "",
                        upload_time = 0,
                    };
                    BaseManagerHelper.AddEntity<OfflineUploadInfoEntity>(offlineUploadInfo);

                    // Complete is called only after every write has been issued.
                    scope.Complete();
                }

                return (int)ReturnCode.Success;
            }
            catch (Exception)
            {
                // Exceptions are rethrown unchanged so MemberRecharge turns them into an Error
                // result.
                throw;
            }
        }

        /// <summary>
        /// 变更会员状态
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="primaryKey"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<bool> ChangeMemberStatus(long org_id, long primaryKey, int status)
        {
            // Sets a member's status by reading the row, deleting it, and reinserting it with the
            // new status.
            try
            {
                var member = BaseManagerHelper.GetEntity<mb_member_infoEntity>(primaryKey);

                // An unknown primaryKey changes nothing but still returns success true.
                if (member != null)
                {
                    BaseManagerHelper.Delete<mb_member_infoEntity>(member.member_id);
                    member.status = status;
                    BaseManagerHelper.AddEntity<mb_member_infoEntity>(member);
                }
                return Success(true);
            }
            catch (Exception ex)
            {
                return Error(ex, false);
            }
        }

        /// <summary>
        /// 变更会员状态
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="primaryKey"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<bool> Remedy(long org_id, long primaryKey, int status)
        {
            // Performs the same steps as ChangeMemberStatus: it loads the member by primaryKey and
            // rewrites it with the given status, returning success true even when the member is
            // not found.
            try
            {
                var member = BaseManagerHelper.GetEntity<mb_member_infoEntity>(primaryKey);

                if (member != null)
                {
                    BaseManagerHelper.Delete<mb_member_infoEntity>(member.member_id);
                    member.status = status;
                    BaseManagerHelper.AddEntity<mb_member_infoEntity>(member);
                }
                return Success(true);
            }
            catch (Exception ex)
            {
                return Error(ex, false);
            }
        }

        /// <summary>
        /// 删除会员
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveMember(long primaryKey)
        {
            // Deletes the member row by primary key. Any exception reaches the caller instead of
            // becoming an Error result.
            try
            {
                BaseManagerHelper.Delete<mb_member_infoEntity>(primaryKey);
            }
            catch (Exception)
            {
                throw;
            }

            return this.Success(true);
        }

        /// <summary>
        /// 搜索会员
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<SearchMemberParameter>> SearchMember(string queryJson)
        {
            // queryJson is passed straight to GetListWhere as the member filter.
            try
            {
                List<SearchMemberParameter> result = new List<SearchMemberParameter>();
                List<mb_member_infoEntity> memberEntity = BaseManagerHelper.GetListWhere<mb_member_infoEntity>(queryJson);
                if (memberEntity != null && memberEntity.Count > 0)
                {
                    // Runs one card query per matched member and pairs the member with the first
                    // card found, which is null when the member has no card.
                    foreach (var item in memberEntity)
                    {
                        result.Add(new SearchMemberParameter
                        {
                            MemberInfo = item,
                            MemeberCardInfo = BaseManagerHelper.GetListWhere<mb_cardEntity>(" member_id=" + item.member_id).FirstOrDefault()
                        });
                    }
                }

                return this.Success(result as IEnumerable<SearchMemberParameter>);
            }
            catch (Exception)
            {
                // Exceptions propagate to the caller.
                throw;
            }
        }

        /// <summary>
        /// 根据关键字分页搜索会员信息
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<SearchMemberParameter>> SearchPageMemberByKeywords(Pagination pagination, string keyWord)
        {
            // Filters, pairs and pages entirely in memory: it loads all matching members, keeps
            // the enabled ones, attaches cards, then cuts out the requested page.
            try
            {
                PaginationResult<SearchMemberParameter> result = new PaginationResult<SearchMemberParameter>();
                string searchWhere = "";

                // The keyword is matched with LIKE on name or phone. Single quotes are doubled so
                // the keyword stays inside the SQL string literal; for example, O'Neil becomes
                // O''Neil.
                if (!string.IsNullOrEmpty(keyWord))
                {
                    searchWhere = string.Format(" member_name like '%{0}%' or member_tel like '%{0}%'"
                        , keyWord.Replace("'", "''"));
                }

                List<SearchMemberParameter> resultList = new List<SearchMemberParameter>();
                List<mb_member_infoEntity> grade = BaseManagerHelper.GetListWhere<mb_member_infoEntity>(searchWhere);
                // Only members with status 0, the enabled state, are kept after the query.
                grade = grade.Where(T => T.status == 0).ToList();
                if (grade != null && grade.Count > 0)
                {
                    foreach (var item in grade)
                    {
                        resultList.Add(new SearchMemberParameter
                        {
                            MemberInfo = item,
                            MemeberCardInfo = BaseManagerHelper.GetListWhere<mb_cardEntity>(" member_id=" + item.member_id).FirstOrDefault()
                        });
                    }
                }

                // records is the total after filtering, and it is also written back onto the
                // caller's pagination object.
                pagination.records = resultList.Count();
                // page is 1-based: with page 2 and rows 10, items 11–20 are returned. A page past
                // the end yields an empty list.
                resultList = resultList.Skip(pagination.rows * (pagination.page - 1)).Take(pagination.rows).ToList();

                result = new PaginationResult<SearchMemberParameter>()
                {
                    data = resultList,
                    page = pagination.page,
                    rows = pagination.rows,
                    records = pagination.records
                };

                return this.Success(result);
            }
            catch (Exception)
            {
                // Exceptions propagate to the caller.
                throw;
            }
        }

        /// <summary>
        /// 根据会员卡号搜索会员信息
        /// </summary>
        /// <param name="cardCode"></param>
        /// <returns></returns>
        public AjaxResult<SearchMemberParameter> SearchMemberByCardCode(string cardCode)
        {
            // Looks up one member either by identity card number or by card number, depending on
            // the form of the input.
            try
            {
                SearchMemberParameter result = null;
                // Single quotes are doubled for the SQL literals below; a null cardCode stays
                // null.
                string safeCardCode = cardCode == null ? null : cardCode.Replace("'", "''");
                // The ID-card test runs on the raw input; a match searches members by
                // identification, and anything else searches cards by card_no.
                if (ValidateUtil.IsIdCard(cardCode))//身份证号查询
                {
                    List<mb_member_infoEntity> grade = BaseManagerHelper.GetListWhere<mb_member_infoEntity>("identification='" + safeCardCode + "'");
                    if (grade != null && grade.Count > 0)
                    {
                        // Only the first match is used when several rows share the same value.
                        mb_member_infoEntity myEntity = grade[0];
                        result = new SearchMemberParameter
                        {
                            MemberInfo = myEntity,
                            MemeberCardInfo = BaseManagerHelper.GetListWhere<mb_cardEntity>(string.Format(" member_id='{0}'", myEntity.member_id)).FirstOrDefault()
                        };
                    }
                }
                else
                {
                    // Card number path: the card is found first, then its member is looked up by
                    // member_id.
                    List<mb_cardEntity> grade = BaseManagerHelper.GetListWhere<mb_cardEntity>(string.Format(" card_no='{0}'", safeCardCode));
                    if (grade != null && grade.Count > 0)
                    {
                        mb_cardEntity myEntity = grade[0];
                        result = new SearchMemberParameter
                        {
                            MemberInfo = BaseManagerHelper.GetListWhere<mb_member_infoEntity>(" member_id=" + myEntity.member_id).FirstOrDefault(),
                            MemeberCardInfo = myEntity
                        };
                    }
                }

                // When nothing matches, the result is null but is still returned as a success.
                return base.Success(result);
            }
            catch (Exception exception)
            {
                return base.Error<SearchMemberParameter>(exception,null);
            }
        }

        /// <summary>
        /// 根据会员ID搜索会员信息
        /// </summary>
        /// <param name="memberID"></param>
        /// <returns></returns>
        public AjaxResult<SearchMemberParameter> SearchMemberByMemberID(long memberID)
        {
            try
            {
                // A missing member gives a null result, not an error.
                SearchMemberParameter result = null;
                
                List<mb_member_infoEntity> grade = BaseManagerHelper.GetListWhere<mb_member_infoEntity>(" member_id=" + memberID);
                if (grade != null && grade.Count > 0)
                {
                    mb_member_infoEntity myEntity = grade[0];
                    result = new SearchMemberParameter
                    {
                        MemberInfo = myEntity,
                        MemeberCardInfo = BaseManagerHelper.GetListWhere<mb_cardEntity>(string.Format(" member_id={0}", memberID)).FirstOrDefault()
                    };
                }

                return base.Success(result);
            }
            catch (Exception exception)
            {
                return base.Error<SearchMemberParameter>(exception,null);
            }
        }

        /// <summary>
        /// 补办会员储值卡
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="primaryKey"></param>
        /// <param name="card_no"></param>
        /// <returns></returns>
        public AjaxResult<bool> CardRemedy(long org_id, long primaryKey, string card_no)
        {
            // primaryKey is a card_id. The card's number is replaced, then the owning member's
            // card type is set to IC card.
            try
            {
                var cardEntity = BaseManagerHelper.GetEntity<mb_cardEntity>(primaryKey);

                // An unknown card ID changes nothing and still returns success true.
                if (cardEntity != null)
                {
                    //更改会员卡信息
                    BaseManagerHelper.Delete<mb_cardEntity>(cardEntity.card_id);
                    cardEntity.card_no = card_no;
                    BaseManagerHelper.AddEntity<mb_cardEntity>(cardEntity);

                    //更改会员信息
                    var memberEntity = BaseManagerHelper.GetEntity<mb_member_infoEntity>((long)cardEntity.member_id);
                    BaseManagerHelper.Delete<mb_member_infoEntity>(cardEntity.member_id);
                    memberEntity.member_card_type = (int)CommomData.CommomEnumeration.MemberCardType.IC卡;
                    BaseManagerHelper.AddEntity<mb_member_infoEntity>(memberEntity);
                }
                return Success(true);
            }
            catch (Exception ex)
            {
                return Error(ex, false);
            }
        }

        /// <summary>
        /// 充值单详细
        /// </summary>
        /// <param name="PrimaryKey"></param>
        /// <param name="isOnline"></param>
        /// <returns></returns>
        public AjaxResult<Model.ParameterModel.RechargeBillDataGetParam> RechargeDetailGet(long PrimaryKey, bool isOnline)
        {
            // Same lookups as RechargeBillDataGet: the bill, its payment lines, and the first
            // change log for the ID.
            try
            {
                return base.Success(new Model.ParameterModel.RechargeBillDataGetParam()
                {
                    rechargeEntity = BaseManagerHelper.GetEntity<mb_rechargeEntity>(PrimaryKey),
                    listAccountData = BaseManagerHelper.GetListWhere<mb_recharge_accountEntity>("recharge_id=" + PrimaryKey),
                    memberValueChangeLog = BaseManagerHelper.GetListWhere<MemberValueChangeLogEntity>("bill_id=" + PrimaryKey).FirstOrDefault(),
                });
            }
            catch (Exception ex)
            {
                return Error<OBTEDEX.WindowsPOS.Model.ParameterModel.RechargeBillDataGetParam>(ex, GetType(), null);
            }
        }

        /// <summary>
        /// 获取制定的会员列表
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<List<mb_member_infoEntity>> MemberListGet(long org_id, string queryJson)
        {
            try
            {
                // queryJson is used directly as the where condition, and the rows are returned
                // unchanged.
                List<mb_member_infoEntity> result = BaseManagerHelper.GetListWhere<mb_member_infoEntity>(queryJson);

                return base.Success(result);
            }
            catch (Exception ex)
            {
                return Error<List<mb_member_infoEntity>>(ex, GetType(), null);
            }
        }

        /// <summary>
        /// Replaces the member's password field with the given value via delete-then-insert. A
        /// missing member still returns success true.
        /// </summary>
        public AjaxResult<bool> ModifyPassWord(long memberId, string newPassword)
        {
            try
            {
                var member = BaseManagerHelper.GetEntity<mb_member_infoEntity>(memberId);

                if (member != null)
                {
                    BaseManagerHelper.Delete<mb_member_infoEntity>(member.member_id);
                    member.password =newPassword;
                    BaseManagerHelper.AddEntity<mb_member_infoEntity>(member);
                }
                return Success(true);
            }
            catch (Exception ex)
            {
                return Error(ex, false);
            }
        }
        /// <summary>
        /// 编辑会员
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public AjaxResult<bool> EditMember(mb_member_infoEntity entity)
        {
            // The whole stored row is replaced by the passed entity, so any field left unset on it
            // is stored as it stands.
            try
            {
                BaseManagerHelper.Delete<mb_member_infoEntity>(entity.member_id);
                BaseManagerHelper.AddEntity<mb_member_infoEntity>(entity);
                return Success(true);
            }
            catch (Exception ex)
            {
                return Error(ex, false);
            }
        }

        /// <summary>
        /// 启用会员（状态0为启用）
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public AjaxResult<bool> EnableMember(long org_id, long primaryKey)
        {
            // Status 0 is the enabled state that DoMemberRecharge and SearchPageMemberByKeywords
            // require.
            return ChangeMemberStatus(org_id, primaryKey, 0);
        }

        /// <summary>
        /// 导入会员模板（随客户端安装的本地模板文件）
        /// </summary>
        /// <returns>模板文件路径</returns>
        public string GetTemplateFile()
        {
            // Builds the path under the application's base directory without checking that the
            // file exists.
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TemplateFile", "ImportMemberTemplate.xlsx");
        }

        /// <summary>
        /// 会员充值红冲：生成红冲单（recharge_red=1），从会员卡扣回充值金额并记录会员储值变更
        /// </summary>
        /// <param name="PrimaryKey">原充值单ID</param>
        /// <returns></returns>
        public AjaxResult<Model.ParameterModel.RechargeBillDataGetParam> MemberRechargeRed(long PrimaryKey)
        {
            // Reverses a recharge by writing a new bill marked recharge_red 1 that points back at
            // the original. It takes the amount off the card and logs a negative recharge change.
            try
            {
                var original = BaseManagerHelper.GetEntity<mb_rechargeEntity>(PrimaryKey);
                // The original must exist and must not itself be a reversal bill.
                if (original == null || original.recharge_red == 1)
                {
                    throw new Exception("充值单不存在或为红冲单！");
                }
                // Any bill whose recharge_red_original equals this ID means the recharge was
                // already reversed, so a bill can be reversed only once through this check.
                if (BaseManagerHelper.GetListWhere<mb_rechargeEntity>("recharge_red_original=@id", new Dictionary<string, object> { { "id", PrimaryKey } }).Count > 0)
                {
                    throw new Exception("该充值单已红冲！");
                }
                // The card must still hold the full original amount. A remaining value of 80
                // blocks reversing a 100 recharge.
                var cardEntity = BaseManagerHelper.GetListWhere<mb_cardEntity>("member_id=@memberId", new Dictionary<string, object> { { "memberId", original.member_id } }).FirstOrDefault();
                if (cardEntity == null || cardEntity.remaining_value < original.recharge_amount)
                {
                    throw new Exception("会员卡不存在或余额不足，不能红冲！");
                }
                long now = GlobalData.SystemDataNow.ToTimestamp();
                var accounts = BaseManagerHelper.GetListWhere<mb_recharge_accountEntity>("recharge_id=@id", new Dictionary<string, object> { { "id", PrimaryKey } });
                // The original is loaded a second time so the reversal is a separate object;
                // original keeps its own ID and amount for the deductions below.
                var red = BaseManagerHelper.GetEntity<mb_rechargeEntity>(PrimaryKey);
                MemberValueChangeLogEntity memberValueChangeLog;
                using (TransactionScope scope = new TransactionScope())
                {
                    // The copy keeps the original's member, org and positive recharge_amount; only
                    // the ID, code, dates, poster and reversal fields change. The negative sign
                    // appears only in the log's recharge_value_change.
                    red.recharge_id = IdWorker.Instance.CreateID();
                    red.recharge_code = IdWorker.Instance.CreateID() + "";
                    red.recharge_date = now;
                    red.posting_time = now;
                    red.posted_man = GlobalData.LoginMessage.UserID;
                    red.recharge_red = 1;
                    red.recharge_red_original = PrimaryKey;
                    BaseManagerHelper.AddEntity<mb_rechargeEntity>(red);
                    // The original payment lines are reinserted under the reversal bill with new
                    // IDs and their original amounts.
                    foreach (var item in accounts)
                    {
                        item.recharge_account_id = IdWorker.Instance.CreateID();
                        item.recharge_id = red.recharge_id;
                        item.created_time = now;
                        BaseManagerHelper.AddEntity<mb_recharge_accountEntity>(item);
                    }

                    // The original amount is subtracted from all three card balances. A remaining
                    // value of 150 drops to 50 when a 100 recharge is reversed.
                    cardEntity.recharge_value -= original.recharge_amount;
                    cardEntity.recharge_value_sum -= original.recharge_amount;
                    cardEntity.remaining_value -= original.recharge_amount;
                    cardEntity.modifier = GlobalData.LoginMessage.UserID;
                    cardEntity.modified_time = now;
                    BaseManagerHelper.Delete<mb_cardEntity>(cardEntity.card_id);
                    BaseManagerHelper.AddEntity<mb_cardEntity>(cardEntity);

                    //记录变更历史记录（同充值，充值金额为负）
                    memberValueChangeLog = new MemberValueChangeLogEntity()
                    {
                        member_value_change_id = IdWorker.Instance.CreateID(),
                        bill_id = red.recharge_id,
                        bill_type = (int)CommomData.CommomEnumeration.MemberValueChangeBillType.会员充值,
                        member_id = red.member_id,
                        org_id = GlobalData.LoginMessage.OrganizationID,
                        integral_value = cardEntity.integral_value_sum,
                        integral_value_sum = cardEntity.integral_value_sum,
                        give_value_sum = cardEntity.give_value_sum,
                        recharge_value_sum = cardEntity.recharge_value_sum,
                        give_value = cardEntity.give_value,
                        recharge_value = cardEntity.recharge_value,
                        remaining_value = cardEntity.remaining_value,
                        recharge_value_change = -original.recharge_amount,
                        owing_value = cardEntity.owing_value,
                        owing_value_sum = cardEntity.owing_value_sum,
                        creater = GlobalData.LoginMessage.UserID,
                        created_date = now,
                    };
                    BaseManagerHelper.AddEntity<MemberValueChangeLogEntity>(memberValueChangeLog);
                    // Complete runs only after the bill, payment lines, card and log writes have
                    // all been issued.
                    scope.Complete();
                }
                // Returns the reversal bill, the reassigned payment lines and the new log.
                return base.Success(new Model.ParameterModel.RechargeBillDataGetParam()
                {
                    rechargeEntity = red,
                    listAccountData = accounts,
                    memberValueChangeLog = memberValueChangeLog,
                });
            }
            catch (Exception ex)
            {
                return Error<Model.ParameterModel.RechargeBillDataGetParam>(ex, GetType(), null);
            }
        }

        /// <summary>
        /// 会员分页列表（会员信息与会员卡合并）
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson">查询条件（orgId、keyword）</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<MemberInfoModel>> PageListMember(Pagination pagination, string queryJson)
        {
            try
            {
                // BaseBusiness builds the condition from queryJson with keyword matching on name,
                // phone and identification. PageList does the paging, and resultdata unwraps its
                // AjaxResult.
                var memberPage = PageList<mb_member_infoEntity>(pagination, QueryWhere(queryJson, out var parameters, "member_name", "member_tel", "identification"), parameters).resultdata;
                var list = new List<MemberInfoModel>();
                foreach (var item in memberPage.data)
                {
                    // A JSON round-trip copies every same-named property from the member entity
                    // onto the model.
                    var model = Json.ToObject<MemberInfoModel>(Json.ToJson(item));
                    // The date fields have different names on the model, so they are copied by
                    // hand.
                    model.created_date = item.created_time;
                    model.modified_date = item.modified_time;
                    // One card query runs per member on the page. A member without a card keeps
                    // the model's default card values.
                    var card = BaseManagerHelper.GetListWhere<mb_cardEntity>(" member_id=@memberId", new Dictionary<string, object> { { "memberId", item.member_id } }).FirstOrDefault();
                    if (card != null)
                    {
                        model.card_id = card.card_id;
                        model.card_no = card.card_no;
                        model.granter = card.granter;
                        model.grant_date = card.grant_date;
                        model.remaining_value = card.remaining_value;
                        model.recharge_value = card.recharge_value;
                        model.recharge_value_sum = card.recharge_value_sum;
                        model.give_value = card.give_value;
                        model.give_value_sum = card.give_value_sum;
                        model.integral_value = card.integral_value;
                        model.integral_value_sum = card.integral_value_sum;
                        model.owing_value = card.owing_value;
                        model.owing_value_sum = card.owing_value_sum;
                        model.bounty_value = card.bounty_value;
                        // The model's consumption amount comes from the card's cumulative
                        // consumption_value_sum.
                        model.ConsumptionAmount = card.consumption_value_sum;
                    }
                    list.Add(model);
                }
                // The page, rows and records values come from PageList, so the totals describe
                // members, not cards.
                return Success(new PaginationResult<MemberInfoModel>
                {
                    data = list,
                    page = memberPage.page,
                    rows = memberPage.rows,
                    records = memberPage.records
                });
            }
            catch (Exception ex)
            {
                return Error<PaginationResult<MemberInfoModel>>(ex, GetType(), null);
            }
        }
    }
}
