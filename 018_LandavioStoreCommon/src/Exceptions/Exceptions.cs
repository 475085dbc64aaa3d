// Named by the ExceptionLib alias in AdaptorDatabaseDriverEnum.cs, which uses no type from it.
namespace Landavio.Store.Common.Exceptions
{
}
