/*
 * Where an amount is kept, with Server as 0 and Card as 1 by declaration order.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum AmountStorageTypeEnum
    {
        [Description("ui_enum_payment_amount_storage_type_server")]
        Server,
        [Description("ui_enum_payment_amount_storage_type_card")]
        Card
    }
}
