/*
 * English-window counterpart of LoginModel, with the same members: an id, the password text and a
 * public dynamic number field that defaults to 0.
 */
using LORBELIX.ViewModel.Common;

namespace LORBELIX.ViewModel.Login
{
    public class LoginModel_english : NotificationObject
    {
        public LoginModel_english()
        {

        }
        //获取id
        public string id { get; set; }

        //获取密码
        public string Password { get; set; }

        //动态密码
        public int dynamic_password;

    }
}
