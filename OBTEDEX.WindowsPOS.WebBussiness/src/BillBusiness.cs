/*
 * Routes bill reversal requests by bill type. RedBill switches on the integer type and hands the
 * bill ID to one private per-type method, which posts it through RequestTool.Instance.Post. Each
 * private method calls GetCurrentMethod itself, so Post receives that per-type method rather than
 * RedBill, and the type decides which method identity goes out. The class holds no state and
 * handles no exceptions.
 */
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    /// <summary>
    /// 单据等相关
    /// </summary>
    public class BillBusiness : IBillBusiness
    {
        /// <summary>
        /// 红冲单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="billType"></param>
        /// <returns></returns>
        public AjaxResult<int> RedBill(long billID, int billType)
        {
            // Stays null when billType matches no case, so callers get null rather than an error
            // result for any value outside the seven listed BillType members.
            AjaxResult<int> result = null;
            // The cases compare against the enum values cast to int, so the caller's billType must
            // use the same numbering as CommomData.BillType.
            switch (billType)
            {
                case (int)OBTEDEX.WindowsPOS.CommomData.BillType.零售:
                    result = RedRetail(billID);
                    break;
                // BillType.留样销售 shares RedRetail with BillType.零售, so both reach Post under the
                // same method identity.
                case (int)OBTEDEX.WindowsPOS.CommomData.BillType.留样销售:
                    result = RedRetail(billID);
                    break;
                case (int)OBTEDEX.WindowsPOS.CommomData.BillType.退货:
                    result = RedRetailBack(billID);
                    break;
                case (int)OBTEDEX.WindowsPOS.CommomData.BillType.积分兑换:
                    result = RedIntegralExchange(billID);
                    break;
                case (int)OBTEDEX.WindowsPOS.CommomData.BillType.积分上下分:
                    result = RedChangeIntegral(billID);
                    break;
                // 盘盈单 and 盘亏单 go to separate methods, RedInOther and RedOutOther.
                case (int)OBTEDEX.WindowsPOS.CommomData.BillType.盘盈单:
                    result = RedInOther(billID);
                    break;
                case (int)OBTEDEX.WindowsPOS.CommomData.BillType.盘亏单:
                    result = RedOutOther(billID);
                    break;
                default:
                    break;
            }
            return result;
        }


        /// <summary>
        /// 零售单 红冲
        /// </summary>
        /// <param name="billID"></param>
        /// <returns></returns>
        private AjaxResult<int> RedRetail(long billID)
        {
            // billID is the only argument sent; the bill type is not passed and shows only in
            // which method makes the call.
            return RequestTool.Instance.Post<AjaxResult<int>>(MethodBase.GetCurrentMethod(), billID);
        }

        /// <summary>
        /// 退货单 红冲
        /// </summary>
        /// <param name="billID"></param>
        /// <returns></returns>
        private AjaxResult<int> RedRetailBack(long billID)
        {
            return RequestTool.Instance.Post<AjaxResult<int>>(MethodBase.GetCurrentMethod(), billID);
        }

        /// <summary>
        /// 上下分单 红冲
        /// </summary>
        /// <param name="billID"></param>
        /// <returns></returns>
        private AjaxResult<int> RedChangeIntegral(long billID)
        {
            return RequestTool.Instance.Post<AjaxResult<int>>(MethodBase.GetCurrentMethod(), billID);
        }

        /// <summary>
        /// 兑换单 红冲
        /// </summary>
        /// <param name="billID"></param>
        /// <returns></returns>
        private AjaxResult<int> RedIntegralExchange(long billID)
        {
            return RequestTool.Instance.Post<AjaxResult<int>>(MethodBase.GetCurrentMethod(), billID);
        }

        /// <summary>
        /// 盘盈单 红冲
        /// </summary>
        /// <param name="billID"></param>
        /// <returns></returns>
        private AjaxResult<int> RedInOther(long billID)
        {
            return RequestTool.Instance.Post<AjaxResult<int>>(MethodBase.GetCurrentMethod(), billID);
        }

        /// <summary>
        /// 盘亏单 红冲
        /// </summary>
        /// <param name="billID"></param>
        /// <returns></returns>
        private AjaxResult<int> RedOutOther(long billID)
        {
            return RequestTool.Instance.Post<AjaxResult<int>>(MethodBase.GetCurrentMethod(), billID);
        }




    }
}
