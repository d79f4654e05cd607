using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// Has no members of its own in this class.
    /// </summary>
    public class SmsBuyRecordBusiness : ISmsBuyRecordBusiness
    {
    }
}
