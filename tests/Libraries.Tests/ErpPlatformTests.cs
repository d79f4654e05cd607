/*
 * Calls the ERP platform business singletons while a StandIn keeps ErpPlatform.exe listening on
 * port 18732. The first test checks the user page and the role tree that come back. The second
 * checks that a token full of URL-special characters still gets code "1". Each test starts and
 * stops its own process inside a using block.
 */
using System.Linq;
using OBTEDEX.ERP.PlatformApi.Ams;
using OBTEDEX.ERP.PlatformApi.Business;
using Xunit;

namespace OBTEDEX.Libraries.Tests
{
    public class ErpPlatformTests
    {
        [Fact]
        public void UserAndRoleLists_ComeFromThePlatform()
        {
            // Disposal at the end of the using block kills the process even when an assertion
            // throws, so the next test can start another one on the same port.
            using (new StandIn("ErpPlatform.exe", 18732, ""))
            {
                var users = SystemUsersBusiness.Instance.List("token", "3001", null, "1001", "1", null, null, null, null, "10");
                // The role list is expected to hold exactly one top-level role with exactly one
                // child, and both Single calls throw otherwise.
                var roles = RoleBusiness.Instance.GetRoleList(new AmsRequestBase(3001, 1001));

                Assert.Equal("1", users.code);
                Assert.Equal(new[] { "张三", "李四" }, users.result.data.Select(p => p.full_name));
                Assert.Equal("店长", roles.result.Single().name);
                Assert.Equal("收银员", roles.result.Single().children.Single().name);
            }
        }

        [Fact]
        public void TokenWithPlusAndSlash_PassesTheSignCheck()
        {
            using (new StandIn("ErpPlatform.exe", 18732, ""))
            {
                // '+', '/' and '=' change meaning under URL and form encoding, yet the call must
                // still return code "1" like the plain "token" above.
                var users = SystemUsersBusiness.Instance.List("ab+c/d==", "3001", null, "1001", "1", null, null, null, null, "10");

                Assert.Equal("1", users.code);
            }
        }
    }
}
