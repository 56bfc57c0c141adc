/*
 * English twin of ForgetPasswordViewModel, with the same flow and English messages. Loading the
 * window fills Dynamic_password with a random six-digit number. On click, MD5Encrypt16 of that
 * number's text must equal the entered Password exactly. If it does, MD5Encrypt16 of that Password
 * is written to the shared registry value "user", a success box appears and ForgetPasswordToClose
 * is set to true. Otherwise an error box appears. The commands are built lazily and cached in
 * public fields.
 */
using LORBELIX.ViewModel.Common;
using System;
using System.Text;
using System.Windows;

namespace LORBELIX.ViewModel.ForgetPassword
{
    class ForgetPasswordViewModel_english : NotificationObject
    {
        private bool forgetpasswordtoClose;
        public BaseCommand forgetpassword_Loaded;
        public BaseCommand forgetpasswordClick;
        ReadWrite readWrite = new ReadWrite();
        ForgetPasswordModel_english obj = new ForgetPasswordModel_english();

        public bool ForgetPasswordToClose
        {
            get
            {
                return forgetpasswordtoClose;
            }
            set
            {
                forgetpasswordtoClose = value;
                // Only a true value notifies listeners, so resetting the flag to false does not
                // reach the view.
                if (forgetpasswordtoClose)
                {
                    RaisePropertyChanged("ForgetPasswordToClose");
                }
            }
        }

        #region MD5加密 16位
        /// <summary>
        /// Produces four uppercase hex characters from bytes 4 and 5 of the MD5 hash of the text in
        /// the system's default encoding.
        /// </summary>
        public static string MD5Encrypt16(string password)
        {
            using (System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(password)), 4, 2).Replace("-", "");
        }
        #endregion

        #region 窗口加载
        //窗口加载方法
        public BaseCommand ForgetPassword_Loaded
        {
            get
            {
                if (forgetpassword_Loaded == null)
                {
                    forgetpassword_Loaded = new BaseCommand(o =>
                    {
                        try
                        {

                            Random r = new Random();
                            // The upper bound is exclusive, so the values range from 100000 to
                            // 999998.
                            this.Dynamic_password = r.Next(100000, 999999);
                        }
                        catch (Exception)
                        {


                        }
                    });
                }
                return forgetpassword_Loaded;
            }
        }
        #endregion

        #region 设置 动态密码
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
        #endregion

        #region 密码
        public string Password
        {
            get
            {
                // An unset password is exposed as "" rather than null.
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
        #endregion

        public BaseCommand ForgetPasswordClick
        {
            get
            {
                if (forgetpasswordClick == null)
                {
                    forgetpasswordClick = new BaseCommand(o =>
                    {

                        // The entered text must equal the code derived from the shown number's
                        // decimal digits, including its uppercase letters.
                        if (MD5Encrypt16(this.Dynamic_password.ToString()) == Password)

                        {
                            // Writes to the same registry key the login windows read, so the new
                            // "user" code applies to both language versions.
                            readWrite.Registry_Set("user", MD5Encrypt16(this.Password));
                            MessageBox.Show("Modified successfully！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                            ForgetPasswordToClose = true;

                        }
                        else
                        {
                            MessageBox.Show("New password error!", " ", MessageBoxButton.OK, MessageBoxImage.None);


                        }

                    });
                }
                return forgetpasswordClick;
            }
        }
    }
}
