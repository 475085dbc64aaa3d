/*
 * Checks which text columns, B through H, the user picked in a filter panel, and ties each
 * FontSize box to its matching Text box. On OK, the selection must be an unbroken run starting at
 * B. If a later column is checked while an earlier one is not, a note names the first gap and the
 * form stays open; otherwise the host form gets an OK result. On load, each FontSize box is set to
 * match its Text box, and after that the checkbox change event keeps them in step. Every checkbox
 * is looked up by column name from ctlFilterChild1 each time it is needed, so each lookup must
 * return a CheckBox.
 */
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.ExtraTextModule
{
    /// <summary>
    /// Filter panel for the extra-text columns; btnOK, m_IsOk and ctlFilterChild1 come from
    /// ctlFilter.
    /// </summary>
    public class ctlExtraTextFilter : ctlFilter
    {

        public ctlExtraTextFilter()
        {
            // Only the OK click and Load handlers are attached here; the checkbox change handler
            // is attached inside the Load handler.
            btnOK.Click += btnOK_Click;
            Load += ctlExtraTextFilter_Load;
        }


        /// <summary>
        /// Validates that the checked text columns have no gaps before closing the dialog.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            var textB = ctlFilterChild1.FindCheckBoxByColumnName("TextB") as CheckBox;
            var textC = ctlFilterChild1.FindCheckBoxByColumnName("TextC") as CheckBox;
            var textD = ctlFilterChild1.FindCheckBoxByColumnName("TextD") as CheckBox;
            var textE = ctlFilterChild1.FindCheckBoxByColumnName("TextE") as CheckBox;
            var textF = ctlFilterChild1.FindCheckBoxByColumnName("TextF") as CheckBox;
            var textG = ctlFilterChild1.FindCheckBoxByColumnName("TextG") as CheckBox;
            var textH = ctlFilterChild1.FindCheckBoxByColumnName("TextH") as CheckBox;



            // The else-if chain stops at the first unchecked column among B to G and tests only
            // the columns after it. For example, with B and C checked, D unchecked and F checked,
            // the D branch fires and the note names D. If B through G are all checked, no test
            // runs, so H may be either state.
            if (textB.Checked == false)
            {
                // When B is unchecked, any later checked column is a gap. Because of this, later
                // gaps never need their own test once an earlier box is off.
                if (textC.Checked || textD.Checked || textE.Checked || textF.Checked || textG.Checked || textH.Checked)
                {
                    // The message is the translated skip text followed by the translated label of
                    // the first unchecked box.
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_et_skip") + LanguageTranslate.GetText(textB.Text), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Clearing m_IsOk and returning skips the DialogResult assignment below, so
                    // this path does not close the form.
                    m_IsOk = false;
                    return;
                }
            }
            else if (textC.Checked == false)
            {
                if (textD.Checked || textE.Checked || textF.Checked || textG.Checked || textH.Checked)
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_et_skip") + LanguageTranslate.GetText(textC.Text), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_IsOk = false;
                    return;
                }
            }
            else if (textD.Checked == false)
            {
                if (textE.Checked || textF.Checked || textG.Checked || textH.Checked)
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_et_skip") + LanguageTranslate.GetText(textD.Text), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_IsOk = false;
                    return;
                }
            }
            else if (textE.Checked == false)
            {
                if (textF.Checked || textG.Checked || textH.Checked)
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_et_skip") + LanguageTranslate.GetText(textE.Text), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_IsOk = false;
                    return;
                }
            }
            else if (textF.Checked == false)
            {
                if (textG.Checked || textH.Checked)
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_et_skip") + LanguageTranslate.GetText(textF.Text), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_IsOk = false;
                    return;
                }
            }
            else if (textG.Checked == false)
            {
                if (textH.Checked)
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_et_skip") + LanguageTranslate.GetText(textG.Text), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_IsOk = false;
                    return;
                }
            }

            // Reached only when no gap was found; setting DialogResult on the containing form ends
            // a modal dialog with OK.
            FindForm().DialogResult = DialogResult.OK;
        }



        /// <summary>
        /// Brings every FontSize box into line with the Text box states present at load time.
        /// </summary>
        void ctlExtraTextFilter_Load(object sender, System.EventArgs e)
        {
            InitFontSizeB();
            InitFontSizeC();
            InitFontSizeD();
            InitFontSizeE();
            InitFontSizeF();
            InitFontSizeG();
            InitFontSizeH();

            // Attached after the initial sync, so this handler only reacts to changes made from
            // here on.
            ctlFilterChild1.CheckBoxCheckedChanged += ctlFilterChild1_CheckBoxCheckedChanged;
        }



        /// <summary>
        /// Applies the Text-to-FontSize rule to a single changed checkbox. It dispatches on
        /// cbox.Name, so a checkbox's Name must equal its column name to be handled. Names other
        /// than TextB to TextH fall through and nothing changes.
        /// </summary>
        void ctlFilterChild1_CheckBoxCheckedChanged(CheckBox cbox)
        {
            // A null checkbox is ignored.
            if (cbox == null)
                return;

            if (cbox.Name == "TextB")
            {
                var fsb = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeB") as CheckBox;
                // Unchecking a Text box also clears its FontSize box and disables it, so a font
                // size cannot stay selected without its text.
                if (!cbox.Checked)
                {
                    fsb.Checked = false;
                    fsb.Enabled = false;
                }
                else
                    fsb.Enabled = true;
            }
            else if (cbox.Name == "TextC")
            {
                var fsb = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeC") as CheckBox;
                if (!cbox.Checked)
                {
                    fsb.Checked = false;
                    fsb.Enabled = false;
                }
                else
                    fsb.Enabled = true;
            }
            else if (cbox.Name == "TextD")
            {
                var fsb = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeD") as CheckBox;
                if (!cbox.Checked)
                {
                    fsb.Checked = false;
                    fsb.Enabled = false;
                }
                else
                    fsb.Enabled = true;
            }
            else if (cbox.Name == "TextE")
            {
                var fsb = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeE") as CheckBox;
                if (!cbox.Checked)
                {
                    fsb.Checked = false;
                    fsb.Enabled = false;
                }
                else
                    fsb.Enabled = true;
            }
            else if (cbox.Name == "TextF")
            {
                var fsb = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeF") as CheckBox;
                if (!cbox.Checked)
                {
                    fsb.Checked = false;
                    fsb.Enabled = false;
                }
                else
                    fsb.Enabled = true;
            }
            else if (cbox.Name == "TextG")
            {
                var fsb = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeG") as CheckBox;
                if (!cbox.Checked)
                {
                    fsb.Checked = false;
                    fsb.Enabled = false;
                }
                else
                    fsb.Enabled = true;
            }
            else if (cbox.Name == "TextH")
            {
                var fsb = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeH") as CheckBox;
                if (!cbox.Checked)
                {
                    fsb.Checked = false;
                    fsb.Enabled = false;
                }
                else
                    fsb.Enabled = true;
            }
        }



        /// <summary>
        /// Applies the same rule as the change handler to the B pair once, reading TextB's current
        /// state. A disabled FontSize box is always unchecked afterwards; an enabled one keeps
        /// whatever state it had.
        /// </summary>
        private void InitFontSizeB()
        {
            var cboxTextB = ctlFilterChild1.FindCheckBoxByColumnName("TextB") as CheckBox;
            var cboxFontSizeB = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeB") as CheckBox;

            if (cboxTextB.Checked == false)
            {
                cboxFontSizeB.Checked = false;
                cboxFontSizeB.Enabled = false;
            }
            else
            {
                cboxFontSizeB.Enabled = true;
            }
        }



        /// <summary>
        /// Same as the B pair, using TextC and FontSizeC.
        /// </summary>
        private void InitFontSizeC()
        {
            var cboxTextC = ctlFilterChild1.FindCheckBoxByColumnName("TextC") as CheckBox;
            var cboxFontSizeC = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeC") as CheckBox;

            if (cboxTextC.Checked == false)
            {
                cboxFontSizeC.Checked = false;
                cboxFontSizeC.Enabled = false;
            }
            else
            {
                cboxFontSizeC.Enabled = true;
            }
        }



        /// <summary>
        /// Same rule for the D pair.
        /// </summary>
        private void InitFontSizeD()
        {
            var cboxTextD = ctlFilterChild1.FindCheckBoxByColumnName("TextD") as CheckBox;
            var cboxFontSizeD = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeD") as CheckBox;

            if (cboxTextD.Checked == false)
            {
                cboxFontSizeD.Checked = false;
                cboxFontSizeD.Enabled = false;
            }
            else
            {
                cboxFontSizeD.Enabled = true;
            }
        }



        /// <summary>
        /// Same rule for the E pair.
        /// </summary>
        private void InitFontSizeE()
        {
            var cboxTextE = ctlFilterChild1.FindCheckBoxByColumnName("TextE") as CheckBox;
            var cboxFontSizeE = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeE") as CheckBox;

            if (cboxTextE.Checked == false)
            {
                cboxFontSizeE.Checked = false;
                cboxFontSizeE.Enabled = false;
            }
            else
            {
                cboxFontSizeE.Enabled = true;
            }
        }



        /// <summary>
        /// Same rule for the F pair.
        /// </summary>
        private void InitFontSizeF()
        {
            var cboxTextF = ctlFilterChild1.FindCheckBoxByColumnName("TextF") as CheckBox;
            var cboxFontSizeF = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeF") as CheckBox;

            if (cboxTextF.Checked == false)
            {
                cboxFontSizeF.Checked = false;
                cboxFontSizeF.Enabled = false;
            }
            else
            {
                cboxFontSizeF.Enabled = true;
            }
        }



        /// <summary>
        /// Same rule for the G pair.
        /// </summary>
        private void InitFontSizeG()
        {
            var cboxTextG = ctlFilterChild1.FindCheckBoxByColumnName("TextG") as CheckBox;
            var cboxFontSizeG = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeG") as CheckBox;

            if (cboxTextG.Checked == false)
            {
                cboxFontSizeG.Checked = false;
                cboxFontSizeG.Enabled = false;
            }
            else
            {
                cboxFontSizeG.Enabled = true;
            }
        }



        /// <summary>
        /// Same rule for the H pair. H is never tested as the unchecked column in the OK check, yet
        /// its FontSize box is still gated by TextH here.
        /// </summary>
        private void InitFontSizeH()
        {
            var cboxTextH = ctlFilterChild1.FindCheckBoxByColumnName("TextH") as CheckBox;
            var cboxFontSizeH = ctlFilterChild1.FindCheckBoxByColumnName("FontSizeH") as CheckBox;

            if (cboxTextH.Checked == false)
            {
                cboxFontSizeH.Checked = false;
                cboxFontSizeH.Enabled = false;
            }
            else
            {
                cboxFontSizeH.Enabled = true;
            }
        }


    }
}
