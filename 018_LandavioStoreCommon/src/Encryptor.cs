/*
 * Computes MD5 digests and returns each one as a 32-character lowercase hex string, taken either
 * over the UTF-8 bytes of a string or over the full contents of a file on disk.
 */
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Landavio.Store.Common
{
    /// <summary>
    /// MD5 码算法类
    /// </summary>
    public class Encryptor
    {   
        /// <summary>
        /// MD5 加密 适用于加密一般的信息
        /// </summary>
        /// <param name="target">待加密的字符串</param>
        public static string GetMD5(string target)
        {
            //创建MD5类的默认实例：MD5CryptoServiceProvider
            MD5 md5 = MD5.Create();      
            // The text is hashed as UTF-8 bytes, so a given string always yields the same digest,
            // and a null target throws.
            byte[] bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(target));
            StringBuilder tmStr = new StringBuilder();  
            for (int i = 0; i < bytes.Length; i++)
            {
                // The "x2" format writes two lowercase hex digits per byte; byte 10 becomes "0a",
                // so the 16 digest bytes make 32 characters.
                tmStr.Append(bytes[i].ToString("x2"));
            }          
            return tmStr.ToString();     
        }
        /// <summary>
        /// MD5 加密 获取文件的ＭＤ５
        /// </summary>
        /// <param name="fileName">传入文件的绝对路径</param>
        /// <returns>返回16进制的字符串</returns>
        public static string GetFileMD5(string fileName)
        {
            // The file must already exist and is opened read-only; a missing file throws
            // FileNotFoundException before any hashing starts.
            FileStream fs = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            //创建MD5类的默认实例：MD5CryptoServiceProvider
            MD5 md5 = MD5.Create();
            byte[] bytes = md5.ComputeHash(fs);
            fs.Close();
       
            StringBuilder tmStr = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                tmStr.Append(bytes[i].ToString("x2"));
            }          
            return tmStr.ToString();
        }    
    }
}
