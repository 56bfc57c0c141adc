using System.Globalization;
using System.Threading;
using LORBELIX.ViewModel.Common;
using LORBELIX.ViewModel.Login;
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
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            var login = new LoginViewModel();
            login.Login_Loaded.Execute(null);
            Thread.CurrentThread.CurrentCulture = culture;

            Assert.Equal("52D0", TestRegistry.Get("user"));
            Assert.Equal("7EA2", TestRegistry.Get("admin"));
            Assert.Equal("chinese", TestRegistry.Get("language"));
            Assert.InRange(login.Dynamic_password, 100000, 999999);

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
    }
}
