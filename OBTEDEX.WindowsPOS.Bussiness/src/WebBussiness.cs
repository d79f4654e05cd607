/*
 * Hands out service objects for a point-of-sale client through one shared entry point: callers
 * read WebBussiness.Instance and then one of its properties, such as GoodsBusiness or
 * RetailBusiness. The single instance is built lazily under a lock and kept in a static field, and
 * it holds no other state. Every property getter goes through the private generic CreateInstance,
 * which finds a concrete class in a separately loaded library by rewriting the interface's full
 * name, builds it by reflection and casts it back to the interface. Nothing is cached, so each
 * property read returns a new service object.
 */
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// Web方式连接方案
    /// </summary>
    public class WebBussiness
    {
        /// <summary>
        /// WebBussiness对象
        /// </summary>
        private static WebBussiness _WebBussiness;
        /// <summary>
        /// 单例模式创建WebBussiness对象
        /// </summary>
        public static WebBussiness Instance
        {
            // The constructor is private, so code outside this class can only reach an object
            // through this getter, and the whole program shares the one object it returns.
            get
            {
                // Taking the lock before the null test makes the test and the assignment one step,
                // so two threads reading Instance at once cannot each build an object. The lock is
                // taken on every read, even after the instance exists. _Obj is declared at the
                // bottom of the class, but as a static field initializer it is set before this
                // getter can first read it, so its position does not matter.
                lock (_Obj)
                {
                    // Only the first read finds null. Nothing ever resets the field, so every
                    // later read skips creation and returns the same object.
                    if (_WebBussiness == null)
                    {
                        // The private constructor has an empty body, so creating the instance here
                        // cannot fail. Any failure, such as a missing library or a failed cast,
                        // happens later, when a property getter runs.
                        _WebBussiness = new WebBussiness();
                    }
                    // Returning from inside the lock block still releases the lock as control
                    // leaves the block. The same holds when an exception leaves the block.
                    return _WebBussiness;
                }
            }
        }
        /// <summary>
        /// 私有本类构造方法（单例模式）
        /// </summary>
        private WebBussiness() { }

        #region 以下是属性方法
        /// <summary>
        /// 广告业务交互对象
        /// </summary>
        /// <returns>广告对象</returns>
        public IAdvertBusiness AdvertBusiness
        {
            // Each read of this property runs a new reflection lookup and returns a new object. A
            // caller that needs the same object across several calls must keep the reference
            // itself, because reading the property again gives a different instance.
            get
            {
                // The cast turns the plain object from CreateInstance into the interface. A null
                // result passes through the cast as null. A class that is found but does not
                // implement IAdvertBusiness makes the cast throw InvalidCastException.
                return (IAdvertBusiness)CreateInstance<IAdvertBusiness>();
            }
        }

        /// <summary>
        /// 门店表业务交互对象
        /// </summary>
        /// <returns>门店表业对象</returns>
        public IOrganizationBusiness OrganizationBusiness
        {
            get
            {
                return (IOrganizationBusiness)CreateInstance<IOrganizationBusiness>();
            }
        }

        /// <summary>
        /// 用户表业务交互对象
        /// </summary>
        /// <returns>用户表对象</returns>
        public IUserBusiness UserBusiness
        {
            get
            {
                return (IUserBusiness)CreateInstance<IUserBusiness>();
            }
        }

        /// <summary>
        ///  数据字典表业务交互对象
        /// </summary>
        /// <returns>数据字典对象</returns>
        public IBaseDataBusiness BaseDataBusiness
        {
            get
            {
                return (IBaseDataBusiness)CreateInstance<IBaseDataBusiness>();
            }
        }

        /// <summary>
        /// 计量单位表
        /// </summary>
        /// <returns>计量单位对象</returns>
        public IUnitBusiness UnitBusiness
        {
            get
            {
                return (IUnitBusiness)CreateInstance<IUnitBusiness>();
            }
        }

        /// <summary>
        /// 品牌表
        /// </summary>
        /// <returns>品牌对象</returns>
        public IBrandBusiness BrandBusiness
        {
            get
            {
                return (IBrandBusiness)CreateInstance<IBrandBusiness>();
            }
        }

        /// <summary>
        /// 毒性等级表
        /// </summary>
        /// <returns>毒性等级对象</returns>
        public IToxicityGradeBusiness ToxicityGradeBusiness
        {
            get
            {
                return (IToxicityGradeBusiness)CreateInstance<IToxicityGradeBusiness>();
            }
        }

        /// <summary>
        /// 税率表
        /// </summary>
        /// <returns>税率对象</returns>
        public IRateBusiness RateBusiness
        {
            get
            {
                return (IRateBusiness)CreateInstance<IRateBusiness>();
            }
        }

        /// <summary>
        /// 商品分类对象
        /// </summary>
        /// <returns>商品分类对象</returns>
        public IGoodsCategoryBusiness GoodsCategoryBusiness
        {
            get
            {
                return (IGoodsCategoryBusiness)CreateInstance<IGoodsCategoryBusiness>();
            }
        }

        /// <summary>
        /// 商品表
        /// </summary>
        /// <returns>商品对象</returns>
        public IGoodsBusiness GoodsBusiness
        {
            get
            {
                return (IGoodsBusiness)CreateInstance<IGoodsBusiness>();
            }
        }

        /// <summary>
        /// 会员表
        /// </summary>
        /// <returns>会员对象</returns>
        public IMemberBusiness MemberBusiness
        {
            get
            {
                return (IMemberBusiness)CreateInstance<IMemberBusiness>();
            }
        }

        /// <summary>
        /// 往来单位余额表
        /// </summary>
        public IFcYsBalanceBusiness FcYsBalanceBusiness
        {
            get
            {
                return (IFcYsBalanceBusiness)CreateInstance<IFcYsBalanceBusiness>();
            }
        }

        /// <summary>
        /// 进货入库主表
        /// </summary>
        public IReceiptInBusiness ReceiptInBusiness
        {
            get
            {
                // This class only picks and builds the implementation. What the returned object's
                // methods actually do is decided entirely by the class found in the web library.
                return (IReceiptInBusiness)CreateInstance<IReceiptInBusiness>();
            }
        }

        /// <summary>
        /// 应付汇款单主表
        /// </summary>
        public IReceiptPayBusiness ReceiptPayBusiness
        {
            get
            {
                return (IReceiptPayBusiness)CreateInstance<IReceiptPayBusiness>();
            }
        }

        /// <summary>
        /// 进货退货主表
        /// </summary>
        public IReceiptBackBusiness ReceiptBackBusiness
        {
            get
            {
                return (IReceiptBackBusiness)CreateInstance<IReceiptBackBusiness>();
            }
        }

        /// <summary>
        /// 统计报表
        /// </summary>
        public IReportBusiness ReportBusiness
        {
            get
            {
                // The four report properties further down resolve this same IReportBusiness
                // interface, so they return objects of the same class as this property.
                return (IReportBusiness)CreateInstance<IReportBusiness>();
            }
        }

        /// <summary>
        /// 再造
        /// </summary>
        public IRecycleBusiness RecycleBusiness
        {
            get
            {
                return (IRecycleBusiness)CreateInstance<IRecycleBusiness>();
            }
        }

        /// <summary>
        /// 批量价格
        /// </summary>
        public IUpdateBusiness UpdateBusiness
        {
            get
            {
                return (IUpdateBusiness)CreateInstance<IUpdateBusiness>();
            }
        }

        /// <summary>
        /// 零售
        /// </summary>
        public IRetailBusiness RetailBusiness
        {
            get
            {
                return (IRetailBusiness)CreateInstance<IRetailBusiness>();
            }
        }

        /// <summary>
        /// 零售退货
        /// </summary>
        public IRetailBackBusiness RetailBackBusiness
        {
            get
            {
                return (IRetailBackBusiness)CreateInstance<IRetailBackBusiness>();
            }
        }

        /// <summary>
        /// 零售明细
        /// </summary>
        public IRetailDetailBusiness RetailDetailBusiness
        {
            get
            {
                return (IRetailDetailBusiness)CreateInstance<IRetailDetailBusiness>();
            }
        }

        /// <summary>
        /// 供应商类型
        /// </summary>
        public ISupplierCategoryBusiness SupplierCategoryBusiness
        {
            get
            {
                return (ISupplierCategoryBusiness)CreateInstance<ISupplierCategoryBusiness>();
            }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        public ISupplierBusiness SupplierBusiness
        {
            get
            {
                return (ISupplierBusiness)CreateInstance<ISupplierBusiness>();
            }
        }

        /// <summary>
        /// 供应商联系人
        /// </summary>
        public ISupplierLinkmanBusiness SupplierLinkmanBusiness
        {
            get
            {
                return (ISupplierLinkmanBusiness)CreateInstance<ISupplierLinkmanBusiness>();
            }
        }

        /// <summary>
        /// 会员积分记录
        /// </summary>
        public IMemberIntegralBusiness MemberIntegralBusiness
        {
            get
            {
                return (IMemberIntegralBusiness)CreateInstance<IMemberIntegralBusiness>();
            }
        }

        /// <summary>
        /// 会员积分变化记录
        /// </summary>
        public IMemberIntegralDetailBusiness MemberIntegralDetailBusiness
        {
            get
            {
                return (IMemberIntegralDetailBusiness)CreateInstance<IMemberIntegralDetailBusiness>();
            }
        }

        /// <summary>
        /// Test
        /// </summary>
        public ITestBusiness TestBusiness
        {
            get
            {
                // This property is resolved in the same way as the others, so a class named
                // TestBusiness must exist in the web library. Otherwise this getter returns null.
                return (ITestBusiness)CreateInstance<ITestBusiness>();
            }
        }

        /// <summary>
        /// 短信调用
        /// </summary>
        public ISmsBusiness SmsBusiness
        {
            get
            {
                return (ISmsBusiness)CreateInstance<ISmsBusiness>();
            }
        }

        /// <summary>
        /// 短信记录发送
        /// </summary>
        public ISmsSendRecordBusiness SmsSendRecordBusiness
        {
            get
            {
                return (ISmsSendRecordBusiness)CreateInstance<ISmsSendRecordBusiness>();
            }
        }

        /// <summary>
        /// 商家签名
        /// </summary>
        public ISysSmsSignedBusiness SysSmsSignedBusiness
        {
            get
            {
                return (ISysSmsSignedBusiness)CreateInstance<ISysSmsSignedBusiness>();
            }
        }

        /// <summary>
        /// 商家号码
        /// </summary>
        public ISysSmsAccountBusiness SysSmsAccountBusiness
        {
            get
            {
                return (ISysSmsAccountBusiness)CreateInstance<ISysSmsAccountBusiness>();
            }
        }

        /// <summary>
        /// 短信发送
        /// </summary>
        public ISmsSendOnRecordBusiness SmsSendOnRecordBusiness
        {
            get
            {
                return (ISmsSendOnRecordBusiness)CreateInstance<ISmsSendOnRecordBusiness>();
            }
        }

        /// <summary>
        /// 商家购买短信接口
        /// </summary>
        public ISmsBuyRecordBusiness SmsBuyRecordBusiness
        {
            get
            {
                return (ISmsBuyRecordBusiness)CreateInstance<ISmsBuyRecordBusiness>();
            }
        }

        /// <summary>
        /// 欠款登记
        /// </summary>
        public IOwingInfoBusiness OwingInfoBusiness
        {
            get
            {
                return (IOwingInfoBusiness)CreateInstance<IOwingInfoBusiness>();
            }
        }

        /// <summary>
        /// 欠款还款单
        /// </summary>
        public IMemberRepaymentBusiness MemberRepaymentBusiness
        {
            get
            {
                return (IMemberRepaymentBusiness)CreateInstance<IMemberRepaymentBusiness>();
            }
        }
        #endregion

        /// <summary>
        /// 创建实例通用方法
        /// </summary>
        private object CreateInstance<T>()
        {
            // Loads the service library by name on every call, then builds the concrete type name
            // from the interface's full name by replacing "Interface.I" with "WebBussiness.". For
            // example, OBTEDEX.WindowsPOS.Interface.IGoodsBusiness becomes
            // OBTEDEX.WindowsPOS.WebBussiness.GoodsBusiness. A concrete class must therefore live
            // in that namespace, carry the interface name without its leading I, and have a public
            // parameterless constructor. The true flag makes the type name lookup ignore case. If
            // no type matches, Assembly.CreateInstance returns null, so every property getter
            // hands back null rather than throwing. If the library itself cannot be found,
            // Assembly.Load throws.
            return Assembly.Load("OBTEDEX.WindowsPOS.WebBussiness").CreateInstance(typeof(T).FullName.Replace("Interface.I", "WebBussiness."), true);
        }

        /// <summary>
        /// This property resolves IReportBusiness exactly as ReportBusiness does, so it yields a
        /// new object of the same report class. Its name does not choose a report method; callers
        /// still call the method they want on the returned object.
        /// </summary>
        public IReportBusiness GetInOuStocktReportList
        {
            get
            {
                return (IReportBusiness)CreateInstance<IReportBusiness>();
            }
        }

        /// <summary>
        /// This is another new object of the same type that ReportBusiness returns. It is kept as a
        /// separate property only by name.
        /// </summary>
        public IReportBusiness GetSingleSalePageList
        {
            get
            {
                return (IReportBusiness)CreateInstance<IReportBusiness>();
            }
        }

        /// <summary>
        /// This property resolves IReportBusiness in the same way. Each read gives an instance
        /// separate from those returned by the other report properties.
        /// </summary>
        public IReportBusiness GetRecycleReportPageList
        {
            get
            {
                return (IReportBusiness)CreateInstance<IReportBusiness>();
            }
        }

        /// <summary>
        /// This property returns a new IReportBusiness object of the same class that ReportBusiness
        /// returns.
        /// </summary>
        public IReportBusiness GetSingleSaleAmount
        {
            get
            {
                return (IReportBusiness)CreateInstance<IReportBusiness>();
            }
        }

        /// <summary>
        /// 其它入库
        /// </summary>
        public IOtherInBusiness OtherInBusiness
        {
            // The lookup here asks for a class named OtherInBusiness. The companion
            // OtherBackBusiness below asks for OtherBackBusiness.
            get
            {
                return (IOtherInBusiness)CreateInstance<IOtherInBusiness>();
            }
        }

        /// <summary>
        /// 其它出库
        /// </summary>
        public IOtherBackBusiness OtherBackBusiness
        {
            get
            {
                return (IOtherBackBusiness)CreateInstance<IOtherBackBusiness>();
            }
        }

        /// <summary>
        /// Unlike its neighbours, this property's name starts with Get, but it resolves
        /// IGmpBusiness the same way. It looks for a class named GmpBusiness.
        /// </summary>
        public IGmpBusiness GetGmpBusiness
        {
            get
            {
                return (IGmpBusiness)CreateInstance<IGmpBusiness>();
            }
        }

        /// <summary>
        /// 优惠活动
        /// </summary>
        public IActivityBusiness ActivityBusiness
        {
            get
            {
                // If the web library has no class named ActivityBusiness, this getter returns null
                // rather than throwing. Callers should check for null before use.
                return (IActivityBusiness)CreateInstance<IActivityBusiness>();
            }
        }

        /// <summary>
        /// 订单
        /// </summary>
        public IBillBusiness BillBusiness
        {
            get
            {
                return (IBillBusiness)CreateInstance<IBillBusiness>();
            }
        }

        /// <summary>
        /// The lookup keeps the interface name's spelling as written, so it asks for a class named
        /// FeedBackBussiness in the web library namespace. A class spelled any other way, apart
        /// from letter case, is not found.
        /// </summary>
        public IFeedBackBussiness FeedBackBussiness
        {
            get
            {
                // The result is cast to IFeedBackBussiness. A found class must implement that
                // exact interface, or the cast throws InvalidCastException.
                return (IFeedBackBussiness)CreateInstance<IFeedBackBussiness>();
            }
        }

        /// <summary>
        /// 单例锁对象
        /// </summary>
        private static readonly object _Obj = new object();
    }
}
