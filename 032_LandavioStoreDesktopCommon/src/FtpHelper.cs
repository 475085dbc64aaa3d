/*
 * Builds and parses FTP URLs and talks to FTP servers through FtpWebRequest. GetFtpPath and
 * SplitFtpPath convert between a protocol, host, port and path and a URL string. TestFtp resolves
 * a file or directory URL by listing its parent with GetFile and comparing names, using
 * IsHaveFtpDir for directory checks and IsMatch for * and ? patterns. DownloadFtpFile copies one
 * remote file to a local path. Problems come back as out strings or empty results, and every
 * request uses the given credentials and passive flag.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.Common
{
    /// <summary>
    /// FtpHelper
    /// </summary>
    public class FtpHelper
    {
        /// <summary>
        /// 获取ftp路径
        /// </summary>
        /// <param name="ftpType"></param>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetFtpPath(string ftpType, string ip, string port, string path)
        {
            // Without a host there is no URL, so an empty string is returned whatever the other
            // arguments are.
            if (string.IsNullOrEmpty(ip))
            {
                return "";
            }
            string ftpPath = ftpType.ToLower() + "://" + ip;
            if (!string.IsNullOrEmpty(port))
            {
                ftpPath += ":" + port;
            }
            while (!string.IsNullOrEmpty(path) && (path.Length > 0) && (path.Substring(0, 1) == "/"))
            {
                path = path.Substring(1, path.Length - 1);
            }
            if (!string.IsNullOrEmpty(path))
            {
                ftpPath += "//" + path;
            }
            return ftpPath;
        }


        public static List<string> SplitFtpPath(string ftpPath)
        {
            List<string> list = new List<string>();
            if (string.IsNullOrEmpty(ftpPath))
            {
                return null;
            }
            if (ftpPath.Contains("ftp://"))
            {
                ftpPath = ftpPath.Replace("ftp://", "").Replace("//", "/");
                list.Add("ftp");
            }
            else if (ftpPath.Contains("ftps://"))
            {
                ftpPath = ftpPath.Replace("ftps://", "").Replace("//", "/");
                list.Add("ftps");
            }
            else
            {
                return null;
            }
            string[] strArray = ftpPath.Split(new char[] { '/' });
            // A missing port is stored as an empty string, which keeps the port and path at the
            // same list positions.
            if (strArray[0].Contains(":"))
            {
                string[] strArray2 = strArray[0].Split(new char[] { ':' });
                list.Add(strArray2[0]);
                list.Add(strArray2[1]);
            }
            else
            {
                list.Add(strArray[0]);
                list.Add("");
            }
            // Removing the first segment and its slash leaves the path; with no slash at all the
            // path entry is empty.
            if (ftpPath.Contains("/"))
            {
                list.Add(ftpPath.Replace(strArray[0] + "/", ""));
            }
            else
            {
                list.Add("");
            }
            return list;
        }

        /// <summary>
        /// Resolves uri to an existing remote name. With isCheckDir, the directory (the parent of
        /// uri, or uri itself when isOnlyDir) must exist and uri is returned unchanged. Otherwise
        /// the parent is listed and the matching entry is returned as dir/name, or an empty string
        /// if nothing matches.
        /// </summary>
        public string TestFtp(string uri, string username, string password, bool isCheckDir, bool isOnlyDir, bool usePassive, out string errText)
        {
            errText = "";
            // uri must contain a slash: the text before the last one is the directory, and the
            // text after it is the file name or pattern.
            int index = uri.LastIndexOf("/");
            string dir = uri.Substring(0, index);
            if (isOnlyDir)
            {
                dir = uri;
            }
            if (isCheckDir)
            {
                bool bl = IsHaveFtpDir(dir, username, password, usePassive, out errText);
                if (!bl)
                {
                    // A failed check with no listing error gets a translated message, so an empty
                    // result in this branch always comes with errText.
                    if (string.IsNullOrEmpty(errText))
                    {
                        errText = LanguageTranslate.GetText("message_info_task_ftp_path");
                    }
                    return "";
                }
                else
                {
                    return uri;
                }
            }


            string file = uri.Substring(index + 1, uri.Length - index - 1);
            if (dir.Substring(dir.Length - 1, 1) == "/")
            {
                dir = dir.Substring(0, dir.Length - 1);
            }
            var files = GetFile(dir, username, password, usePassive, out errText);
            // When the listing itself fails, uri is returned unchanged with errText set, so
            // callers must check errText and not only the result.
            if (!string.IsNullOrEmpty(errText))
            {
                return uri;
            }
            if ((files == null) || (files.Count <= 0))
            {
                return "";
            }
            // The wildcard test looks at the whole uri, not only the file part. The first listed
            // name that matches wins, in the order the server sent them.
            if ((uri.Contains("*")) || (uri.Contains("?")))
            {
                foreach (string fName in files)
                {
                    if (IsMatch(fName, file))
                    {
                        return dir + "/" + fName;
                    }
                }
            }
            else
            {
                foreach (string fName in files)
                {
                    // Plain names are compared without regard to case, and the returned name keeps
                    // the server's casing.
                    if (fName.ToLower() == file.ToLower())
                    {
                        return dir + "/" + fName;
                    }
                }
            }
            return "";
        }

        public bool IsHaveFtpDir(string path, string username, string password, bool usePassive, out string errText)
        {
            errText = "";
            int index = path.LastIndexOf("/");
            string dir = path.Substring(0, index);
            string file = path.Substring(index + 1, path.Length - index - 1);
            if (dir.Substring(dir.Length - 1, 1) == "/")
            {
                dir = dir.Substring(0, dir.Length - 1);
            }
            bool isAll = false;
            if (dir == "ftp:")
            {
                dir = path;
                isAll = true;
            }

            var files = GetFile(dir, username, password, usePassive, out errText);
            if (!string.IsNullOrEmpty(errText))
            {
                return false;
            }
            // For a host root, a successful listing is enough, even an empty one.
            if (isAll)
            {
                return true;
            }
            if ((files == null) || (files.Count <= 0))
            {
                return false;
            }
            foreach (string fName in files)
            {
                if (fName.ToLower() == file.ToLower())
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Matches the whole input without regard to case, where ? stands for one character and *
        /// for any run, including none. The first loop handles the text before the first * and
        /// fails early on a mismatch. The second loop backtracks to the last * on failure. Example:
        /// data01.csv against data*.csv matches data, retries the dot at input positions 4 and 5,
        /// lines up at 6, and the rest matches.
        /// </summary>
        public static bool IsMatch(string input, string pattern)
        {
            input = input.ToLower();
            pattern = pattern.ToLower();
            bool result = false;
            int i = 0;
            int j = 0;
            while (i < input.Length && j < pattern.Length && pattern[j] != '*')
            {
                if (pattern[j] != '?' && input[i] != pattern[j])
                {
                    return result;
                }
                else
                {
                    j++;
                    i++;
                    if (j == pattern.Length && i < input.Length)
                    {
                        return result;
                    }
                    if (i == input.Length && j < pattern.Length)
                    {
                        return result;
                    }
                    if (j == pattern.Length && i == input.Length)
                    {
                        result = true;
                        return result;
                    }
                }
            }

            //记录"*"在pattern的位置
            int mark = 0;
            //记录pattern中匹配的位置
            int mark_p = 0;

            while (i < input.Length)
            {
                if (j < pattern.Length && pattern[j] == '*')
                {
                    if (++j >= pattern.Length)
                    {
                        result = true;
                        return result;
                    }

                    // mark is the pattern position just after the latest *, and mark_p is the next
                    // input position to retry from if the text after that * fails.
                    mark = j;
                    mark_p = i + 1;

                    continue;
                }

                if (j < pattern.Length && (pattern[j] == input[i] || pattern[j] == '?'))
                {
                    j++;
                    i++;
                    continue;
                }

                // Backtrack: the * takes one more input character, and matching restarts right
                // after it.
                j = mark;
                i = mark_p++;
            }
            // Stars left at the end of the pattern may match nothing.
            while (j < pattern.Length && pattern[j] == '*')
            {
                j++;
            }
            if (j < pattern.Length)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 从ftp下载文件
        /// </summary>
        /// <param name="uri">例如：ftp://192.168.1.101/test/XXX.dat</param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="saveFilePath"></param>
        /// <returns></returns>
        public static bool DownloadFtpFile(string uri, string username, string password, string saveFilePath, bool usePassive, out string errText)
        {
            // Streams the file at uri to saveFilePath in binary mode, 2048 bytes at a time, until
            // Read returns 0. Any exception is caught, its message goes to errText, and the method
            // returns false.
            try
            {
                GetDirctory(uri, username, password, usePassive);
                errText = "";
                // The local file is created or truncated before the request is sent, so it exists
                // even if the download then fails.
                FileStream outputStream = new FileStream(saveFilePath, FileMode.Create);
                FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(uri);

                ftpWebRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpWebRequest.UseBinary = true;
                // With KeepAlive false, the connection is closed after this single request.
                ftpWebRequest.KeepAlive = false;
                ftpWebRequest.UsePassive = usePassive;
                ftpWebRequest.Credentials = new NetworkCredential(username, password);
                FtpWebResponse response = (FtpWebResponse)ftpWebRequest.GetResponse();
                Stream ftpStream = response.GetResponseStream();

                long cl = response.ContentLength;
                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize];
                readCount = ftpStream.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    outputStream.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }

                ftpStream.Close();
                outputStream.Close();
                response.Close();
                return true;
            }
            catch (Exception e)
            {
                errText = e.Message;
                return false;
            }
        }

        #region 从服务器下载文件
        /// <summary>  
        /// 获得目录列表 
        /// </summary>  
        /// <param name="uri">ftp路径</param>  
        /// <returns></returns> 
        private static List<string> GetDirctory(string uri, string username, string password, bool usePassive)
        {
            // Lists uri in detail and keeps only lines marked <DIR>, taking the trimmed text after
            // the last marker as the name. Any failure is swallowed, and the entries read so far,
            // possibly none, are returned.
            List<string> urifiles = new List<string>();
            try
            {
                FtpWebRequest ftpRequestDir = (FtpWebRequest)FtpWebRequest.Create(new Uri(uri));
                ftpRequestDir.Credentials = new NetworkCredential(username, password);
                ftpRequestDir.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                ftpRequestDir.UsePassive = usePassive;
                WebResponse response = ftpRequestDir.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                String line = reader.ReadLine();
                while (line != null)
                {
                    if (line.Contains("<DIR>"))
                    {
                        string msg = line.Substring(line.LastIndexOf("<DIR>") + 5).Trim();
                        urifiles.Add(msg);
                    }
                    line = reader.ReadLine();
                }
                reader.Close();
                response.Close();
                return urifiles;
            }
            catch { }
            return urifiles;
        }


        /// <summary>  
        /// 获得文件路径列表 
        /// </summary>  
        /// <param name="uri">ftp路径</param>  
        /// <returns></returns> 
        private List<string> GetFile(string uri, string username, string password, bool usePassive, out string errorMsg)
        {
            // Lists names under uri and skips lines marked <DIR>. Everything up to the first slash
            // is cut off, so an entry in/a.csv becomes a.csv. On failure the message goes to
            // errorMsg and the names read so far are returned, which is why callers test errorMsg
            // before the list.
            errorMsg = "";
            List<string> urifiles = new List<string>();
            try
            {
                FtpWebRequest ftpRequestDir = (FtpWebRequest)FtpWebRequest.Create(new Uri(uri));
                ftpRequestDir.Credentials = new NetworkCredential(username, password);
                ftpRequestDir.UseBinary = true;
                ftpRequestDir.KeepAlive = false;
                ftpRequestDir.Method = WebRequestMethods.Ftp.ListDirectory;
                ftpRequestDir.UsePassive = usePassive;

                WebResponse response = ftpRequestDir.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                String line = reader.ReadLine();
                while (line != null)
                {
                    if (!line.Contains("<DIR>"))
                    {
                        string msg = line.Substring(line.IndexOf("/") + 1);
                        urifiles.Add(msg);
                    }
                    line = reader.ReadLine();
                }
                reader.Close();
                response.Close();
                return urifiles;
            }
            catch (Exception e)
            {
                errorMsg = e.Message;
            }
            return urifiles;
        }
        #endregion
    }
}
