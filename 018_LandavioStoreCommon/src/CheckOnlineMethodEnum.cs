/*
 * How online status is checked, either ping plus a port connection (0) or ping alone (1).
 */
using System.ComponentModel;
using Landavio.Store.Common.ResourceLib;

namespace Landavio.Store.Common
{
    public enum CheckOnlineMethodEnum
    {
        [DescriptionAttribute("ui_settings_enum_sas_check_online_ping_port")]
        PingAndConnectPort,
        [DescriptionAttribute("ui_settings_enum_sas_check_online_ping")]
        PingOnly
    }
}
