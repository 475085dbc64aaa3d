/*
 * Report grouping for PLU counts, per PLU (0), per department (1) or per group (2).
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum CountPluTypeEnum
    {
        [DescriptionAttribute("ui_enum_report_plu_config_by_plu")]
        ByPlu,
        [DescriptionAttribute("ui_enum_report_plu_config_by_dept")]
        ByDept,
        [DescriptionAttribute("ui_enum_report_plu_config_by_group")]
        ByGroup
    }
}
