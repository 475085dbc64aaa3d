/*
 * Left, Center and Auto alignment with explicit values 0, 1 and 2, each carrying a Description
 * key.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum AlignmentEnum
    {
        [Description("ui_common_left")]
        Left=0,
        [Description("ui_common_center")]
        Center=1,
        [Description("ui_presetkey_auto")]
        Auto=2
    }
}
