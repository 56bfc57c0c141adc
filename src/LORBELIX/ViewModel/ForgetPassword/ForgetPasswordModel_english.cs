/*
 * Same shape as ForgetPasswordModel: the entered password text plus a dynamic number that defaults
 * to 0.
 */
namespace LORBELIX.ViewModel.ForgetPassword
{
    class ForgetPasswordModel_english
    {
        public string Password { get; set; }

        public int dynamic_password { get; set; }

    }
}
