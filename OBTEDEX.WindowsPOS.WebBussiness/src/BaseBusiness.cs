/*
 * Forwards a command and its content to RequestTool.Instance.Post; AdvertBusiness and GmpBusiness
 * inherit it.
 */
using System.Reflection;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    //继承封装请求webapi的方法
    public class BaseBusiness
    {
        /// <summary>
        /// 执行特殊命令
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandConent"></param>
        /// <returns></returns>
        public AjaxResult<string> DoSpecialCommand(string command, string commandConent)
        {
            // GetCurrentMethod yields DoSpecialCommand itself here, even when it is called on a
            // subclass instance.
            return RequestTool.Instance.Post<AjaxResult<string>>(MethodBase.GetCurrentMethod(), command, commandConent);
        }
    }
}
