/*
 * Backs the English-language password-change dialog and repeats the Chinese version's flow with
 * English messages. Two commands with identical logic check that the new and confirmation
 * passwords match and are non-empty. They then compare a short MD5-derived hash of the old
 * password with the values ReadWrite returns for user and then admin, and store the new hash under
 * the first key that matched. After each old-password check, whether it matched or not, they
 * refresh the appSettings configuration section. A reset command writes the hash of 123456 under
 * user. Success sets ChangePasswordToClose, which notifies only on true.
 */
using System;
using System.Configuration;
using System.Text;
using System.Windows;
using LORBELIX.ViewModel.Common;

namespace LORBELIX.ViewModel.ChangePassword
{
    class ChangePasswordViewModel_english : NotificationObject
    {
        /// <summary>
        /// Backing store for the three bound password properties. Null fields are read back as
        /// empty strings.
        /// </summary>
        ChangePasswordModel_english obj = new ChangePasswordModel_english();

        /// <summary>
        /// Initialized with the other fields before the constructor runs, so every command can use
        /// it.
        /// </summary>
        ReadWrite readWrite = new ReadWrite();

        /// <summary>
        /// Keeps digest bytes 4 and 5 of the MD5 hash of the default-encoded password, formatted as
        /// four uppercase hex characters. For example, bytes 0x1A and 0x2B give "1A2B".
        /// </summary>
        public static string MD5Encrypt16(string password)
        {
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
                        // Only the user key is reset. Unlike the change commands, this path does
                        // not refresh appSettings.
                        readWrite.Registry_Set("user", MD5Encrypt16("123456"));
                        MessageBox.Show("Reset succeeded！", " ", MessageBoxButton.OK, MessageBoxImage.None);

                        ChangePasswordToClose = true;
                    });
                }
                return reset_Password;
            }
        }

        public BaseCommand change_password_Loaded;

        public BaseCommand Change_password_Loaded
        {
            get
            {
                // Created once on first read and cached for every later binding.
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

        public bool ChangePasswordToClose
        {
            get { return changepasswordtoClose; }
            // Stores any value but raises PropertyChanged only when it becomes true, so listeners
            // never hear of a reset to false.
            set
            {
                changepasswordtoClose = value;
                if (changepasswordtoClose == true)
                    RaisePropertyChanged("ChangePasswordToClose");
            }
        }


        private BaseCommand enterdown;

        public BaseCommand Enterdown
        {
            get
            {
                if (enterdown == null)
                {
                    // Enter-key path. Its logic matches ChangePasswordClick, and both must be
                    // edited together.
                    enterdown = new BaseCommand((o) =>
                    {
                        // Mismatch is tested before emptiness, so an empty new password with a
                        // filled confirmation reports "different".
                        if (NewPassword.Equals(ConfirmPassword))
                        {
                            // Both fields are equal here, so this catches the case where both are
                            // empty. Spaces count as content.
                            if (NewPassword == "")
                            {
                                 MessageBox.Show("The new password cannot be empty！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                return;
                            }
                            else
                            {
                                // user is checked first. When both keys hold the same hash, only
                                // user receives the new one.
                                if (readWrite.Registry_get("user").Equals(MD5Encrypt16(OriginalPassword)))
                                {
                                    readWrite.Registry_Set("user", MD5Encrypt16(NewPassword));
                                    MessageBox.Show("Modify the success！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                    ChangePasswordToClose = true;

                                }
                                else if(readWrite.Registry_get("admin").Equals(MD5Encrypt16(OriginalPassword)))
                                {
                                    // Runs only after the user comparison failed. The admin value
                                    // is replaced with the new hash.
                                    readWrite.Registry_Set("admin", MD5Encrypt16(NewPassword));
                                    MessageBox.Show("Modify the success！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                    ChangePasswordToClose = true;
                                }
                                else
                                {
                                    // No stored value matched, so nothing is written and the close
                                    // flag is not set.
                                    MessageBox.Show("The old password is incorrect！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                }
                                // Runs after a matched or unmatched old-password check, but not
                                // after an empty or mismatched entry. It makes the next
                                // ConfigurationManager.AppSettings read reload that section from
                                // disk.
                                ConfigurationManager.RefreshSection("appSettings");
                            }

                        }
                        else
                        {
                            MessageBox.Show("The two passwords are different！", " ", MessageBoxButton.OK, MessageBoxImage.None);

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
                    // Button path. Its steps, messages and refresh match Enterdown.
                    changepasswordClick = new BaseCommand((o) =>
                    {
                        if (NewPassword.Equals(ConfirmPassword))
                        {
                            if (NewPassword == "")
                            {
                                MessageBox.Show("The new password cannot be empty！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                return;
                            }
                            else
                            {
                                if (readWrite.Registry_get("user").Equals(MD5Encrypt16(OriginalPassword)))
                                {
                                    readWrite.Registry_Set("user", MD5Encrypt16(NewPassword));
                                    MessageBox.Show("Modify the success！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                    ChangePasswordToClose = true;

                                }
                                else if(readWrite.Registry_get("admin").Equals(MD5Encrypt16(OriginalPassword)))
                                {
                                    readWrite.Registry_Set("admin", MD5Encrypt16(NewPassword));
                                    MessageBox.Show("Modify the success！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                    ChangePasswordToClose = true;
                                }
                                else
                                {
                                    MessageBox.Show("The old password is incorrect！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                }
                                // Same placement as in Enterdown: the refresh is skipped only on
                                // the empty and mismatch early exits.
                                ConfigurationManager.RefreshSection("appSettings");
                            }

                        }
                        else
                        {
                            MessageBox.Show("The two passwords are different！", " ", MessageBoxButton.OK, MessageBoxImage.None);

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
                // Returns an empty string for null, so Equals and MD5Encrypt16 always receive a
                // non-null value.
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
                // Same null-to-empty rule. The empty-password test relies on it.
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
                // Null reads as empty, so the equality test compares strings and not null.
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
