/*
 * Edits the visual style of keys on a private working PskKey: FillData copies the style fields in,
 * the buttons change font and colours through the standard dialogs, and ShowSample redraws a
 * sample label after each change. ShowSample also pushes border and alignment into their editors,
 * and GetValue reads those two editors back into the working key. GetValue returns that same
 * working object, so the caller receives the instance this control keeps editing. OK only sets
 * DialogResult; the caller must call GetValue afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    /// <summary>
    /// Key style dialog: font, font colour, alignment, border and background of the selected keys.
    /// Colours are kept as "a,r,g,b", as MyCheckButton reads them.
    /// </summary>
    public class ctlFormatSet : XtraUserControl
    {
        /// <summary>
        /// Created up front so a sample with default styling can be drawn before FillData.
        /// </summary>
        private PskKey m_Psk = PskHelper.NewPskKey(null);
        private LabelControl lblSample;
        private MyButton btnFont;
        private MyButton btnFontColor;
        private MyButton btnBackColor;
        private MyButton btnBorderColor;
        private CheckEdit ceBorder;
        private ComboBoxEdit cbeAlign;
        private MyButton btnOK;
        private MyButton btnCancel;

        public ctlFormatSet()
        {
            InitializeComponent();
            btnFont.Text = LanguageTranslate.GetText("ui_presetkey_font");
            btnFontColor.Text = LanguageTranslate.GetText("ui_presetkey_font_color");
            btnBackColor.Text = LanguageTranslate.GetText("ui_presetkey_background_color");
            btnBorderColor.Text = LanguageTranslate.GetText("ui_presetkey_border_color");
            ceBorder.Text = LanguageTranslate.GetText("ui_presetkey_border");
            lblSample.Text = LanguageTranslate.GetText("ui_presetkey_sample");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            // Alignment is stored as the enum member name shown in this list.
            foreach (AlignEnum align in Enum.GetValues(typeof(AlignEnum)))
            {
                cbeAlign.Properties.Items.Add(align.ToString());
            }
            btnFont.Click += btnFont_Click;
            // PickColor hands back the old string on cancel, so cancelling keeps the colour.
            btnFontColor.Click += (s, e) => { m_Psk.FontColor = PickColor(m_Psk.FontColor); ShowSample(); };
            btnBackColor.Click += (s, e) => { m_Psk.BackgroundColor = PickColor(m_Psk.BackgroundColor); ShowSample(); };
            btnBorderColor.Click += (s, e) => { m_Psk.BorderColor = PickColor(m_Psk.BorderColor); ShowSample(); };
            btnOK.Click += (s, e) => FindForm().DialogResult = DialogResult.OK;
            btnCancel.Click += (s, e) => FindForm().Close();
            ShowSample();
        }

        public void FillData(PskKey psk)
        {
            // Only style fields are copied; any other fields of the working key stay as PskHelper
            // created them.
            m_Psk.FontFamily = psk.FontFamily;
            m_Psk.FontWeight = psk.FontWeight;
            m_Psk.FontSize = psk.FontSize;
            m_Psk.FontColor = psk.FontColor;
            m_Psk.TextAlign = psk.TextAlign;
            m_Psk.BorderStyle = psk.BorderStyle;
            m_Psk.BorderColor = psk.BorderColor;
            m_Psk.BackgroundColor = psk.BackgroundColor;
            ShowSample();
        }

        public PskKey GetValue()
        {
            // Taken from the editors rather than m_Psk, so edits made there after FillData are
            // what the caller gets.
            m_Psk.TextAlign = cbeAlign.Text;
            // Border is kept as the strings "true" or "false", which ShowSample compares against.
            m_Psk.BorderStyle = ceBorder.Checked ? "true" : "false";
            return m_Psk;
        }

        void btnFont_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog())
            {
                // The dialog opens on the sample's current font, so it reflects the key being
                // edited.
                dialog.Font = lblSample.Font;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                m_Psk.FontFamily = dialog.Font.FontFamily.Name;
                // FontStyle.ToString writes combined flags like "Bold, Italic", which ShowSample
                // parses back with Enum.TryParse.
                m_Psk.FontWeight = dialog.Font.Style.ToString();
                // The cast truncates, e.g. 10.5 points is stored as 10.
                m_Psk.FontSize = (int)dialog.Font.Size;
                ShowSample();
            }
        }

        private static string PickColor(string argb)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                // A missing or malformed stored colour opens the dialog on black.
                dialog.Color = ToColor(argb, Color.Black);
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return argb;
                }
                Color c = dialog.Color;
                // E.g. opaque red is stored as "255,255,0,0".
                return c.A + "," + c.R + "," + c.G + "," + c.B;
            }
        }

        private static Color ToColor(string argb, Color empty)
        {
            // Null becomes an empty string, which splits into one part and so returns the fallback
            // colour.
            string[] parts = (argb ?? "").Split(',');
            int a, r, g, b;
            if (parts.Length != 4 || !int.TryParse(parts[0], out a) || !int.TryParse(parts[1], out r)
                || !int.TryParse(parts[2], out g) || !int.TryParse(parts[3], out b))
            {
                return empty;
            }
            // Parts are passed as parsed; Color.FromArgb accepts only 0 to 255 for each.
            return Color.FromArgb(a, r, g, b);
        }

        private void ShowSample()
        {
            FontStyle style = FontStyle.Regular;
            if (!string.IsNullOrEmpty(m_Psk.FontWeight))
            {
                // On failure TryParse sets style to the enum default, which is Regular.
                Enum.TryParse(m_Psk.FontWeight, out style);
            }
            // Falls back to Arial at 9 points when family or size is unset.
            lblSample.Font = new Font(string.IsNullOrEmpty(m_Psk.FontFamily) ? "Arial" : m_Psk.FontFamily, m_Psk.FontSize ?? 9, style);
            lblSample.ForeColor = ToColor(m_Psk.FontColor, Color.Black);
            lblSample.BackColor = ToColor(m_Psk.BackgroundColor, Color.White);
            lblSample.BorderStyle = m_Psk.BorderStyle == "true" ? BorderStyle.FixedSingle : BorderStyle.None;
            // Keeps the check box in step with the key, since GetValue reads the box.
            ceBorder.Checked = m_Psk.BorderStyle == "true";
            cbeAlign.Text = string.IsNullOrEmpty(m_Psk.TextAlign) ? AlignEnum.Left.ToString() : m_Psk.TextAlign;
        }

        /// <summary>
        /// Style buttons stack in a fixed 160-pixel left column, and the sample spans the six rows
        /// beside them.
        /// </summary>
        private void InitializeComponent()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            lblSample = new LabelControl();
            btnFont = new MyButton();
            btnFontColor = new MyButton();
            btnBackColor = new MyButton();
            btnBorderColor = new MyButton();
            ceBorder = new CheckEdit();
            cbeAlign = new ComboBoxEdit();
            btnOK = new MyButton();
            btnCancel = new MyButton();
            SuspendLayout();
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.RowCount = 7;
            table.Dock = DockStyle.Fill;
            table.Controls.Add(btnFont, 0, 0);
            table.Controls.Add(btnFontColor, 0, 1);
            table.Controls.Add(btnBackColor, 0, 2);
            table.Controls.Add(btnBorderColor, 0, 3);
            table.Controls.Add(ceBorder, 0, 4);
            table.Controls.Add(cbeAlign, 0, 5);
            table.Controls.Add(lblSample, 1, 0);
            table.SetRowSpan(lblSample, 6);
            table.Controls.Add(buttons, 0, 6);
            table.SetColumnSpan(buttons, 2);
            foreach (Control c in new Control[] { btnFont, btnFontColor, btnBackColor, btnBorderColor, ceBorder, cbeAlign })
            {
                c.Dock = DockStyle.Fill;
            }
            lblSample.Dock = DockStyle.Fill;
            lblSample.AutoSize = false;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Fill;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(table);
            Name = "ctlFormatSet";
            Size = new Size(580, 300);
            ResumeLayout(false);
        }
    }
}
