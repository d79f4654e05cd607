using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Reflection;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ViewModel;
using OBTEDEX.WindowsPOS.WebBusiness;
using OBTEDEX.WindowsPOS.WebBussiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
	/// <summary>
	/// Most methods let exceptions from RequestTool reach the caller; only the employee and user
	/// calls turn them into error results.
	/// </summary>
	public class BaseDataBusiness : IBaseDataBusiness
	{
		/// <summary>
		/// 获取账户列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<BaseAccountEntity>> GetBaseAccountList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<BaseAccountEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}
		/// <summary>
		/// 获取品牌列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<base_brandEntity>> GetBaseBrandList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<base_brandEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}
		/// <summary>
		/// 获取毒性列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<base_toxicity_gradeEntity>> GetBaseToxicityList(string queryJson)
		{

			return RequestTool.Instance.Post<AjaxResult<IEnumerable<base_toxicity_gradeEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}
		/// <summary>
		/// 获取比率列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<base_rateEntity>> GetBaseRateList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<base_rateEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}

		/// <summary>
		/// 获取职员列表
		/// </summary>
		/// <returns></returns>
		public AjaxResult<IEnumerable<EmployeeModel>> GetEmployeeInfoList()
		{
			// EmployeeList rethrows, so this catch is where its exceptions become an error result
			// with the exception message.
			try
			{
				// Reads the token and department from GlobalData.LoginMessage, so a missing login
				// object raises an exception that is caught below.
				return EmployeeList(GlobalData.LoginMessage.token, GlobalData.LoginMessage.DepartmentID.ToString());
			}
			catch (Exception ex)
			{
				return new AjaxResult<IEnumerable<EmployeeModel>>() { type = ResultType.error, message = ex.Message };
			}

		}


		/// <summary>
		/// 修改导购员职员信息
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public AjaxResult<bool> EditEmployeeInfo(List<EmployeInfoEntity> entity)
		{
			try
			{
				// This post is reflected as EditEmployeeInfo, with the whole list sent as one
				// argument.
				return RequestTool.Instance.Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod(), entity);
			}
			catch (Exception ex)
			{
				// On failure resultdata is set to false explicitly, so callers reading it see a
				// definite failure value.
				return new AjaxResult<bool>() { type = ResultType.error, message = ex.Message,resultdata=false };
			}
		}

		/// <summary>
		/// 获取用户列表
		/// </summary>
		/// <returns></returns>
		public AjaxResult<IEnumerable<UserNameModel>> GetUserInfoList()
		{
			try
			{
				// UserList turns its own request exceptions into an error result, so this may return
				// an error without any exception being raised.
				return UserList(GlobalData.LoginMessage.token, GlobalData.LoginMessage.DepartmentID.ToString());
			}
			catch (Exception ex)
			{
				return new AjaxResult<IEnumerable<UserNameModel>>() { type = ResultType.error, message = ex.Message };
			}

		}

		/// <summary>
		/// 获取用户列表显示
		/// </summary>
		/// <param name="token"></param>
		/// <param name="departmentID"></param>
		/// <returns></returns>
		private AjaxResult<IEnumerable<UserNameModel>> UserList(string token, string departmentID)
		{
			try
			{
				// GetCurrentMethod names the private UserList, not GetUserInfoList, so that is the
				// call forwarded.
				return RequestTool.Instance.Post<AjaxResult<IEnumerable<UserNameModel>>>(MethodBase.GetCurrentMethod(), token, departmentID);
			}
			catch (Exception ex)
			{
				// Any failure yields an error result carrying the exception message.
				return new AjaxResult<IEnumerable<UserNameModel>>() { type = ResultType.error, message = ex.Message };
			}
		}

		/// <summary>
		/// 获取职员列表显示
		/// </summary>
		/// <param name="token"></param>
		/// <param name="departmentID"></param>
		/// <returns></returns>
		private AjaxResult<IEnumerable<EmployeeModel>> EmployeeList(string token, string departmentID)
		{
			try
			{
				return RequestTool.Instance.Post<AjaxResult<IEnumerable<EmployeeModel>>>(MethodBase.GetCurrentMethod(), token, departmentID);
			}
			catch
			{
				// Rethrows unchanged, so GetEmployeeInfoList's catch handles it.
				throw;
			}
		}

		/// <summary>
		/// 获取单位列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<sys_unitEntity>> GetGoodsUnitList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<sys_unitEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}

		/// <summary>
		/// 获取商品列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<GoodsEntity>> GetGoodsList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<GoodsEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}

		/// <summary>
		/// 获取商品条码列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<SysGoodsCodeEntity>> GetSysGoodsCodeList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<SysGoodsCodeEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}



		/// <summary>
		/// 获取商品多单位列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<GoodsMultiUnitsEntity>> GetGoodsMultiUnitsList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<GoodsMultiUnitsEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}



		/// <summary>
		/// 获取快捷菜单类别列表（商品方案组）
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<sys_goods_categoryEntity>> GetGoodsCategoryList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<sys_goods_categoryEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}


        /// <summary>
        /// 查询商品图片
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
		public AjaxResult<IEnumerable<GoodsImageEntity>> GetGoodsImageList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<GoodsImageEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}


        /// <summary>
        /// 查询商品二维码
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<GoodsQrCodeEntity>> GetGoodsQrCodeList(string queryJson)
        {
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<GoodsQrCodeEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
        }



		/// <summary>
		///  查询商品库存列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<StockQtyEntity>> GetStockQtyList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<StockQtyEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}




		/// <summary>
		///查询会员卡余额列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<mb_cardEntity>> GetMemberCardList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<mb_cardEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}

		/// <summary>
		/// 查询会员信息列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<mb_member_infoEntity>> GetMemberInfoList(string queryJson)
		{
			// The result is returned unchanged; the local variable adds no processing.
			var r= RequestTool.Instance.Post<AjaxResult<IEnumerable<mb_member_infoEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
			return r;
		}


		/// <summary>
		///获取会员卡等级列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<mb_member_level_infoEntity>> GetMemberLevelInfoList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<mb_member_level_infoEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}

		/// <summary>
		/// 查询商品价格
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<ShopGoodsPriceEntity>> GetShopGoodsPriceList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<ShopGoodsPriceEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}

		/// <summary>
		/// 获取门店信息
		/// </summary>
		/// <returns></returns>
		public AjaxResult<ShopEntity> OrgShopGet()
		{
			return RequestTool.Instance.Post<AjaxResult<ShopEntity>>(MethodBase.GetCurrentMethod());
		}
		/// <summary>
		/// 修改门店信息
		/// </summary>
		/// <param name="CmShop"></param>
		/// <returns></returns>
		public AjaxResult<bool> EditUserShop(ShopEntity CmShop)
		{
			return RequestTool.Instance.Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod(), CmShop);
		}

		/// <summary>
		/// 获取基础资料对比时间
		/// </summary>
		/// <param name="ShopID"></param>
		/// <param name="StockID"></param>
		/// <param name="LastUpdateTime"></param>
		/// <returns>key=表名,value=表中删除和修改的数据集合</returns>
		public AjaxResult<Dictionary<string, List<long>>> ContrastBaseDataTime(long ShopID, long StockID, long LastUpdateTime)
		{
			// Per the summary, the result maps each table name to the ids deleted or modified
			// since LastUpdateTime.
			return RequestTool.Instance.Post<AjaxResult<Dictionary<string, List<long>>>>(MethodBase.GetCurrentMethod(), ShopID, StockID, LastUpdateTime);
		}

		/// <summary>
		///  获取地区列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<OBTEDEXAreaEntity>> GetAreaList(string queryJson)
		{
			// queryJson is ignored; the parameterless overload is called, so the request carries
			// no filter.
			return GetAreaList();
		}

		/// <summary>
		/// 获取地区列表
		/// </summary>
		/// <returns></returns>
		public AjaxResult<IEnumerable<OBTEDEXAreaEntity>> GetAreaList()
		{
			// Reflected as the parameterless GetAreaList overload, which is the same call both
			// overloads produce.
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<OBTEDEXAreaEntity>>>(MethodBase.GetCurrentMethod());
		}


		/// <summary>
		/// 获取毒性列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<base_toxicity_gradeEntity>> GetToxicityGradeList(string queryJson)
		{
			// Forwarded as its own method name, so it is a separate call from GetBaseToxicityList
			// even though both return the same entity type.
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<base_toxicity_gradeEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}

		/// <summary>
		/// 获取零售客户列表
		/// </summary>
		/// <param name="queryJson"></param>
		/// <returns></returns>
		public AjaxResult<IEnumerable<RetailCustomerEntity>> GetCmRetailCustomerList(string queryJson)
		{
			return RequestTool.Instance.Post<AjaxResult<IEnumerable<RetailCustomerEntity>>>(MethodBase.GetCurrentMethod(), queryJson);
		}

		/// <summary>
		/// 触发web更新数据
		/// </summary>
		/// <returns></returns>
		public AjaxResult<bool> InitData()
		{
			return RequestTool.Instance.Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod());
		}


        /// <summary>
        /// 获取促销活动
        /// </summary>
        /// <returns></returns>
        public AjaxResult<List<PrtGoodsActivityBaseModel>> GetGoodsActivityList(List<long> listIds)
        {
            // The id list is sent as one argument; an empty list is forwarded as is.
            return RequestTool.Instance.Post<AjaxResult<List<PrtGoodsActivityBaseModel>>>(MethodBase.GetCurrentMethod(), listIds);
        }
	}
}
