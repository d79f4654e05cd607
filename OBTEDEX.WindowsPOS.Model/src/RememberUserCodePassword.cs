/*
 * Holds three remember flags, each paired with the value it governs: organization code, user code
 * and password, all as plain settable properties.
 */
namespace OBTEDEX.WindowsPOS.Model
{
    public class RememberUserCodePassword
    {
        public bool IsRememberOrganization { get; set; }
        public string OrganizationCode { get; set; }
        public bool IsRememberUserCode { get; set; }
        public string UserCode { get; set; }
        public bool IsRememberPassword { get; set; }
        public string PassWord { get; set; }
    }
}
