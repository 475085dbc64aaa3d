/*
 * Report grouping for sales counts, per scale (0), per scale and department (1), or per scale and
 * group (2).
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum CountTypeEnum
    {
        [DescriptionAttribute("ui_enum_report_sales_config_by_scale")]
        ByScale,
        [DescriptionAttribute("ui_enum_report_sales_config_by_dept")]
        ByScaleDept,
        [DescriptionAttribute("ui_enum_report_sales_config_by_group")]
        ByScaleGroup
    }
}
