using System;

namespace Landavio.Store.Desktop.BaseControl
{
    /// <summary>
    /// Receives the OperateAction number of the action asked for.
    /// </summary>
    public delegate void OperateHandle(int index);

    public delegate void TimeSearchDelegate(DateTime beginDate, DateTime endDate);
}
