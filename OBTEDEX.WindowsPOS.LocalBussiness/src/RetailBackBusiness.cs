using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 零售退货业务类
    /// </summary>
    public partial class RetailBackBusiness : IRetailBackBusiness
    {
    }



      
}
