/*
 * Keeps the local database in step with the server by polling for changed master data. Start
 * creates one thread that runs UpdateData, and each pass of that thread asks ContrastBaseDataTime
 * which tables changed since GlobalData.LastUpdateTime for the logged-in shop and stock. For each
 * changed table it fetches the rows by their changed IDs and hands them to
 * DataBusiness.BatchInsert, reporting progress through SystemNoticeEvent.Notice. Member changes go
 * through ReloadMemberData, which also refreshes the BaseDataHeper caches, and promotion changes
 * are merged into CommomData.GoodsActivityData in memory. GlobalData.LoginMessage is read on every
 * pass, while LastUpdateTime is read at the start of a pass and written only at its end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Client.OfflineUpload
{
    /// <summary>
    /// Singleton that pulls changed master data from the server into the local database once a
    /// minute on its own thread.
    /// </summary>
    public class BaseDataUpdate
    {
        /// <summary>
        /// Holds the single instance. It is created lazily inside Instance under the _Obj lock, and
        /// the private constructor means Instance is the only way to get one.
        /// </summary>
        private static BaseDataUpdate _Business;

        /// <summary>
        /// Logger named after the runtime type, set once in the constructor. Errors caught per
        /// table and per pass in UpdateData are written through it.
        /// </summary>
        private OBTEDEX.Util.Log.Log LogHelper;

        /// <summary>
        /// Stays null until Start runs and is never cleared afterwards, so its being non-null is
        /// what makes later Start calls return early.
        /// </summary>
        private Thread _thDoBaseDataUpdate;

        /// <summary>
        /// Guards only the lazy creation in Instance. It plays no part in the update loop.
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// Every read takes the lock, so threads that reach it at the same moment still get the
        /// same instance. The first call also builds the logger through the constructor.
        /// </summary>
        public static BaseDataUpdate Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_Business == null)
                    {
                        _Business = new BaseDataUpdate();
                    }
                    return _Business;
                }
            }
        }

        private bool _isUploading = false;

        /// <summary>
        /// Private, so callers outside the class go through Instance.
        /// </summary>
        private BaseDataUpdate()
        {
            LogHelper = LogFactory.GetLogger(GetType());
        }

        /// <summary>
        /// 客户端基础数据更新
        /// </summary>
        private void UpdateData()
        {
            // The loop has no exit condition and every failure is caught inside it, so the thread
            // runs until the process ends.
            while (true)
            {
                try
                {
                    // Asks the server which tables changed since LastUpdateTime for this shop and
                    // stock. The result maps a table key to a list of changed IDs.
                    var result = WebBussiness.Instance.BaseDataBusiness.ContrastBaseDataTime(GlobalData.LoginMessage.ShopID, GlobalData.LoginMessage.StockID, GlobalData.LastUpdateTime);
                    // A successful reply sets updated to true even when it reports no changed
                    // tables. For example, a success with an empty map skips the loop below, and
                    // LastUpdateTime still moves forward to now.
                    bool updated = result != null && result.type == ResultType.Success;
                    // The table loop runs only for a successful reply that has at least one entry.
                    // A null reply or a failure type leaves updated false, so the timestamp is not
                    // advanced.
                    if (result != null && result.type == ResultType.Success && result.resultdata != null && result.resultdata.Count > 0)
                    {
                        foreach (var item in result.resultdata)
                        {
                            //当资源里面没有数据时则自动过掉
                            if (item.Value == null || item.Value.Count == 0)
                                continue;

                            // Each table has its own try, so one failing table is logged and the
                            // others still update within the same pass.
                            try
                            {
                                #region 账户
                                // Every branch is a separate if rather than an else-if, so each
                                // key is compared against all the names. A key that matches none
                                // of them is skipped without any error.
                                if (item.Key == "BaseAccountEntity")
                                {
                                    // Accounts are requested by time rather than by ID. The
                                    // changed-ID list only decides whether this branch runs,
                                    // because empty lists were already skipped above.
                                    var time = new { updateTime = GlobalData.LastUpdateTime }.ToJson();
                                    SystemNoticeEvent.Notice("正在获取收款账户列表……");
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetBaseAccountList(time);
                                    // If ajax or its resultdata is null, this line throws. The
                                    // table's catch then logs the error and clears updated, so the
                                    // same change is requested again on the next pass.
                                    SystemNoticeEvent.Notice(string.Format("获取收款账户列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 品牌
                                if (item.Key == "base_brandEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取商品品牌列表……");
                                    // The ID list is serialized to JSON first and then placed as a
                                    // string value inside the outer JSON object, so the IDs reach
                                    // the server encoded twice. The other ID-based branches build
                                    // their forms the same way.
                                    var ids = new { brandIds = item.Value.ToJson() }.ToJson();
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetBaseBrandList(ids);
                                    SystemNoticeEvent.Notice(string.Format("获取商品品牌列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 单位
                                if (item.Key == "sys_unitEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取商品计量单位列表……");
                                    var ids = new { unitIds = item.Value.ToJson() }.ToJson();
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetGoodsUnitList(ids);
                                    SystemNoticeEvent.Notice(string.Format("获取商品计量单位列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 分类
                                if (item.Key == "sys_goods_categoryEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取商品分类列表……");
                                    var ids = new { categoryIds = item.Value.ToJson() }.ToJson();
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(ids);
                                    SystemNoticeEvent.Notice(string.Format("获取商品分类列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 税率
                                if (item.Key == "base_rateEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取税率列表……");
                                    var ids = new { rateIds = item.Value.ToJson() }.ToJson();
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetBaseRateList(ids);
                                    SystemNoticeEvent.Notice(string.Format("获取税率列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 商品档案信息
                                if (item.Key == "GoodsEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取商品列表……");
                                    // Goods rows are fetched with a goodsIds form, the same field
                                    // name that the goods-code and stock branches use.
                                    var ids = new { goodsIds = item.Value.ToJson() }.ToJson();
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetGoodsList(ids);
                                    SystemNoticeEvent.Notice(string.Format("获取商品列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 商品系统编号
                                if (item.Key == "GoodsCodeEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取商品分类所有编号……");
                                    //商品系统编号以商品ID为主键
                                    var ids = new { goodsIds = item.Value.ToJson() }.ToJson();
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetSysGoodsCodeList(ids);
                                    SystemNoticeEvent.Notice(string.Format("获取商品分类所有编号【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 商品多单位信息
                                if (item.Key == "GoodsMultiUnitsEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取商品多单位列表……");
                                    var ids = new { multiUnitsIds = item.Value.ToJson() }.ToJson();
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetGoodsMultiUnitsList(ids);
                                    SystemNoticeEvent.Notice(string.Format("获取商品多单位列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 商品库存信息
                                // Stock is filtered by the logged-in StockID and prices by ShopID.
                                // Both must be set before Start.
                                if (item.Key == "StockQtyEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取商品库存列表……");
                                    //商品库存需要库存ID
                                    var form = new { stockId = GlobalData.LoginMessage.StockID, goodsIds = item.Value.ToJson() }.ToJson();
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetStockQtyList(form);
                                    SystemNoticeEvent.Notice(string.Format("获取商品库存列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 商品门店价格信息
                                if (item.Key == "ShopGoodsPriceEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取门店商品价格列表……");
                                    //门店商品价格需要门店ID
                                    var form = new { shopId = GlobalData.LoginMessage.ShopID, goodsIds = item.Value.ToJson() }.ToJson();
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetShopGoodsPriceList(form);
                                    SystemNoticeEvent.Notice(string.Format("获取门店商品价格列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 会员卡类型
                                if (item.Key == "mb_cardEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取会员卡信息列表……");
                                    var ids = new { cardIds = item.Value.ToJson() }.ToJson();
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetMemberCardList(ids);
                                    SystemNoticeEvent.Notice(string.Format("获取会员卡信息列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 会员等级
                                if (item.Key == "mb_member_level_infoEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取会员级别列表……");
                                    var ids = new { levelIds = item.Value.ToJson() }.ToJson();
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetMemberLevelInfoList(ids);
                                    SystemNoticeEvent.Notice(string.Format("获取会员级别列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    DataBusiness.Instance.BatchInsert(ajax.resultdata);
                                }
                                #endregion

                                #region 会员信息
                                if (item.Key == "mb_member_infoEntity")
                                {
                                    // This goes through ReloadMemberData, so members and their
                                    // cards are both re-fetched and the in-memory member caches
                                    // are rebuilt. Any exception in it is caught as a failure of
                                    // this table.
                                    ReloadMemberData(item.Value);
                                }
                                #endregion

                                #region 促销活动
                                if (item.Key == "prt_goods_activityEntity")
                                {
                                    SystemNoticeEvent.Notice("正在获取商品促销活动列表……");
                                    // Here the raw ID list is passed straight to the call, not a
                                    // JSON form as in the other branches.
                                    var ajax = WebBussiness.Instance.BaseDataBusiness.GetGoodsActivityList(item.Value);
                                    SystemNoticeEvent.Notice(string.Format("获取商品促销活动列表【{0}】条，正在插入本地数据库……", ajax.resultdata.Count()));
                                    // Promotions are merged into the in-memory list and not into
                                    // the database. Each changed ID is removed first, then added
                                    // back only if the server still returns it, so an activity
                                    // that was deleted or ended drops out.
                                    if (ajax.code == 0)
                                    {
                                        if (item.Value == null || item.Value.Count == 0)
                                        {
                                            Common.CommomData.GoodsActivityData = ajax.resultdata;
                                        }
                                        else
                                        {
                                            // Creates an empty list when no promotions have been
                                            // loaded yet, so RemoveAll and Add below have a list
                                            // to work on.
                                            if (Common.CommomData.GoodsActivityData == null)
                                                Common.CommomData.GoodsActivityData = new List<PrtGoodsActivityBaseModel>();

                                            foreach (var idTemp in item.Value)
                                            {
                                                // Remove before add keeps at most one entry per
                                                // goods_activity_id even if the same ID is reported
                                                // twice.
                                                Common.CommomData.GoodsActivityData.RemoveAll((T) => T.GoodsActivityMain.goods_activity_id == idTemp);

                                                // Only the first returned activity with the ID is
                                                // added. For example, for changed IDs [7, 9] with a
                                                // reply that holds only 7, activity 7 is replaced by
                                                // the new copy and activity 9 is removed.
                                                var obj = ajax.resultdata.FirstOrDefault(T => T.GoodsActivityMain.goods_activity_id == idTemp);
                                                if (obj != null)
                                                    Common.CommomData.GoodsActivityData.Add(obj);
                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                // Marks the pass as failed so that the timestamp stays put. Later
                                // tables in the same reply are still processed.
                                updated = false;
                                LogHelper.Error(ex);
                            }
                        }
                    }
                    // The timestamp advances only when the server call succeeded and no table
                    // failed in this pass. Otherwise the next pass asks again from the old time,
                    // so the failed changes are requested again.
                    if (updated)
                        GlobalData.LastUpdateTime = GlobalData.SystemDataNow.ToTimestamp();
                }
                catch (Exception ex)
                {
                    // Catches failures outside the per-table blocks, such as a null LoginMessage
                    // or a throwing ContrastBaseDataTime. The timestamp line is skipped in that
                    // case, so nothing is lost for the next pass.
                    LogHelper.Error(ex);
                }
                // Runs after failures as well, so a thrown error waits one minute and does not
                // spin in a tight loop.
                Thread.Sleep(1 * 60 * 1000); //一分钟更新一次
            }
        }
        /// <summary>
        /// 重新加载会员卡和会员信息
        /// </summary>
        /// <param name="listMemberIds">会员ID</param>
        public void ReloadMemberData(List<long> listMemberIds)
        {
            // Public, so it can also be called outside the polling loop. Notices are raised on the
            // calling thread.
            SystemNoticeEvent.Notice("正在获取会员列表……");
            // The same member-ID form is sent for both members and cards, so cards are fetched by
            // member ID here, unlike the cardIds form used for the card-type key. Any null
            // resultdata throws to the caller.
            var form4 = new { memberIds = listMemberIds.ToJson() }.ToJson();
            // Fetches member rows by member ID and inserts them before the cards are fetched.
            var ajax4 = WebBussiness.Instance.BaseDataBusiness.GetMemberInfoList(form4);
            SystemNoticeEvent.Notice(string.Format("获取会员列表【{0}】条，正在插入本地数据库……", ajax4.resultdata.Count()));
            DataBusiness.Instance.BatchInsert(ajax4.resultdata);

            SystemNoticeEvent.Notice("正在获取会员卡信息列表……");
            // form4 is reused, so cards are looked up by member ID and every card of a changed
            // member is refreshed.
            var ajax3 = WebBussiness.Instance.BaseDataBusiness.GetMemberCardList(form4);
            SystemNoticeEvent.Notice(string.Format("获取会员卡信息列表【{0}】条，正在插入本地数据库……", ajax3.resultdata.Count()));
            DataBusiness.Instance.BatchInsert(ajax3.resultdata);

            // The in-memory member caches are reloaded only after both database inserts, so they
            // see the new rows.
            BaseDataHeper.Instance.ReloadMemberCardInfo();
            // Card info is reloaded before member info, and both run only after the two inserts
            // have succeeded. If an earlier step throws, neither cache is reloaded.
            BaseDataHeper.Instance.ReloadMemberInfo();
        }

        public void Start()
        {
            // Only one update thread is ever created. It is not a background thread, so its
            // endless loop keeps the process alive after the UI closes unless the process is ended
            // another way.
            if (_thDoBaseDataUpdate != null)
                return;
            // The first pass runs as soon as the thread starts, and each later pass follows a
            // one-minute sleep.
            _thDoBaseDataUpdate = new Thread(UpdateData);
            _thDoBaseDataUpdate.Start();
        }
    }
}
