using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// Has no members of its own in this class.
    /// </summary>
    public class SmsSendOnRecordBusiness : ISmsSendOnRecordBusiness
    {
    }
}
