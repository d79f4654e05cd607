namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// ApiLogin模型信息
    /// </summary>
    public class ApiLoginModel
    {
        /// <summary>
        /// token值
        /// </summary>
        public string Token { set; get; }
    }
}
