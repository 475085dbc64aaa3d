/*
 * Declares a void callback type that is handed a Windows Forms CheckBox.
 */
using System.Windows.Forms;

namespace Landavio.Store.Desktop.CommonControl
{
    public delegate void CheckBoxCheckedChangedHandle(CheckBox cbox);
}
