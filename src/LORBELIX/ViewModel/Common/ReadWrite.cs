/*
 * Stores and reads string values under HKEY_LOCAL_MACHINE\software\LORBELIX. Registry_Set creates
 * the key if needed and writes one named value. Registry_get reads one value back as text.
 * IsRegeditItemExist reports whether the key exists and already holds an "admin" value.
 */
using Microsoft.Win32;
using System;

namespace LORBELIX.ViewModel.Common
{
    class ReadWrite
    {
        /// <summary>
        /// 注册表写入字符
        /// </summary>
        /// <param name="s"></param>
        public void Registry_Set(string flag, string s)
        {
            //写注册表
            try
            {
                // Any failure, such as being denied write access to HKEY_LOCAL_MACHINE, is
                // swallowed by the empty catch, so callers get no sign that the value was not
                // saved.
                RegistryKey LocalMachine = Registry.LocalMachine;
                // CreateSubKey leaves an existing key as it is. Its handle is closed at once, and
                // the key is then reopened writable for SetValue.
                LocalMachine.CreateSubKey(@"software\LORBELIX").Close();
                using (RegistryKey aimdir = LocalMachine.OpenSubKey(@"software\LORBELIX", true))
                {
                    aimdir.SetValue(flag, s);
                }
                LocalMachine.Close();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// 注册表读取
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public string Registry_get(string s)
        {
            //读取注册表
            RegistryKey LocalMachine = Registry.LocalMachine;
            RegistryKey retkey = LocalMachine.OpenSubKey(@"software\LORBELIX");
            // Throws if the key is missing (retkey is null) or the value is missing (GetValue
            // returns null), so callers depend on their own catch.
            string s1 = retkey.GetValue(s).ToString();
            retkey.Close();
            LocalMachine.Close();
            return s1;
        }
        /// <summary>
        /// 判断注册表是否存在(已存密码)     
        /// </summary>
        /// <returns></returns>
        public bool IsRegeditItemExist()
        {
            RegistryKey LocalMachine = Registry.LocalMachine;
            RegistryKey retkey = LocalMachine.OpenSubKey("SOFTWARE");
            string[] subkeyNames = retkey.GetSubKeyNames();

            foreach (string keyName in subkeyNames)
            {
                // The key name is matched case-insensitively, but true is returned only when that
                // key also holds an "admin" value; a key without one counts as absent.
                if (string.Equals(keyName, "LORBELIX", StringComparison.OrdinalIgnoreCase) && Registry.GetValue(retkey.Name + @"\" + keyName, "admin", null) != null)
                {
                    retkey.Close();
                    LocalMachine.Close();
                    return true;

                }

            }
            retkey.Close();
            LocalMachine.Close();
            return false;

        }
    }
}
