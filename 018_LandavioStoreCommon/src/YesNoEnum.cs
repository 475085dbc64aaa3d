/*
 * No is 0 and Yes is 1, so the default value is No.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum YesNoEnum
    {
        [Description("ui_common_no")]
        No = 0,

        [Description("ui_common_yes")]
        Yes = 1
    }
}
