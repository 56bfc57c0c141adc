/*
 * Carries one settable Password string and nothing else.
 */
namespace LORBELIX.ViewModel.ChangePassword
{
    class ChangePasswordjson_english
    {
        public string Password { get; set; }
    }
}
