/*
 * Reduces a string to a short MD5-derived code. The text is encoded with Encoding.Default and
 * hashed, and bytes 4 and 5 of the hash become four uppercase hex characters.
 */
using System;
using System.Text;

namespace LORBELIX.ViewModel.Common
{
    class Encryption
    {
        #region MD5加密 16位
        public string MD5Encrypt16(string password)
        {
            using (System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(password)), 4, 2).Replace("-", "");
        }
        #endregion
    }
}
