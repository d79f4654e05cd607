namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 通用返回对象模型
    /// </summary>
    public class PublicResponseModel<T>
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
        public T result { set; get; }
        /// <summary>
        /// 消息
        /// </summary>
        public string msg { set; get; }

    }
}
