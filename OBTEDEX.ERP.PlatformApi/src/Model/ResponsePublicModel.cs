namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// Like PublicResponseModel, but result is wrapped in DataPublicModel&lt;T&gt;; pick the one
    /// whose shape matches the endpoint's JSON or result deserializes empty.
    /// </summary>
    public class ResponsePublicModel<T>
    {
        /// <summary>
        ///是否操作成功 
        /// </summary>
        public bool status { set; get; }
        /// <summary>
        /// 返回code（1：成功，0：失败；）
        /// </summary>
        public string code { set; get; }
        /// <summary>
        ///返回结果
        /// </summary>
        public DataPublicModel<T> result { set; get; }
        /// <summary>
        /// 消息
        /// </summary>
        public string msg { set; get; }

    }
}
