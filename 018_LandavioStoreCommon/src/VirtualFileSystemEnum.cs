using System.ComponentModel;

namespace Landavio.Store.Common
{
    /// <summary>
    /// Virtual file system enum.
    /// </summary>
    public enum VirtualFileSystemEnum
    {
        /// <summary>
        /// The FTP.
        /// </summary>
        [Description("ui_common_virtual_file_system_ftp")]
        FTP = 0,

        /// <summary>
        /// The FTPS.
        /// </summary>
        [Description("ui_common_virtual_file_system_ftps")]
        FTPS = 3
    }
}
