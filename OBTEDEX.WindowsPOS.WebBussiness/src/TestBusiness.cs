/*
 * DateTimeNow posts only its own MethodBase, with no arguments, through RequestTool and returns
 * the AjaxResult carrying a DateTime; the local clock is never read.
 */
using System;
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;


namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class TestBusiness : ITestBusiness
    {
        public AjaxResult<DateTime> DateTimeNow()
        {
            return RequestTool.Instance.Post<AjaxResult<DateTime>>(MethodBase.GetCurrentMethod());
        }
    }
}
