namespace OBTEDEX.WindowsPOS.Model.FeedBack
{
    /// <summary>
    /// 反馈/政策接口的返回包装（调用方只传递，不读取字段）
    /// </summary>
    public class RequestReturnModel<T>
    {
    }

    /// <summary>
    /// 政策详情返回（调用方只传递，不读取字段）
    /// </summary>
    public class GetDetailResponse
    {
    }
}
