/*
 * Date editor that filters typed characters so that only digits, the '-' separator and backspace
 * reach the editor.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.BaseControl
 {
    public class NewDateEdit : DateEdit
    {
        public NewDateEdit()
            : base()
        {
            KeyPress += new KeyPressEventHandler(NewDateEdit_KeyPress);
        }
        void NewDateEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            //不支持汉字输入（ASCALL码在0-127范围之外的字符（如汉字）都不被接受，IME无效）
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == 8 || e.KeyChar == '-')
            {
                // KeyChar 8 is backspace. Any other character, including IME-composed text, is
                // marked handled and dropped.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
 }
