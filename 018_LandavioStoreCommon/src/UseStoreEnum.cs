/*
 * Three store-use modes valued 0 to 2; Disabled is 0, so an unset value of this enum reads as
 * Disabled.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    /// <summary>
    /// 差异化产品升级新旧收营机区分
    /// </summary>
    public enum UseStoreEnum
    {
        [Description("ui_enum_setting_use_store_disabled")]
        Disabled = 0,

        [Description("ui_enum_setting_use_store_old_enabled")]
        OldEnabled = 1,

        [Description("ui_enum_setting_use_store_new_enabled")]
        NewEnabled = 2
    }
}
