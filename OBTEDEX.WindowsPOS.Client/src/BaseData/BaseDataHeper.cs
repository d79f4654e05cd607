/*
 * Serves the POS client's reference data (brands, units, goods categories, toxicity grades, tax
 * rates, member levels, goods, members, member cards, users and employees) from in-memory lists
 * held by one shared instance. Most lookups by ID or name search a cached list first, query
 * LocalBussiness.Instance.BaseDataBusiness when the list is empty or the item is missing, and then
 * search again; name lookups give an empty string and ID lookups 0 when nothing matches. Brand,
 * unit, category, toxicity, rate, member level, user and employee caches are filled as whole
 * tables by unfiltered queries, while goods, members and member cards are fetched one ID at a time
 * and merged in. The Reload methods only swap in an empty list, so the next lookup of that kind
 * queries again. The full-list getters query on every call and return their list through Copy,
 * while suppliers, linkmen and areas are never cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.Util.Log;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    public class BaseDataHeper
    {
        #region 基础数据处理接口

        /// <summary>
        /// The constructor is private, so the only instance comes from Instance, and every caller
        /// shares the same set of cache lists held in the instance fields below.
        /// </summary>
        private BaseDataHeper()
        {
            
        }

        /// <summary>
        /// Lock object for creating the single instance. It is static readonly so every thread
        /// locks the same object; in this class only the Instance getter takes it.
        /// </summary>
        private static  readonly object _Obj = new object();

        /// <summary>
        /// The shared instance, created on the first read of Instance and never replaced
        /// afterwards.
        /// </summary>
        private static BaseDataHeper _BaseDataHeper = null;

        public static BaseDataHeper Instance
        {
            get
            {
                // The lock is taken on every read, not only the first, so two threads reading
                // Instance at the same moment for the first time cannot each build their own
                // instance.
                lock (_Obj)
                {
                    if (_BaseDataHeper == null)
                    {
                        _BaseDataHeper = new BaseDataHeper();
                    }
                    return _BaseDataHeper;
                }
            }
        }

        /// <summary>
        /// Whole-table brand cache. GetGoodsBrandList replaces it on every call; GetGoodsBrandName
        /// and GetGoodsBrandID fill it when it is empty and reload the whole table once when a
        /// brand is not found.
        /// </summary>
        private List<base_brandEntity> _listBrandData = new List<base_brandEntity>();

        /// <summary>
        /// Whole-table toxicity grade cache, used the same way as the brand cache by
        /// GetToxicityGradeList and the two toxicity grade lookups.
        /// </summary>
        private List<base_toxicity_gradeEntity> _listToxicityData = new List<base_toxicity_gradeEntity>();

        /// <summary>
        /// Whole-table unit cache, replaced by GetGoodsUnitList and filled or reloaded on demand by
        /// GetGoodsUnitName and GetGoodsUnitID.
        /// </summary>
        private List<sys_unitEntity> _listUnitData = new List<sys_unitEntity>();

        /// <summary>
        /// Whole-table goods category cache. Besides the name, ID and entity lookups, it drives the
        /// child search in SearchGoodsCategoryChildrens and the upward walk in
        /// GetFirstGoodsCategoryName.
        /// </summary>
        private List<sys_goods_categoryEntity> _listGoodsCategory = new List<sys_goods_categoryEntity>();

        /// <summary>
        /// Goods cache filled one goods_id at a time by the goods lookups; it is never loaded as a
        /// whole table, so it holds only goods that have been asked for.
        /// </summary>
        private List<GoodsEntity> _listGoods = new List<GoodsEntity>();

        private List<base_supplierEntity> _listSupplier = new List<base_supplierEntity>();

        /// <summary>
        /// Rate cache. It is filled with the whole rate table when empty, and the rate_id or
        /// ratename queries in GetReceiptRate and GetReceiptRateID merge their rows into it.
        /// </summary>
        private List<base_rateEntity> _listRate = new List<base_rateEntity>();

        /// <summary>
        /// Member cache filled per member_id. GetMemberInfoEntity and GetMemberName share it, so a
        /// member fetched by either is a cache hit for the other.
        /// </summary>
        private List<mb_member_infoEntity> _listMemberInfo = new List<mb_member_infoEntity>();

        /// <summary>
        /// Member card cache filled per member_id by GetMemberCardInfoEntity.
        /// </summary>
        private List<mb_cardEntity> _listMemberCardInfo = new List<mb_cardEntity>();

        /// <summary>
        /// Whole-table member level cache used by GetMemberLevelName and GetMemberLevelID; a miss
        /// reloads and replaces the whole table.
        /// </summary>
        private List<mb_member_level_infoEntity> _listmb_member_level_info = new List<mb_member_level_infoEntity>();

        /// <summary>
        /// Employee cache. GetEmployeeInfoList replaces it with the full list; GetEmployeeName
        /// fills it in full only when it is null and otherwise appends single employees it had to
        /// fetch.
        /// </summary>
        private List<EmployeeModel> _employee_info = new List<EmployeeModel>();

        /// <summary>
        /// User cache. GetUserInfoList replaces it with the full list; GetUserName fills it in full
        /// when it is null or empty and otherwise appends single users it had to fetch.
        /// </summary>
        private List<UserNameModel> _user_info = new List<UserNameModel>();

        /// <summary>
        /// 刷新品牌基础数据
        /// </summary>
        public void ReloadBrandData()
        {
            // Nothing is queried here; the empty list makes the next GetGoodsBrandName or
            // GetGoodsBrandID see Count 0 and load the whole brand table again.
            _listBrandData = new List<base_brandEntity>();
        }

        /// <summary>
        /// 刷新毒性数据
        /// </summary>
        public void ReloadToxicityData()
        {
            // The next toxicity grade lookup sees an empty list and reloads the whole table.
            _listToxicityData = new List<base_toxicity_gradeEntity>();
        }

        /// <summary>
        /// 刷新单位数据
        /// </summary>
        public void ReloadUnitData()
        {
            // The next unit lookup sees an empty list and reloads the whole table.
            _listUnitData = new List<sys_unitEntity>();
        }

        /// <summary>
        /// 刷新商品分类数据
        /// </summary>
        public void ReloadGoodsCategory()
        {
            // The next category lookup, child search or top-level name walk sees an empty list and
            // reloads the whole table.
            _listGoodsCategory = new List<sys_goods_categoryEntity>();
        }

        /// <summary>
        /// 刷新商品缓存数据
        /// </summary>
        public void ReloadGoods()
        {
            // After this every goods lookup misses once and queries its own goods_id again,
            // rebuilding the cache one item at a time.
            _listGoods = new List<GoodsEntity>();
        }

        /// <summary>
        /// 刷新供应商缓存数据
        /// </summary>
        public void ReloadSupplier()
        {
            // Only this method touches the supplier cache; GetSupplierEntity queries suppliers
            // directly on each call.
            _listSupplier = new List<base_supplierEntity>();
        }

        /// <summary>
        /// 刷新税率缓存数据
        /// </summary>
        public void ReloadRate()
        {
            // GetReceiptRate, GetDefultRateID and GetReceiptRateID all treat an empty list as
            // unloaded and fetch the whole rate table on their next call.
            _listRate = new List<base_rateEntity>();
        }

        /// <summary>
        /// 从缓存里面删除会员信息
        /// </summary>
        public void ReloadMemberInfo()
        {
            // Members are then fetched again per member_id the next time GetMemberInfoEntity or
            // GetMemberName asks for them.
            _listMemberInfo = new List<mb_member_infoEntity>();
        }

        /// <summary>
        /// 从缓存里面删除会员卡片信息
        /// </summary>
        public void ReloadMemberCardInfo()
        {
            // Cards are then fetched again per member_id the next time GetMemberCardInfoEntity
            // asks for them.
            _listMemberCardInfo = new List<mb_cardEntity>();
        }

        public void Reloadmb_member_level_info()
        {
            // The next level lookup sees an empty list and reloads the whole level table.
            _listmb_member_level_info = new List<mb_member_level_infoEntity>();
        }

        public void Reloademployee_info()
        {
            // GetEmployeeName refills the whole list only when it is null, so after this each
            // employee it looks up misses, triggers a full employee query, and only the matching
            // employee is added back.
            _employee_info = new List<EmployeeModel>();
        }

        public void Reloaduser_info()
        {
            // GetUserName treats an empty list as unloaded, so its next call reloads the whole
            // user table.
            _user_info = new List<UserNameModel>();
        }

        #region 用户和员工信息

        /// <summary>
        /// Queries the full user list on every call. A successful result replaces the cache;
        /// otherwise the previous cache contents are what gets returned.
        /// </summary>
        public List<UserNameModel> GetUserInfoList()
        {
            if (_user_info == null)
            {
                _user_info = new List<UserNameModel>();
            }

            AjaxResult<IEnumerable<UserNameModel>> userTemp = LocalBussiness.Instance.BaseDataBusiness.GetUserInfoList();
            if (userTemp.type == ResultType.Success)
            {
                _user_info = userTemp.resultdata.ToList();
            }
            if (userTemp == null)
            {
                return null;
            }
            // The cache is passed through Copy before it is handed out rather than returning the
            // field itself.
            return Copy(_user_info);
        }

        /// <summary>
        /// Same flow as GetUserInfoList for employees: query every time, replace the cache on
        /// success, and return the cache through Copy.
        /// </summary>
        public List<EmployeeModel> GetEmployeeInfoList()
        {
            if (_employee_info == null)
            {
                _employee_info = new List<EmployeeModel>();
            }

            AjaxResult<IEnumerable<EmployeeModel>> userTemp = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
            if (userTemp.type == ResultType.Success)
            {
                _employee_info = userTemp.resultdata.ToList();
            }
            if (userTemp == null)
            {
                return null;
            }
            return Copy(_employee_info);
        }

        #endregion

        #region 会员基础信息
        /// <summary>
        /// 获取会员卡信息
        /// </summary>
        public mb_cardEntity GetMemberCardInfoEntity(long memberID)
        {
            // Guards against a null cache before Find, which the field would otherwise need never
            // to be.
            if (_listMemberCardInfo == null)
            {
                _listMemberCardInfo = new List<mb_cardEntity>();
            }
            // Cards are matched by member_id, not by a card ID, so the argument is the member's
            // ID.
            mb_cardEntity memberCardInfo = this._listMemberCardInfo.Find(T => T.member_id == memberID);
            if (memberCardInfo == null)
            {
                // The ID is formatted into a quoted filter, so member 42 is queried with
                // "member_id='42'".
                AjaxResult<IEnumerable<mb_cardEntity>> memberCardInfoDataTemp = LocalBussiness.Instance.BaseDataBusiness
                     .GetMemberCardList(string.Format("member_id='{0}'", memberID)
         );

                if (memberCardInfoDataTemp.type == ResultType.Success)
                {
                    if (memberCardInfoDataTemp.resultdata != null)
                    {
                        //移除现有的条目，重新添加条目
                        this._listMemberCardInfo.RemoveAll(T => memberCardInfoDataTemp.resultdata.Any(P => T.member_id == P.member_id)
            );

                        // The result is appended only after cached rows for the same member IDs
                        // were removed, so a member's cards appear once in the cache even if the
                        // query returns several rows.
                        this._listMemberCardInfo.AddRange(memberCardInfoDataTemp.resultdata);

                        // Only the first row of the result is returned; further cards for the
                        // member stay cached, and a later Find also returns only the first one in
                        // list order.
                        memberCardInfo = memberCardInfoDataTemp.resultdata.FirstOrDefault();

                    }
                }
            }
            // If the query fails or returns no data, memberCardInfo is still null and Copy is
            // called with null.
            return Copy(memberCardInfo);
        }
        /// <summary>
        /// 获取会员基础信息
        /// </summary>
        public mb_member_infoEntity GetMemberInfoEntity(long memberID)
        {
            if (_listMemberInfo == null)
            {
                _listMemberInfo = new List<mb_member_infoEntity>();
            }
            // Same cache-then-query flow as GetMemberCardInfoEntity, keyed by member_id on the
            // member cache shared with GetMemberName.
            mb_member_infoEntity memberInfo = this._listMemberInfo.Find(T => T.member_id == memberID);
            if (memberInfo == null)
            {
                // A miss queries with a quoted filter such as "member_id='42'" and merges the rows
                // into the shared member cache.
                AjaxResult<IEnumerable<mb_member_infoEntity>> memberInfoDataTemp = LocalBussiness.Instance.BaseDataBusiness
                     .GetMemberInfoList(string.Format("member_id='{0}'", memberID)
         );

                if (memberInfoDataTemp.type == ResultType.Success)
                {
                    if (memberInfoDataTemp.resultdata != null)
                    {
                        //移除现有的条目，重新添加条目
                        this._listMemberInfo.RemoveAll(T => memberInfoDataTemp.resultdata.Any(P => T.member_id == P.member_id)
            );

                        this._listMemberInfo.AddRange(memberInfoDataTemp.resultdata);

                        // The first row of the query result becomes the answer, and it is returned
                        // through Copy below.
                        memberInfo = memberInfoDataTemp.resultdata.FirstOrDefault();

                    }
                }
            }
            return Copy(memberInfo);
        }

        /// <summary>
        /// 获取雇员姓名
        /// </summary>
        public string GetEmployeeName(long employeeID)
        {
            // ID 0 returns an empty string at once, without touching the cache or querying.
            if (employeeID == 0)
            {
                return "";
            }
            // This starting value is always overwritten by the search below.
            EmployeeModel employeeEntity = new EmployeeModel();
            // Unlike GetUserName, an empty but non-null list is not refilled here, so after
            // Reloademployee_info lookups go through the per-miss query below instead.
            if (_employee_info == null)
            {
                _employee_info = new List<EmployeeModel>();
                AjaxResult<IEnumerable<EmployeeModel>> userTemp = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
                if (userTemp.type == ResultType.Success)
                {
                    if (userTemp.resultdata != null)
                    {
                        _employee_info = userTemp.resultdata.ToList();
                    }
                }
            }
            // Matches on emp_id; FirstOrDefault yields null when the cache has no such employee.
            employeeEntity = _employee_info.Where(T => T.emp_id == employeeID).FirstOrDefault();
            if (employeeEntity == null)
            {
                // A miss fetches the entire employee list again but keeps only the matching
                // employee, appending it to the cache rather than replacing the cache.
                AjaxResult<IEnumerable<EmployeeModel>> userTemp = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
                if (userTemp.type == ResultType.Success)
                {
                    if (userTemp.resultdata != null)
                    {
                        employeeEntity = userTemp.resultdata.Where(c => c.emp_id == employeeID).FirstOrDefault();
                        if (employeeEntity != null)
                        {
                            _employee_info.Add(employeeEntity);
                        }
                    }
                }
            }
            // Unknown employees give string.Empty, the same value an ID of 0 gives.
            if (employeeEntity == null)
                return string.Empty;
            return employeeEntity.emp_name;
        }


        /// <summary>
        /// 获取供应商实体
        /// </summary>
        public base_supplierEntity GetSupplierEntity(long supplierID)
        {
            // ID 0 is treated as no supplier and returns null without a query.
            if (supplierID == 0)
            {
                return null;
            }
            base_supplierEntity supplierTemp = new base_supplierEntity();
            // No cache is consulted: each call fetches the full supplier list with an empty filter
            // and scans it for the ID.
            AjaxResult<IEnumerable<base_supplierEntity>> supplierTemps = LocalBussiness.Instance.SupplierBusiness.BaseSupplierList("");
            if (supplierTemps.type == ResultType.Success)
            {
                if (supplierTemps.resultdata != null)
                {
                    // FirstOrDefault gives null when the successful list has no supplier with this
                    // ID.
                    supplierTemp = supplierTemps.resultdata.Where(T => T.supplier_id == supplierID).FirstOrDefault();
                }
            }
            return supplierTemp;
        }

        public string GetSupplierLinkman(long supplier_id)
        {
            base_supplier_linkmanEntity supplierEntity = new base_supplier_linkmanEntity();
            // Goes through WebBussiness rather than LocalBussiness and, like GetSupplierEntity,
            // loads every linkman on each call without caching.
            AjaxResult<IEnumerable<base_supplier_linkmanEntity>> supplierTemps = WebBussiness.Instance.SupplierLinkmanBusiness.BaseSupplierLinkmanList("");
            if (supplierTemps.resultdata != null)
            {
                // A linkman qualifies only if it belongs to the supplier, is marked primary
                // (is_primary 1) and is not deleted (is_deleted 0); the first such one in list
                // order wins.
                supplierEntity = supplierTemps.resultdata.Where(t => t.is_primary == 1 && t.supplier_id == supplier_id && t.is_deleted == 0).FirstOrDefault();
            }
            // No qualifying linkman gives an empty string.
            if (supplierEntity==null)
                return string.Empty;
            return supplierEntity.linkman_name;
        }

        /// <summary>
        /// 获取用户名称
        /// </summary>
        public string GetUserName(long userID)
        {
            // User 0 returns an empty string without a query.
            if (userID == 0)
            {
                return "";
            }
            UserNameModel userEntity = new UserNameModel();
            // Both a null and an empty cache count as unloaded here, so the whole user table is
            // fetched.
            if (_user_info == null || _user_info.Count == 0)
            {
                _user_info = new List<UserNameModel>();
                AjaxResult<IEnumerable<UserNameModel>> userTemp = LocalBussiness.Instance.BaseDataBusiness.GetUserInfoList();
                if (userTemp.type == ResultType.Success)
                {
                    if (userTemp.resultdata != null)
                    {
                        _user_info = userTemp.resultdata.ToList();
                    }
                }
            }
            // Matches on user_id; the name returned below is full_name.
            userEntity = _user_info.Where(c => c.user_id == userID).FirstOrDefault();
            if (userEntity == null)
            {
                // A miss fetches the entire user list again and appends only the matching user to
                // the cache.
                AjaxResult<IEnumerable<UserNameModel>> userTemp = LocalBussiness.Instance.BaseDataBusiness.GetUserInfoList();
                if (userTemp.type == ResultType.Success)
                {
                    if (userTemp.resultdata != null)
                    {
                        userEntity = userTemp.resultdata.Where(c => c.user_id == userID).FirstOrDefault();
                        if (userEntity != null)
                        {
                            _user_info.Add(userEntity);
                        }
                    }
                }
            }
            // Unknown users give string.Empty.
            if (userEntity == null)
                return string.Empty;
            return userEntity.full_name;
        }

        /// <summary>
        /// 获取会员名称
        /// </summary>
        public string GetMemberName(long memberID)
        {
            if (_listMemberInfo == null)
            {
                _listMemberInfo = new List<mb_member_infoEntity>();
            }
            // Searches the member cache shared with GetMemberInfoEntity, so members loaded by
            // either method are found here without a query.
            mb_member_infoEntity memberInfo = this._listMemberInfo.Find(T => T.member_id == memberID);
            if (memberInfo == null)
            {
                // A miss queries with a quoted filter such as "member_id='42'", merges the rows
                // into the cache and takes the first row.
                AjaxResult<IEnumerable<mb_member_infoEntity>> memberInfoDataTemp = LocalBussiness.Instance.BaseDataBusiness
                     .GetMemberInfoList(string.Format("member_id='{0}'", memberID)
         );

                if (memberInfoDataTemp.type == ResultType.Success)
                {
                    if (memberInfoDataTemp.resultdata != null)
                    {
                        //移除现有的条目，重新添加条目
                        this._listMemberInfo.RemoveAll(T => memberInfoDataTemp.resultdata.Any(P => T.member_id == P.member_id)
            );

                        this._listMemberInfo.AddRange(memberInfoDataTemp.resultdata);

                        memberInfo = memberInfoDataTemp.resultdata.FirstOrDefault();

                    }
                }
            }
            // No member found, or a failed query, gives an empty string rather than null.
            if (memberInfo == null)
                return string.Empty;
            return memberInfo.member_name;
        }

        #endregion

        #region 商品基础信息

        /// <summary>
        /// 获取商品基础信息
        /// </summary>
        public GoodsEntity GetGoodsEntity(long goodsID)
        {
            // The goods cache is searched without a null check; it is created with the field and
            // ReloadGoods only swaps in a new empty list.
            GoodsEntity goodsInfo = this._listGoods.Find(T => T.goods_id == goodsID);
            if (goodsInfo == null)
            {
                // A miss queries one goods item with a quoted filter, for example
                // "goods_id='1001'".
                AjaxResult<IEnumerable<GoodsEntity>> goodsDataTemp = LocalBussiness.Instance.BaseDataBusiness.GetGoodsList(string.Format("goods_id='{0}'", goodsID)
         );

                if (goodsDataTemp.type == ResultType.Success)
                {
                    if (goodsDataTemp.resultdata != null)
                    {
                        //移除现有的条目，重新添加条目
                        this._listGoods.RemoveAll(T => goodsDataTemp.resultdata.Any(P => T.goods_id == P.goods_id)
            );

                        // Cached rows with the same goods_id were removed just before this, so
                        // each goods ID is cached once.
                        this._listGoods.AddRange(goodsDataTemp.resultdata);

                        // On a miss the returned entity goes through Copy, but on a hit the cached
                        // object itself is returned, so changes made to a hit also change the
                        // cached entry.
                        goodsInfo = Copy(goodsDataTemp.resultdata.FirstOrDefault());
                    }
                }
            }
            // Null when the item is neither cached nor returned by a successful query.
            return goodsInfo;
        }

        /// <summary>
        /// 根据商品ID返回商品编码
        /// </summary>
        public string GetGoodsCode(long goodsID)
        {
            // Same lookup and merge as GetGoodsEntity, repeated inline; only goods_code is
            // returned.
            GoodsEntity goodsInfo = this._listGoods.Find(T => T.goods_id == goodsID);
            if (goodsInfo == null)
            {
                AjaxResult<IEnumerable<GoodsEntity>> goodsDataTemp = LocalBussiness.Instance.BaseDataBusiness
                     .GetGoodsList(string.Format("goods_id='{0}'", goodsID)
         );

                if (goodsDataTemp.type == ResultType.Success)
                {
                    if (goodsDataTemp.resultdata != null)
                    {
                        //移除现有的条目，重新添加条目
                        this._listGoods.RemoveAll(T => goodsDataTemp.resultdata.Any(P => T.goods_id == P.goods_id)
            );

                        this._listGoods.AddRange(goodsDataTemp.resultdata);

                        goodsInfo = Copy(goodsDataTemp.resultdata.FirstOrDefault());
                    }
                }
            }
            // An unknown goods ID, or a failed query, gives an empty string.
            if (goodsInfo != null)
                return goodsInfo.goods_code;

            return string.Empty;
        }

        /// <summary>
        /// 根据商品ID返回商品编码名称
        /// </summary>
        public string GetGoodsName(long goodsID)
        {
            // Same lookup and merge as GetGoodsEntity; only goods_name is returned, or an empty
            // string if the goods item is not found.
            GoodsEntity goodsInfo = this._listGoods.Find(T => T.goods_id == goodsID);
            if (goodsInfo == null)
            {
                AjaxResult<IEnumerable<GoodsEntity>> goodsDataTemp = LocalBussiness.Instance.BaseDataBusiness
                     .GetGoodsList(string.Format("goods_id='{0}'", goodsID)
         );

                if (goodsDataTemp.type == ResultType.Success)
                {
                    if (goodsDataTemp.resultdata != null)
                    {
                        //移除现有的条目，重新添加条目
                        this._listGoods.RemoveAll(T => goodsDataTemp.resultdata.Any(P => T.goods_id == P.goods_id)
            );

                        this._listGoods.AddRange(goodsDataTemp.resultdata);

                        goodsInfo = Copy(goodsDataTemp.resultdata.FirstOrDefault());
                    }
                }
            }
            if (goodsInfo != null)
                return goodsInfo.goods_name;

            return string.Empty;
        }

        /// <summary>
        /// 根据商品ID返回商品规格
        /// </summary>
        public string GetGoodsSpec(long goodsID)
        {
            // Same lookup and merge as GetGoodsEntity; only goods_spec is returned, or an empty
            // string if the goods item is not found.
            GoodsEntity goodsInfo = this._listGoods.Find(T => T.goods_id == goodsID);
            if (goodsInfo == null)
            {
                AjaxResult<IEnumerable<GoodsEntity>> goodsDataTemp = LocalBussiness.Instance.BaseDataBusiness
                     .GetGoodsList(string.Format("goods_id='{0}'", goodsID)
         );

                if (goodsDataTemp.type == ResultType.Success)
                {
                    if (goodsDataTemp.resultdata != null)
                    {
                        //移除现有的条目，重新添加条目
                        this._listGoods.RemoveAll(T => goodsDataTemp.resultdata.Any(P => T.goods_id == P.goods_id)
            );

                        this._listGoods.AddRange(goodsDataTemp.resultdata);

                        goodsInfo = Copy(goodsDataTemp.resultdata.FirstOrDefault());
                    }
                }
            }
            if (goodsInfo != null)
                return goodsInfo.goods_spec;

            return string.Empty;
        }

        /// <summary>
        /// 根据商品ID返回商品毒性等级名称
        /// </summary>
        public string GetGoodsToxicityGradeNameByGoodsID(long goodsID)
        {
            // Finds the goods item the same way as GetGoodsEntity, then resolves its toxicity
            // grade name through the toxicity cache.
            GoodsEntity goodsInfo = this._listGoods.Find(T => T.goods_id == goodsID);
            if (goodsInfo == null)
            {
                AjaxResult<IEnumerable<GoodsEntity>> goodsDataTemp = LocalBussiness.Instance.BaseDataBusiness
                     .GetGoodsList(string.Format("goods_id='{0}'", goodsID)
         );

                if (goodsDataTemp.type == ResultType.Success)
                {
                    if (goodsDataTemp.resultdata != null)
                    {
                        //移除现有的条目，重新添加条目
                        this._listGoods.RemoveAll(T => goodsDataTemp.resultdata.Any(P => T.goods_id == P.goods_id)
            );

                        this._listGoods.AddRange(goodsDataTemp.resultdata);

                        goodsInfo = Copy(goodsDataTemp.resultdata.FirstOrDefault());
                    }
                }
            }
            if (goodsInfo != null)
            {
                // toxicity_grade_id is nullable; a null or non-positive ID means no grade and
                // returns an empty string without looking at the toxicity cache.
                if (goodsInfo.toxicity_grade_id != null 
                    && goodsInfo.toxicity_grade_id > 0)
                {
                    // The grade ID is cast to long and resolved by GetGoodsToxicityGradeName,
                    // which may itself load or reload the toxicity table.
                    return GetGoodsToxicityGradeName((long)goodsInfo.toxicity_grade_id);
                }
                else
                {
                    return "";
                }

            }

            // Reached only when the goods item itself was not found.
            return string.Empty;
        }

        #endregion


        #region 品牌信息，税率缓存信息获取。

        /// <summary>
        /// 税率信息
        /// </summary>
        public decimal GetReceiptRate(long rateID)
        {
            // Stays null unless a cached or fetched row matches rateID.
            base_rateEntity rateEntity = null;
            // 缓存为空时取整个税率表（同品牌、单位等缓存），默认税率取缓存的第一条
            if (_listRate == null || _listRate.Count == 0)
            {
                AjaxResult<IEnumerable<base_rateEntity>> rateDataTemp = LocalBussiness.Instance.BaseDataBusiness.GetBaseRateList(string.Empty
        );
                if (rateDataTemp.type == ResultType.Success)
                {
                    if (rateDataTemp.resultdata != null)
                    {
                        //移除现有的条目，重新添加条目
                        this._listRate.RemoveAll(T => rateDataTemp.resultdata.Any(P => P.rate_id == rateID)
            );

                        this._listRate.AddRange(rateDataTemp.resultdata);
                    }
                }
            }
            if (_listRate != null)
            {
                // First search, against whatever the cache holds after the optional whole-table
                // load.
                rateEntity = _listRate.Find(T => T.rate_id == rateID);
            }

            // decimal.Parse reads ratesize with the current culture, so "0.13" becomes 0.13m; a
            // value that is not a number there throws FormatException.
            if (rateEntity != null)
                return decimal.Parse(rateEntity.ratesize);

            // Second stage, reached when the cache (whether just loaded or already filled) lacks
            // the ID: one rate is queried with a filter such as " rate_id='7'".
            AjaxResult<IEnumerable<base_rateEntity>> rateDataTemp1 = LocalBussiness.Instance.BaseDataBusiness.GetBaseRateList(string.Format(" rate_id='{0}'", rateID)
        );
            if (rateDataTemp1.type == ResultType.Success)
            {
                if (rateDataTemp1.resultdata != null)
                {
                    //移除现有的条目，重新添加条目
                    this._listRate.RemoveAll(T => rateDataTemp1.resultdata.Any(P => T.rate_id == P.rate_id)
        );

                    // Cached rows with the same rate_id were removed just before, so the fetched
                    // rate replaces any stale copy instead of duplicating it.
                    this._listRate.AddRange(rateDataTemp1.resultdata);
                }
            }
            if (_listRate != null)
            {
                // Searches again after the merge.
                rateEntity = _listRate.Find(T => T.rate_id == rateID);
            }

            if (rateEntity != null)
                return decimal.Parse(rateEntity.ratesize);
            
            // An ID found nowhere gives zero, the same value a rate of "0" gives.
            return decimal.Zero;
        }

        /// <summary>
        /// 查询默认税率
        /// </summary>
        public long GetDefultRateID()
        {
            // Stays 0 when the rate table is empty or could not be loaded.
            long returnrateid = 0;
            // An empty rate cache is filled with the whole rate table by an unfiltered query,
            // as in GetReceiptRate and GetReceiptRateID.
            if (_listRate == null || _listRate.Count == 0)
            {
                // The cache is replaced with a new list before loading, so a null field is never
                // dereferenced below.
                _listRate = new List<base_rateEntity>();
                AjaxResult<IEnumerable<base_rateEntity>> rateDataTemp = LocalBussiness.Instance.BaseDataBusiness.GetBaseRateList(string.Empty);
                if (rateDataTemp.type == ResultType.Success)
                {
                    if (rateDataTemp.resultdata != null)
                    {
                        _listRate.AddRange(rateDataTemp.resultdata);
                    }
                }
            }

            if (_listRate.Count > 0)
            {
                // The default is simply the first cached row, so the order of the rate table query
                // decides it: rows with IDs 3 then 1 give 3.
                returnrateid = _listRate.FirstOrDefault().rate_id;
            }


            return returnrateid;
        }
        /// <summary>
        /// 根据税率名称查询税率ID
        /// </summary>
        public long GetReceiptRateID(string rateName)
        {

            // Stays null until a row whose ratename equals rateName is found.
            base_rateEntity rateEntity = null;
            if (_listRate == null || _listRate.Count == 0)
            {
                // 缓存为空时取整个税率表（同 GetReceiptRate）
                AjaxResult<IEnumerable<base_rateEntity>> rateDataTemp = LocalBussiness.Instance.BaseDataBusiness.GetBaseRateList(string.Empty
        );
                if (rateDataTemp.type == ResultType.Success)
                {
                    if (rateDataTemp.resultdata != null)
                    {
                        //移除现有的条目，重新添加条目
                        this._listRate.RemoveAll(T => rateDataTemp.resultdata.Any(P => P.ratename == rateName)
            );

                        this._listRate.AddRange(rateDataTemp.resultdata);
                    }
                }
            }
            if (_listRate != null)
            {
                // Names are compared with ==, so the match is exact and case-sensitive.
                rateEntity = _listRate.Find(T => T.ratename == rateName);
            }

            // A cached match returns its ID without a query.
            if (rateEntity != null)
                return rateEntity.rate_id;
            // Single quotes are doubled before the name goes into the filter, so "It's" is sent as
            // " ratename='It''s'"; a null name is sent as an empty one.
            AjaxResult <IEnumerable<base_rateEntity >> rateDataTemp1 = LocalBussiness.Instance.BaseDataBusiness.GetBaseRateList(string.Format(" ratename='{0}'", (rateName ?? string.Empty).Replace("'", "''"))
        );
            if (rateDataTemp1.type == ResultType.Success)
            {
                if (rateDataTemp1.resultdata != null)
                {
                    //移除现有的条目，重新添加条目
                    this._listRate.RemoveAll(T => rateDataTemp1.resultdata.Any(P => T.ratename == P.ratename)
        );

                    // Cached rows with the same ratename were removed just before this, so the
                    // fetched row replaces rather than duplicates them.
                    this._listRate.AddRange(rateDataTemp1.resultdata);
                }
            }
            if (_listRate != null)
            {
                rateEntity = _listRate.Find(T => T.ratename == rateName);
            }

            if (rateEntity != null)
                return rateEntity.rate_id;

            // No rate with that name anywhere gives 0.
            return 0;
        }




        public List<base_brandEntity> GetGoodsBrandList()
        {
            // Queries all brands on every call with an empty filter.
            AjaxResult<IEnumerable<base_brandEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList(string.Empty);
            if (resultAjax.type == ResultType.Success)
            {
                // A successful result replaces the brand cache, so this also refreshes what
                // GetGoodsBrandName and GetGoodsBrandID see.
                _listBrandData = resultAjax.resultdata.ToList();
            }
            if (_listBrandData == null)
                return null;
            // The cache is handed out through Copy, not as the field itself.
            return Copy(_listBrandData);
        }

        /// <summary>
        /// 会员等级名称通过会员等级ID
        /// </summary>
        public string GetMemberLevelName(long member_level_id)
        {
            // An empty or null level cache is filled with the whole level table before searching.
            if (_listmb_member_level_info== null || _listmb_member_level_info.Count == 0)
            {
                AjaxResult<IEnumerable<mb_member_level_infoEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetMemberLevelInfoList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listmb_member_level_info = resultAjax.resultdata.ToList();
                }
            }
            // Matches on member_level_id.
            mb_member_level_infoEntity member_level_entity = _listmb_member_level_info.FirstOrDefault(t => t.member_level_id == member_level_id);
            if (member_level_entity == null)
            {
                // A miss reloads the whole level table and replaces the cache, then searches it
                // once more.
                AjaxResult<IEnumerable<mb_member_level_infoEntity>> rateDataTemp = LocalBussiness.Instance.BaseDataBusiness.GetMemberLevelInfoList(string.Empty);
                if (rateDataTemp.type == ResultType.Success)
                {
                    _listmb_member_level_info = rateDataTemp.resultdata.ToList();
                    member_level_entity = _listmb_member_level_info.FirstOrDefault(t => t.member_level_id == member_level_id);
                }
                // Unknown levels give an empty string.
                if (member_level_entity == null)
                    return string.Empty;
                return member_level_entity.member_level_name;
            }
            else
            {
                return member_level_entity.member_level_name;
            }
        }

        /// <summary>
        /// 会员等级ID通过会员等级名称
        /// </summary>
        public long GetMemberLevelID(string memberLevelName)
        {
            // An empty or null level cache is filled with the whole level table before searching.
            if (_listmb_member_level_info == null || _listmb_member_level_info.Count == 0)
            {
                AjaxResult<IEnumerable<mb_member_level_infoEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetMemberLevelInfoList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listmb_member_level_info = resultAjax.resultdata.ToList();
                }
            }
            // Matches member_level_name exactly with ==.
            mb_member_level_infoEntity member_level_entity = _listmb_member_level_info.FirstOrDefault(t => t.member_level_name == memberLevelName);
            if (member_level_entity == null)
            {
                // A miss reloads and replaces the whole level table, then searches once more.
                AjaxResult<IEnumerable<mb_member_level_infoEntity>> rateDataTemp = LocalBussiness.Instance.BaseDataBusiness.GetMemberLevelInfoList(string.Empty);
                if (rateDataTemp.type == ResultType.Success)
                {
                    _listmb_member_level_info = rateDataTemp.resultdata.ToList();
                    member_level_entity = _listmb_member_level_info.FirstOrDefault(t => t.member_level_name == memberLevelName);
                }
                // Unknown names give 0.
                if (member_level_entity == null)
                    return 0;
                return member_level_entity.member_level_id;
            }
            else
            {
                return member_level_entity.member_level_id;
            }
        }

        /// <summary>
        /// 查询商品品牌名称
        /// </summary>
        public string GetGoodsBrandName(long brandID)
        {
            base_brandEntity brand_entity;
            // An empty cache is loaded with the whole brand table first.
            if (_listBrandData == null || _listBrandData.Count == 0)
            {
                AjaxResult<IEnumerable<base_brandEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listBrandData = resultAjax.resultdata.ToList();
                }
            }
            // If the table is still empty after loading, there is nothing to search and an empty
            // string is returned.
            if (_listBrandData == null || _listBrandData.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                // First search, by brand_id, in the current cache.
                brand_entity = _listBrandData.FirstOrDefault(T => T.brand_id == brandID);
                if (brand_entity != null)
                    return brand_entity.brand_name;

                // A miss reloads the whole brand table once, replacing the cache, and searches
                // again; only a brand missing after that gives an empty string.
                AjaxResult<IEnumerable<base_brandEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listBrandData = resultAjax.resultdata.ToList();
                }
                brand_entity = _listBrandData.FirstOrDefault(T => T.brand_id == brandID);
                if (brand_entity != null)
                    return brand_entity.brand_name;

                return string.Empty;
            }
        }

        /// <summary>
        /// 查询商品品牌ID
        /// </summary>
        public long GetGoodsBrandID(string brandName)
        {
            base_brandEntity brand_entity;
            // An empty cache is loaded with the whole brand table first; if it is still empty, 0
            // is returned.
            if (_listBrandData == null || _listBrandData.Count == 0)
            {
                AjaxResult<IEnumerable<base_brandEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listBrandData = resultAjax.resultdata.ToList();
                }
            }
            if (_listBrandData == null || _listBrandData.Count == 0)
            {
                return 0;
            }
            else
            {
                // Matches brand_name exactly with ==; a miss reloads the whole table once and
                // searches again before returning 0.
                brand_entity = _listBrandData.FirstOrDefault(T => T.brand_name == brandName);
                if (brand_entity != null)
                    return brand_entity.brand_id;


                AjaxResult<IEnumerable<base_brandEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listBrandData = resultAjax.resultdata.ToList();
                }
                brand_entity = _listBrandData.FirstOrDefault(T => T.brand_name == brandName);
                if (brand_entity != null)
                    return brand_entity.brand_id;
                return 0;
            }
        }

        public List<sys_unitEntity> GetGoodsUnitList()
        {
            // Queries all units on every call; a successful result replaces the unit cache, which
            // is then returned through Copy.
            AjaxResult<IEnumerable<sys_unitEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsUnitList(string.Empty);
            if (resultAjax.type == ResultType.Success)
            {
                _listUnitData = resultAjax.resultdata.ToList();
            }
            if (_listUnitData == null)
                return null;
            return Copy(_listUnitData);
        }

        /// <summary>
        /// 查询商品单位名称
        /// </summary>
        public string GetGoodsUnitName(long unitID)
        {
            sys_unitEntity unit_entity;
            // An empty cache is loaded with the whole unit table; if still empty, an empty string
            // is returned.
            if (_listUnitData == null || _listUnitData.Count == 0)
            {
                AjaxResult<IEnumerable<sys_unitEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsUnitList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listUnitData = resultAjax.resultdata.ToList();
                }
            }
            if (_listUnitData == null || _listUnitData.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                // First search by unit_id; a miss reloads the whole unit table once and searches
                // again.
                unit_entity = _listUnitData.FirstOrDefault(T => T.unit_id == unitID);
                if (unit_entity != null)
                    return unit_entity.unit_name;

                AjaxResult<IEnumerable<sys_unitEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsUnitList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listUnitData = resultAjax.resultdata.ToList();
                }
                unit_entity = _listUnitData.FirstOrDefault(T => T.unit_id == unitID);
                if (unit_entity != null)
                    return unit_entity.unit_name;
                return string.Empty;
            }
        }

        /// <summary>
        /// 查询商品单位
        /// </summary>
        public long GetGoodsUnitID(string unitName)
        {
            sys_unitEntity unit_entity;
            // An empty cache is loaded with the whole unit table; if still empty, 0 is returned.
            if (_listUnitData == null || _listUnitData.Count == 0)
            {
                AjaxResult<IEnumerable<sys_unitEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsUnitList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listUnitData = resultAjax.resultdata.ToList();
                }
            }
            if (_listUnitData == null || _listUnitData.Count == 0)
            {
                return 0;
            }
            else
            {
                // Matches unit_name exactly with ==; a miss reloads the whole unit table once
                // before giving up with 0.
                unit_entity = _listUnitData.FirstOrDefault(T => T.unit_name == unitName);
                if (unit_entity != null)
                    return unit_entity.unit_id;
                AjaxResult<IEnumerable<sys_unitEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsUnitList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listUnitData = resultAjax.resultdata.ToList();
                }
                unit_entity = _listUnitData.FirstOrDefault(T => T.unit_name == unitName);
                if (unit_entity != null)
                    return unit_entity.unit_id;
                return 0;
            }
        }

        /// <summary>
        /// 查询商品分类
        /// </summary>
        public List<long> SearchGoodsCategoryChildrens(long rootID)
        {
            sys_goods_categoryEntity goodsCategoryTemp;
            List<long> resultChildrens;
            // An empty cache is loaded with the whole category table before the tree is searched.
            if (_listGoodsCategory == null || _listGoodsCategory.Count == 0)
            {
                AjaxResult<IEnumerable<sys_goods_categoryEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listGoodsCategory = resultAjax.resultdata.ToList();
                }
            }
            // Null, not an empty list, is returned both when no categories exist and when rootID
            // is unknown.
            if (_listGoodsCategory == null || _listGoodsCategory.Count == 0)
                return null;

            goodsCategoryTemp = _listGoodsCategory.Find(T => T.goods_category_id == rootID);

            if (goodsCategoryTemp == null)
                return null;

            // The root itself is the first entry, followed by all of its descendants.
            resultChildrens = new List<long>(){rootID};            
            // Fills resultChildrens in place through the private overload.
            SearchGoodsCategoryChildrens(resultChildrens,rootID);
            return resultChildrens;
        }

        /// <summary>
        /// Depth-first walk over parent_id links: each child is added, then its own children,
        /// before the next sibling. With root 1, children 2 and 3 in list order and 4 under 2, the
        /// result is [1, 2, 4, 3].
        /// </summary>
        private void SearchGoodsCategoryChildrens(List<long> listChildrens,long rootID)
        {
            if (_listGoodsCategory == null || _listGoodsCategory.Count == 0)
            {
                return;
            }

            // Direct children of rootID, in cache order.
            List<sys_goods_categoryEntity> goodsCategoryTemps = _listGoodsCategory.FindAll(T=>T.parent_id == rootID);
            if (goodsCategoryTemps != null)
            {
                foreach(sys_goods_categoryEntity goodsCategoryTemp in goodsCategoryTemps)
                {
                    listChildrens.Add(goodsCategoryTemp.goods_category_id);
                    SearchGoodsCategoryChildrens(listChildrens,goodsCategoryTemp.goods_category_id);
                }
            }
        }

        /// <summary>
        /// 查询商品分类
        /// </summary>
        public List<sys_goods_categoryEntity> GetGoodsCategoryList()
        {
            // Queries all categories on every call; a successful result replaces the category
            // cache.
            AjaxResult<IEnumerable<sys_goods_categoryEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Empty);
            if (resultAjax.type == ResultType.Success)
            {
                _listGoodsCategory = resultAjax.resultdata.ToList();
            }
            if (_listGoodsCategory == null)
                return null;
            // The cache is handed out through Copy, not as the field itself.
            return Copy<List<sys_goods_categoryEntity>>(_listGoodsCategory);
        }

        /// <summary>
        /// 查询商品分类
        /// </summary>
        public string GetGoodsCategoryName(long goodsCategoryID)
        {
            sys_goods_categoryEntity goods_category_entity;
            // An empty cache is loaded with the whole category table; if still empty, an empty
            // string is returned.
            if (_listGoodsCategory == null || _listGoodsCategory.Count == 0)
            {
                AjaxResult<IEnumerable<sys_goods_categoryEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listGoodsCategory = resultAjax.resultdata.ToList();
                }
            }
            if (_listGoodsCategory == null || _listGoodsCategory.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                // First search by goods_category_id; a miss reloads the whole table once and
                // searches again before returning an empty string.
                goods_category_entity = _listGoodsCategory.FirstOrDefault(T => T.goods_category_id == goodsCategoryID);
                if (goods_category_entity != null)
                    return goods_category_entity.goods_category_name;


                AjaxResult<IEnumerable<sys_goods_categoryEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listGoodsCategory = resultAjax.resultdata.ToList();
                }
                goods_category_entity = _listGoodsCategory.FirstOrDefault(T => T.goods_category_id == goodsCategoryID);
                if (goods_category_entity != null)
                    return goods_category_entity.goods_category_name;


                return string.Empty;
            }
        }

        public string GetFirstGoodsCategoryName(long goodsCategoryID)
        {
            // scanedID collects every ID visited during one call so a repeated ID ends the walk.
            List<long> scanedID = new List<long>();
            return GetFirstGoodsCategoryName(goodsCategoryID,scanedID);
        }

        /// <summary>
        /// Walks up the category tree, two levels per step, looking for a category whose parent has
        /// parent_id 0. Example with 30 under 20, 20 under 10 and 10 under 0: for 30 the parent 20
        /// has parent_id 10, so the walk continues at 10; no category with ID 0 is cached, so the
        /// name of 10 is returned.
        /// </summary>
        private string GetFirstGoodsCategoryName(long goodsCategoryID,List<long> scanedID)
        {
            if (_listGoodsCategory == null || _listGoodsCategory.Count == 0)
            {
                AjaxResult<IEnumerable<sys_goods_categoryEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listGoodsCategory = resultAjax.resultdata.ToList();
                }
            }
            
            if (_listGoodsCategory == null || _listGoodsCategory.Count == 0)
            {
                return string.Empty;
            }
            else if (scanedID.Contains(goodsCategoryID))
            {
                // A repeated ID returns the name of the most recently visited ID, the last entry
                // of scanedID.
                sys_goods_categoryEntity goodsCatrgoryTemp1 
                    = _listGoodsCategory.FirstOrDefault(T => T.goods_category_id == scanedID.Last());
                if (goodsCatrgoryTemp1 == null)
                    return string.Empty;
                else
                {
                    return goodsCatrgoryTemp1.goods_category_name;
                }
            }
            else 
            {
                // The ID is recorded before its lookup, so a later step that comes back to it
                // takes the repeated-ID branch.
                scanedID.Add(goodsCategoryID);
                sys_goods_categoryEntity goodsCategoryTemp 
                    = _listGoodsCategory.FirstOrDefault(T => T.goods_category_id == goodsCategoryID);
                if (goodsCategoryTemp == null)
                    return string.Empty;
                else
                {
                    // Looks up the parent of the current category.
                    sys_goods_categoryEntity goodsCatrgoryTemp1 
                        = _listGoodsCategory.FirstOrDefault(T => T.goods_category_id == goodsCategoryTemp.parent_id);
                    // With no parent entity cached, the current category is treated as the top and
                    // its own name is returned.
                    if (goodsCatrgoryTemp1 == null)
                        return goodsCategoryTemp.goods_category_name;
                    // A parent whose parent_id is 0 is the top; otherwise the walk continues from
                    // the parent's parent.
                    if (goodsCatrgoryTemp1.parent_id == 0 )
                    {
                        return goodsCatrgoryTemp1.goods_category_name;
                    }
                    else
                        return GetFirstGoodsCategoryName(goodsCatrgoryTemp1.parent_id,scanedID);
                }

            }
        }

        /// <summary>
        /// Unlike the name lookups, the cached entity itself is returned, without Copy.
        /// </summary>
        public sys_goods_categoryEntity GetGoodsCategoryEntity(long goodsCategoryID)
        {
            sys_goods_categoryEntity goods_category_entity;
            // An empty cache is loaded with the whole category table; if still empty, null is
            // returned.
            if (_listGoodsCategory == null || _listGoodsCategory.Count == 0)
            {
                AjaxResult<IEnumerable<sys_goods_categoryEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listGoodsCategory = resultAjax.resultdata.ToList();
                }
            }
            if (_listGoodsCategory == null || _listGoodsCategory.Count == 0)
            {
                return null;
            }
            else
            {
                // First search by ID; a miss reloads the whole category table once and searches
                // again before returning null.
                goods_category_entity = _listGoodsCategory.FirstOrDefault(T => T.goods_category_id == goodsCategoryID);
                if (goods_category_entity != null)
                    return goods_category_entity;


                AjaxResult<IEnumerable<sys_goods_categoryEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listGoodsCategory = resultAjax.resultdata.ToList();
                }
                goods_category_entity = _listGoodsCategory.FirstOrDefault(T => T.goods_category_id == goodsCategoryID);
                if (goods_category_entity != null)
                    return goods_category_entity;

                return null;
            }
        }

        /// <summary>
        /// 查询商品分类ID
        /// </summary>
        public long GetGoodsCategoryID(string goodsCategoryName)
        {
            sys_goods_categoryEntity goods_category_entity;
            // An empty cache is loaded with the whole category table; if still empty, 0 is
            // returned.
            if (_listGoodsCategory == null || _listGoodsCategory.Count == 0)
            {
                AjaxResult<IEnumerable<sys_goods_categoryEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listGoodsCategory = resultAjax.resultdata.ToList();
                }
            }
            if (_listGoodsCategory == null || _listGoodsCategory.Count == 0)
            {
                return 0;
            }
            else
            {
                // Matches goods_category_name exactly with ==; a miss reloads the whole table once
                // before returning 0.
                goods_category_entity = _listGoodsCategory.FirstOrDefault(T => T.goods_category_name == goodsCategoryName);
                if (goods_category_entity != null)
                    return goods_category_entity.goods_category_id;

                AjaxResult<IEnumerable<sys_goods_categoryEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listGoodsCategory = resultAjax.resultdata.ToList();
                }
                goods_category_entity = _listGoodsCategory.FirstOrDefault(T => T.goods_category_name == goodsCategoryName);
                if (goods_category_entity != null)
                    return goods_category_entity.goods_category_id;

                return 0;
            }
        }

        /// <summary>
        /// 查询毒性等级
        /// </summary>
        public List<base_toxicity_gradeEntity> GetToxicityGradeList()
        {
            // Queries all toxicity grades on every call; a successful result replaces the cache,
            // which is returned through Copy.
            AjaxResult<IEnumerable<base_toxicity_gradeEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetToxicityGradeList(string.Empty);
            if (resultAjax.type == ResultType.Success)
            {
                _listToxicityData = resultAjax.resultdata.ToList();
            }
            if (_listToxicityData == null)
                return null;
            return Copy<List<base_toxicity_gradeEntity>>(_listToxicityData);
        }

        /// <summary>
        /// 查询商品毒性等级名称
        /// </summary>
        public string GetGoodsToxicityGradeName(long goodsToxicityGradeID)
        {
            base_toxicity_gradeEntity toxicity_entity;
            // An empty cache is loaded with the whole toxicity table; if still empty, an empty
            // string is returned.
            if (_listToxicityData == null || _listToxicityData.Count == 0)
            {
                AjaxResult<IEnumerable<base_toxicity_gradeEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetToxicityGradeList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listToxicityData = resultAjax.resultdata.ToList();
                }
            }
            if (_listToxicityData == null || _listToxicityData.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                // First search by toxicity_grade_id; a miss reloads the whole table once and
                // searches again.
                toxicity_entity = _listToxicityData.FirstOrDefault(T => T.toxicity_grade_id == goodsToxicityGradeID);
                if (toxicity_entity != null)
                    return toxicity_entity.toxicity_grade_name;

                AjaxResult<IEnumerable<base_toxicity_gradeEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetToxicityGradeList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listToxicityData = resultAjax.resultdata.ToList();
                }
                toxicity_entity = _listToxicityData.FirstOrDefault(T => T.toxicity_grade_id == goodsToxicityGradeID);
                if (toxicity_entity != null)
                    return toxicity_entity.toxicity_grade_name;
                return string.Empty;
            }
        }

        /// <summary>
        /// 查询商品毒性等级ID
        /// </summary>
        public long GetGoodsToxicityGradeID(string goodsToxicityGradeName)
        {
            base_toxicity_gradeEntity toxicity_entity;
            // An empty cache is loaded with the whole toxicity table; if still empty, 0 is
            // returned.
            if (_listToxicityData == null || _listToxicityData.Count == 0)
            {
                AjaxResult<IEnumerable<base_toxicity_gradeEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetToxicityGradeList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listToxicityData = resultAjax.resultdata.ToList();
                }
            }
            if (_listToxicityData == null || _listToxicityData.Count == 0)
            {
                return 0;
            }
            else
            {
                // Matches toxicity_grade_name exactly with ==; a miss reloads the whole table once
                // before returning 0.
                toxicity_entity = _listToxicityData.FirstOrDefault(T => T.toxicity_grade_name == goodsToxicityGradeName);
                if (toxicity_entity != null)
                    return toxicity_entity.toxicity_grade_id;

                AjaxResult<IEnumerable<base_toxicity_gradeEntity>> resultAjax = LocalBussiness.Instance.BaseDataBusiness.GetToxicityGradeList(string.Empty);
                if (resultAjax.type == ResultType.Success)
                {
                    _listToxicityData = resultAjax.resultdata.ToList();
                }
                toxicity_entity = _listToxicityData.FirstOrDefault(T => T.toxicity_grade_name == goodsToxicityGradeName);
                if (toxicity_entity != null)
                    return toxicity_entity.toxicity_grade_id;
                return 0;
            }
        }

        /// <summary>
        /// 通过地区名称获取地区ID
        /// </summary>
        public long GetAreaIDByAreaName(string areaName)
        {
            // Areas are not cached: each call queries by name, with single quotes doubled, so
            // "O'Brien" is sent as "area_name='O''Brien'".
            AjaxResult<IEnumerable<OBTEDEXAreaEntity>> areaAjax = LocalBussiness.Instance.BaseDataBusiness.GetAreaList(string.Format("area_name='{0}'", (areaName ?? string.Empty).Replace("'", "''")));
            // Only a null result, null data or no rows give 0; the result type itself is not
            // checked here.
            if (areaAjax == null || areaAjax.resultdata == null || areaAjax.resultdata.Count() == 0)
                return 0;
            
            // With several areas of the same name, the first row returned wins.
            return areaAjax.resultdata.FirstOrDefault().area_id    ;
        }

        public string GetAreaNameByAreaID(long areaID)
        {
            // The numeric ID is appended without quotes, so area 15 is queried as "area_id=15".
            AjaxResult<IEnumerable<OBTEDEXAreaEntity>> areaAjax = LocalBussiness.Instance.BaseDataBusiness.GetAreaList("area_id=" + areaID);
            // No result or no rows give an empty string.
            if (areaAjax == null || areaAjax.resultdata == null || areaAjax.resultdata.Count() == 0)
                return "";

            return areaAjax.resultdata.FirstOrDefault().area_name;
        }

        #endregion

        /// <summary>
        /// Every full-list getter and the goods, member and member card entity lookups pass their
        /// result through here; the work is done by Util.Json.Copy.
        /// </summary>
        private T Copy<T>(T RealObject)
        {
            return Util.Json.Copy<T>(RealObject);
        }        

        /// <summary>
        /// 获取接口超时时间
        /// </summary>
        public int GetApiTimeOut()
        {
            // "5000" is the fallback used when reading the setting throws.
            string timeout = "5000";
            try
            {
                // Reads the "ApiTimeout" setting through Util.Config.
                timeout = Util.Config.GetValue("ApiTimeout");
            }
            catch (Exception e)
            {
                // The exception is logged with this class's logger and the fallback value is
                // restored before converting.
                LogFactory.GetLogger(this.GetType()).Error(e);
                timeout = "5000";
            }

            // The setting string, or the fallback, is converted to int by Extensions.ToInt.
            return Util.Extension.Extensions.ToInt(timeout);
        }


        #endregion
    }
}
