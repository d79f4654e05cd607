namespace OBTEDEX.WindowsPOS.Client.Common
{
    /// <summary>
    /// 标签页再次显示时刷新数据
    /// </summary>
    public interface IRefreshFormData
    {
        void RefreshData();
    }

    /// <summary>
    /// 标签页显示时加载
    /// </summary>
    public interface ILoadFormFunction
    {
        void LoadForm();
    }

    /// <summary>
    /// 标签页关闭时处理
    /// </summary>
    public interface ICloseFormFunction
    {
        void CloseForm();
    }

    /// <summary>
    /// 切换到其他标签页时处理
    /// </summary>
    public interface IUnLoadFormFunciton
    {
        void UnLoadForm();
    }
}
