using System.Runtime.CompilerServices;

// 单据类型的公共定义是 OBTEDEX.PublicData.Enumeration.BillType；此处只给红冲单据（WebBussiness.BillBusiness）使用，
// 设为 internal，避免同时引用两个命名空间的文件出现 BillType 二义性。
[assembly: InternalsVisibleTo("OBTEDEX.WindowsPOS.WebBussiness")]

namespace OBTEDEX.WindowsPOS.CommomData
{
    /// <summary>
    /// 可红冲的单据类型（取值与 OBTEDEX.PublicData.Enumeration.BillType 一致）
    /// </summary>
    internal enum BillType
    {
        零售 = 666,
        退货 = 667,
        留样销售 = 668,
        积分兑换 = 777,
        积分上下分 = 778,
        盘盈单 = 201,
        盘亏单 = 202
    }
}
