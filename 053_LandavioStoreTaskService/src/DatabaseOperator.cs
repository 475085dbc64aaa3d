/*
 * Runs the back-up and restore requests by starting PostgreSQL's command-line tools as child
 * processes. HandleNotification passes the request to Operate, writes the outcome into the same
 * bean's Result and sends that bean back. Operate builds the connection arguments from the
 * configured connection string, picks pg_dump or psql by OperateType, passes the password through
 * the environment and waits for the process to finish. Success means exit code 0; any error text
 * the tool printed is logged.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using log4net;
using Npgsql;

namespace Landavio.Store.TaskService
{
    /// <summary>
    /// The database back-up and restore the desktop asks for (DATABASE_OPERATE): "Backup" writes the database of
    /// db.connectionString into FilePath with pg_dump, "Restore" runs such a file back with psql. The answer, the
    /// request with Result 1 (done) or 0 (failed), goes back as DATABASE_UPDATE.
    /// </summary>
    public class DatabaseOperator : Module
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DatabaseOperator));

        public override string ModuleName
        {
            get { return "DatabaseOperator"; }
        }

        public override IList<string> ListNotificationInterests()
        {
            return new List<string> { "DATABASE_OPERATE" };
        }

        public override void HandleNotification(INotification notification)
        {
            // A body that is not a DatabaseOperateBean is dropped with no answer.
            DatabaseOperateBean bean = notification.Body as DatabaseOperateBean;
            if (bean == null)
            {
                return;
            }
            bean.Result = Operate(bean) ? 1 : 0;
            SendNotification("DATABASE_UPDATE", bean);
        }

        public bool Operate(DatabaseOperateBean bean)
        {
            // These three lines run before the try, so a missing databaseSettings section or an
            // unparsable connection string throws out of Operate instead of returning false.
            NameValueCollection settings = (NameValueCollection)ConfigurationManager.GetSection("databaseSettings");
            NpgsqlConnectionStringBuilder db = new NpgsqlConnectionStringBuilder(settings.Get("db.connectionString"));
            // For host db1, port 5432, user app and database store this gives "-h db1 -p 5432 -U
            // app -d store ", the trailing space separating it from the arguments appended below.
            string connection = string.Format("-h {0} -p {1} -U {2} -d {3} ", db.Host, db.Port, db.Username, db.Database);
            string arguments;
            if (bean.OperateType == "Backup")
            {
                // --clean with --if-exists writes DROP ... IF EXISTS ahead of each object in the
                // plain SQL file, so a restore replaces existing objects without failing on
                // missing ones.
                arguments = connection + "--clean --if-exists -f \"" + bean.FilePath + "\"";
            }
            else if (bean.OperateType == "Restore")
            {
                // ON_ERROR_STOP=1 makes psql stop at the first failing statement with a non-zero
                // exit, and -1 runs the whole file in one transaction, so a failed restore rolls
                // back entirely.
                arguments = connection + "-q -v ON_ERROR_STOP=1 -1 -f \"" + bean.FilePath + "\"";
            }
            else
            {
                // The comparison is case-sensitive; any other OperateType, "backup" included,
                // fails without starting a process.
                return false;
            }
            // No directory is given, so pg_dump or psql must be found on the PATH; only standard
            // error is redirected.
            ProcessStartInfo info = new ProcessStartInfo(bean.OperateType == "Backup" ? "pg_dump" : "psql", arguments)
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            // The tools read PGPASSWORD, which keeps the password off the command line and avoids
            // an interactive prompt.
            info.EnvironmentVariables["PGPASSWORD"] = db.Password;
            try
            {
                using (Process process = Process.Start(info))
                {
                    // Standard error is read to its end before WaitForExit so the child cannot
                    // block on a full pipe while this thread waits for it.
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        log.Error(bean.OperateType + " of " + bean.FilePath + " failed: " + error);
                    }
                    return process.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                // Reached when the process cannot be started at all, for example when the tool is
                // not installed.
                log.Error(bean.OperateType + " of " + bean.FilePath + " failed.", ex);
                return false;
            }
        }
    }
}
