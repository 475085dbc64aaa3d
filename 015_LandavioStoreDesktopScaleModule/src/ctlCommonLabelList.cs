using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Common label format of the scales' type.
    /// </summary>
    public class ctlCommonLabelList : ctlConfigRowPanel<GeneralLabelFormat>
    {
        public ctlCommonLabelList()
            : base(DataTypeEnum.GENERAL_LABEL_FORMAT, "LabelNo", "AdvNo", "Align", "PluNameFontSizeA", "PluNameFontSizeB", "EtFontSize")
        {
        }
    }
}
