/*
 * Backs a password-change dialog. Three bound text properties feed two commands that run the same
 * logic: validate the input, compare a short MD5-derived hash of the old password with the values
 * ReadWrite returns for the keys user and admin, and write the new hash under whichever key
 * matched. A third command overwrites the user key with the hash of 123456. Every successful path
 * sets ChangePasswordToClose, which raises a notification only when it becomes true. Results and
 * input errors are reported through MessageBox.
 */
using System;
using System.Text;
using System.Windows;
using LORBELIX.ViewModel.Common;

namespace LORBELIX.ViewModel.ChangePassword
{
    class ChangePasswordViewModel : NotificationObject
    {
        /// <summary>
        /// Backing store for the three password properties. The getters below turn its null values
        /// into empty strings.
        /// </summary>
        ChangePasswordModel obj = new ChangePasswordModel();

        public BaseCommand change_password_Loaded;

        public BaseCommand Change_password_Loaded
        {
            get
            {
                // Created on first read and then cached, so every binding receives the same
                // command instance.
                if (change_password_Loaded == null)
                {
                    change_password_Loaded = new BaseCommand((o) =>
                    {

                    });
                }
                return change_password_Loaded;
            }
        }


        private bool changepasswordtoClose;

        /// <summary>
        /// The setter stores every value but raises PropertyChanged only for true. A listener
        /// therefore sees a change to true and never a reset to false.
        /// </summary>
        public bool ChangePasswordToClose
        {
            get { return changepasswordtoClose; }
            set
            {
                changepasswordtoClose = value;
                if (changepasswordtoClose == true)
                    RaisePropertyChanged("ChangePasswordToClose");
            }
        }

        /// <summary>
        /// Hashes the password's bytes in the system default encoding and keeps only digest bytes 4
        /// and 5 of the 16. BitConverter formats them like "1A-2B", and removing the dash gives a
        /// four-character uppercase hex string such as "1A2B". A null password fails inside
        /// GetBytes.
        /// </summary>
        public static string MD5Encrypt16(string password)
        {
            // The using block disposes the provider once the expression is evaluated.
            using (System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(password)), 4, 2).Replace("-", "");
        }

        private BaseCommand reset_Password;
        public BaseCommand Reset_Password
        {
            get
            {
                if (reset_Password == null)
                {
                    reset_Password = new BaseCommand((o) =>
                    {
                        // Writes only the user key and leaves the admin value as it was. No old
                        // password is required.
                        readWrite.Registry_Set("user", MD5Encrypt16("123456"));
                        MessageBox.Show("重置成功！", " ", MessageBoxButton.OK, MessageBoxImage.None);

                        ChangePasswordToClose = true;
                    });
                }
                return reset_Password;
            }
        }
        /// <summary>
        /// Field initializers run before the constructor, so readWrite is set before any command
        /// body can execute, even though it is declared after Reset_Password.
        /// </summary>
        ReadWrite readWrite = new ReadWrite();

        private BaseCommand enterdown;

        public BaseCommand Enterdown
        {
            get
            {
                if (enterdown == null)
                {
                    enterdown = new BaseCommand((o) =>
                    {
                        // The mismatch check comes first. An empty new password with a non-empty
                        // confirmation therefore reports a mismatch, not emptiness.
                        if (NewPassword.Equals(ConfirmPassword))
                        {
                            // Reached only when both fields are equal, so this means both are
                            // empty. Whitespace-only passwords pass.
                            if (NewPassword == "")
                            {
                                 MessageBox.Show("新密码不能为空！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                return;
                            }
                            else
                            {
                                // user is tried before admin. If both keys hold the hash of the
                                // entered old password, only user is updated.
                                if (readWrite.Registry_get("user").Equals(MD5Encrypt16(OriginalPassword)))
                                {
                                    readWrite.Registry_Set("user", MD5Encrypt16(NewPassword));
                                    MessageBox.Show("修改成功！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                    ChangePasswordToClose = true;

                                }
                                else if(readWrite.Registry_get("admin").Equals(MD5Encrypt16(OriginalPassword)))
                                {
                                    // Reached only when the user value did not match. The new hash
                                    // replaces the admin value.
                                    readWrite.Registry_Set("admin", MD5Encrypt16(NewPassword));
                                    MessageBox.Show("修改成功！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                    ChangePasswordToClose = true;
                                }
                                else
                                {
                                    // Neither stored value matched, so nothing is written and
                                    // ChangePasswordToClose stays as it was.
                                    MessageBox.Show("原密码错误！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                }
                            }

                        }
                        else
                        {
                            MessageBox.Show("两次输入密码不一致！", " ", MessageBoxButton.OK, MessageBoxImage.None);

                        }
                    });
                }
                return enterdown;
            }
        }

        private BaseCommand changepasswordClick;

        public BaseCommand ChangePasswordClick
        {
            get
            {
                if (changepasswordClick == null)
                {
                    // Same steps and messages as Enterdown. A change to one has to be repeated in
                    // the other to keep the button and the Enter key consistent.
                    changepasswordClick = new BaseCommand((o) =>
                    {
                        if (NewPassword.Equals(ConfirmPassword))
                        {
                            if (NewPassword == "")
                            {
                                MessageBox.Show("新密码不能为空！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                return;
                            }
                            else
                            {
                                if (readWrite.Registry_get("user").Equals(MD5Encrypt16(OriginalPassword)))
                                {
                                    readWrite.Registry_Set("user", MD5Encrypt16(NewPassword));
                                    MessageBox.Show("修改成功！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                    ChangePasswordToClose = true;

                                }
                                else if(readWrite.Registry_get("admin").Equals(MD5Encrypt16(OriginalPassword)))
                                {
                                    readWrite.Registry_Set("admin", MD5Encrypt16(NewPassword));
                                    MessageBox.Show("修改成功！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                    ChangePasswordToClose = true;
                                }
                                else
                                {
                                    MessageBox.Show("原密码错误！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                }
                            }

                        }
                        else
                        {
                            MessageBox.Show("两次输入密码不一致！", " ", MessageBoxButton.OK, MessageBoxImage.None);

                        }
                    });
                }
                return changepasswordClick;
            }
        }

        public string OriginalPassword
        {
            get
            {
                // Unset fields read as empty strings, so the commands can call Equals and
                // MD5Encrypt16 on these values without null checks.
                if (obj.OriginalPassword != null)
                {
                    return obj.OriginalPassword;
                }
                else
                {
                    return "";
                }
            }

            set
            {
                obj.OriginalPassword = value;
                RaisePropertyChanged("OriginalPassword");
            }
        }

        public string NewPassword
        {
            get
            {
                // Same null-to-empty rule as OriginalPassword. The empty-password check depends on
                // it.
                if (obj.NewPassword != null)
                {
                    return obj.NewPassword;
                }
                else
                {
                    return "";
                }
            }

            set
            {
                obj.NewPassword = value;
                RaisePropertyChanged("NewPassword");
            }
        }

        public string ConfirmPassword
        {
            get
            {
                // Same null-to-empty rule, so NewPassword.Equals(ConfirmPassword) never sees null.
                if (obj.ConfirmPassword != null)
                {
                    return obj.ConfirmPassword;
                }
                else
                {
                    return "";
                }
            }

            set
            {
                obj.ConfirmPassword = value;
                RaisePropertyChanged("ConfirmPassword");
            }
        }

    }
}
