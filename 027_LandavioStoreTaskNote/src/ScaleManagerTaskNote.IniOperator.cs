/*
 * Reads and writes INI-style settings through the Win32 private-profile functions in kernel32. Two
 * helpers always use scalemanager.ini in a preference folder under the application base directory,
 * and the write helper creates that folder first. The other two take the file path from the
 * caller. Reads pass an empty default and a 5000-character buffer, so a missing file, section or
 * key comes back as an empty string.
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ServiceProcess;
using Cjwdev.WindowsApi;
using log4net;

namespace Landavio.Store.TaskNote
 {
     public class IniOperator
     {
         [DllImport("kernel32")]
         private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

         [DllImport("kernel32")]
         private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
         /// sets and obtains settings.
         /// </summary>
         /// <param name="section">group</param>
         /// <param name="key">key</param>
         /// <param name="value">content</param>
         public static void WritePrivateProfileString1(string section, string key, string value)
         {
             string filepath = AppDomain.CurrentDomain.BaseDirectory + ("preference");
            // The folder is created before writing so that the native writer has a folder in which
            // to put scalemanager.ini.
            if (!Directory.Exists(filepath))
             {
                 Directory.CreateDirectory(filepath);
             }
             WritePrivateProfileString(section, key, value, filepath + ("\\scalemanager.ini"));
         }
         public static string GetPrivateProfileString1(string section, string key)
         {
             StringBuilder temp = new StringBuilder(5000);
             // This is the same file that WritePrivateProfileString1 writes. No folder is created
             // here, so a missing file just yields the empty default.
             string filepath = AppDomain.CurrentDomain.BaseDirectory + ("preference\\scalemanager.ini");
             // The native call fills at most 5000 characters including the terminator, so a longer
             // value is cut short.
             GetPrivateProfileString(section, key, string.Empty, temp, 5000, filepath);
             return temp.ToString();
         }

         /// <summary>
         /// Unlike WritePrivateProfileString1, the path is used exactly as given and no folder is
         /// created.
         /// </summary>
         public static void WriteINIFile(string path, string section, string key, string value)
         {
             WritePrivateProfileString(section, key, value, path);
         }

         /// <summary>
         /// reads to the profile(filepath).
         /// </summary>
         public static string GetIniParamer(string path, string section, string key)
         {
             StringBuilder temp = new StringBuilder(5000);
             GetPrivateProfileString(section, key, string.Empty, temp, 5000, path);
             return temp.ToString();
         }

     }
 }
