/*
 * Publishes an FtpConnectionBean taken from a Notification's Body as JSON on
 * "MTStar.FTP.TestConnection". No message goes out when the argument is not a Notification or its
 * Body is null.
 */
using System;

using Spring.Messaging.Nms.Core;

using Newtonsoft.Json;

using log4net;

using Landavio.Store.Foundation.Observer;

using Landavio.Store.Domain.Nms;

namespace Landavio.Store.NmsServer.Publisher
{
    public class FtpTestConnectionPublisher :IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(FtpTestConnectionPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public FtpTestConnectionPublisher()
		{
		}

        #region IPublisher 成员

        public void Publish(object s)
		{
			try
			{
                Notification notify = s as Notification;
                if (notify != null && notify.Body != null)
                {
                    FtpConnectionBean ftpConnection = notify.Body as FtpConnectionBean;
                    String json = JsonConvert.SerializeObject(ftpConnection);
                    nmsTemplate.ConvertAndSend("MTStar.FTP.TestConnection", json);
                }
			}
			catch (Exception exp)
			{
				// Any failure in casting, serializing or sending stops here and is logged. The
				// exception is not rethrown, so the caller cannot tell whether the message left.
				log.Error("Exception while Publishing Ftp Connection.", exp);
			}
        }

        #endregion
    }
}
