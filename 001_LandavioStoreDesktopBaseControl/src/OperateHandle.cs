using System;

namespace Landavio.Store.Desktop.BaseControl
{
    /// <summary>
    /// Receives the index of the row the action applies to.
    /// </summary>
    public delegate void OperateHandle(int index);

    public delegate void TimeSearchDelegate(DateTime beginDate, DateTime endDate);
}
