/*
 * View model for the English login window; it mirrors LoginViewModel and differs in its delegate
 * type, its model class and its message texts. Loading shows a random six-digit dynamic number. It
 * also seeds default codes and a language when the registry key lacks an "admin" value. The same
 * HKEY_LOCAL_MACHINE key is read and written as in the Chinese window, so codes set by either
 * window apply to both. A login hashes Password, tests the "user" code and then the "admin" code,
 * and on a match stores "state", raises an event, reports success and sets ToClose.
 */
using LORBELIX.ViewModel.Login;
using LORBELIX.ViewModel.Common;
using System;
using System.Windows;

namespace LORBELIX.ViewModel.Login_english
{
    /// <summary>
    /// Parameterless callback type shared by both events; which event is raised tells the
    /// subscriber whether the user or the admin code matched.
    /// </summary>
    public delegate void LoginState_english();//登录成功事件
    public class LoginViewModel_english:NotificationObject
    {
       
        public bool _txtAFocus;
        public static string permissions;//权限
        /// <summary>
        /// _loginState is raised after a user-code match and _loginStateadmin after an admin-code
        /// match.
        /// </summary>
        public event LoginState_english _loginState;//登录成功事件
        public event LoginState_english _loginStateadmin;//登录成功事件
        ReadWrite readWrite = new ReadWrite();
        Encryption encryption = new Encryption();
        LoginModel_english obj = new LoginModel_english();
        public bool TxtAFocus
        {
            get { return _txtAFocus; }
            set
            {
                _txtAFocus = value;
                RaisePropertyChanged("TxtAFocus");
            }
        }
        #region 窗口加载
        //窗口加载方法
        public BaseCommand login_Loaded;
        //窗口加载方法
        public BaseCommand Login_Loaded
        {
            get
            {
                if (login_Loaded == null)
                {

                    // Set while the getter builds the command, so focus is requested at the first
                    // read of Login_Loaded rather than when the window's load runs the command.
                    TxtAFocus = true;
                    login_Loaded = new BaseCommand(o =>
                    {
                        try
                        {

                            Random r = new Random();
                            // Random.Next excludes 999999, so the shown number lies between 100000
                            // and 999998.
                            Dynamic_password = r.Next(100000, 999999);
                            // The culture check affects only the "language" value; the user and
                            // admin seeds are identical in both branches.
                            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "zh-CN")
                            {
                                // Seeds are written only if no "admin" value exists. A key that
                                // has a "user" value but lacks "admin" therefore gets its user
                                // code reset.
                                if (!readWrite.IsRegeditItemExist())
                                {

                                    readWrite.Registry_Set("user", "52D0");
                                    readWrite.Registry_Set("admin", "7EA2");
                                    readWrite.Registry_Set("language", "chinese");
                                }
                            }
                            else
                            {
                                if (!readWrite.IsRegeditItemExist())
                                {

                                    readWrite.Registry_Set("user", "52D0");
                                    readWrite.Registry_Set("admin", "7EA2");
                                    readWrite.Registry_Set("language", "english");
                                }
                            }
                        }
                        catch (Exception)
                        {


                        }
                    });
                }
                return login_Loaded;
            }
        }
        #endregion

        private bool toClose;

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public bool ToClose
        {
            get
            {
                return toClose;
            }
            set
            {
                toClose = value;
                // The change is announced only for true; false is stored without notification.
                if (toClose)
                {
                    RaisePropertyChanged("ToClose");
                }
            }
        }

        #region 登录
        private BaseCommand loginClick;
        public BaseCommand LoginClick
        {
            get
            {
                if (loginClick == null)
                {
                    loginClick = new BaseCommand(o =>
                    {
                        try
                        {
                            // Comparing against "user" before "admin" means equal stored codes
                            // resolve to a user login.
                            if (encryption.MD5Encrypt16(Password).Equals(readWrite.Registry_get("user")))
                            {

                                // "state" is updated before any handler runs, so handlers see the
                                // role of this login.
                                readWrite.Registry_Set("state", "user");
                                if (_loginState != null)
                                { _loginState(); }

                                MessageBox.Show("Log in successfully！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                this.ToClose = true;
                            }
                            else if (encryption.MD5Encrypt16(Password).Equals(readWrite.Registry_get("admin")))
                            {

                                readWrite.Registry_Set("state", "admin");
                                if (_loginStateadmin != null)
                                {
                                    _loginStateadmin();
                                }

                                MessageBox.Show("Log in successfully！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                this.ToClose = true;

                            }
                            else
                            {
                                MessageBox.Show("The password is incorrect. Please try again！", " ", MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                        }
                        catch (Exception)
                        {
                            // Covers exceptions from Registry_get, such as a missing key or value
                            // when seeding has not happened.
                            MessageBox.Show("Login failed！", " ", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    });
                }
                return loginClick;
            }
        }
        #endregion

        public string Password
        {
            get 
            {
                // Null becomes "", so hashing the password never receives null.
                if (obj.Password != null)
                {
                    return obj.Password;
                }
                else { return ""; }
            }
            set 
            {
                obj.Password = value;
                RaisePropertyChanged("Password");
            }
        }

        //获取ID
        public string ID
        {
            get { return obj.id; }
        }

        #region 回车键登录
        private BaseCommand enterdown;
        public BaseCommand Enterdown
        {
            get
            {
                if (enterdown == null)
                {
                    enterdown = new BaseCommand(o =>
                    {
                        // Pressing Enter takes the same path as clicking the login button.
                        LoginClick.Execute(null);
                    });
                }
                return enterdown;
            }
        }
        #endregion

        //动态密码
        public int Dynamic_password
        {
            get
            {
                return obj.dynamic_password;
            }
            set
            {
                obj.dynamic_password = value;
                RaisePropertyChanged("Dynamic_password");
            }
        }
    }
}
