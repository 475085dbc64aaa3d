/*
 * Carries an IsOk flag and a Detail string as an FTP connection result.
 */
namespace Landavio.Store.Domain.Nms
{
    public class FtpConnectionResultBean
    {
        public bool IsOk { get; set; }
        public string Detail { get; set; }
    }
}
