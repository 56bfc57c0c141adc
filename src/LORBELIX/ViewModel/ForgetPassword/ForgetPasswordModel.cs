/*
 * Holds the entered password and the generated dynamic number, which starts at 0.
 */
namespace LORBELIX.ViewModel.ForgetPassword
{
    class ForgetPasswordModel
    {
        public string Password { get; set; }

        public int dynamic_password { get; set; }

    }
}
