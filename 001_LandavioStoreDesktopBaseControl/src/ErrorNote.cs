/*
 * Shows and clears input error marks beside controls through one static ErrorProvider, so the
 * marks of every form share the same provider and ClearAllNotes removes all of them at once.
 */
using System.Windows.Forms;

namespace Landavio.Store.Desktop.BaseControl
{
    /// <summary>
    /// 输入错误提示：在控件旁显示错误图标和提示文字
    /// </summary>
    public class ErrorNote
    {
        /// <summary>
        /// NeverBlink keeps the error icon steady instead of flashing when an error is set.
        /// </summary>
        private static readonly ErrorProvider m_ErrorProvider = new ErrorProvider() { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        /// <summary>
        /// 显示提示，空文字清除该控件的提示
        /// </summary>
        public static void ShowTip(Control ctl, string text)
        {
            m_ErrorProvider.SetError(ctl, text);
        }

        /// <summary>
        /// 清除所有提示
        /// </summary>
        public static void ClearAllNotes()
        {
            m_ErrorProvider.Clear();
        }
    }
}
