/*
 * Whatever dataSize is passed, returns a fixed timeout of 3,600,000 milliseconds, which is one
 * hour.
 */
namespace Landavio.Store.TaskServer.Proxy {
    /// <summary>
    /// 超时策略的简单设置,限定最大时间为一个小时
    /// </summary>
    public class SimpleTimeoutStrategy : ITimeoutStrategy {

        const int MAX_TIMEOUT = 3600000;

        public int CalculateTimeout(int dataSize) {
            return MAX_TIMEOUT;
        }

    }
}
