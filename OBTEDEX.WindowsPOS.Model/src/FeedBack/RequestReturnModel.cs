/*
 * Generic reply envelope for feedback and policy calls, with status, message, a payload of any
 * type and a paged total. It also defines the policy detail payload, whose fields, including time
 * and view count, are all strings.
 */
namespace OBTEDEX.WindowsPOS.Model.FeedBack
{
    /// <summary>
    /// 反馈/政策接口的返回包装：code 为 0 表示成功
    /// </summary>
    public class RequestReturnModel<T>
    {
        public int code { get; set; }
        public string msg { get; set; }
        public T data { get; set; }
        /// <summary>
        /// 分页查询的总条数
        /// </summary>
        public int total { get; set; }
    }

    /// <summary>
    /// 政策详情
    /// </summary>
    public class GetDetailResponse
    {
        public string id { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        public string typeName { get; set; }
        public string organsName { get; set; }
        public string createTime { get; set; }
        public string pageView { get; set; }
    }
}
