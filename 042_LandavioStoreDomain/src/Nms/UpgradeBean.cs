/*
 * Plain holder describing an upgrade: a file path, a version string, a release date and what's-new
 * text.
 */
namespace Landavio.Store.Domain.Nms
{
    using System;

    public class UpgradeBean
    {
        public string FilePath { get; set; }

        public string Version { get; set; }

        public DateTime ReleaseDate { get; set; }

        public string WhatsNew { get; set; }
    }
}
