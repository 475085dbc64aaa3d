using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Running message of the scales' type. The ticker speed and times apply only to the types
    /// whose message runs across the screen (running true).
    /// </summary>
    public class ctlRunningMessage : ctlConfigRowPanel<RunningMessage>
    {
        public ctlRunningMessage(bool running)
            : base(DataTypeEnum.RUNNING_MESSAGE, running ? new[] { "Content", "TickerSpeed", "TickerStarttime", "TickerEndtime" } : new[] { "Content" })
        {
        }
    }
}
