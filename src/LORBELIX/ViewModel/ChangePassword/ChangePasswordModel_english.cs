/*
 * Holds the three password strings entered in the password-change dialog.
 */
namespace LORBELIX.ViewModel.ChangePassword
{
    class ChangePasswordModel_english
    {
        public string OriginalPassword { get; set; }
        public string NewPassword { get; set; }
        public string ConfirmPassword { get; set; }
    }
}
