using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Slide-show play list period of the scales' type.
    /// </summary>
    public class ctlSlideShow : ctlConfigRowPanel<PlayList>
    {
        public ctlSlideShow(List<Scale> lstScales)
            : base(DataTypeEnum.PLAY_LIST, "StartTime", "EndTime")
        {
            Init(lstScales);
        }
    }
}
