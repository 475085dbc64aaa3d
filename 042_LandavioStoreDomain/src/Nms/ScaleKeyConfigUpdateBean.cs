/*
 * Carries a config type, an enabled flag, and UDP and TCP ports kept as strings.
 */
namespace Landavio.Store.Domain.Nms
{
    public class ScaleKeyConfigUpdateBean
    {
        public string ConfigType { get; set; }

        public bool IsEnabled { get; set; }

        public string UDPPort { get; set; }

        public string TCPPort { get; set; }
    }
}
