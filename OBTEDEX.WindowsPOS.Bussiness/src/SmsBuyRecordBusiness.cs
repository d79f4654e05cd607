/*
 * Returns paged SMS purchase records by forwarding paging, a JSON query and a shop ID to the
 * server through one shared instance.
 */
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class SmsBuyRecordBusiness : ISmsBuyRecordBusiness
    {
        private static readonly object _Obj = new object();
        private static SmsBuyRecordBusiness _SmsBuyRecordBusiness;

        public static SmsBuyRecordBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_SmsBuyRecordBusiness == null)
                    {
                        _SmsBuyRecordBusiness = new SmsBuyRecordBusiness();
                    }
                    return _SmsBuyRecordBusiness;
                }
            }
        }

        /// <summary>
        /// Private so that Instance is the only way to get the object.
        /// </summary>
        private SmsBuyRecordBusiness()
        {

        }

        /// <summary>
        /// 获取短信购买记录开启短信上行指令分页数据
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_sms_buy_recordEntity>> SysSmsBuyRecordPageList(Pagination pagination, string queryJson, long shopId)
        {

            // Arguments pass through unchanged, and exceptions are not caught here.
            return Bussiness.WebBussiness.Instance.SmsBuyRecordBusiness.SysSmsBuyRecordPageList(pagination, queryJson,shopId);
        }
    }
}
