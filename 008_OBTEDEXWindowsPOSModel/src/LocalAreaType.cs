namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 本地保存的区域数据类型（ToString() 作为本地 JSON 文件名）
    /// </summary>
    public enum LocalAreaType
    {
        /// <summary>省市区</summary>
        area
    }
}
