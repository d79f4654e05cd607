namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// Generic reply envelope for server calls. T is the payload type, so one shape covers every
    /// endpoint, and callers read resultdata only after checking type and code.
    /// </summary>
    public class AjaxResult<T>
    {
        /// <summary>
        /// 是否离线
        /// </summary>
        public bool IsOffLine { get; set; }
        /// <summary>
        /// AJAX访问类型
        /// </summary>
        public ResultType type { get; set; }

        /// <summary>
        /// 状态码
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 获取或设置描述信息。
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public T resultdata { get; set; }
    }
}
