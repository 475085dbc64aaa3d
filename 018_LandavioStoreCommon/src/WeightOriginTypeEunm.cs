/*
 * Three weight origins valued 0 to 2; FixWeight's Description key comes from a PLU field group,
 * unlike the other two.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    /// <summary>
    /// 重量来源类型枚举
    /// </summary>
    public enum WeightOriginTypeEunm
    {
        [Description("ui_enum_report_weight_origin_type_weight")]
        Weigt = 0,
        [Description("ui_enum_report_weight_origin_type_manually_weight")]
        ManuallyWeigt = 1,
        [Description("ui_fields_plu_fix_weight")]
        FixWeight = 2
    }
}
