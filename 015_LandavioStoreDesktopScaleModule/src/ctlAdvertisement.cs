using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Advertisement text of the scales' type.
    /// </summary>
    public class ctlAdvertisement : ctlConfigRowPanel<Advertisement>
    {
        public ctlAdvertisement()
            : base(DataTypeEnum.ADVERTISEMENT, "AdvNo", "AdvName", "Content")
        {
        }
    }
}
