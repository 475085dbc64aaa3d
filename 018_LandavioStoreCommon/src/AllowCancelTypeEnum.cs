/*
 * Four cancel permission levels, from No (0) through AllowModifyAndDelete (3), implicit by
 * declaration order, each tagged with a Description key string.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum AllowCancelTypeEnum
    {
        [Description("ui_enum_payment_allow_cancel_type_no")]
        No,
        [Description("ui_enum_payment_allow_cancel_type_modify")]
        AllowModify,
        [Description("ui_enum_payment_allow_cancel_type_delete")]
        AllowDelete,
        [Description("ui_fields_payment_allow_cancel")] 
        AllowModifyAndDelete
    }
}
