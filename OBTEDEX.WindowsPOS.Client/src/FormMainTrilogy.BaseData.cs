/*
 * Fills the local POS database with a fresh copy of the back-office base data, then sets up
 * timeouts, today's trade data and the offline upload service. GetBaseData first creates the local
 * database and stops if that fails. It then runs independent sections, each fetching one list from
 * the web business layer and replacing the matching local table. A failure in one section is
 * logged and shown in the status bar, and the next section still runs. Last, it checks whether the
 * organisation's description data exists and may ask for a social credit code through a modal
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Client.Common;
using System.ServiceProcess;
using System.Configuration.Install;
using OBTEDEX.WindowsPOS.Client.BaseData;
namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// pos主界面
    /// </summary>
    public partial class FormMainTrilogy : MainForm
    {
        #region 1获取基础数据

        /// <summary>
        /// Runs the full base-data download. _IsGetBaseDataing blocks re-entry while a run is in
        /// progress. All status-bar and dialog work goes through CrossThreadCalls with this form as
        /// the target; the downloads and database writes run directly on the calling thread. The
        /// order of the sections sets the order in which tables are refreshed and status messages
        /// appear. Only a database-creation failure stops the method early.
        /// </summary>
        private void GetBaseData()
        {
            // Re-entry guard: a second call made while a download is running returns at once, so
            // two runs never write to the same tables together.
            if (_IsGetBaseDataing)
                return;

            _IsGetBaseDataing = true;

            // Sets a large API timeout for the bulk downloads that follow. This value stays in
            // place unless GetApiTimeOut succeeds near the end of the method.
            GlobalData.TimeOut = 3600000;
            // Records the current system time as a timestamp in GlobalData.LastUpdateTime. It is
            // taken before any download starts, not after they finish.
            GlobalData.LastUpdateTime = GlobalData.SystemDataNow.ToTimestamp();

            #region 创建数据库

            // Only CreateDataBase below sets this flag, and every later section is gated on it.
            bool isSucess = false;

            try
            {
                // Each status update is routed through CrossThreadCalls, so the status bar is
                // updated from the form rather than written directly from this method's thread.
                CrossThreadCalls(this, delegate
                {
                    BottomStatusBarText = "正在创建本地数据库……";
                });

                // The local schema must exist before any DeleteAll or BatchInsert below can run. A
                // false return and an exception both leave isSucess false.
                isSucess = LocalBussiness.Instance.DataBaseInit.CreateDataBase();
            }
            catch (Exception ex)
            {
                // The exception is logged and the status bar reports the failure. The warning
                // dialog and the return follow in the check below.
                LogHelper.Error(ex);

                CrossThreadCalls(this, delegate
                {
                    BottomStatusBarText = "创建本地数据库失败";
                });
            }

            // Without a local database nothing can be stored, so the user is warned and the whole
            // method returns, skipping every download, the timeout update and the organisation
            // check.
            if (!isSucess)
            {
                CrossThreadCalls(this, delegate
                {
                    Warning("创建本地数据库失败！请联系蓝桥科技相关人员处理！");
                });
                return;
            }

            #endregion

            #region 获取账户列表

            // Every section from here on follows one pattern: show a status text, fetch the list,
            // show its count, clear the local table, then bulk insert the rows. Each section has
            // its own try/catch, so a failure in one list does not stop the lists after it.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取收款账户列表……";
                    });

                    // A null criteria is passed. Whatever the web layer returns for that criteria
                    // is what gets stored.
                    AjaxResult<IEnumerable<BaseAccountEntity>> baseAccountResult = WebBussiness.Instance.BaseDataBusiness.GetBaseAccountList(null);

                    CrossThreadCalls(this, delegate
                    {
                        // Count() runs before DeleteAll. If resultdata is null, Enumerable.Count
                        // throws, the catch runs, and the existing local rows are left untouched.
                        BottomStatusBarText = string.Format("获取收款账户列表【{0}】条，正在插入本地数据库……", baseAccountResult.resultdata.Count());
                    });

                    // The delete comes only after a successful fetch, so a failed download keeps
                    // the old table contents. An exception thrown between DeleteAll and
                    // BatchInsert could leave the table empty.
                    DataBusiness.Instance.DeleteAll<BaseAccountEntity>();

                    DataBusiness.Instance.BatchInsert<BaseAccountEntity>(baseAccountResult.resultdata);

                    // The SMS settings for the logged-in organisation and shop are loaded inside
                    // the account section. Any failure above in this block also skips this
                    // refresh, leaving GlobalData.SmsSetting as it was.
                    GlobalData.SmsSetting = SmsSettingBusiness.Instance.GetSmsSetting(GlobalData.LoginMessage.OrganizationID, GlobalData.LoginMessage.ShopID);
                }
                catch (Exception e)
                {
                    // The error is logged and the loop of sections carries on. No flag records
                    // that this list failed.
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取收款账户列表失败";
                    });
                }
            }

            #endregion

            #region 获取品牌列表

            // Brands are replaced the same way: a null criteria, then a full delete and a
            // reinsert.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取商品品牌列表……";
                    });

                    AjaxResult<IEnumerable<base_brandEntity>> baseBrandResult = WebBussiness.Instance.BaseDataBusiness.GetBaseBrandList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取商品品牌列表【{0}】条，正在插入本地数据库……", baseBrandResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<base_brandEntity>();

                    DataBusiness.Instance.BatchInsert<base_brandEntity>(baseBrandResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取商品品牌列表失败";
                    });
                }
            }

            #endregion

            #region 获取毒性列表

            // Toxicity grades are refreshed with a null criteria and fully replace the local
            // table.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取商品毒性列表……";
                    });

                    AjaxResult<IEnumerable<base_toxicity_gradeEntity>> toxicityResult = WebBussiness.Instance.BaseDataBusiness.GetBaseToxicityList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取商品毒性列表【{0}】条，正在插入本地数据库……", toxicityResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<base_toxicity_gradeEntity>();

                    DataBusiness.Instance.BatchInsert<base_toxicity_gradeEntity>(toxicityResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取商品毒性列表失败";
                    });
                }
            }

            #endregion

            #region 获取商品分类列表

            // Goods categories are refreshed with the same delete-then-insert pattern.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取商品分类列表……";
                    });

                    AjaxResult<IEnumerable<sys_goods_categoryEntity>> sys_goods_categoryResult = WebBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取商品分类列表【{0}】条，正在插入本地数据库……", sys_goods_categoryResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<sys_goods_categoryEntity>();

                    DataBusiness.Instance.BatchInsert<sys_goods_categoryEntity>(sys_goods_categoryResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取商品分类列表失败";
                    });
                }
            }

            #endregion

            #region 获取商品计量单位列表

            // Units of measure are downloaded and replace the local unit table.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取商品计量单位列表……";
                    });

                    AjaxResult<IEnumerable<sys_unitEntity>> sys_unitResult = WebBussiness.Instance.BaseDataBusiness.GetGoodsUnitList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取商品计量单位列表【{0}】条，正在插入本地数据库……", sys_unitResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<sys_unitEntity>();

                    DataBusiness.Instance.BatchInsert<sys_unitEntity>(sys_unitResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取商品计量单位列表失败";
                    });
                }
            }

            #endregion

            #region 获取税率列表

            // Tax rates are refreshed here and fully replace the local rate rows.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取税率列表……";
                    });

                    AjaxResult<IEnumerable<base_rateEntity>> baseRateResult = WebBussiness.Instance.BaseDataBusiness.GetBaseRateList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取税率列表【{0}】条，正在插入本地数据库……", baseRateResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<base_rateEntity>();

                    DataBusiness.Instance.BatchInsert<base_rateEntity>(baseRateResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取税率列表失败";
                    });
                }
            }

            #endregion

            #region 获取商品列表

            // The goods list is the only section in this group that sends a non-null JSON criteria
            // built from an anonymous object.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取商品列表……";
                    });

                    // The criteria serialises to a JSON object whose last_update_time field is the
                    // string "-1". The result still fully replaces the local goods table.
                    AjaxResult<IEnumerable<GoodsEntity>> goodsResult = WebBussiness.Instance.BaseDataBusiness.GetGoodsList(new { last_update_time = "-1" }.ToJson());

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取商品列表【{0}】条，正在插入本地数据库……", goodsResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<GoodsEntity>();

                    DataBusiness.Instance.BatchInsert<GoodsEntity>(goodsResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取商品列表失败";
                    });
                }
            }

            #endregion

            #region 获取商品编目分类列表

            // Goods catalogue codes are fetched and stored under SysGoodsCodeEntity.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取商品所有分类编号……";
                    });
                    // Unlike most sections, this one passes an empty string instead of null as the
                    // criteria.
                    AjaxResult<IEnumerable<SysGoodsCodeEntity>> sysgoodscoderesult = WebBussiness.Instance.BaseDataBusiness.GetSysGoodsCodeList("");
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取商品所有分类编号【{0}】条，正在插入本地数据库……", sysgoodscoderesult.resultdata.Count());
                    });
                    DataBusiness.Instance.DeleteAll<SysGoodsCodeEntity>();
                    // The generic type argument is inferred from resultdata, so this inserts into
                    // the same SysGoodsCodeEntity table that was just cleared.
                    DataBusiness.Instance.BatchInsert(sysgoodscoderesult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取商品所有分类编号失败";
                    });
                }
            }

            #endregion

            #region 获取商品多单位列表

            // Multi-unit definitions for goods are refreshed with a null criteria.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取商品多单位列表……";
                    });

                    AjaxResult<IEnumerable<GoodsMultiUnitsEntity>> goodsMultiUnitsResult = WebBussiness.Instance.BaseDataBusiness.GetGoodsMultiUnitsList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取商品多单位列表【{0}】条，正在插入本地数据库……", goodsMultiUnitsResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<GoodsMultiUnitsEntity>();

                    DataBusiness.Instance.BatchInsert<GoodsMultiUnitsEntity>(goodsMultiUnitsResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取商品多单位列表失败";
                    });
                }
            }

            #endregion

            #region 获取商品二维码列表

            // Goods QR code rows are downloaded and fully replace the local QR code table.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取商品二维码列表……";
                    });

                    AjaxResult<IEnumerable<GoodsQrCodeEntity>> goodsQrCodeResult = WebBussiness.Instance.BaseDataBusiness.GetGoodsQrCodeList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取商品二维码列表【{0}】条，正在插入本地数据库……", goodsQrCodeResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<GoodsQrCodeEntity>();

                    DataBusiness.Instance.BatchInsert<GoodsQrCodeEntity>(goodsQrCodeResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取商品二维码列表失败";
                    });
                }
            }

            #endregion

            #region 获取商品图片列表

            // Goods image records are refreshed here. The variable name reads multi-units, but it
            // holds GoodsImageEntity rows.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取商品图片列表……";
                    });

                    AjaxResult<IEnumerable<GoodsImageEntity>> goodsImageUnitsResult = WebBussiness.Instance.BaseDataBusiness.GetGoodsImageList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取商品图片列表【{0}】条，正在插入本地数据库……", goodsImageUnitsResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<GoodsImageEntity>();

                    DataBusiness.Instance.BatchInsert<GoodsImageEntity>(goodsImageUnitsResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取商品图片列表失败";
                    });
                }
            }

            #endregion

            #region 获取商品库存列表

            // Stock quantities are limited to the stock location of the logged-in session.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取商品库存列表……";
                    });

                    // Builds JSON such as {"stock_id": <LoginMessage.StockID>} with the ToJson
                    // extension. The server filters by this field.
                    string criteria = new { stock_id = GlobalData.LoginMessage.StockID }.ToJson();

                    AjaxResult<IEnumerable<StockQtyEntity>> stockQtyResult = WebBussiness.Instance.BaseDataBusiness.GetStockQtyList(criteria);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取商品库存列表【{0}】条，正在插入本地数据库……", stockQtyResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<StockQtyEntity>();

                    DataBusiness.Instance.BatchInsert<StockQtyEntity>(stockQtyResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取商品库存列表失败";
                    });
                }
            }

            #endregion

            #region 获取门店商品零售价格列表

            // Retail prices are fetched only for the current shop.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取门店商品价格列表……";
                    });

                    // The shop_id from the login message filters the prices. Rows from other shops
                    // are not stored, because the whole table is cleared first.
                    string criteria = new { shop_id = GlobalData.LoginMessage.ShopID }.ToJson();

                    AjaxResult<IEnumerable<ShopGoodsPriceEntity>> shopGoodsPriceResult = WebBussiness.Instance.BaseDataBusiness.GetShopGoodsPriceList(criteria);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取门店商品价格列表【{0}】条，正在插入本地数据库……", shopGoodsPriceResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<ShopGoodsPriceEntity>();

                    DataBusiness.Instance.BatchInsert<ShopGoodsPriceEntity>(shopGoodsPriceResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取门店商品价格列表失败";
                    });
                }
            }

            #endregion

            #region 获取会员卡信息列表

            // Member cards are fetched for the current shop only.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取会员卡信息列表……";
                    });

                    // Same shop_id criteria shape as the price section.
                    string criteria = new { shop_id = GlobalData.LoginMessage.ShopID }.ToJson();

                    AjaxResult<IEnumerable<mb_cardEntity>> mbCardResult = WebBussiness.Instance.BaseDataBusiness.GetMemberCardList(criteria);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取会员卡信息列表【{0}】条，正在插入本地数据库……", mbCardResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<mb_cardEntity>();

                    DataBusiness.Instance.BatchInsert<mb_cardEntity>(mbCardResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取会员卡信息列表失败";
                    });
                }
            }

            #endregion

            #region 获取会员级别信息列表

            // Member levels are fetched with a null criteria.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取会员级别列表……";
                    });

                    AjaxResult<IEnumerable<mb_member_level_infoEntity>> mbLevelInfoResult = WebBussiness.Instance.BaseDataBusiness.GetMemberLevelInfoList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取会员级别列表【{0}】条，正在插入本地数据库……", mbLevelInfoResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<mb_member_level_infoEntity>();

                    DataBusiness.Instance.BatchInsert<mb_member_level_infoEntity>(mbLevelInfoResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取会员级别列表失败";
                    });
                }
            }

            #endregion

            #region 获取会员列表

            // Member records are filtered by the current shop's id.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取会员列表……";
                    });

                    // The criteria is rebuilt here rather than shared, so each section is
                    // self-contained.
                    string criteria = new { shop_id = GlobalData.LoginMessage.ShopID }.ToJson();

                    AjaxResult<IEnumerable<mb_member_infoEntity>> mbMemberInfoResult = WebBussiness.Instance.BaseDataBusiness.GetMemberInfoList(criteria);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取会员列表【{0}】条，正在插入本地数据库……", mbMemberInfoResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<mb_member_infoEntity>();

                    DataBusiness.Instance.BatchInsert<mb_member_infoEntity>(mbMemberInfoResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取会员列表失败";
                    });
                }
            }

            #endregion

            #region 获取职员信息列表

            // Employees are stored as EmployeeModel rows. The local table takes its type from the
            // model class rather than an entity class.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取职员列表……";
                    });

                    // This fetch takes no criteria argument at all.
                    AjaxResult<IEnumerable<EmployeeModel>> employeeInfoResult = WebBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取职员列表【{0}】条，正在插入本地数据库……", employeeInfoResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<EmployeeModel>();

                    DataBusiness.Instance.BatchInsert<EmployeeModel>(employeeInfoResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取职员列表失败";
                    });
                }
            }

            #endregion

            #region 获取操作员信息列表

            // Operator accounts are refreshed with a parameterless call and stored as
            // UserNameModel rows.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取操作员列表……";
                    });

                    AjaxResult<IEnumerable<UserNameModel>> userNameInfoResult = WebBussiness.Instance.BaseDataBusiness.GetUserInfoList();

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取操作员列表【{0}】条，正在插入本地数据库……", userNameInfoResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<UserNameModel>();

                    DataBusiness.Instance.BatchInsert<UserNameModel>(userNameInfoResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取操作员员列表失败";
                    });
                }
            }

            #endregion

            #region 获取供应商分类

            // Supplier data comes from separate business objects on WebBussiness.Instance, not
            // from BaseDataBusiness.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取供应商分类列表……";
                    });

                    AjaxResult<IEnumerable<base_supplier_categoryEntity>> baseSupplierCategoryResult = WebBussiness.Instance.SupplierCategoryBusiness.SupplierCategoryList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取供应商分类列表【{0}】条，正在插入本地数据库……", baseSupplierCategoryResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<base_supplier_categoryEntity>();

                    DataBusiness.Instance.BatchInsert<base_supplier_categoryEntity>(baseSupplierCategoryResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取供应商分类列表失败";
                    });
                }
            }

            #endregion

            #region 获取供应商列表

            // Suppliers are fetched from SupplierBusiness and replace the local supplier table.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取供应商分类列表……";
                    });

                    // A null criteria is passed to BaseSupplierList.
                    AjaxResult<IEnumerable<base_supplierEntity>> baseSupplierResult = WebBussiness.Instance.SupplierBusiness.BaseSupplierList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取供应商分类列表【{0}】条，正在插入本地数据库……", baseSupplierResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<base_supplierEntity>();

                    DataBusiness.Instance.BatchInsert<base_supplierEntity>(baseSupplierResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取供应商分类列表失败";
                    });
                }
            }

            #endregion

            #region 获取供应商联系人

            // Supplier contacts are refreshed from SupplierLinkmanBusiness.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取供应商联系人列表……";
                    });

                    AjaxResult<IEnumerable<base_supplier_linkmanEntity>> baseSupplierLinkmanResult = WebBussiness.Instance.SupplierLinkmanBusiness.BaseSupplierLinkmanList(null);

                    CrossThreadCalls(this, delegate
                    {
                        // Here a null resultdata shows 0 instead of throwing, so execution goes on
                        // to DeleteAll and BatchInsert with that null value.
                        BottomStatusBarText = string.Format("获取供应商联系人列表【{0}】条，正在插入本地数据库……", baseSupplierLinkmanResult.resultdata == null ? 0 : baseSupplierLinkmanResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<base_supplier_linkmanEntity>();

                    // Whether a null collection is accepted depends on BatchInsert. If it throws,
                    // the catch below reports the failure after the table was already cleared.
                    DataBusiness.Instance.BatchInsert<base_supplier_linkmanEntity>(baseSupplierLinkmanResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取供应商联系人列表失败";
                    });
                }
            }

            #endregion

            #region 获取应收应付账款余额

            // Account balance rows come from FcYsBalanceBusiness.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取应收付账款余额列表……";
                    });

                    // A null criteria is passed, and the result replaces every local balance row.
                    AjaxResult<IEnumerable<fc_ys_balanceEntity>> baseYsBalanceResult = WebBussiness.Instance.FcYsBalanceBusiness.FcYsBalanceList(null);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = string.Format("获取应收付账款余额列表【{0}】条，正在插入本地数据库……", baseYsBalanceResult.resultdata.Count());
                    });

                    DataBusiness.Instance.DeleteAll<fc_ys_balanceEntity>();

                    DataBusiness.Instance.BatchInsert<fc_ys_balanceEntity>(baseYsBalanceResult.resultdata);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取供应商分类列表失败";
                    });
                }
            }

            #endregion

            #region 获取商品促销活动列表

            // Promotions are not written to the local database. They are held in memory for the
            // running session.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取商品促销活动列表……";
                    });

                    // This endpoint returns a List rather than an IEnumerable.
                    AjaxResult<List<PrtGoodsActivityBaseModel>> Result = WebBussiness.Instance.BaseDataBusiness.GetGoodsActivityList(null);

                    // Null-conditional access keeps a missing result or resultdata from throwing
                    // here. In that case count is null.
                    int? count = Result?.resultdata?.Count();

                    CrossThreadCalls(this, delegate
                    {
                        // string.Format prints a null count as empty text, so the status reads
                        // with empty brackets instead of a number.
                        BottomStatusBarText = string.Format("获取商品促销活动列表【{0}】条，正在插入本地数据库……", count);
                    });

                    // This replaces the shared in-memory promotion list. A null Result throws
                    // NullReferenceException here, and the catch leaves the previous list in
                    // place.
                    Common.CommomData.GoodsActivityData = Result.resultdata;
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取商品促销活动列表失败";
                    });
                }
            }

            #endregion

            #region 获取地区信息

            // Areas are the one list read from the local database first.
            if (isSucess)
            {
                try
                {
                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "正在获取地区列表……";
                    });

                    // The local area table is queried with a null criteria to see whether it
                    // already holds rows.
                    AjaxResult<IEnumerable<OBTEDEXAreaEntity>> areaResult = LocalBussiness.Instance.BaseDataBusiness.GetAreaList(null);
                    // If any local area rows exist, the download is skipped. Existing area data is
                    // therefore not refreshed by this method.
                    if (areaResult.resultdata != null && areaResult.resultdata.Count() > 0)
                    {
                        CrossThreadCalls(this, delegate
                        {
                            BottomStatusBarText = "已经获取地区列表";
                        });
                    }
                    else
                    {
                        // This runs only when the local table is empty or the local result is
                        // null: the full list is fetched from the web side.
                        AjaxResult<IEnumerable<OBTEDEXAreaEntity>> areaResult2 = WebBussiness.Instance.BaseDataBusiness.GetAreaList(null);

                        CrossThreadCalls(this, delegate
                        {
                            BottomStatusBarText = string.Format("获取地区列表【{0}】条，正在插入本地数据库……", areaResult2.resultdata.Count());
                        });

                        // The delete runs on an empty or missing table here, and the download then
                        // fills it.
                        DataBusiness.Instance.DeleteAll<OBTEDEXAreaEntity>();

                        DataBusiness.Instance.BatchInsert<OBTEDEXAreaEntity>(areaResult2.resultdata);
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);

                    CrossThreadCalls(this, delegate
                    {
                        BottomStatusBarText = "获取地区列表失败";
                    });
                }
            }
            // Replaces the bulk-download timeout with the configured API timeout. If GetApiTimeOut
            // throws, the large value set at the start stays in effect.
            try
            {
                GlobalData.TimeOut = BaseDataHeper.Instance.GetApiTimeOut();
            }
            catch (Exception e)
            {
                // This block logs through LogFactory with this form's type as the logger source,
                // not through LogHelper.
                LogFactory.GetLogger(this.GetType()).Error(e);
            }
            try
            {
                // Loads today's trade data after the base tables are in place. Any error is logged
                // and does not stop the steps after it.
                GetTodayTradeData();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

            try
            {
                // Starts the offline base-data update singleton. It runs after the downloads so
                // that it begins with populated tables.
                OfflineUpload.BaseDataUpdate.Instance.Start();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            #endregion

            // The guard is cleared here, before the organisation check, so a later GetBaseData
            // call can run even while the loop below is still showing the credit-code dialog.
            _IsGetBaseDataing = false;
            // The organisation check only runs while _IsPerfectOrgData is false. Both branches
            // below can set it true, which stops the check on later calls.
            if (!_IsPerfectOrgData)
            {
                // Looks up the logged-in province in the local area table, using a filter string
                // such as "area_id=<province>". This relies on the area table filled just above.
                AjaxResult<IEnumerable<OBTEDEXAreaEntity>> areaResult = Bussiness.LocalBussiness.Instance.BaseDataBusiness.GetAreaList(String.Format("area_id={0}",GlobalData.LoginMessage.province));
                // The branch depends only on the first matching area's name. For example, an
                // area_name of "广东省" contains "广东", so the strict loop runs. A missing or empty
                // result goes to the single-check branch.
                if (areaResult != null && areaResult.resultdata != null && areaResult.resultdata.Any() && areaResult.resultdata.FirstOrDefault().area_name.Contains("广东"))
                {//企业信用代码强制校验
                    // Repeats until GetOrgDescData returns non-null resultdata. The method does
                    // not return before then, since no other exit from this loop exists.
                    while (!_IsPerfectOrgData)
                    {
                        // Fetches the organisation description again on each pass, so data saved
                        // through the dialog is picked up on the next iteration.
                        AjaxResult<Model.SysOrgDescModel> OrgResult = Bussiness.OrganizationBusiness.Instance.GetOrgDescData();
                        // A null result or null resultdata both count as missing organisation
                        // data.
                        if (OrgResult == null || OrgResult.resultdata == null)
                        {
                            CrossThreadCalls(this, delegate()
                            {
                                // The credit-code form is shown modally, owned by this form,
                                // through CrossThreadCalls.
                                FrmSocialCreditCode frm = new FrmSocialCreditCode();
                                // IsNeedClose is set to true on the form before it is shown.
                                frm.IsNeedClose = true;
                                frm.ShowDialog(this);
                            });
                        }
                        else
                            _IsPerfectOrgData = true;
                    }
                }
                else
                { //省包强制校验
                    // Outside the matched province, the organisation data is checked only once.
                    AjaxResult<Model.SysOrgDescModel> OrgResult = Bussiness.OrganizationBusiness.Instance.GetOrgDescData();
                    if (OrgResult == null || OrgResult.resultdata == null)
                    {
                        CrossThreadCalls(this, delegate()
                        {
                            FrmSocialCreditCode frm = new FrmSocialCreditCode();
                            frm.IsNeedClose = true;
                            frm.ShowDialog(this);
                        });
                    }
                    // The flag is set true whether or not data was found or the dialog was shown,
                    // so this check is not repeated on later calls.
                    _IsPerfectOrgData = true;
                }
            }
        }

        #endregion
    }
}
