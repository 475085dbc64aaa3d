/*
 * Copies the pixels of the primary screen into a new bitmap of the same size and returns it; the
 * caller disposes the image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// Takes a picture of the screen.
    /// </summary>
    public static class ScreenCapture
    {
        public static Image CaptureScreen()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            Bitmap img = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(img))
            {
                // Only the primary monitor is copied; other monitors are left out.
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            return img;
        }
    }
}
