/*
 * Online-check timeout choices whose values read as milliseconds, so casting OneHalfSeconds to int
 * gives 1500, that is 1.5 seconds.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum CheckOnlineTimeoutEnum
    {
        [Description("ui_enum_settings_online_timeout_half_second")]
        HalfSeconds = 500,
        [Description("ui_enum_settings_online_timeout_one_second")]
        OneSeconds = 1000,
        [Description("ui_enum_settings_online_timeout_one_half_second")]
        OneHalfSeconds = 1500
    }
}
