// Named by the using directives of the enum files in this part; none of them uses a type from it.
namespace Landavio.Store.Common.ResourceLib
{
}
