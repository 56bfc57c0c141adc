/*
 * Runs the login view model's load command against the test registry to check the keys it seeds.
 * It also checks that the English main window hides admin-only controls once an admin has logged
 * out.
 */
using System.Globalization;
using System.Threading;
using LORBELIX.ViewModel.Common;
using LORBELIX.ViewModel.Login;
using LORBELIX.ViewModel.Main;
using Xunit;

namespace LORBELIX.Tests
{
    public class LoginTests
    {
        [Fact]
        public void Login_Loaded_seeds_an_empty_registry_and_keeps_a_stored_password()
        {
            TestRegistry.Empty();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The load writes the language key from the current culture, so zh-CN gives "chinese";
            // the culture is put back right after so later tests are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            var login = new LoginViewModel();
            login.Login_Loaded.Execute(null);
            Thread.CurrentThread.CurrentCulture = culture;

            // 52D0 is MD5Encrypt16 of "1234", as the password tests confirm.
            Assert.Equal("52D0", TestRegistry.Get("user"));
            Assert.Equal("7EA2", TestRegistry.Get("admin"));
            Assert.Equal("chinese", TestRegistry.Get("language"));
            Assert.InRange(login.Dynamic_password, 100000, 999999);

            // An existing user value must survive a later load.
            new ReadWrite().Registry_Set("user", "ABCD");
            new LoginViewModel().Login_Loaded.Execute(null);
            Assert.Equal("ABCD", TestRegistry.Get("user"));

            // 语言菜单先于登录: the key holds only the language
            TestRegistry.Empty();
            new ReadWrite().Registry_Set("language", "english");
            new LoginViewModel().Login_Loaded.Execute(null);
            Assert.Equal(new Encryption().MD5Encrypt16("1234"), new ReadWrite().Registry_get("user")); // LoginClick's test
            Assert.Equal("7EA2", TestRegistry.Get("admin"));
        }

        [Fact]
        public void English_window_hides_change_password_after_the_admin_logged_out()
        {
            // 管理员登录后退出, 再切换到英文窗口: 修改密码 (and its reset) stays hidden
            State.useroradmin = true;
            State.Login_state = false;
            var en = new MainViewModel_english();
            en.Main_Loaded.Execute(null);
            // State is static and shared; resetting these flags keeps the admin session from
            // leaking into other tests.
            State.tread_state = false;
            State.useroradmin = false;
            Assert.Equal("Collapsed", en.Permissions);
        }
    }
}
