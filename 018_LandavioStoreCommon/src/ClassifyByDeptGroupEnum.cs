/*
 * Chooses whether scale transactions are classified by department (0) or by group (1), each with a
 * Description key.
 */
using Landavio.Store.Common.ResourceLib;
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum ClassifyByDeptGroupEnum
    {
        [DescriptionAttribute("ui_settings_scale_trans_classification_dept")]
        ByDepartment,
        [DescriptionAttribute("ui_settings_scale_trans_classification_group")]
        ByGroup
    }
}
