/*
 * Numbers weekdays from Sunday = 1 to Saturday = 7, unlike System.DayOfWeek, which starts at
 * Sunday = 0, so converting between them needs an offset of one.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum WeekEnum
    {
        [Description("ui_common_sunday")]
        Sunday = 1,
        [Description("ui_common_monday")]
        Monday = 2,
        [Description("ui_common_tuesday")]
        Tuesday = 3,
        [Description("ui_common_wednesday")]
        Wednesday = 4,
        [Description("ui_common_thursday")]
        Thursday = 5,
        [Description("ui_common_friday")]
        Friday = 6,
        [Description("ui_common_saturday")]
        Saturday = 7
    }
}
