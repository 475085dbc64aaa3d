/*
 * Data service modes from None=0 to Server=4, where the three Retrieve members differ in source
 * (automatic, IP address or domain name), each with a Description key.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum DataServiceTypeEnum
    {
        [Description("TXT_CAL_None")]
        None,
        [Description("TXT_RETRIEVEAUTO")]
        Retrieve_Auto,
        [Description("TXT_RETRIEVE_FROM_IP")]
        Retrieve_from_IP,
        [Description("TXT_RETRIEVE_FROM_DOMAIN")]
        Retrieve_from_Domain_Name,
        [Description("TXT_SERVER")]
        Server
    }
}
