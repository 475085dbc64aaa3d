/*
 * Declares a void callback type whose only argument is an untyped object.
 */
namespace Landavio.Store.Desktop.CommonControl
{
    public delegate void SaveDataDelegate(object obj);
}
