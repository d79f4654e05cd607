/*
 * Generic wrapper for platform API replies, carrying a status flag, a code string, a payload of
 * type T and a message; the paged variant fixes the payload to PageInfo<T>.
 */
namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 平台接口返回
    /// </summary>
    public class ResponseModel<T>
    {
        public bool status { set; get; }
        /// <summary>
        /// "1" 为成功
        /// </summary>
        public string code { set; get; }
        public T result { set; get; }
        public string msg { set; get; }
    }

    /// <summary>
    /// 平台接口分页返回
    /// </summary>
    public class ResponsePageModel<T> : ResponseModel<PageInfo<T>>
    {
    }
}
