/*
 * Two-state allow flag where NotAllow is 0 and Allow is 1.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum AllowFlagEnum
    {
        [Description("plu_enum_notallow")]
        NotAllow,
        [Description("plu_enum_allow")]
        Allow
    }
}
