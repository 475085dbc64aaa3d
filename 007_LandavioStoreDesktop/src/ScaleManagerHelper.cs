using System.Configuration;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// Reads the program's application settings (App.config appSettings).
    /// </summary>
    public static class ScaleManagerHelper
    {
        /// <summary>
        /// The value of the app setting named key, or "" when it is not set.
        /// </summary>
        public static string GetAppValue(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }
    }
}
