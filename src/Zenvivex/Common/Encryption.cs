/*
 * Turns strings into reversible ciphertext in two layers. The keyed Encrypt runs DES through
 * DESCryptoServiceProvider's defaults (CBC, PKCS7) with a key-derived 8-character key and IV and
 * Base64-encodes the result. It then XORs that Base64 text with the fixed KEY bytes and writes the
 * result as lowercase hex. The keyed Decrypt undoes the layers in reverse order. The
 * single-argument XOR methods swallow exceptions and return their input, while the DES methods let
 * exceptions reach the caller.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace Zenvivex.Common
{
    public class Encryption
    {
        /// <summary>
        /// Shared by both XOR methods; changing it makes every earlier hex output decode to
        /// different bytes.
        /// </summary>
        private static readonly string KEY = "MyKey";

        #region 公开方法
        /// <summary>
        /// The input must be hex from Encrypt(txt, key): XOR decoding restores the Base64 text that
        /// DESDecrypt needs, and a wrong key or malformed text can throw from DESDecrypt, since
        /// nothing here catches it.
        /// </summary>
        public static string Decrypt(string txt, string key)
        {
            //异或
            string deTxt = Decrypt(txt);
            //DES解密
            return DESDecrypt(deTxt, key);
        }

        public static string Encrypt(string txt, string key)
        {
            //DES加密
            string deTxt = DESEncrypt(txt, key);
            //异或
            return Encrypt(deTxt);
        }
        #endregion
        #region 全局方法
        /// <summary> 异或加密
        /// </summary>
        public static string Encrypt(string txt)
        {
            // Null and empty strings come back unchanged, so an empty value round-trips through
            // Decrypt.
            if (string.IsNullOrEmpty(txt))
            {
                return txt;
            }
            string encTxt = null;
            try
            {
                System.Text.StringBuilder sb = new StringBuilder();
                byte[] txtBytes = System.Text.Encoding.Default.GetBytes(txt);
                byte[] keyBytes = System.Text.Encoding.Default.GetBytes(KEY);
                // The key repeats cyclically: with a 5-byte key, text byte 7 is XORed with key
                // byte 7 % 5 = 2.
                for (int i = 0, j = txtBytes.Length; i < j; i++)
                {
                    txtBytes[i] = (byte)(txtBytes[i] ^ keyBytes[i % keyBytes.Length]);
                }

                foreach (byte bt in txtBytes)
                {
                    // Each byte becomes exactly two lowercase hex digits (0x0A gives "0a"), so the
                    // output is twice the byte count.
                    sb.AppendFormat("{0:x2}", bt);
                }
                encTxt = sb.ToString();
            }
            catch
            {
                encTxt = txt;
            }
            return encTxt;
        }
        /// <summary> 异或解密
        /// </summary>
        public static string Decrypt(string txt)
        {
            if (string.IsNullOrEmpty(txt))
            {
                return txt;
            }
            try
            {
                int len = txt.Length;
                // Two characters per byte, so an odd-length input silently drops its last
                // character; non-hex characters make Convert.ToInt32 throw, and the catch then
                // returns the input unchanged.
                byte[] txtBytes = new byte[len / 2];
                for (int i = 0; i < len / 2; i++)
                {
                    txtBytes[i] = (byte)Convert.ToInt32(txt.Substring(i * 2, 2), 16);
                }
                byte[] keyBytes = System.Text.Encoding.Default.GetBytes(KEY);
                for (int i = 0; i < txtBytes.Length; i++)
                {
                    txtBytes[i] = (byte)(txtBytes[i] ^ keyBytes[i % keyBytes.Length]);
                }
                // Must use the same Encoding.Default as Encrypt, or bytes outside ASCII decode
                // differently.
                return System.Text.Encoding.Default.GetString(txtBytes);
            }
            catch
            {
                return txt;
            }
        }

        /// <summary> 
        /// Encrypts the specified text using standard non-FIPS compilant DES encryption. 
        /// </summary>
        private static string DESEncrypt(string originalValue, string key, string IV)
        {
            // Appending eight digits and cutting to 8 characters yields the 8-byte DES key: "ab"
            // becomes "ab123456", "abcdefghij" becomes "abcdefgh". A null key becomes "12345678",
            // and non-ASCII characters give more than 8 UTF-8 bytes, which the Key setter rejects.
            key += "12345678";
            IV += "12345678";
            key = key.Substring(0, 8);
            IV = IV.Substring(0, 8);

            using (SymmetricAlgorithm des = new DESCryptoServiceProvider())
            {
                des.Key = System.Text.Encoding.UTF8.GetBytes(key);
                des.IV = System.Text.Encoding.UTF8.GetBytes(IV);

                using (ICryptoTransform ct = des.CreateEncryptor())
                {
                    byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(originalValue);
                    MemoryStream ms = new MemoryStream();
                    CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
                    cs.Write(inputBytes, 0, inputBytes.Length);
                    // Writes the padded final block; without it the last block never reaches ms.
                    cs.FlushFinalBlock();
                    cs.Close();

                    // MemoryStream.ToArray still returns the bytes after the CryptoStream has
                    // closed the stream.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }
        private static string DESEncrypt(string originalValue, string key)
        {
            // The same key string also serves as the IV.
            return DESEncrypt(originalValue, key, key);
        }   

        /// <summary> 
        /// Decrypts the specified text using standard non-FIPS compilant DES decryption. 
        /// </summary> 
        private static string DESDecrypt(string encryptedValue, string key, string IV)
        {
            key += "12345678";
            IV += "12345678";
            key = key.Substring(0, 8);
            IV = IV.Substring(0, 8);

            using (SymmetricAlgorithm des = new DESCryptoServiceProvider())
            {
                des.Key = System.Text.Encoding.UTF8.GetBytes(key);
                des.IV = System.Text.Encoding.UTF8.GetBytes(IV);

                using (ICryptoTransform ct = des.CreateDecryptor())
                {
                    // Non-Base64 input throws FormatException to the caller.
                    byte[] inputBytes = Convert.FromBase64String(encryptedValue);
                    MemoryStream ms = new MemoryStream();
                    CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
                    cs.Write(inputBytes, 0, inputBytes.Length);
                    cs.FlushFinalBlock();
                    cs.Close();

                    // UTF-8 here matches the encoding used before encryption.
                    return System.Text.Encoding.UTF8.GetString(ms.ToArray());
                }
            }
        }
        private static string DESDecrypt(string encryptedValue, string key)
        {
            return DESDecrypt(encryptedValue, key, key);
        }   
        #endregion
    }
}
