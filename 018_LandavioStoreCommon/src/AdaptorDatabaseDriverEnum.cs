/*
 * Names six database driver kinds with implicit values oracle=0 through sqlite=5.
 */
using ExceptionLib = Landavio.Store.Common.Exceptions;

namespace Landavio.Store.Common
{
    public enum AdaptorDatabaseDriverEnum
    {
        oracle, 
        sqlserver,
        postgres,
        mysql, 
        informix,
        sqlite
    }
}
