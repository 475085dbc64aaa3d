/*
 * Carries a database type, connection URL, user name and password, all as strings.
 */
namespace Landavio.Store.Domain.Nms
{
    public class DatabaseConnectionBean
    {
        public string databaseType { get; set; }
        
        public string url { get; set; }

        public string userName { get; set; }

        public string password { get; set; }
    }
}
