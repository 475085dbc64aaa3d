/*
 * Contract that maps a data size to an int timeout value.
 */
namespace Landavio.Store.TaskServer.Proxy
{
    public interface ITimeoutStrategy
    {
        int CalculateTimeout(int dataSize);
    }
}
