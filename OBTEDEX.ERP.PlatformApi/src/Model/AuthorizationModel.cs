namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 未认证模型
    /// </summary>
    public class AuthorizationModel
    {
        /// <summary>
        /// 信息
        /// </summary>
        public LoginInfo userInfo { set; get; }
        /// <summary>
        /// 间隔时间
        /// </summary>
        public int maxInactiveIntervalInSeconds { set; get; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public long creationTime { set; get; }
        /// <summary>
        /// 最后访问时间
        /// </summary>
        public long lastAccessedTime { set; get; }
    }
}
