using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Store information of the scales' type: store name, alignment, font size, logo and safe-handling text.
    /// </summary>
    public class ctlStoreInformation : ctlConfigRowPanel<StoreInfo>
    {
        public ctlStoreInformation()
            : base(DataTypeEnum.STORE_INFO, "StoreName", "Align", "FontSize", "Logo", "SafeHanding")
        {
        }
    }
}
