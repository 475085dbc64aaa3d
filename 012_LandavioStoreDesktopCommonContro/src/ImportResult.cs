/*
 * Declares a void callback type that receives its data as an untyped object.
 */
namespace Landavio.Store.Desktop.CommonControl
{
    public delegate void ImportResult(object data);
}
