/*
 * Encrypts and decrypts text and byte arrays with AES in ECB mode and no padding mode, using a key
 * cut or zero-filled to 16 bytes. The string overloads wrap the byte overloads. Encrypt turns text
 * into bytes with the system default code page and returns the ciphertext as uppercase hex.
 * Decrypt parses that hex back and strips the zero bytes added as padding. Input that is not a
 * whole number of 16-byte blocks is filled with zero bytes before the cipher runs.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace Landavio.Store.Desktop
{
    public class EncryptManager
    {
        #region Encrypt/Decrypt

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="ToEncrypt">待加密的字符,只能含有数字字母和特殊字符</param>
        /// <param name="Key">密钥,最大长度16个字节</param>
        /// <returns>加密后的字符</returns>
        public static string Encrypt(string ToEncrypt, string Key)
        {
            // Encoding.Default is the machine's code page, so text comes back unchanged only where
            // the same code page is in use. Each output byte becomes two hex digits, for example
            // 0x0A gives "0A".
            byte[] bToEncrypt = Encoding.Default.GetBytes(ToEncrypt);
            byte[] bKey = Encoding.ASCII.GetBytes(Key);

            byte[] output = Encrypt(bToEncrypt, bKey);

            string ret = "";
            for (int i = 0; i < output.Length; i++)
            {
                ret += output[i].ToString("X2");
            }

            return ret;
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="ToDecrypt">待解密字符,必须用16进制数表示 </param>
        /// <param name="Key">解密密钥,最大长度16个字节</param>
        /// <returns>解密后的字符串</returns>
        public static string Decrypt(string ToDecrypt, string Key)
        {
            // One 16-byte block is 32 hex digits, so any other length cannot have come from
            // Encrypt and is returned unchanged, as is text with a non-hex pair below.
            if (ToDecrypt.Length % 32 > 0)
            {
                return ToDecrypt;
            }
            List<byte> inBytesList = new List<byte>();
            // Splitting on a captured two-character group yields each pair plus empty strings
            // around them, which the loop skips: "0AFF" gives "", "0A", "", "FF", "".
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("([\\s\\S]{2})");
            string[] temp = reg.Split(ToDecrypt);

            try
            {
                foreach (string t in temp)
                {
                    if (!string.IsNullOrEmpty(t))
                    {
                        inBytesList.Add(System.Convert.ToByte(t, 16));
                    }
                }
            }
            catch (System.Exception)
            {
                return ToDecrypt;
            }

            byte[] bToDecrypt = inBytesList.ToArray();

            byte[] bKey = Encoding.ASCII.GetBytes(Key);
            // Trim('\0') removes the zero padding from both ends, so plain text that itself starts
            // or ends with a NUL character loses it too.
            return Encoding.Default.GetString(Decrypt(bToDecrypt, bKey)).Trim('\0');
        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="ToEncrypt">待加密的字节流</param>
        /// <param name="Key">密钥,最大长度16个字节</param>
        /// <returns>返回一段字节流</returns>
        public static byte[] Encrypt(byte[] ToEncrypt, byte[] Key)
        {
            byte[] keyBytes = new byte[16];

            // Keys longer than 16 bytes are cut to 16 and shorter ones are zero-filled, so "abc"
            // and "abc\0" give the same 128-bit key.
            if (Key.Length > 16)
            {
                System.Array.Copy(Key, keyBytes, 16);
            }
            else
            {
                System.Array.Copy(Key, keyBytes, Key.Length);
            }

            AesCryptoServiceProvider DES = new AesCryptoServiceProvider();
            DES.Key = keyBytes;
            DES.Mode = CipherMode.ECB;
            DES.Padding = PaddingMode.None;

            ICryptoTransform DESEncrypt = DES.CreateEncryptor();

            // Rounds up to a multiple of 16 with zero bytes: 20 input bytes become 32, giving 64
            // hex characters from the string overload, while 16 bytes stay 16.
            long plus_length = ToEncrypt.Length % 16 == 0 ? ToEncrypt.Length : (ToEncrypt.Length / 16 + 1) * 16;
            byte[] plusOriByte = new byte[plus_length];
            ToEncrypt.CopyTo(plusOriByte, 0);

            byte[] Out = DESEncrypt.TransformFinalBlock(plusOriByte, 0, plusOriByte.Length);

            DESEncrypt.Dispose();
            DES.Dispose();

            return Out;
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="ToDecrypt">待解密的字节流</param>
        /// <param name="Key">密钥,最大长度16个字节</param>
        /// <returns>解密后的字节流</returns>
        public static byte[] Decrypt(byte[] ToDecrypt, byte[] Key)
        {
            byte[] keyBytes = new byte[16];

            if (Key.Length > 16)
            {
                System.Array.Copy(Key, keyBytes, 16);
            }
            else
            {
                System.Array.Copy(Key, keyBytes, Key.Length);
            }

            AesCryptoServiceProvider DES = new AesCryptoServiceProvider();
            DES.Key = keyBytes;
            DES.Mode = CipherMode.ECB;
            DES.Padding = PaddingMode.None;

            ICryptoTransform DESDecrypt = DES.CreateDecryptor();

            // Ciphertext from Encrypt is already block-sized; other lengths are zero-filled the
            // same way before decrypting.
            long plus_length = ToDecrypt.Length % 16 == 0 ? ToDecrypt.Length : (ToDecrypt.Length / 16 + 1) * 16;
            byte[] plusOriByte = new byte[plus_length];
            ToDecrypt.CopyTo(plusOriByte, 0);

            byte[] Out = DESDecrypt.TransformFinalBlock(plusOriByte, 0, plusOriByte.Length);

            DESDecrypt.Dispose();
            DES.Dispose();

            return Out;
        }
        #endregion
    }
}
