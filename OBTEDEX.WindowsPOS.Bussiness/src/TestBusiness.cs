/*
 * Exposes a single call that asks WebBussiness for its current date and time and returns its
 * result unchanged. The call is reached through the shared instance Instance.
 */
using System;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 测试服务接口
    /// </summary>
    public class TestBusiness : ITestBusiness
    {
        #region 构造函数
        private TestBusiness() { }
        private static TestBusiness _TestBusiness;
        private static readonly object _Obj = new object();
        public static TestBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_TestBusiness == null)
                    {
                        _TestBusiness = new TestBusiness();
                    }
                    return _TestBusiness;
                }
            }
        }
        #endregion
        /// <summary>
        /// Exceptions are not caught here. Callers receive the AjaxResult built by the web side or
        /// the exception it throws.
        /// </summary>
        public AjaxResult<DateTime> DateTimeNow()
        {
            return WebBussiness.Instance.TestBusiness.DateTimeNow();
        }
    }
}
