using Newtonsoft.Json;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model; 

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    public partial class UserBusiness : IUserBusiness 
    {
    }
}
