namespace OBTEDEX.Equipment.IIDCard
{
    /// <summary>
    /// 身份证读卡器操作接口
    /// </summary>
    public interface IIDCardOpreation
    {
        /// <summary>
        /// 读取身份证，未读到卡返回null
        /// </summary>
        IDCardInfo ReadIDCard();
    }
}
