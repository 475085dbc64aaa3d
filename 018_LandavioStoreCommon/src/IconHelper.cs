using System;

namespace Landavio.Store.Common
{
    public class IconHelper
    {
        /// <summary>
        /// Public mutable static flag.
        /// </summary>
        public static bool IsMT = true;
        public static string GetIconPath(string strImageName)
        {
            string m_strtemp = "ImgResource";
            // Images are resolved under an ImgResource folder beside the application base
            // directory. The name is appended as given, so it may include subfolders.
            return AppDomain.CurrentDomain.BaseDirectory + m_strtemp + "\\" + strImageName;
        }

        /// <summary>
        /// Never returns null. An empty name or any load failure yields a blank 16x16 bitmap.
        /// The file is opened through System.IO, so MONO_IOMAP maps its backslash path under Mono, and
        /// stays open until the image is disposed; the caller owns disposal.
        /// </summary>
        public static System.Drawing.Image GetImage(string strImageName)
        {
            if (string.IsNullOrEmpty(strImageName))
            {
                return new System.Drawing.Bitmap(16, 16);
            }
            try
            {
                return System.Drawing.Image.FromStream(System.IO.File.OpenRead(GetIconPath(strImageName)));
            }
            catch
            {
                return new System.Drawing.Bitmap(16, 16);
            }
        }
    }
}
