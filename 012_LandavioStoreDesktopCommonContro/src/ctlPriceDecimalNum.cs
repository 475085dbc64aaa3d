/*
 * Edits, in a dialog, how one imported price column is read: its decimal-place rule and what
 * happens with an empty cell. Init loads an ImportTemplateField into the editors. The combo box
 * lists the four EnumFieldRegular values in the order of m_regulars with translated text, and only
 * its second entry, Default, enables the default value box. On OK the choices are copied into
 * FieldRegular and FieldDefault and the host form closes with OK. The caller then reads those two
 * fields and GetValue for the rule.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The rule of an imported price column: how many decimal places the source value holds
    /// without a decimal point (2 turns "1234" into 12.34), and what an empty cell does
    /// (FieldRegular, with FieldDefault for the default value).
    /// </summary>
    public class ctlPriceDecimalNum : XtraUserControl
    {
        /// <summary>
        /// Holds Mch until OK is pressed; the caller should read it only after the dialog returns
        /// OK.
        /// </summary>
        public string FieldRegular = EnumFieldRegular.Mch.ToString();
        public string FieldDefault = "";
        private LabelControl lblDecimal;
        private NewTextBox txtDecimal;
        private LabelControl lblRegular;
        private ComboBoxEdit cbeRegular;
        private LabelControl lblDefault;
        private NewTextBox txtDefault;
        private MyButton btnOK;
        private MyButton btnCancel;
        /// <summary>
        /// The order matters: the combo index is used as an index into this list, so index 1 means
        /// Default.
        /// </summary>
        private readonly List<string> m_regulars = new List<string>
        {
            EnumFieldRegular.Mch.ToString(), EnumFieldRegular.Default.ToString(), EnumFieldRegular.Ignore.ToString(), EnumFieldRegular.Error.ToString()
        };

        public ctlPriceDecimalNum()
        {
            InitializeComponent();
            lblDecimal.Text = LanguageTranslate.GetText("ui_import_template_decimal_num");
            lblRegular.Text = LanguageTranslate.GetText("ui_import_template_empty_rule");
            lblDefault.Text = LanguageTranslate.GetText("ui_import_template_empty_default");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            txtDecimal.SetDecimalPlace(0, 1);
            foreach (string regular in m_regulars)
            {
                cbeRegular.Properties.Items.Add(ImportHelper.FieldRegularLanguageTranslate(regular));
            }
            // Typing is disabled, so only the listed entries can be chosen.
            cbeRegular.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeRegular.SelectedIndexChanged += new EventHandler(cbeRegular_SelectedIndexChanged);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        public void Init(ImportTemplateField itf)
        {
            // An empty rule is shown as 0 decimal places.
            txtDecimal.Text = string.IsNullOrEmpty(itf.Rule) ? "0" : itf.Rule;
            int index = m_regulars.IndexOf(itf.FieldRegular ?? "");
            // A missing or unknown regular falls back to index 0, which is Mch.
            cbeRegular.SelectedIndex = index < 0 ? 0 : index;
            txtDefault.Text = itf.FieldDefault ?? "";
            // Called directly so that the default box's enabled state follows the loaded choice.
            cbeRegular_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// The decimal places as the rule text; "" for none.
        /// </summary>
        public object GetValue()
        {
            string text = txtDecimal.Text.Trim();
            // "0" maps back to the empty rule, the reverse of Init; for example, "2" stays "2".
            return text == "0" ? "" : text;
        }

        void cbeRegular_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is Default in m_regulars.
            txtDefault.Enabled = cbeRegular.SelectedIndex == 1;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            ErrorNote.ClearAllNotes();
            decimal value;
            // Only an enabled default box must parse as a decimal. For example, "1.5" passes,
            // while "abc" or an empty box shows the tip.
            if (txtDefault.Enabled && !decimal.TryParse(txtDefault.Text.Trim(), out value))
            {
                ErrorNote.ShowTip(txtDefault, LanguageTranslate.GetText("ui_common_must"));
                txtDefault.Focus();
                return;
            }
            // Falls back to index 0 when nothing is chosen.
            FieldRegular = m_regulars[cbeRegular.SelectedIndex < 0 ? 0 : cbeRegular.SelectedIndex];
            // A disabled box stores no default.
            FieldDefault = txtDefault.Enabled ? txtDefault.Text.Trim() : "";
            FindForm().DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void InitializeComponent()
        {
            this.lblDecimal = new LabelControl();
            this.txtDecimal = new NewTextBox();
            this.lblRegular = new LabelControl();
            this.cbeRegular = new ComboBoxEdit();
            this.lblDefault = new LabelControl();
            this.txtDefault = new NewTextBox();
            this.btnOK = new MyButton();
            this.btnCancel = new MyButton();
            this.SuspendLayout();
            this.lblDecimal.Location = new Point(16, 18);
            this.lblDecimal.Name = "lblDecimal";
            this.txtDecimal.Location = new Point(170, 14);
            this.txtDecimal.Size = new Size(200, 24);
            this.txtDecimal.Name = "txtDecimal";
            this.lblRegular.Location = new Point(16, 50);
            this.lblRegular.Name = "lblRegular";
            this.cbeRegular.Location = new Point(170, 46);
            this.cbeRegular.Size = new Size(200, 24);
            this.cbeRegular.Name = "cbeRegular";
            this.lblDefault.Location = new Point(16, 82);
            this.lblDefault.Name = "lblDefault";
            this.txtDefault.Location = new Point(170, 78);
            this.txtDefault.Size = new Size(200, 24);
            this.txtDefault.Name = "txtDefault";
            this.btnOK.Location = new Point(190, 120);
            this.btnOK.Size = new Size(86, 28);
            this.btnOK.Name = "btnOK";
            this.btnCancel.Location = new Point(284, 120);
            this.btnCancel.Size = new Size(86, 28);
            this.btnCancel.Name = "btnCancel";
            this.Controls.AddRange(new Control[] { this.lblDecimal, this.txtDecimal, this.lblRegular, this.cbeRegular,
                this.lblDefault, this.txtDefault, this.btnOK, this.btnCancel });
            this.Name = "ctlPriceDecimalNum";
            this.Size = new Size(390, 160);
            this.ResumeLayout(false);
        }
    }
}
