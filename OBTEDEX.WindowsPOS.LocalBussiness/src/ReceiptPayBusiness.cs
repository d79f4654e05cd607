/*
 * Lists suppliers with their payable balances, loads a saved supplier payment receipt with its
 * account row, saves a new payment receipt, and replaces supplier balance rows. Public methods
 * return AjaxResult values built with the base class's Success and Error helpers, and most of them
 * turn exceptions into Error results. Saving goes through SaveRecepitPayBillCheck, which calls the
 * private transactional writer and maps its ReturnCode to a result. The writer fills the caller's
 * receipt and account objects with generated IDs, the logged-in user and organization, and one
 * shared timestamp. It then adds state rows, lowers the supplier's payables_total by the payment
 * and adds an offline upload record. All database access goes through BaseManagerHelper, and the
 * supplier list is paged in memory after the whole query result is loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util;
using Newtonsoft.Json.Linq;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.PublicData.Enumeration;
using System.Data;
using System.Transactions;
using System.Data.SqlClient;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// Supplier payment receipts: paging, detail lookup, saving and reversal.
    /// </summary>
    public class ReceiptPayBusiness : BaseBusiness, IReceiptPayBusiness
    {

        /// <summary>
        /// 收付款分页

        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<receiptPayEntity>> RecepitPayPageList(Pagination pagination, string queryJson)
        {
            // This empty result is replaced by the populated one built after paging.
            PaginationResult<receiptPayEntity> result = new PaginationResult<receiptPayEntity>();
            // The left join keeps suppliers that have no balance row; their payables_total comes
            // back as DBNull.
            string sql = @"select BaseSupplierInfo.supplier_id,BaseSupplierInfo.supplier_cat_id,BaseSupplierInfo.supplier_tel,BaseSupplierInfo.supplier_name,fc_ys_balance.payables_total from BaseSupplierInfo left join fc_ys_balance 
                        on BaseSupplierInfo.org_id=fc_ys_balance.org_id and BaseSupplierInfo.supplier_id=fc_ys_balance.cust_offer_id WHERE BaseSupplierInfo.is_deleted = " + (int)IsDeleted.NotDeleted;

            // If queryJson yields no object, no filter or sort is added and every not-deleted
            // supplier is returned.
            JObject queryParam = queryJson.ToJObject();
            // Collects extra clauses, each starting with " and", so they can follow the fixed
            // WHERE condition. An order by clause, if any, is appended last, after every filter.
            string whereStr = "";
            if (queryParam != null)
            {
                //门店Id
                if (queryParam["orgId"] != null && queryParam["orgId"].ToLong() > 0)
                    whereStr += string.Format(" and BaseSupplierInfo.org_id = {0}", queryParam["orgId"].ToLong());
                //供应商名
                if (queryParam["keyword"] != null && queryParam["keyword"].ToString() != "")
                    whereStr += string.Format(" and BaseSupplierInfo.supplier_name like '%{0}%'", queryParam["keyword"].ToString().Replace("'", "''"));
                //供应商电话
                if (queryParam["tel"] != null && queryParam["tel"].ToString() != "")
                    whereStr += string.Format(" and BaseSupplierInfo.supplier_tel like '%{0}%'", queryParam["tel"].ToString().Replace("'", "''"));
                //供应商分类
                if (queryParam["supplier_cat_id"] != null && queryParam["supplier_cat_id"].ToLong() > 0)
                    whereStr += string.Format(" and BaseSupplierInfo.supplier_cat_id ={0}", queryParam["supplier_cat_id"].ToLong());
                //排序
                if (queryParam["sortField"] != null && queryParam["sortField"].ToString() != "")
                {
                    // sortField is used as raw SQL text, with no table prefix added, so a column
                    // name shared by both joined tables may need its table prefix to be accepted
                    // by the database.
                    string sortField = queryParam["sortField"].ToString();
                    // Any value other than "desc" sorts ascending.
                    string sort = queryParam["sort"] != null && queryParam["sort"].ToString().Trim().Equals("desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
                    // Only letters, digits, underscore and dot are accepted before the field is
                    // put into the SQL text; any other value is dropped.
                    if (Regex.IsMatch(sortField, @"^[A-Za-z0-9_.]+$"))
                        whereStr += string.Format(" order by {0} {1} ", sortField, sort);
                }

            }
            // The filters and optional ordering are appended directly after the is_deleted
            // condition.
            sql += whereStr;
            // Fill loads every matching row, so the cost of this query grows with the whole
            // supplier list rather than with the page size.
            DataTable dt = BaseManagerHelper.Fill(sql);
            // The total counts all matching rows, because paging happens in memory below.
            pagination.records = dt != null ? dt.Rows.Count : 0;

            // Each row becomes one receiptPayEntity, in the order the query returned it.
            List<receiptPayEntity> list = new List<receiptPayEntity>();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    receiptPayEntity supplier = new receiptPayEntity();
                    // Column values go through the ToLong, ToString and ToDecimal extensions
                    // rather than direct casts.
                    supplier.supplier_id = dt.Rows[i]["supplier_id"].ToLong();
                    supplier.supplier_cat_id = dt.Rows[i]["supplier_cat_id"].ToLong();
                    supplier.supplier_tel = dt.Rows[i]["supplier_tel"].ToString();
                    supplier.supplier_name = dt.Rows[i]["supplier_name"].ToString();
                    // DBNull is not null, so this check never catches a missing balance; the value
                    // is left to ToDecimal.
                    supplier.payables_total = dt.Rows[i]["payables_total"]==null?0:dt.Rows[i]["payables_total"].ToDecimal();
                    list.Add(supplier);
                }
            }
            // Page 1 with 20 rows skips 0 and takes 20; page 3 skips 40.
            list = list.Skip(pagination.rows * (pagination.page - 1)).Take(pagination.rows).ToList();

            // records carries the full match count from before paging, so the caller can work out
            // the number of pages.
            result = new PaginationResult<receiptPayEntity>
            {
                data = list,
                page = pagination.page,
                rows = pagination.rows,
                records = pagination.records
            };

            // The supplier list has no try/catch, so a database or conversion exception leaves
            // this method uncaught.
            return Success<PaginationResult<receiptPayEntity>>(result);
        }

        /// <summary>
        /// 获取单据详情
        /// </summary>
        /// <returns></returns>
        public AjaxResult<SavePoPayReceiptParam> RecepitPayBillDataGet(long recepitPayID, bool isOnline)
        {
            // Loads the receipt by primary key and the first account row whose retail_pay_id
            // equals that key. If no account row exists, payReceiptAccount is null.
            try
            {

                return Success<SavePoPayReceiptParam>(new SavePoPayReceiptParam
                {
                    payReceipt = BaseManagerHelper.GetEntity<po_pay_receiptEntity>(recepitPayID),
                    payReceiptAccount = BaseManagerHelper.GetListWhere<po_pay_receipt_accountEntity>(string.Format("retail_pay_id={0}", recepitPayID)).FirstOrDefault()
                });

            }
            catch (Exception ex)
            {
                // Any exception from either lookup becomes an Error result, logged against this
                // type.
                return Error<SavePoPayReceiptParam>(ex, GetType(), null);
            }
        }

        #region "保存收付款单"

        /// <summary>
        /// Wraps the save and turns the return code into a success or error result.
        /// </summary>
        public AjaxResult<SavePoPayReceiptParam> SaveRecepitPayBillCheck( po_pay_receiptEntity payReceipt, po_pay_receipt_accountEntity payReceiptAccount,decimal payMoney, OfflineUploadInfoEntity offlineUploadInfo)
        {
            try
            {
                // The private writer returns a ReturnCode value instead of throwing for expected
                // failures such as a failed insert.
                int result = SaveRecepitPayBillCheckBll(payReceipt, payReceiptAccount,payMoney, offlineUploadInfo);
                // Only ReturnCode.Success counts as saved. Every other code becomes an error
                // carrying the code's enum description.
                if (result == (int)ReturnCode.Success)
                {
                    // These are the caller's own objects, which the writer has filled with the
                    // generated pay_id, pay_code, account ID and timestamps.
                    return Success<SavePoPayReceiptParam>(new SavePoPayReceiptParam
                    {
                        payReceipt = payReceipt,
                        payReceiptAccount = payReceiptAccount,
                        payMoney=payMoney
                    });
                }
                else
                {
                    // The error message is the description attribute of the returned ReturnCode,
                    // and the numeric code travels with it.
                    return Error<SavePoPayReceiptParam>(EnumHelper.GetDescription<ReturnCode>(result), result, null);
                }
            }
            catch (Exception ex)
            {
                // Exceptions rethrown from inside the transaction arrive here, after the scope has
                // rolled back.
                return Error<SavePoPayReceiptParam>(ex, GetType(), null);
            }
        }

        /// <summary>
        /// Writes the receipt, its account, state log, balance change and offline upload record in
        /// one transaction; an early return before Complete rolls everything back.
        /// </summary>
        private int SaveRecepitPayBillCheckBll( po_pay_receiptEntity payReceipt, po_pay_receipt_accountEntity payReceiptAccount,decimal payMoney, OfflineUploadInfoEntity offlineUploadInfo)
        {
            // One timestamp is taken up front and used for every date field written below, so the
            // receipt, account, state rows and upload record share the same time.
            long ticks = GlobalData.SystemDataNow.ToTimestamp();
            // The ambient scope enlists every BaseManagerHelper call below. Nothing is kept unless
            // Complete is reached.
            using (TransactionScope ts = new TransactionScope())
            {
                try
                {
                    //生成收付款单
                    payReceipt.pay_id = IdWorker.Instance.CreateID();
                    // The code is a second generated ID, different from pay_id.
                    payReceipt.pay_code = IdWorker.Instance.CreateID().ToString();
                    // pay_date and posting_time are both set to the save moment, whatever the
                    // caller supplied.
                    payReceipt.pay_date = ticks;//单据日期
                    payReceipt.currency_id = 0;
                    payReceipt.posting_time = ticks;//录单时间
                    payReceipt.state_id = 1;//单据状态 已支付
                    payReceipt.red = 0;
                    //添加人、添加时间
                    payReceipt.creater = GlobalData.LoginMessage.UserID;
                    payReceipt.createdtime = ticks;
                    //机构id
                    payReceipt.org_id = GlobalData.LoginMessage.OrganizationID;
                    payReceipt.posted_man = GlobalData.LoginMessage.UserID;//录单员（操作人）ID
                    payReceipt.contacts_subjects_id = 0;
                    payReceipt.red_original = 0;
                    payReceipt.modifier = 0;
                    payReceipt.modifiedtime = 0;

                    // AddEntity returns an affected-row count, and less than 1 means nothing was
                    // inserted.
                    int exe = BaseManagerHelper.AddEntity(payReceipt);
                    if (exe < 1)
                    {
                        // Returning here leaves the using block without Complete, so nothing is
                        // committed.
                        return (int)ReturnCode.DataBaseError;
                    }

                    //添加销售账户
                    payReceiptAccount.pay_accout_id = IdWorker.Instance.CreateID();
                    payReceiptAccount.org_id = GlobalData.LoginMessage.OrganizationID;
                    // Links the account row to the receipt through the new pay_id.
                    // RecepitPayBillDataGet later looks it up by this link.
                    payReceiptAccount.retail_pay_id = payReceipt.pay_id;
                    payReceiptAccount.creater = GlobalData.LoginMessage.UserID;
                    payReceiptAccount.createdtime = ticks;
                    payReceiptAccount.modifier = 0;
                    payReceiptAccount.modifiedtime = 0;

                    int exe11 = BaseManagerHelper.AddEntity(payReceiptAccount);
                    if (exe11 < 1)
                    {
                        return (int)ReturnCode.DataBaseError;
                    }

                    //记录日志-模拟-可取消-
                    long? old_retail_state_id = 0;
                    //查询订单状态
                    var orderType = BaseManagerHelper.GetListWhere<OrderStateEntity>(string.Format("org_id={0}", GlobalData.LoginMessage.OrganizationID.ToString())).OrderBy(T => T.state_index);
                    // One state row is written for each order state of this organization, in
                    // state_index order. The first row gets old_retail_state_id 0. With no states
                    // configured, no state rows are written.
                    foreach (OrderStateEntity item in orderType)
                    {
                        
                        po_pay_receipt_stateEntity poPayReceiptState = new po_pay_receipt_stateEntity
                        {
                            pay_state_id = IdWorker.Instance.CreateID(),
                            retail_pay_id = payReceipt.pay_id,
                            old_retail_state_id = old_retail_state_id,
                            state_id = item.state_id,
                            org_id = GlobalData.LoginMessage.OrganizationID,
                            operator_man = GlobalData.LoginMessage.UserID,
                            opreation_time = ticks
                        };


                        int r = BaseManagerHelper.AddEntity(poPayReceiptState);
                        if (r < 1)
                        {
                            return (int)ReturnCode.DataBaseError;
                        }
                        // Each next state row receives the ID of the state row written before it.
                        old_retail_state_id = poPayReceiptState.pay_state_id;
                    }
                    //修改供应商/客户余额表-减去收付款金额
                    fc_ys_balanceEntity entity = BaseManagerHelper.GetListWhere<fc_ys_balanceEntity>(string.Format("org_id={0} and cust_offer_id={1}", GlobalData.LoginMessage.OrganizationID.ToString(), payReceipt.offer_id)).FirstOrDefault();
                    // If the supplier has no balance row for this organization, the payment is
                    // saved without any balance change.
                    if (entity != null)
                    {
                        // Paying lowers the amount owed, e.g. 500 owed minus a 200 payment leaves 300.
                        entity.payables_total = entity.payables_total - payMoney;
                        // The row is updated by deleting and re-adding it under the same payment_id.
                        BaseManagerHelper.Delete<fc_ys_balanceEntity>(entity.payment_id);
                        // The re-added row keeps its payment_id and every other field, and only
                        // payables_total differs. Neither call's result is checked.
                        BaseManagerHelper.AddEntity<fc_ys_balanceEntity>(entity);
                    }


                    // The passed-in object is replaced, so the caller never sees this record.
                    offlineUploadInfo = new OfflineUploadInfoEntity
                       {
                           offline_upload_info_id = IdWorker.Instance.CreateID(),
                           bill_type = (int)BillType.CashPayment,
                           offline_bill_id = payReceipt.pay_id,
                           offline_bill_code = payReceipt.pay_code,
                           offline_bill_time = payReceipt.createdtime.ToLong(),
                           user_id = payReceipt.creater.ToLong(),
                           shop_id = payReceipt.user_shop_id.ToLong(),
                           org_id = payReceipt.org_id,
                           explain = string.Empty,
                           terminal_data = MacHelper.GetBIOSNumber(),
                           bill_id = 0,
                           bill_code = "",
                           upload_time = 0
                       };
                    // Its row count is not checked, unlike the earlier inserts.
                    int d = BaseManagerHelper.AddEntity<OfflineUploadInfoEntity>(offlineUploadInfo);
                    //提交事务
                    ts.Complete();
                }
                catch (Exception)
                {
                    // Disposing without Complete rolls back everything written so far. The using
                    // block then disposes the scope again.
                    ts.Dispose();
                    // The exception propagates to SaveRecepitPayBillCheck, which converts it into
                    // an Error result.
                    throw;
                }
            }
            // This point is reached only after Complete. Every failure path returns earlier or
            // throws.
            return (int)ReturnCode.Success;
        }
        #endregion

        #region  "充值交易-红单校验"
        /// <summary>
        /// Replaces the balance row with the given entity; originalBillId is only echoed back.
        /// </summary>
        public AjaxResult<ReceiptPayRedParam> RecepitPayRed(long originalBillId, fc_ys_balanceEntity entity)
        {
            // The balance row with entity.payment_id is removed, and the passed entity is inserted
            // in its place exactly as given. No amount is computed here.
            try
            {
                BaseManagerHelper.Delete<fc_ys_balanceEntity>(entity.payment_id);
                BaseManagerHelper.AddEntity<fc_ys_balanceEntity>(entity);
                return Success<ReceiptPayRedParam>(new ReceiptPayRedParam
                {
                    originalBillId = originalBillId,
                    fc_ys_balanceEntity = entity
                });
            }
            catch (Exception ex)
            {
                // An exception from the delete or the add becomes an Error result. No
                // TransactionScope is opened in this method.
                return Error<ReceiptPayRedParam>(ex, GetType(), null);
            }

        }
        #endregion

    }
}
