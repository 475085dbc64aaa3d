/*
 * Edits the rule of one import-template field inside a host dialog form. The constructor fills the
 * empty-cell rule choices from m_regulars. One Init overload only restores the saved rule. The
 * other, for enum fields, also builds one label-and-combo row per source value in tlpRule,
 * preselected from the saved rule text. OK validates the input, writes the public RuleValue,
 * FieldRegular and FieldDefault fields and sets the form's DialogResult, so the caller reads those
 * fields after an OK result. Combo indices point into m_enumShows, and the same index picks the
 * stored name from m_enumNames.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The basic rule of an imported column. For an enum field each source value of the column is
    /// matched to one of the enum's entries (RuleValue "source=EnumName;..."); every field also
    /// chooses what an empty cell does (FieldRegular, FieldDefault).
    /// </summary>
    public class ctllCommonRuleSet : XtraUserControl
    {
        public string RuleValue = "";
        /// <summary>
        /// These defaults match the first empty-cell choice. A dialog cancelled before OK leaves
        /// Mch and an empty default.
        /// </summary>
        public string FieldRegular = EnumFieldRegular.Mch.ToString();
        public string FieldDefault = "";
        /// <summary>
        /// m_enumNames and m_enumShows are parallel lists filled together by GetEnumNames: entry i
        /// of m_enumShows is shown for the name at entry i of m_enumNames. Both stay empty when
        /// only the single-argument Init is used.
        /// </summary>
        private List<string> m_enumNames = new List<string>();
        private List<string> m_enumShows = new List<string>();
        /// <summary>
        /// One entry per source value, paired with the combo that maps it, in row order.
        /// btnOK_Click builds RuleValue from these pairs.
        /// </summary>
        private readonly List<KeyValuePair<string, ComboBoxEdit>> m_rows = new List<KeyValuePair<string, ComboBoxEdit>>();
        /// <summary>
        /// Order matters. Item i of cbeRegular is m_regulars[i], and index 1 (Default) is the only
        /// choice that enables the default box.
        /// </summary>
        private readonly List<string> m_regulars = new List<string>
        {
            EnumFieldRegular.Mch.ToString(), EnumFieldRegular.Default.ToString(), EnumFieldRegular.Ignore.ToString(), EnumFieldRegular.Error.ToString()
        };
        private TableLayoutPanel tlpRule;
        private LabelControl lblRegular;
        private ComboBoxEdit cbeRegular;
        private LabelControl lblDefault;
        private ComboBoxEdit cbeDefault;
        private MyButton btnOK;
        private MyButton btnCancel;

        public ctllCommonRuleSet()
        {
            InitializeComponent();
            lblRegular.Text = LanguageTranslate.GetText("ui_import_template_empty_rule");
            lblDefault.Text = LanguageTranslate.GetText("ui_import_template_empty_default");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            foreach (string regular in m_regulars)
            {
                cbeRegular.Properties.Items.Add(ImportHelper.FieldRegularLanguageTranslate(regular));
            }
            // Typing is switched off, so the selected index always names one of the four rule
            // choices.
            cbeRegular.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeRegular.SelectedIndex = 0;
            cbeRegular.SelectedIndexChanged += new EventHandler(cbeRegular_SelectedIndexChanged);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // The handler is attached after SelectedIndex is set to 0, so that assignment did not
            // fire it. Calling it once here sets the initial enabled state of the default box,
            // which is disabled for Mch.
            cbeRegular_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// No value set to match: only the empty-cell rule is asked.
        /// </summary>
        public void SetRuleRnabled()
        {
            tlpRule.Enabled = false;
        }

        /// <summary>
        /// For a non-enum field m_enumNames stays empty. SetRegular then puts the saved default
        /// into cbeDefault as free text, and its text editor stays enabled.
        /// </summary>
        public void Init(ImportTemplateField itf)
        {
            SetRegular(itf);
        }

        /// <summary>
        /// enumPair is (editor method, enum type); values are the distinct values of the column.
        /// </summary>
        public void Init(KeyValuePair<string, string> enumPair, List<string> values, ImportTemplateField itf)
        {
            // GetEnumNames returns the stored names and passes back the display texts through its
            // out parameter.
            m_enumNames = CommonCtlHelper.GetEnumNames(enumPair.Value, out m_enumShows);
            // For enum fields the default can only be picked from the enum's display texts, never
            // typed.
            cbeDefault.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeDefault.Properties.Items.AddRange(m_enumShows);
            // The saved rule is parsed before the table is rebuilt so that each new row can be
            // preselected from it.
            Dictionary<string, string> old = ParseRule(itf.Rule);
            // The controls, row styles and m_rows are cleared together so that a repeated Init
            // does not stack rows on top of the old ones.
            tlpRule.Controls.Clear();
            tlpRule.RowStyles.Clear();
            m_rows.Clear();
            // Null values gives an empty table, and RuleValue then comes out empty.
            tlpRule.RowCount = values == null ? 0 : values.Count;
            for (int i = 0; values != null && i < values.Count; i++)
            {
                ComboBoxEdit cbe = new ComboBoxEdit() { Anchor = AnchorStyles.Left | AnchorStyles.Right };
                cbe.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                cbe.Properties.Items.AddRange(m_enumShows);
                string name;
                // Example: if the saved rule holds "1=Male" and the value is "1", the row selects
                // the position of "Male" in m_enumNames. Without a saved entry the value is
                // matched against the display texts, then against the names. If nothing matches,
                // the index stays -1, the combo stays empty, and btnOK_Click leaves that value out
                // of the rule.
                int index = old.TryGetValue(values[i], out name) ? m_enumNames.IndexOf(name) : m_enumShows.IndexOf(values[i]);
                if (index < 0)
                    index = m_enumNames.IndexOf(values[i]);
                cbe.SelectedIndex = index;
                // Every row gets a fixed 28-pixel height, and the table scrolls when the rows do
                // not fit.
                tlpRule.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
                tlpRule.Controls.Add(new LabelControl() { Text = values[i], Anchor = AnchorStyles.Left }, 0, i);
                tlpRule.Controls.Add(cbe, 1, i);
                m_rows.Add(new KeyValuePair<string, ComboBoxEdit>(values[i], cbe));
            }
            SetRegular(itf);
        }

        /// <summary>
        /// "a=X;b=Y" as source value to enum name.
        /// </summary>
        public static Dictionary<string, string> ParseRule(string rule)
        {
            // Example: "a=X;;b=Y;=Z;c;a=W" gives {a: W, b: Y}. Empty entries are dropped, "=Z" is
            // skipped because its '=' is at position 0, "c" has no '=', and a repeated key keeps
            // the last value. Only the first '=' splits an entry, so the value may itself contain
            // '='. Null or empty input gives an empty dictionary.
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(rule))
                return pairs;
            foreach (string item in rule.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int pos = item.IndexOf('=');
                if (pos > 0)
                    pairs[item.Substring(0, pos)] = item.Substring(pos + 1);
            }
            return pairs;
        }

        private void SetRegular(ImportTemplateField itf)
        {
            // A null or unknown saved rule falls back to index 0 (Mch).
            int index = m_regulars.IndexOf(itf.FieldRegular ?? "");
            cbeRegular.SelectedIndex = index < 0 ? 0 : index;
            // A default that is a known enum name is shown by its index. Any other text, which is
            // always the case for non-enum fields, is put into the box as it is.
            int def = m_enumNames.IndexOf(itf.FieldDefault ?? "");
            if (def >= 0)
                cbeDefault.SelectedIndex = def;
            else
                cbeDefault.Text = itf.FieldDefault ?? "";
        }

        void cbeRegular_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the Default rule (index 1) needs a value, so the box is usable only then.
            cbeDefault.Enabled = cbeRegular.SelectedIndex == 1;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            ErrorNote.ClearAllNotes();
            // The default is required only when the box is enabled. On failure nothing is written
            // and the form stays open.
            if (cbeDefault.Enabled && string.IsNullOrEmpty(cbeDefault.Text))
            {
                ErrorNote.ShowTip(cbeDefault, LanguageTranslate.GetText("ui_common_must"));
                cbeDefault.Focus();
                return;
            }
            // Example: rows ("1", Male selected) and ("2", nothing selected) give "1=Male".
            // Unselected rows are left out, and each shown choice is stored as its enum name.
            RuleValue = string.Join(";", m_rows.Where(p => p.Value.SelectedIndex >= 0)
                .Select(p => p.Key + "=" + m_enumNames[p.Value.SelectedIndex]).ToArray());
            // Should the selection ever be -1, Mch is stored.
            FieldRegular = m_regulars[cbeRegular.SelectedIndex < 0 ? 0 : cbeRegular.SelectedIndex];
            // A disabled box stores an empty default. For an enum field with a selection, the enum
            // name at that index is stored. Otherwise the typed text is stored, trimmed.
            FieldDefault = !cbeDefault.Enabled ? "" : (m_enumNames.Count > 0 && cbeDefault.SelectedIndex >= 0 ? m_enumNames[cbeDefault.SelectedIndex] : cbeDefault.Text.Trim());
            // Setting DialogResult on the host form closes a modally shown form with OK, and that
            // is the caller's signal to read the public fields.
            FindForm().DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way leaves its result as Cancel, so the public fields keep
            // their earlier values.
            FindForm().Close();
        }

        private void InitializeComponent()
        {
            this.tlpRule = new TableLayoutPanel();
            this.lblRegular = new LabelControl();
            this.cbeRegular = new ComboBoxEdit();
            this.lblDefault = new LabelControl();
            this.cbeDefault = new ComboBoxEdit();
            this.btnOK = new MyButton();
            this.btnCancel = new MyButton();
            this.SuspendLayout();
            this.tlpRule.AutoScroll = true;
            this.tlpRule.ColumnCount = 2;
            this.tlpRule.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpRule.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpRule.Location = new Point(12, 10);
            this.tlpRule.Size = new Size(360, 170);
            this.tlpRule.Name = "tlpRule";
            this.lblRegular.Location = new Point(12, 196);
            this.lblRegular.Name = "lblRegular";
            this.cbeRegular.Location = new Point(172, 192);
            this.cbeRegular.Size = new Size(200, 24);
            this.cbeRegular.Name = "cbeRegular";
            this.lblDefault.Location = new Point(12, 228);
            this.lblDefault.Name = "lblDefault";
            this.cbeDefault.Location = new Point(172, 224);
            this.cbeDefault.Size = new Size(200, 24);
            this.cbeDefault.Name = "cbeDefault";
            this.btnOK.Location = new Point(192, 262);
            this.btnOK.Size = new Size(86, 28);
            this.btnOK.Name = "btnOK";
            this.btnCancel.Location = new Point(286, 262);
            this.btnCancel.Size = new Size(86, 28);
            this.btnCancel.Name = "btnCancel";
            this.Controls.AddRange(new Control[] { this.tlpRule, this.lblRegular, this.cbeRegular, this.lblDefault, this.cbeDefault, this.btnOK, this.btnCancel });
            this.Name = "ctllCommonRuleSet";
            this.Size = new Size(390, 300);
            this.ResumeLayout(false);
        }
    }
}
