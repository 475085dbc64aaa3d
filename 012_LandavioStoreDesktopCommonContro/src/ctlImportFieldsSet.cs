/*
 * Hosts one of two column-mapping controls in the upper split panel, with a read-only rule tree in
 * the lower panel that either mapping control fills. Init(isFixLen) picks the mapping control and
 * creates it on first use. InitData or InitFixData then loads the sample and field list, FillData
 * restores a saved template, and Checking and GetValue pass the mapping on, each dispatching on
 * the flag Init stored. Double-clicking a rule row opens a rule dialog that updates the node's
 * ImportTemplateField in place. GetPy later turns those rules into Python source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The field mapping page of the template wizard: the sample columns (delimited text and
    /// Excel in ctlFieldsSeparate, fixed-length text in ctlFieldsFixLength) mapped to the import
    /// fields of the data type, and below them the rule of each mapped field (value set, price
    /// decimals, empty-cell rule). Double-clicking a rule row edits its rule again. The rules
    /// become the template's Python convert functions (GetPy).
    /// </summary>
    public class ctlImportFieldsSet : XtraUserControl
    {
        /// <summary>
        /// Id and field name of the entry that leaves a column unmapped; LoadFields adds it and the
        /// rule editor skips it.
        /// </summary>
        public const string IgnoredId = "Ignored";
        private bool m_isFixLen;
        private string m_dataType = "";
        private ctlFieldsSeparate ctlFieldsSeparate1;
        private ctlFieldsFixLength ctlFieldsFixLength1;
        private SplitContainer splitContainer1;
        private GroupControl groupControl1;
        private NewTreeList treeListRule;

        public ctlImportFieldsSet()
        {
            InitializeComponent();
            groupControl1.Text = LanguageTranslate.GetText("ui_import_template_basic_rule");
            treeListRule.MouseDoubleClick += new MouseEventHandler(treeListRule_MouseDoubleClick);
        }

        /// <summary>
        /// Chooses the mapping control for a fixed-length or a delimited source.
        /// </summary>
        public void Init(bool isFixLen)
        {
            // Only one mapping control sits in the panel at a time. Each is created once and kept,
            // so switching back reuses its state, and both get the same rule tree.
            m_isFixLen = isFixLen;
            splitContainer1.Panel1.Controls.Clear();
            if (isFixLen)
            {
                if (ctlFieldsFixLength1 == null)
                {
                    ctlFieldsFixLength1 = new ctlFieldsFixLength() { Dock = DockStyle.Fill };
                    ctlFieldsFixLength1.Init(treeListRule);
                }
                splitContainer1.Panel1.Controls.Add(ctlFieldsFixLength1);
            }
            else
            {
                if (ctlFieldsSeparate1 == null)
                {
                    ctlFieldsSeparate1 = new ctlFieldsSeparate() { Dock = DockStyle.Fill };
                    ctlFieldsSeparate1.Init(treeListRule);
                }
                splitContainer1.Panel1.Controls.Add(ctlFieldsSeparate1);
            }
        }

        /// <summary>
        /// Requires Init(false) beforehand, since the delimited control is created only there.
        /// Clearing the rule tree first drops the rules left from a previous sample.
        /// </summary>
        public void InitData(List<string> lstDatas, List<string> lstTitle, DataTable dt, string dataType)
        {
            m_dataType = dataType;
            treeListRule.Nodes.Clear();
            ctlFieldsSeparate1.InitData(lstDatas, lstTitle, dt, LoadFields(dataType));
        }

        /// <summary>
        /// Same as InitData but for the fixed-length control, which needs Init(true) beforehand.
        /// </summary>
        public void InitFixData(List<string> lstDatas, string dataType)
        {
            m_dataType = dataType;
            treeListRule.Nodes.Clear();
            ctlFieldsFixLength1.InitData(lstDatas, LoadFields(dataType));
        }

        /// <summary>
        /// The import fields of each type in dataType ("PLU" or "PLU,ET"), then the entry that
        /// ignores a column.
        /// </summary>
        public static List<ImportTemplateField> LoadFields(string dataType)
        {
            List<ImportTemplateField> fields = new List<ImportTemplateField>();
            // A null type string yields no types, so the list then holds only the ignore entry.
            // Null lists from the module and disabled fields (IsEnabled 0) are skipped.
            foreach (string type in (dataType ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                List<ImportTemplateField> lst = MyModule.Instance.LoadImportTemplateFieldByModule(type);
                if (lst != null)
                    fields.AddRange(lst.Where(p => p.IsEnabled != 0));
            }
            // The ignore entry is added only when the module did not already supply an entry with
            // that Id.
            if (!fields.Any(p => p.Id == IgnoredId))
            {
                fields.Add(new ImportTemplateField()
                {
                    Id = IgnoredId,
                    FieldName = IgnoredId,
                    CaptionName = LanguageTranslate.GetText("ui_import_template_ignored_field"),
                    FieldRegular = EnumFieldRegular.Reserved.ToString()
                });
            }
            return fields;
        }

        /// <summary>
        /// The field settings were edited: the mapping lists are reloaded.
        /// </summary>
        public void ChangeDataField()
        {
            // Each mapping control that exists gets the same new list instance.
            List<ImportTemplateField> fields = LoadFields(m_dataType);
            if (ctlFieldsSeparate1 != null)
                ctlFieldsSeparate1.m_lstDataFields = fields;
            if (ctlFieldsFixLength1 != null)
                ctlFieldsFixLength1.m_lstDataFields = fields;
        }

        public void FillData(Configuration config)
        {
            if (m_isFixLen)
                ctlFieldsFixLength1.FillData(config);
            else
                ctlFieldsSeparate1.FillData(config);
        }

        public bool Checking()
        {
            return m_isFixLen ? ctlFieldsFixLength1.Checking() : ctlFieldsSeparate1.Checking();
        }

        public Configuration GetValue(Configuration config)
        {
            List<MTFieldItem> items = m_isFixLen ? ctlFieldsFixLength1.GetMTFieldItems() : ctlFieldsSeparate1.GetMTFieldItems();
            // The config passed in is changed and returned, not copied.
            config.MTTemplateConfiguration.MTFieldList = items.ToArray();
            return config;
        }

        /// <summary>
        /// One convert function per mapped field with a rule: a value set maps each source value
        /// to its entry, a price rule shifts the decimal point. "" when no field has a rule.
        /// </summary>
        public string GetPy()
        {
            StringBuilder sb = new StringBuilder();
            foreach (TreeListNode node in treeListRule.Nodes)
            {
                ImportTemplateField itf = node.Tag as ImportTemplateField;
                // Rows without a field tag, without a rule, or with an empty rule cell produce no
                // function.
                if (itf == null || string.IsNullOrEmpty(itf.Rule) || string.IsNullOrEmpty(node.GetDisplayText(1)))
                    continue;
                sb.Append(GetPyFunction(itf, ImportHelper.IsPrice(itf)));
            }
            // When no function was written, the result is empty, without the coding header.
            if (sb.Length == 0)
                return "";
            return "# -*- coding: utf-8 -*-\r\n" + sb.ToString();
        }

        /// <summary>
        /// The Python function that converts one field's value by its rule.
        /// </summary>
        public static string GetPyFunction(ImportTemplateField itf, bool isPrice)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("\r\ndef " + ImportHelper.GetBasePyName(itf.FieldName) + "(value):\r\n");
            if (isPrice)
            {
                // The rule holds the number of decimal places, and int.Parse throws when it isn't
                // an integer. For example, rule "2" gives divisor 100, so value "1234" becomes
                // "12.34". None or blank values are returned unchanged.
                int places = int.Parse(itf.Rule, CultureInfo.InvariantCulture);
                sb.Append("    if value is None or str(value).strip() == '':\r\n        return value\r\n");
                sb.Append("    return str(float(value) / " + Math.Pow(10, places).ToString(CultureInfo.InvariantCulture) + ")\r\n");
            }
            else
            {
                sb.Append("    rules = {");
                // Each parsed pair becomes a dict entry; any value missing from the dict is
                // returned as it came in.
                sb.Append(string.Join(", ", ctllCommonRuleSet.ParseRule(itf.Rule).Select(p => PyString(p.Key) + ": " + PyString(p.Value)).ToArray()));
                sb.Append("}\r\n    return rules.get(value, value)\r\n");
            }
            return sb.ToString();
        }

        private static string PyString(string text)
        {
            // Backslashes are doubled before quotes are escaped, so the backslash added for a
            // quote isn't doubled: it's becomes u'it\'s'.
            return "u'" + text.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
        }

        void treeListRule_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Acts on the focused node. The dialogs edit that node's own ImportTemplateField
            // object, so GetPy later reads the new rule from it.
            TreeListNode node = treeListRule.FocusedNode;
            ImportTemplateField itf = node == null ? null : node.Tag as ImportTemplateField;
            if (itf == null || itf.Id == IgnoredId)
                return;
            if (ImportHelper.IsPrice(itf))
            {
                ctlPriceDecimalNum ctl = new ctlPriceDecimalNum();
                ctl.Init(itf);
                if (ShowRuleForm(ctl, "ui_import_template_no_rule", new Size(410, 220)))
                {
                    // The price rule is stored as the decimal count's text, which GetPyFunction
                    // parses back with int.Parse.
                    itf.Rule = ctl.GetValue().ToString();
                    itf.FieldRegular = ctl.FieldRegular;
                    itf.FieldDefault = ctl.FieldDefault;
                    SetRuleText(node, itf, itf.Rule, ctl.FieldDefault);
                }
            }
            else if (ImportHelper.IsHaveBaseRule(itf))
            {
                ctllCommonRuleSet ctr = new ctllCommonRuleSet();
                KeyValuePair<string, string>? pair = ImportHelper.IsEnum(itf);
                // Sample values for this field from the active mapping control; they are passed on
                // only in the enumeration case.
                List<string> values = m_isFixLen ? ctlFieldsFixLength1.GetDiffrent(itf) : ctlFieldsSeparate1.GetDiffrent(itf);
                // Without an enumeration pair, the rule editor opens in its free form; otherwise
                // it gets the pair and the sample values.
                if (pair == null)
                {
                    ctr.SetRuleRnabled();
                    ctr.Init(itf);
                }
                else
                {
                    ctr.Init(pair.Value, values, itf);
                }
                if (ShowRuleForm(ctr, "ui_import_template_basic_rule", new Size(400, 360)))
                {
                    itf.Rule = ctr.RuleValue;
                    itf.FieldRegular = ctr.FieldRegular;
                    itf.FieldDefault = ctr.FieldDefault;
                    // itf.FieldDefault is assigned before SetRuleText because SetRuleText tests it
                    // to decide whether to append the default text.
                    SetRuleText(node, itf, ImportHelper.TransferRule(ctr.RuleValue, itf), ImportHelper.GetEnumLanguageTranslate(ctr.FieldDefault, itf));
                }
            }
        }

        private static bool ShowRuleForm(Control ctl, string title, Size size)
        {
            XtraForm form = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText(title));
            form.Size = size;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            // The result is read before Dispose; the caller then reads its values from the hosted
            // control.
            bool ok = form.ShowDialog() == DialogResult.OK;
            form.Dispose();
            return ok;
        }

        private static void SetRuleText(TreeListNode node, ImportTemplateField itf, string rule, string defaultText)
        {
            // Column 1 gets the rule text and column 2 the empty-cell rule, with the default in
            // parentheses when the field has one.
            string regular = ImportHelper.FieldRegularLanguageTranslate(itf.FieldRegular);
            if (!string.IsNullOrEmpty(itf.FieldDefault))
                regular = regular + "(" + defaultText + ")";
            node.SetValue(1, rule);
            node.SetValue(2, regular);
        }

        /// <summary>
        /// Builds six read-only columns whose field names are their indexes, "0" to "5", matching
        /// the SetValue indexes. Blank captions give 24-pixel columns and the rest are 120 pixels
        /// wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.groupControl1 = new GroupControl();
            this.treeListRule = new NewTreeList();
            this.SuspendLayout();
            string[] captions = new string[] { "ui_import_template_field", "ui_import_template_rule", "ui_import_template_empty_rule", "", "ui_import_template_relation", "" };
            for (int i = 0; i < captions.Length; i++)
            {
                TreeListColumn col = new TreeListColumn()
                {
                    Caption = captions[i] == "" ? "" : LanguageTranslate.GetText(captions[i]),
                    FieldName = i.ToString(),
                    Width = captions[i] == "" ? 24 : 120,
                    Visible = true,
                    VisibleIndex = i
                };
                col.OptionsColumn.AllowEdit = false;
                this.treeListRule.Columns.Add(col);
            }
            this.treeListRule.Dock = DockStyle.Fill;
            this.treeListRule.Name = "treeListRule";
            this.treeListRule.OptionsView.ShowIndicator = false;
            this.treeListRule.OptionsView.ShowRoot = false;
            this.treeListRule.RowHeight = 24;
            this.groupControl1.Controls.Add(this.treeListRule);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel2.Controls.Add(this.groupControl1);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.Name = "splitContainer1";
            this.Controls.Add(this.splitContainer1);
            this.Name = "ctlImportFieldsSet";
            this.Size = new Size(711, 460);
            this.ResumeLayout(false);
        }
    }
}
