/*
 * Three rules for how an entered amount may relate to a calculated one, valued Less=0, Free=1 and
 * Equal=2 by declaration order.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum AmountInputTypeEnum
    {
        [Description("ui_enum_payment_amount_input_type_less")]         // 式样书で説明したフィールド「金額入力型」の値
        Less,           // 可以输入比计算金额小的金额
        [Description("ui_enum_payment_amount_input_type_free")]
        Free,           // 可以任意输入金额（金额大小不限制）
        [Description("ui_enum_payment_amount_input_type_equal")]
        Equal           // 只能输入计算金额（不允许输入其他的金额）
    }
}
