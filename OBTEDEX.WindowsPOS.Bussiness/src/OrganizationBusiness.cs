/*
 * Reads and updates organisation data, shop data and organisation description data through one
 * shared instance. Organisation and description calls go to the organisation service on
 * WebBussiness, while the shop read and edit go to its base-data service. Each method first builds
 * an error result with an empty message and null or false data. It returns the service result when
 * the call completes and adds only the exception message to that fallback when it throws.
 */
using System;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;


namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 摘要   机构业务类
    /// </summary>
    public class OrganizationBusiness : IOrganizationBusiness
    {
        #region 初始化

        private static readonly object _Obj = new object();

        /// <summary>
        /// Holds the shared OrganizationBusiness instance despite its name; it is created lazily
        /// under _Obj.
        /// </summary>
        private static OrganizationBusiness _UserBusiness;

        public static OrganizationBusiness Instance
        {
            get
            {
                // Locking on every read keeps concurrent first reads from building two instances.
                lock (_Obj)
                {
                    if (_UserBusiness == null)
                    {
                        _UserBusiness = new OrganizationBusiness();
                    }
                    return _UserBusiness;
                }
            }
        }

        #endregion
        #region 机构

        /// <summary>
        /// 查询当前机构
        /// </summary>
        /// <returns></returns>
        public AjaxResult<OrganizationEntity> OrganizationInfoGet()
        {
            // Fallback used only if the call throws; resultdata stays null so callers must check
            // type before using it.
            var result = new AjaxResult<OrganizationEntity>()
            {
                type = ResultType.error,
                message = string.Empty,
                resultdata = null
            };
            try
            {
                // A completed call, successful or not, returns the service's own result.
                return WebBussiness.Instance.OrganizationBusiness.OrganizationInfoGet();
            }
            catch (Exception ex)
            {
                result.message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 更新机构
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public AjaxResult<bool> UpdateOrganization(OrganizationEntity entity)
        {
            // resultdata starts as false, so a thrown update never reads as a success.
            var result = new AjaxResult<bool>()
            {
                type = ResultType.error,
                message = string.Empty,
                resultdata = false
            };
            try
            {
                // The entity is sent as given; no local copy of the organisation is updated.
                return WebBussiness.Instance.OrganizationBusiness.UpdateOrganization(entity);
            }
            catch (Exception ex)
            {
                result.message = ex.Message;
            }
            return result;
        }

        #endregion
        #region 机构门店

        /// <summary>
        /// 机构门店信息获取
        /// </summary>
        /// <returns></returns>
        public AjaxResult<ShopEntity> OrgShopGet()
        {
            var result = new AjaxResult<ShopEntity>()
            {
                type = ResultType.error,
                message = string.Empty,
                resultdata = null
            };
            try
            {
                // The shop read goes to the base-data service, not the organisation service.
                return WebBussiness.Instance.BaseDataBusiness.OrgShopGet();
            }
            catch (Exception ex)
            {
                result.message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 门店修改
        /// </summary>
        /// <returns></returns>
        public AjaxResult<bool> EditUserShop(ShopEntity entity)
        {
            var result = new AjaxResult<bool>()
            {
                type = ResultType.error,
                message = string.Empty,
                resultdata = false
            };
            try
            {
                // The edited shop is also saved through the base-data service, with no local
                // update.
                return WebBussiness.Instance.BaseDataBusiness.EditUserShop(entity);
            }
            catch (Exception ex)
            {
                result.message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Same fallback pattern, returning the organisation description from the organisation
        /// service.
        /// </summary>
        public AjaxResult<SysOrgDescModel> GetOrgDescData()
        {
            var result = new AjaxResult<SysOrgDescModel>()
            {
                type = ResultType.error,
                message = string.Empty,
                resultdata = null
            };
            try
            {
                return WebBussiness.Instance.OrganizationBusiness.GetOrgDescData();
            }
            catch (Exception ex)
            {
                result.message = ex.Message;
            }
            return result;
        }

        public AjaxResult<SysOrgDescModel> CreateOrUpdateOrgDescData(SysOrgDescModel orgDesc)
        {
            var result = new AjaxResult<SysOrgDescModel>()
            {
                type = ResultType.error,
                message = string.Empty,
                resultdata = null
            };
            try
            {
                // The service decides between create and update; whatever it returns is passed
                // back unchanged.
                return WebBussiness.Instance.OrganizationBusiness.CreateOrUpdateOrgDescData(orgDesc);
            }
            catch (Exception ex)
            {
                result.message = ex.Message;
            }
            return result;
        }
        #endregion
    }
}
