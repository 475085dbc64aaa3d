/*
 * Two report sales settings, First10 = 0 and Last10 = 1, whose Description keys share the
 * report_sales_config group.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    /// <summary>
    /// 流量类型枚举
    /// </summary>
    public enum WorkloadTypeEnum
    {
        [Description("ui_enum_report_sales_config_first_10")]
        First10 = 0,
        [Description("ui_enum_report_sales_config_last_10")]
        Last10 = 1
    }
}
