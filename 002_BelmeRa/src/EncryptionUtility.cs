using System;
using System.Text;

namespace BelmeRa
{
    /// <summary>
    /// The password and connection-string encoding the program uses: Base64 over the UTF-16 bytes,
    /// as App.Encrypt/App.Decrypt and the Encryption Utility screen write it.
    /// </summary>
    public static class EncryptionUtility
    {
        public static string Encrypt(string input)
        {
            return Convert.ToBase64String(Encoding.Unicode.GetBytes(input));
        }

        public static string Decrypt(string base64Input)
        {
            var input = Convert.FromBase64String(base64Input);
            return Encoding.Unicode.GetString(input, 0, input.Length);
        }
    }
}
