using System;

namespace Landavio.Store.Foundation
{
    /// <summary>
    /// Frees memory the program no longer uses; the main window calls it on a timer.
    /// </summary>
    public static class GCHelper
    {
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
