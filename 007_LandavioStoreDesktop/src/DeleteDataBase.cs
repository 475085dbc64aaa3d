/*
 * Rebuilds the local PostgreSQL database by sending its command-line tools to a hidden cmd.exe
 * shell. DeleteData first calls DelConnect, which ends other sessions, drops the database and
 * creates it again. DeleteData then loads the given backup script, runs a company-specific script
 * chosen from the configured company name, and loads the backup again with a language and version
 * update. Every batch is built as text starting with a set PGPASSWORD line and is run by StartCmd.
 * Progress goes to the DeleteDatabaseResult ini entry and tool output is appended to Log.log.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Landavio.Store.Common;
using System.Configuration;

namespace Landavio.Store.Desktop
{
    public class DeleteDataBase
    {
        /// <summary>
        /// Windows API imports; DeleteData uses GetUserDefaultUILanguage to choose the language
        /// written into t_system_config.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int GetUserDefaultUILanguage();

        [DllImport("kernel32.dll")]
        public static extern int GetSystemDefaultLCID();

        [DllImport("kernel32.dll")]
        public static extern int GetOEMCP();

        /// <summary>
        /// Set once the company script has run, which ends the restore loop. After a full success
        /// it is not reset, so a later DeleteData call on the same instance skips the loop, runs
        /// only the first batch and returns true.
        /// </summary>
        private bool m_hasRestored = false;

        /// <summary>
        /// Returns true with errorText "message_info_delete_db_success", or false with one of the
        /// message_error_ key strings.
        /// </summary>
        public bool DeleteData(string filePath, out string errorText)
        {
            errorText = "";

            // Marks the ini result false before any work, so an interrupted run leaves false
            // behind; it becomes true only after the company script has run.
            IniOperator.WritePrivateProfileString1("DeleteDatabaseResult", "result", "false");

            // With DatabasePath D:\Db the tool is D:\Db\bin\psql.exe; when the setting is empty, a
            // program in C:\App\Bin\ uses C:\App\Database\bin\psql.exe.
            string psqlExePath = IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath");
            if (string.IsNullOrEmpty(psqlExePath))
            {
                psqlExePath = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Database") + "\\bin\\psql.exe";
            }
            else
            {
                psqlExePath = psqlExePath + "\\bin\\psql.exe";
            }

            // The database is dropped and created again before any script runs, so the scripts
            // load into an empty database.
            if (!DelConnect())
            {
                errorText = "message_error_delete_db_failed";
                return false;
            }

            // This check comes after DelConnect, so when it fails the database has already been
            // recreated empty.
            if (!File.Exists(psqlExePath) || !File.Exists(filePath))
            {
                errorText = "message_error_delete_db_null_install_file";
                return false;
            }

            // Unlike the tool path this has no fallback: with an empty DatabasePath it becomes
            // \Log.log at the root of the current drive.
            string logPath = IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath") + "\\Log.log";

            //step3:connect db and update by script.
            string strTime = "update t_data_folder set c_datetime = current_timestamp,m_datetime = current_timestamp;";

            // cmd's set makes PGPASSWORD an environment variable of that shell, and every later
            // psql in the same batch reads it. --no-password stops psql from prompting, since no
            // prompt could be answered through the redirected input.
            string strSql = "set PGPASSWORD=" + GetPassword() + "\r\n";
            strSql += "\"" + psqlExePath + "\"";
            strSql += " -h localhost -p " + GetPort() +" -U " + GetUserId() + " --no-password -d " + GetDbName() + " < ";
            // Each command ends with \r\n so cmd runs them in turn; 1>> appends standard output to
            // the log and 2>&1 sends errors to the same place.
            strSql += "\"" + filePath + "\" 1>>\"" + logPath + "\"2>&1 \r\n";

            strSql += "\"" + psqlExePath + "\"";
            // The second psql call uses -c to set c_datetime and m_datetime of every t_data_folder
            // row to the server's current time.
            strSql += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " -d " + GetDbName() + " --no-password -w -c \"" + strTime + "\" 1>>\"" + logPath + "\"2>&1 \r\n";

            // StartCmd reports only whether the shell ran; a failing psql still counts as success,
            // and its errors appear only in Log.log.
            if (StartCmd(strSql))
            {
                while (!m_hasRestored)
                {
                    string path = IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath");
                    if (string.IsNullOrEmpty(path))
                    {
                        path = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Database");
                    }

                    // The company name picks the script: the default name selects one .sql file
                    // and the second recognised name another. Any other name leaves path as the
                    // folder itself. File.Exists is false for a folder, so the method then fails
                    // with message_error_delete_db_failed.
                    if (this.PublicVersion() == "Synerex Alnolor")
                    {
                        path += "\\Synerex.sql";
                    }
                    else if(this.PublicVersion() == "VALROREX")
                    {
                        path += "\\VALROREX.sql";
                    }
                    
                    if (string.IsNullOrEmpty(path))
                    {
                        string logFile = filePath.Replace("install.bak", "Log.log");
                        if (File.Exists(logFile))
                        {
                            FileStream fsss = new FileStream(logFile, FileMode.Append);
                            StreamWriter writerss = new StreamWriter(fsss);
                            writerss.WriteLine("Company name is : " + this.PublicVersion());
                            writerss.Close();
                            fsss.Close();
                        }
                        else
                        {
                            FileStream fs = new FileStream(logFile, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                            StreamWriter writer = new StreamWriter(fs);
                            writer.WriteLine("Company name is : " + this.PublicVersion());
                            writer.Close();
                            fs.Close();
                        }


                        IniOperator.WritePrivateProfileString1("DeleteDatabaseResult", "result", "false");
                        errorText = "message_error_delete_db_failed";
                        return false;
                    }
                    else
                    {
                        string strSql1 = "set PGPASSWORD=" + GetPassword() + "\r\n";
                        string logPath1 = IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath") + "\\Log.log";

                        strSql1 += "\"" + psqlExePath + "\"";
                        // Feeds the company script to psql. Here the database name is passed as
                        // psql's positional dbname argument rather than with -d, and this first
                        // command's output is not sent to the log.
                        strSql1 += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " --no-password " + GetDbName() + " < ";
                        strSql1 += "\"" + path + "\"\r\n";
                        strSql1 += "\"" + psqlExePath + "\"";
                        strSql1 += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " -d " + GetDbName() + " --no-password -w -c \"" + strTime + "\" 1>> \"" + logPath1 + "\"2>&1\r\n";


                        // A missing company script fails the method after the database has already
                        // been recreated and the backup loaded.
                        if (File.Exists(path))
                        {
                            if (StartCmd(strSql1))//step2:connect to db and install dbscript.
                            {
                                m_hasRestored = true;
                                IniOperator.WritePrivateProfileString1("DeleteDatabaseResult", "result", "true");

                                // This is a Windows UI language id, for example 1036, which the
                                // chain below maps to French.
                                int language = GetUserDefaultUILanguage();
                                string version = GetVersion();
                                // GetVersion falls back to a fixed value, so this branch is
                                // reached only when the configured version is whitespace and trims
                                // to an empty string.
                                if (string.IsNullOrEmpty(version))
                                {
                                    m_hasRestored = false;
                                    errorText = "message_error_delete_db_failed";
                                    return false;
                                }

                                // Single quotes are doubled to keep the SQL literal intact, so
                                // 1.0'a becomes 1.0''a; the statement updates the _VERSION row.
                                string strSql2 = "update t_system_config set config_value = '" + version.Replace("'", "''") + "' where id='_VERSION';";

                                string strSql3 = "set PGPASSWORD=" + GetPassword() + "\r\n";
                                strSql3 += "\"" + psqlExePath + "\"";
                                strSql3 += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " --no-password -d " + GetDbName() + " < ";
                                // The backup script runs a second time, now without logging. It is
                                // followed by one psql -c call that sets _SYS_LANGUAGE and
                                // _VERSION together.
                                strSql3 += "\"" + filePath + "\"\r\n";

                                strSql3 += "\"" + psqlExePath + "\"";

                                // Fixed ids map to names: 2052 Chinese, 1036 French, 1031 German,
                                // 1040 Italian, 3082 Spanish and 1043 Dutch; any other id, such as
                                // 1033, gets English.
                                if (language == 2052)
                                {
                                    string strSql4 = "update t_system_config set config_value = 'Chinese' where id = '_SYS_LANGUAGE';" + strSql2;
                                    strSql3 += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " -d " + GetDbName() + " --no-password -w -c \"" + strSql4 + "\"\r\n";

                                }
                                else if (language == 1036)
                                {
                                    string strSql4 = "update t_system_config set config_value = 'French' where id = '_SYS_LANGUAGE';" + strSql2;
                                    strSql3 += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " -d " + GetDbName() + " --no-password -w -c \"" + strSql4 + "\"\r\n";
                                }
                                else if (language == 1031)
                                {
                                    string strSql4 = "update t_system_config set config_value = 'German' where id = '_SYS_LANGUAGE';" + strSql2;
                                    strSql3 += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " -d " + GetDbName() + " --no-password -w -c \"" + strSql4 + "\"\r\n";
                                }
                                else if (language == 1040)
                                {
                                    string strSql4 = "update t_system_config set config_value = 'Italian' where id = '_SYS_LANGUAGE';" + strSql2;
                                    strSql3 += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " -d " + GetDbName() + " --no-password -w -c \"" + strSql4 + "\"\r\n";
                                }
                                else if (language == 3082)
                                {
                                    string strSql4 = "update t_system_config set config_value = 'Spanish' where id = '_SYS_LANGUAGE';" + strSql2;
                                    strSql3 += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " -d " + GetDbName() + " --no-password -w -c \"" + strSql4 + "\"\r\n";
                                }
                                else if (language == 1043)
                                {
                                    string strSql4 = "update t_system_config set config_value = 'Dutch' where id = '_SYS_LANGUAGE';" + strSql2;
                                    strSql3 += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " -d " + GetDbName() + " --no-password -w -c \"" + strSql4 + "\"\r\n";
                                }
                                else
                                {
                                    string strSql4 = "update t_system_config set config_value = 'English' where id = '_SYS_LANGUAGE';" + strSql2;
                                    strSql3 += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " -d " + GetDbName() + " --no-password -w -c \"" + strSql4 + "\"\r\n";
                                }

                                // If the shell cannot run this last batch, the ini result is set
                                // to false again even though the company script has already run.
                                if (StartCmd(strSql3))
                                {
                                    IniOperator.WritePrivateProfileString1("DeleteDatabaseResult", "result", "true");
                                    errorText = "message_info_delete_db_success";
                                }
                                else
                                {
                                    IniOperator.WritePrivateProfileString1("DeleteDatabaseResult", "result", "false");
                                    errorText = "message_error_delete_db_failed";
                                    return false;
                                }

                                return true;
                            }
                        }
                        else
                        {
                            m_hasRestored = false;
                            errorText = "message_error_delete_db_failed";
                            return false;
                        }
                    }
                }
            }
            else
            {
                errorText = "message_error_delete_db_failed";
                return false;
            }

            // Reached only when m_hasRestored was already true on entry; the first batch has run,
            // and the company script and language update are skipped.
            return true;
        }
        /// <summary>
        /// 关闭所有连接
        /// </summary>
        /// <returns></returns>
        public bool DelConnect()
        {
            // Returns true when psql, dropdb and createdb all exist and the shell batch ran. It
            // returns false when a tool is missing, the shell fails or anything throws. Tools come
            // from DatabasePath\bin, or from the Database folder beside the program when that
            // setting is empty.
            try
            {
                string logPath = IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath") + "\\Log.log";

                string psqlExePath = IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath");
                string dropDbFile = IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath");
                string createDbPath = IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath");
                // Only in this fallback case does the log move beside the program; otherwise it
                // stays in the configured folder.
                if (string.IsNullOrEmpty(psqlExePath))
                {
                    psqlExePath = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Database") + "\\bin\\psql.exe";
                    dropDbFile = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Database") + "\\bin\\dropdb.exe";
                    createDbPath = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Database") + "\\bin\\createdb.exe";
                    logPath = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Database") + "\\Log.log";
                }
                else
                {
                    psqlExePath = psqlExePath + "\\bin\\psql.exe";
                    dropDbFile = dropDbFile + "\\bin\\dropdb.exe";
                    createDbPath = createDbPath + "\\bin\\createdb.exe";
                }

                // Ends every other session on the target database, because dropdb refuses a
                // database that still has connections. pg_backend_pid excludes the psql session
                // itself, which is connected to that same database. Quotes in the name are doubled
                // for the SQL literal.
                string strSql = "SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname='" + GetDbName().Replace("'", "''") + "' AND pid<>pg_backend_pid();";
                if (!File.Exists(psqlExePath) || !File.Exists(dropDbFile) || !File.Exists(createDbPath))
                {
                    return false;
                }
                else
                {
                    string cmdStr = "set PGPASSWORD=" + GetPassword() + "\r\n";
                    cmdStr += "\"" + psqlExePath + "\"";
                    cmdStr += " -h localhost -p " + GetPort() + " -U " + GetUserId() + " -d " + GetDbName() + " --no-password -w -c \"" + strSql + "\" 1>> \"" + logPath + "\"2>&1\r\n";

                    cmdStr += "\"" + dropDbFile + "\"";
                    cmdStr += " -h localhost -p " + GetPort() + " -w -U " + GetUserId() + " --no-password " + GetDbName() + " 1>> \"" + logPath + "\"2>&1\r\n";

                    // createdb recreates the database owned (-O) by the configured user, and -e
                    // echoes the SQL it sends. This output is not appended to the log.
                    cmdStr += "\"" + createDbPath + "\"";
                    cmdStr += " -O " + GetUserId() + " -h localhost -p " + GetPort() + " -U " + GetUserId() + " --no-password -e " + GetDbName() + "\"\r\n";

                    if (StartCmd(cmdStr))
                    {
                        return true;
                    }
                    else
                    {
                        return false;

                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Drops the database with dropdb alone. This batch sets no PGPASSWORD, so it depends on -w
        /// and on whatever login the server grants without a password.
        /// </summary>
        private bool DelData()
        {
            //删除
            try
            {
                string psqlExePath = IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath");
                if (string.IsNullOrEmpty(psqlExePath))
                {
                    psqlExePath = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Database") + "\\bin\\dropdb.exe";
                }
                else
                {
                    psqlExePath = psqlExePath + "\\bin\\dropdb.exe";
                }

                string strSql = "\"" + psqlExePath + "\"";
                strSql += " -h localhost -p " + GetPort() + " -w -U " + GetUserId()  + " " + GetDbName();

                if (StartCmd(strSql))
                {
                    return true;
                }
                else
                {
                    return false;

                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Recreates the database with createdb, owned by the configured user. It has no try block,
        /// so an exception from reading the ini or the configuration reaches the caller; StartCmd
        /// still catches its own.
        /// </summary>
        private bool RenewDatabase()
        {
            //创建
                string psqlExePath = IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath");
                if (string.IsNullOrEmpty(psqlExePath))
                {
                    psqlExePath = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Database") + "\\bin\\createdb.exe";
                }
                else
                {
                    psqlExePath = psqlExePath + "\\bin\\createdb.exe";
                }

                string strSql = "\"" + psqlExePath + "\"";

                strSql += " -O " + GetUserId() + " -h localhost -p " + GetPort() + " -U " + GetUserId() + " -e " + GetDbName();

                if (StartCmd(strSql))
                {
                    return true;
                }
                else
                {
                    return false;

                }
        }

        /// <summary>
        /// 得到数据库的备份文件路径（不包含文件名）
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetRegistData(string name)
        {
            // As in BackupRestore, name is ignored and the Database folder beside Bin is returned
            // without a trailing separator.
            string filePath = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Database");
            return filePath;
        }

        /// <summary>
        /// Runs a multi-line batch in a hidden cmd.exe by writing it to standard input. It returns
        /// false only when starting or talking to the process throws. The exit status of the
        /// commands is never examined, so true means only that the shell ran to its end.
        /// </summary>
        private bool StartCmd(string command)
        {
            try
            {
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = "cmd.exe";
                myProcess.StartInfo.UseShellExecute = false;
                myProcess.StartInfo.RedirectStandardInput = true;
                myProcess.StartInfo.RedirectStandardOutput = true;
                myProcess.StartInfo.RedirectStandardError = false;
                myProcess.StartInfo.CreateNoWindow = true;
                myProcess.Start();

                // Each batch ends with \r\n, so exit lands on its own line and closes the shell;
                // without it neither ReadToEnd nor WaitForExit would return. Setting AutoFlush
                // afterwards flushes the text already written.
                myProcess.StandardInput.WriteLine(command + "exit");
                myProcess.StandardInput.AutoFlush = true;

                // Output is drained before WaitForExit, because unread output could fill the pipe
                // and stall cmd so the wait never ended.
                myProcess.StandardOutput.ReadToEnd();
                myProcess.WaitForExit();
                myProcess.Close();
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 从配置文件中读取端口号
        /// </summary>
        /// <returns></returns>
        private string GetPort()
        {
            // Same parse as BackupRestore.GetPort: the first segment containing "Port" with
            // "Port=" removed, otherwise "5438".
            object objectConfig = ConfigurationManager.GetSection("databaseSettings");
            System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;

            string configDetail = ssoConfig.Get("db.connectionString");
            if (string.IsNullOrEmpty(configDetail))
            {
                return "5438";
            }

            string[] configArray = configDetail.Split(new char[] { ';' });
            foreach (string p in configArray)
            {
                if (p.Contains("Port"))
                {
                    return p.Replace("Port=", "");
                }
            }

            return "5438";
        }

        /// <summary>
        /// 从配置文件中读取数据库名称
        /// </summary>
        /// <returns></returns>
        private string GetDbName()
        {
            object objectConfig = ConfigurationManager.GetSection("databaseSettings");
            System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;

            string configDetail = ssoConfig.Get("db.connectionString");
            if (string.IsNullOrEmpty(configDetail))
            {
                return "scalemanager";
            }

            string[] configArray = configDetail.Split(new char[] { ';' });
            foreach (string p in configArray)
            {
                if (p.Contains("Database"))
                {
                    return p.Replace("Database=", "");
                }
            }

            return "scalemanager";
        }

        /// <summary>
        /// 从配置文件中读取数据库用户ID
        /// </summary>
        /// <returns></returns>
        private string GetUserId()
        {
            object objectConfig = ConfigurationManager.GetSection("databaseSettings");
            System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;

            string configDetail = ssoConfig.Get("db.connectionString");
            if (string.IsNullOrEmpty(configDetail))
            {
                return "scalemanager";
            }

            string[] configArray = configDetail.Split(new char[] { ';' });
            foreach (string p in configArray)
            {
                if (p.Contains("User ID"))
                {
                    return p.Replace("User ID=", "");
                }
            }

            return "scalemanager";
        }

        private string GetPassword()
        {
            object objectConfig = ConfigurationManager.GetSection("databaseSettings");
            System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;

            string configDetail = ssoConfig.Get("db.connectionString");
            if (string.IsNullOrEmpty(configDetail))
            {
                return "PASSWORD_PLACEHOLDER";
            }

            string[] configArray = configDetail.Split(new char[] { ';' });
            foreach (string p in configArray)
            {
                if (p.Contains("Password"))
                {
                    return p.Replace("Password=", "");
                }
            }

            return "PASSWORD_PLACEHOLDER";
        }

        /// <summary>
        /// 获取企业版本号。
        /// </summary>
        /// <returns></returns>
        private string PublicVersion()
        {
            // DeleteData compares this trimmed name for exact equality to choose its company
            // script.
            object objectConfig = ConfigurationManager.GetSection("versionSettings");
            System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;
            string companyname = ssoConfig.Get("CompanyName");

            if (String.IsNullOrEmpty(companyname))
            {
                return "Synerex Alnolor";
            }

            return companyname.Trim();
        }

        /// <summary>
        /// Returns the trimmed value of the first key in versionSettings when the section exists
        /// and has at least three keys, otherwise "1.00.001". The key is taken by position, so
        /// reordering the section changes what is read; a whitespace-only value yields an empty
        /// string.
        /// </summary>
        private string GetVersion()
        {
            string version = "1.00.001";
            object objectConfig = ConfigurationManager.GetSection("versionSettings");
            if (objectConfig != null)
            {
                System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;
                if (ssoConfig != null && ssoConfig.Keys != null && ssoConfig.Keys.Count >= 3)
                {
                    string Key0 = ssoConfig.GetKey(0);

                    string configDetail = ssoConfig.Get(Key0);
                    if (!string.IsNullOrEmpty(configDetail))
                    {
                        string curVersion = configDetail.Trim();
                        version = curVersion;
                    }
                }
            }

            return version;
        }
    }
}
