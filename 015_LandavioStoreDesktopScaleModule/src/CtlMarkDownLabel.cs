using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Mark-down period (start and end date and time) of the scales' type.
    /// </summary>
    public class CtlMarkDownLabel : ctlConfigRowPanel<MarkDown>
    {
        public CtlMarkDownLabel()
            : base(DataTypeEnum.MARK_DOWN, "StartDate", "EndDate", "StartTime", "EndTime")
        {
        }

        public void init(List<Scale> lstScales)
        {
            Init(lstScales);
        }
    }
}
