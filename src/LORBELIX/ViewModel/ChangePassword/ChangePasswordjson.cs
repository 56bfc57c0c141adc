/*
 * Carries one settable Password string and nothing else.
 */
namespace LORBELIX.ViewModel.ChangePassword
{
    class ChangePasswordjson
    {
        public string Password { get; set; }
    }
}
