/*
 * Checks the static window registry that maps a name to a window type.
 */
using LORBELIX.ViewModel.Common;
using Xunit;

namespace LORBELIX.Tests
{
    public class WindowManagerTests
    {
        [Fact]
        public void Register_IsRegistered_GetWindowType_and_Remove_as_the_login_command_uses_them()
        {
            Assert.False(WindowManager.IsRegistered("Login_test"));
            WindowManager.Register<LoginTests>("Login_test");
            // A second registration under a taken name is ignored, so the first type is kept.
            WindowManager.Register<PasswordTests>("Login_test");
            Assert.True(WindowManager.IsRegistered("Login_test"));
            Assert.Equal(typeof(LoginTests), WindowManager.GetWindowType("Login_test"));
            WindowManager.Remove("Login_test");
            Assert.False(WindowManager.IsRegistered("Login_test"));
            Assert.Null(WindowManager.GetWindowType("Login_test"));
            WindowManager.Register("Login_test", typeof(PasswordTests));
            Assert.Equal(typeof(PasswordTests), WindowManager.GetWindowType("Login_test"));
            // The registry is static, so the test removes its entry to leave the registry as it
            // found it.
            WindowManager.Remove("Login_test");
        }
    }
}
