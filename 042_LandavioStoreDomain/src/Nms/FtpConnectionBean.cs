/*
 * Carries FTP connection settings: URI, login name, password, and a nullable transfer mode code.
 */
namespace Landavio.Store.Domain.Nms
{
    public class FtpConnectionBean
    {
        public string ConnectionUri { get; set; }
        public string LoginName { get; set; }
        public string LoginPwd { get; set; }
        public int? RemoteTransMode { get; set; }
    }
}
