using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Footer (bottom) text of the scales' type.
    /// </summary>
    public class ctlFooterBottomText : ctlConfigRowPanel<HeadingFoot>
    {
        public ctlFooterBottomText()
            : base(DataTypeEnum.HEADING_FOOT, "HeadingFootName", "Content", "Align", "FontSize")
        {
        }
    }
}
