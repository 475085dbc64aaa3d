/*
 * Thread-count choices for online checks whose values are the counts themselves, so casting Twenty
 * to int yields 20.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum CheckOnlineMaxThreadsEnum
    {
        [Description("ui_enum_settings_online_max_threads_one")]
        One = 1,
        [Description("ui_enum_settings_online_max_threads_twenty")]
        Twenty = 20,
        [Description("ui_enum_settings_online_max_threads_forty")]
        Forty = 40,
    }
}
