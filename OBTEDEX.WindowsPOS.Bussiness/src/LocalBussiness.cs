/*
 * Hands out implementations of the business interfaces from the OBTEDEX.WindowsPOS.LocalBussiness
 * assembly, which is found by reflection at run time rather than referenced. Each property casts
 * the object from CreateInstance to its interface. CreateInstance turns the interface's full name
 * into a class name in that assembly and builds an object of that class. The brand, toxicity
 * grade, retail and retail return wrappers in this document use these objects in two ways: to
 * repeat successful web saves and deletes locally, and, for retail bills, as the place to save
 * when the web call throws. The class keeps no state apart from its shared instance.
 */
using System.Reflection;
namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// Every property read builds a new implementation object, because each getter calls
    /// CreateInstance again. Nothing kept on a returned object carries over to the next read, so
    /// hold the returned reference if several calls need the same object. In this document,
    /// BrandBusiness and ToxicityGradeBusiness mirror web deletes and saves, RetailBusiness serves
    /// offline reads and fallback saves, and UpdateLocalDataBusiness receives the bill data
    /// returned by successful web saves of retail and retail return bills.
    /// </summary>
    public class LocalBussiness
    {
        #region 构造函数
        /// <summary>
        /// Private, so Instance is the only way to get this class.
        /// </summary>
        private LocalBussiness() { }
        /// <summary>
        /// Stays null until the first read of Instance, and keeps that object from then on.
        /// </summary>
        private static LocalBussiness _LocalBussiness;
        private static readonly object _Obj = new object();
        public static LocalBussiness Instance
        {
            get
            {
                // The null check and the assignment both happen inside the lock, so two threads
                // reading at the same time cannot each build an instance.
                lock (_Obj)
                {
                    if (_LocalBussiness == null)
                    {
                        _LocalBussiness = new LocalBussiness();
                    }
                    return _LocalBussiness;
                }
            }
        }

        #endregion

        /// <summary>
        /// 数据库初始化
        /// </summary>
        public Interface.IDataBaseInit DataBaseInit { get { return (Interface.IDataBaseInit)CreateInstance<OBTEDEX.WindowsPOS.Interface.IDataBaseInit>(); } }
        /// <summary>
        /// 基础数据
        /// </summary>
        public Interface.IBaseDataBusiness BaseDataBusiness { get { return (Interface.IBaseDataBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IBaseDataBusiness>(); } }
        /// <summary>
        /// 用户登录
        /// </summary>
        public Interface.IUserBusiness UserBusiness { get { return (Interface.IUserBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IUserBusiness>(); } }
        /// <summary>
        /// 计量方式
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IUnitBusiness UnitBusiness { get { return (Interface.IUnitBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IUnitBusiness>(); } }
        /// <summary>
        /// 品牌分类
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IBrandBusiness BrandBusiness { get { return (Interface.IBrandBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IBrandBusiness>(); } }
        /// <summary>
        /// 毒性等级
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IToxicityGradeBusiness ToxicityGradeBusiness { get { return (Interface.IToxicityGradeBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IToxicityGradeBusiness>(); } }
        /// <summary>
        /// 税率维护
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IRateBusiness RateBusiness { get { return (Interface.IRateBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IRateBusiness>(); } }
        /// <summary>
        /// 商品类型
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IGoodsCategoryBusiness GoodsCategoryBusiness { get { return (Interface.IGoodsCategoryBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IGoodsCategoryBusiness>(); } }
        /// <summary>
        /// 商品
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IGoodsBusiness GoodsBusiness { get { return (Interface.IGoodsBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IGoodsBusiness>(); } }
        /// <summary>
        /// 习惯名
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IUsuallyGoodsBusiness UsuallyGoodsBusiness { get { return (Interface.IUsuallyGoodsBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IUsuallyGoodsBusiness>(); } }
        /// <summary>
        /// 会员
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IMemberBusiness MemberBusiness { get { return (Interface.IMemberBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IMemberBusiness>(); } }
        /// <summary>
        ///  入库
         ///   </summary>
        public OBTEDEX.WindowsPOS.Interface.IReceiptInBusiness ReceiptInBusiness { get { return (Interface.IReceiptInBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IReceiptInBusiness>(); } }
        /// <summary>
        /// 其它入库
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IOtherInBusiness OtherInBusiness { get { return (Interface.IOtherInBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IOtherInBusiness>(); } }
        /// <summary>
        /// 其它出库
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IOtherBackBusiness OtherBackBusiness { get { return (Interface.IOtherBackBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IOtherBackBusiness>(); } }
        /// <summary>
        /// 门店费用支出
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IReceiptPayBusiness ReceiptPayBusiness { get { return (Interface.IReceiptPayBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IReceiptPayBusiness>(); } }
        /// <summary>
        /// 供应商类别
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.ISupplierCategoryBusiness SupplierCategoryBusiness { get { return (Interface.ISupplierCategoryBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.ISupplierCategoryBusiness>(); } }
        /// <summary>
        /// 供应商
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.ISupplierBusiness SupplierBusiness { get { return (Interface.ISupplierBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.ISupplierBusiness>(); } }
        /// <summary>
        /// 供应商联系人
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.ISupplierLinkmanBusiness SupplierLinkmanBusiness { get { return (Interface.ISupplierLinkmanBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.ISupplierLinkmanBusiness>(); } }
        /// <summary>
        /// 供应商资金余额
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IFcYsBalanceBusiness FcYsBalanceBusiness { get { return (Interface.IFcYsBalanceBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IFcYsBalanceBusiness>(); } }
        /// <summary>
        /// 零售单
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IRetailBusiness RetailBusiness { get { return (Interface.IRetailBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IRetailBusiness>(); } }
        /// <summary>
        /// 零售退货单
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IRetailBackBusiness RetailBackBusiness { get { return (Interface.IRetailBackBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IRetailBackBusiness>(); } }
        /// <summary>
        /// 会员积分
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IMemberIntegralBusiness MemberIntegralBusiness { get { return (Interface.IMemberIntegralBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IMemberIntegralBusiness>(); } }
        /// <summary>
        /// 会员积分明细
        /// </summary>
        public OBTEDEX.WindowsPOS.Interface.IMemberIntegralDetailBusiness MemberIntegralDetailBusiness { get { return (Interface.IMemberIntegralDetailBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IMemberIntegralDetailBusiness>(); } }
        /// <summary>
        /// 本地数据更新
        /// </summary>
        public Interface.IUpdateLocalDataBusiness UpdateLocalDataBusiness { get { return (Interface.IUpdateLocalDataBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.IUpdateLocalDataBusiness>(); } }
        /// <summary>
        /// 短信设置
        /// </summary>
        public Interface.ISmsSettingBusiness SmsSettingBusiness { get { return (Interface.ISmsSettingBusiness)CreateInstance<OBTEDEX.WindowsPOS.Interface.ISmsSettingBusiness>(); } }
        /// <summary>
        /// Maps an interface to its local implementation by name, for example
        /// OBTEDEX.WindowsPOS.Interface.IBrandBusiness becomes
        /// OBTEDEX.WindowsPOS.LocalBussiness.BrandBusiness. Every occurrence of "Interface.I" is
        /// replaced, so renaming a namespace or interface breaks the lookup.
        /// </summary>
        private object CreateInstance<T>()
        {
            // The assembly is loaded by name on every call, and the type name is matched without
            // regard to case, so a class spelled brandBusiness in that namespace would also match.
            // Assembly.CreateInstance needs a public parameterless constructor, and it returns
            // null when no type has the mapped name. In that case the property returns null. A
            // type that exists but does not implement the interface makes the property's cast
            // throw InvalidCastException.
            return Assembly.Load("OBTEDEX.WindowsPOS.LocalBussiness").CreateInstance(typeof(T).FullName.Replace("Interface.I", "LocalBussiness."), true);
        }
    }
}
