using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The main window's home tab, the first tab it opens: the program's logo.
    /// </summary>
    public class ctlHome : XtraUserControl
    {
        public ctlHome()
        {
            BackgroundImage = CommonMethods.GetLogoImg();
            BackgroundImageLayout = ImageLayout.Center;
        }
    }
}
