using Newtonsoft.Json;


namespace OBTEDEX.WindowsPOS.Model.FeedBack
{
    /// <summary>
    /// One selectable feedback type; enumValue is what goes back as feedBackType when submitting.
    /// </summary>
    public class FeedBackListResponse
    {
        /// <summary>
		/// 描述
		/// </summary>
        public string desction { get; set; }

        /// <summary>
        /// 反馈类型名称
        /// </summary>
		public string enumName { get; set; }

        /// <summary>
        /// 反馈类型ID
        /// </summary>
        public string enumValue { get; set; }
    }
}
