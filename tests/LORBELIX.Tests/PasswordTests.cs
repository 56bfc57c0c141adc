/*
 * Checks that the shared Encryption.MD5Encrypt16 and the static MD5Encrypt16 on the Chinese and
 * English change-password and forget-password view models give the same four-character result for
 * each sample password.
 */
using LORBELIX.ViewModel.ChangePassword;
using LORBELIX.ViewModel.Common;
using LORBELIX.ViewModel.ForgetPassword;
using Xunit;

namespace LORBELIX.Tests
{
    public class PasswordTests
    {
        [Fact]
        public void Every_16_bit_MD5_agrees_and_1234_gives_the_seeded_user_value()
        {
            Assert.Equal("52D0", new Encryption().MD5Encrypt16("1234"));
            foreach (string password in new[] { "1234", "123456", "654321" })
            {
                string expected = new Encryption().MD5Encrypt16(password);
                // Despite the name, the result used for stored passwords is four characters long,
                // like the seeded 52D0.
                Assert.Equal(4, expected.Length);
                Assert.Equal(expected, ChangePasswordViewModel.MD5Encrypt16(password));
                Assert.Equal(expected, ChangePasswordViewModel_english.MD5Encrypt16(password));
                Assert.Equal(expected, ForgetPasswordViewModel.MD5Encrypt16(password));
                Assert.Equal(expected, ForgetPasswordViewModel_english.MD5Encrypt16(password));
            }
        }
    }
}
