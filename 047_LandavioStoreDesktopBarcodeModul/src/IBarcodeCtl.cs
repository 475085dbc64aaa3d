/*
 * Contract for controls that read and write a barcode string value.
 */
using System.Windows.Forms;

namespace Landavio.Store.Desktop.BarcodeModule
{
    public interface IBarcodeCtl
    {
        string BarcodeValue { get; set; }
    }
}
