/*
 * A button-style check box used as an on/off switch. Its text follows the checked state.
 * OnOffChanged fires when a user toggles it, but not when SetOnOff changes it, because SetOnOff
 * raises m_isSetting around its assignment.
 */
using System.Windows.Forms;

namespace Landavio.Store.Desktop.Controls.Home
{
    public delegate void OnOffHandle(bool isOn);

    /// <summary>
    /// An on/off switch. A user's click raises OnOffChanged; SetOnOff only shows a state.
    /// </summary>
    public class ctlOnOff : CheckBox
    {
        /// <summary>
        /// True only while SetOnOff assigns Checked, so OnCheckedChanged can tell a set state from
        /// a click.
        /// </summary>
        private bool m_isSetting;

        public event OnOffHandle OnOffChanged;

        public ctlOnOff()
        {
            Appearance = Appearance.Button;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Text = "OFF";
        }

        public void SetOnOff(bool isOn)
        {
            m_isSetting = true;
            Checked = isOn;
            m_isSetting = false;
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            Text = Checked ? "ON" : "OFF";
            if (!m_isSetting && OnOffChanged != null)
            {
                OnOffChanged(Checked);
            }
        }
    }
}
