using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PririZo
{
    /// <summary>
    /// Encrypts the credentials the gateway expects: Rijndael (AES, CBC, PKCS7) with a 256-bit key
    /// and an IV both derived from the pass phrase, Base64 out.
    /// </summary>
    public class RijndaelSimple
    {
        public static string Encrypt(string plainText, string passPhrase)
        {
            byte[] phrase = Encoding.UTF8.GetBytes(passPhrase);
            using (RijndaelManaged rijndael = new RijndaelManaged())
            using (SHA256 sha = SHA256.Create())
            using (MD5 md5 = MD5.Create())
            using (ICryptoTransform encryptor = rijndael.CreateEncryptor(sha.ComputeHash(phrase), md5.ComputeHash(phrase)))
            using (MemoryStream memory = new MemoryStream())
            {
                using (CryptoStream crypto = new CryptoStream(memory, encryptor, CryptoStreamMode.Write))
                {
                    byte[] plain = Encoding.UTF8.GetBytes(plainText);
                    crypto.Write(plain, 0, plain.Length);
                }
                return Convert.ToBase64String(memory.ToArray());
            }
        }
    }
}
