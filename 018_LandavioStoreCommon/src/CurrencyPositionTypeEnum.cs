/*
 * Whether a currency short name goes before (Prefix=0) or after (Postfix=1) the amount.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum CurrencyPositionTypeEnum
    {
        [Description("ui_enum_tender_short_name_prefix")]
        Prefix,
        [Description("ui_enum_tender_short_name_postfix")]
        Postfix
    }
}
