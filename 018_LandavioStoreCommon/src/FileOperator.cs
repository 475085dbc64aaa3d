/*
 * Lists the full paths of files that match a wildcard pattern in one folder. Subfolders are not
 * searched.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Landavio.Store.Common
{
    public class FileOperator
    {
        /// <summary>
        /// 获取文件目录下指定格式的文件列表
        /// </summary>
        /// <returns>指定格式的文件列表</returns>
        public static List<string> GetFiles(string filePath, string pattern)
        {
            DirectoryInfo TheFolder = new DirectoryInfo(filePath);
            List<string> result = new List<string>();
            // A missing folder or a blank pattern returns an empty list rather than an error. For
            // example, pattern "*.ini" returns every .ini file directly inside filePath.
            if (TheFolder.Exists && pattern.Trim() != string.Empty)
            {
                //遍历文件夹
                foreach (FileInfo NextFile in TheFolder.GetFiles(pattern))
                {
                    result.Add(NextFile.FullName.ToString());
                }
            }
            return result;
        }
    }
}
