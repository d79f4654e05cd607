using Newtonsoft.Json;


namespace OBTEDEX.WindowsPOS.Model.FeedBack
{
    /// <summary>
    /// Feedback submission body; property names are lowercase as written, and the JSON keys follow
    /// them unless a serializer setting changes that.
    /// </summary>
    public class AddFeedBackRequest
    {
        /// <summary>
		/// 发送人
		/// </summary>        
        public  string sendId { get; set; }
       
        /// <summary>
        /// 意见类型
        /// </summary>
        public string feedBackType { get; set; }

        /// <summary>
        /// 回复标题
        /// </summary>
        public string title { get; set; }
     
        /// <summary>
        /// 回复内容
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        public string storeId { get; set; }

        /// <summary>
        /// pictureUrl
        /// </summary>
        public string pictureUrl { get; set; }

        /// <summary>
        /// parentId
        /// </summary>
        public string parentId { get; set; }
    }
}
