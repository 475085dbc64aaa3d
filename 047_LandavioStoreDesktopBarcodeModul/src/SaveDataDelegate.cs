/*
 * Callback signature that takes one Barcode entity and returns nothing.
 */
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.BarcodeModule
{
    public delegate void SaveDataDelegate(Barcode barcode);
}
