/*
 * A red asterisk label for required fields; its text and colour are set once in the constructor.
 */
using System.Drawing;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.BaseControl
{
    /// <summary>
    /// 必填项红色星号
    /// </summary>
    public class ctlRedStar : LabelControl
    {
        public ctlRedStar()
        {
            this.Text = "*";
            this.Appearance.ForeColor = Color.Red;
        }
    }
}
