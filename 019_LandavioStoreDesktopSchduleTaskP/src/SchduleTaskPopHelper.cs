using System.Drawing;
using System.Windows.Forms;

namespace Landavio.Store.Desktop.SchduleTaskPopModule
{
    /// <summary>
    /// Helpers of the task badge: drawing its bitmap as the window's face, and asking the
    /// schedule-task module for one of its windows.
    /// </summary>
    public static class SchduleTaskPopHelper
    {
        /// <summary>
        /// Makes the bitmap the whole face of the form: the form takes the bitmap's size, shows it,
        /// and lets fully transparent pixels through. opacity 255 is fully opaque.
        /// </summary>
        public static void SetBits(Bitmap bitmap, Form form, byte opacity)
        {
            Image old = form.BackgroundImage;
            form.ClientSize = bitmap.Size;
            form.BackgroundImageLayout = ImageLayout.None;
            form.BackgroundImage = bitmap;
            form.Opacity = opacity / 255.0;
            Region region = new Region(new Rectangle(0, 0, 0, 0));
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    if (bitmap.GetPixel(x, y).A > 0) region.Union(new Rectangle(x, y, 1, 1));
                }
            }
            form.Region = region;
            if (old != null && old != bitmap) old.Dispose();
        }

        /// <summary>
        /// Asks the schedule-task module for a window: "NewTask" (a new task) or "log" (the task
        /// log). It answers with GET_SCHDULE_TASK_CONTROL, which this module shows.
        /// </summary>
        public static void SendGetTaskCtlMsg(string control)
        {
            MyModule.Instance.RequestedControl = control;
            MyModule.Instance.SendNotification("REQUEST_SCHDULE_TASK_CONTROL", control);
        }
    }
}
