/*
 * Answers connection-test requests: HandleNotification picks the test by the type of the
 * notification body, runs TestFtp or TestDatabase synchronously, and sends the result notification
 * at once. Both test methods return a bool and never throw; each catches every exception, logs it
 * with the address tried and returns false. Each test opens and closes its own connection, so the
 * class holds no state between calls apart from the logger.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using log4net;
using Npgsql;

namespace Landavio.Store.TaskService
{
    /// <summary>
    /// The connection tests the desktop asks for. FTP_TEST_CONNECTION lists the FTP address given (passive unless
    /// RemoteTransMode is 1, ftps over TLS) and answers FTP_TEST_CONNECTION_RESULT with IsOk and the text to show;
    /// DATABASE_TEST_CONNECTION opens a PostgreSQL connection to the url (postgresql://host:port/database, "jdbc:"
    /// before it allowed) as userName and answers DATABASE_TEST_CONNECTION_RESULT with whether it opened.
    /// </summary>
    public class ConnectionTester : Module
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ConnectionTester));

        public override string ModuleName
        {
            get { return "ConnectionTester"; }
        }

        /// <summary>
        /// Only these two names reach HandleNotification.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            return new List<string> { "FTP_TEST_CONNECTION", "DATABASE_TEST_CONNECTION" };
        }

        public override void HandleNotification(INotification notification)
        {
            // Dispatch goes by body type, not notification name, so a body of neither type gets no
            // answer at all.
            if (notification.Body is FtpConnectionBean)
            {
                bool isOk = TestFtp((FtpConnectionBean)notification.Body);
                SendNotification("FTP_TEST_CONNECTION_RESULT", new FtpConnectionResultBean { IsOk = isOk, Detail = isOk ? "ui_task_ftp_connection_success" : "ui_task_ftp_connection_failed" });
            }
            else if (notification.Body is DatabaseConnectionBean)
            {
                // The database result goes out as the bare bool, not wrapped in a bean as the FTP
                // result is.
                SendNotification("DATABASE_TEST_CONNECTION_RESULT", TestDatabase((DatabaseConnectionBean)notification.Body));
            }
        }

        public bool TestFtp(FtpConnectionBean bean)
        {
            try
            {
                bool isFtps = bean.ConnectionUri.StartsWith("ftps://", StringComparison.OrdinalIgnoreCase);
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(isFtps ? "ftp" + bean.ConnectionUri.Substring(4) : bean.ConnectionUri);
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                request.Credentials = new NetworkCredential(bean.LoginName, bean.LoginPwd);
                // A RemoteTransMode of 1 selects active mode; 0 or any other value selects
                // passive.
                request.UsePassive = bean.RemoteTransMode != 1;
                request.EnableSsl = isFtps;
                // WebRequest timeouts are in milliseconds, so this waits 10 seconds.
                request.Timeout = 10000;
                // Only getting a response without an exception counts; the directory listing is
                // never read, and the response is disposed at once.
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A null or malformed ConnectionUri, a refused login or a timeout all end here as
                // false.
                log.Error("FTP test of " + bean.ConnectionUri + " failed.", ex);
                return false;
            }
        }

        public bool TestDatabase(DatabaseConnectionBean bean)
        {
            try
            {
                Uri url = new Uri(bean.url.Replace("jdbc:", ""));
                // Uri.Port is -1 for this scheme when no port is written, which falls back to
                // 5432; Timeout is in seconds in Npgsql, so 10 here.
                NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder
                {
                    Host = url.Host,
                    Port = url.Port > 0 ? url.Port : 5432,
                    Database = url.AbsolutePath.Trim('/'),
                    Username = bean.userName,
                    Password = bean.password,
                    Timeout = 10
                };
                using (NpgsqlConnection connection = new NpgsqlConnection(builder.ConnectionString))
                {
                    // Open throws on any failure, which the catch turns into false; the using
                    // closes the connection either way.
                    connection.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                log.Error("Database test of " + bean.url + " failed.", ex);
                return false;
            }
        }
    }
}
