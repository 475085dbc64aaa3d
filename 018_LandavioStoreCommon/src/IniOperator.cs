/*
 * Wraps the Windows kernel32 profile functions that read and write INI-format files. One pair of
 * methods is fixed to preference\scalemanager.ini under the application base directory. The other
 * pair takes any file path. Reads use a 5000-character buffer and an empty default, so a missing
 * key comes back as an empty string.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Landavio.Store.Common
{
    public class IniOperator
    {
        #region 外部声明


        /// <summary>
        /// 写INI文件
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
        string key,
        string val,
        string filePath);

        /// <summary>
        /// 读取INI文件
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
        string key,
        string def,
        StringBuilder retVal,
        int size,
        string filePath);

        #endregion

        /// <summary>
        /// 写配置Ini
        /// </summary>
        public static void WritePrivateProfileString1(string section, string key, string value)
        {
            // The preference folder is created first because the write goes into a file inside it.
            string strDir = AppDomain.CurrentDomain.BaseDirectory + "preference";
            if (!System.IO.Directory.Exists(strDir))
            {
                System.IO.Directory.CreateDirectory(strDir);
            }
            WritePrivateProfileString(section, key, value, strDir + "\\scalemanager.ini");
        }

        /// <summary>
        /// 读配置Ini
        /// </summary>
        public static string GetPrivateProfileString1(string section, string key)
        {
            // The API truncates values longer than the buffer, so at most 4999 characters come
            // back.
            StringBuilder val = new StringBuilder(5000);
            string path = AppDomain.CurrentDomain.BaseDirectory + "preference\\scalemanager.ini";
            GetPrivateProfileString(section, key, string.Empty, val, 5000, path);
            return val.ToString();
        }

        /// <summary>
        /// 写INI文件
        /// </summary>
        public static void WriteINIFile(string path, string section, string key, string value)
        {
            // The path goes to the API unchanged. A bare file name with no folder is resolved
            // against the Windows directory rather than the application folder.
            WritePrivateProfileString(section, key, value, path);
        }

        /// <summary>
        /// 读INI文件
        /// </summary>
        public static string GetIniParamer(string path, string section, string key)
        {
            StringBuilder val = new StringBuilder(5000);
            GetPrivateProfileString(section, key, string.Empty, val, 5000, path);
            return val.ToString();
        }
    }
}
