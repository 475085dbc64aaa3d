/*
 * Lets the user cut fixed-length input lines into fields. Each column of newTreeList1 is one
 * segment: the first row holds the field chosen from a combo box and the second row holds its
 * character count. A second tree list, passed in through Init, gets one rule row per mapped field;
 * r_Modified keeps those rows in step with the chosen fields, and FillData rebuilds both grids
 * from a saved configuration. Init must run first, then InitData to create the two rows, and only
 * then FillData. A one-second timer repaints the sample line in ctlFixLengthLabel whenever the
 * lengths change.
 */
namespace Landavio.Store.Desktop.CommonControl
{
    using Landavio.Store.Common;
    using Landavio.Store.Desktop.BaseControl;
    using Landavio.Store.Desktop.Common;
    using Landavio.Store.Domain.Business;
    using Landavio.Store.Domain.Entity;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class ctlFieldsFixLength : XtraUserControl
    {
        /// <summary>
        /// Rule grid supplied by Init. It has one row per mapped field other than "Ignored", the
        /// row Tag is that ImportTemplateField, display column 1 holds the conversion rule and
        /// column 4 the relation input.
        /// </summary>
        private NewTreeList treeListRule;
        /// <summary>
        /// Second row of newTreeList1, holding the character count for each column's segment;
        /// GetAllLength reads it by position as Nodes[1].
        /// </summary>
        private TreeListNode m_LengthNode;
        /// <summary>
        /// First row of newTreeList1, tagged "N", so it gets the combo editor; each cell holds an
        /// ImportTemplateField or the backup label text.
        /// </summary>
        private TreeListNode m_EditNode;
        public NewTreeList newTreeList1;
        /// <summary>
        /// Candidate fields. FillData and r_Modified write Rule, FieldRegular and FieldDefault onto
        /// these same objects, and GetMTFieldItems reads them back through the rule rows' tags.
        /// </summary>
        public List<ImportTemplateField> m_lstDataFields;
        /// <summary>
        /// Raw input lines; GetDiffrent cuts segments out of every one of them.
        /// </summary>
        private List<string> m_lstAllDatas;
        /// <summary>
        /// Length snapshot last sent to the label; timer_Tick compares against it.
        /// </summary>
        private List<int> lstOld;
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ctlFixLengthLabel ctlFixLengthLabel1;
        /// <summary>
        /// Shared combo editor, created once by GetCombox and reused for every edit-row cell.
        /// </summary>
        private RepositoryItemComboBox riicb;
        /// <summary>
        /// Backup fields (IsDataBackup == 1), cached on the first FindReserved call and not rebuilt
        /// afterwards.
        /// </summary>
        private List<ImportTemplateField> m_lstReserved;
        private GroupControl groupControl1;

        public ctlFieldsFixLength()
        {
            this.InitializeComponent();
            this.newTreeList1.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            this.groupControl1.Text = LanguageTranslate.GetText("ui_import_template_fix_length_set");
        }

        /// <summary>
        /// Keeps the rule grid for later calls and starts a timer that fires every 1000 ms; nothing
        /// here stops or disposes it.
        /// </summary>
        public void Init(NewTreeList tlRule)
        {
            this.treeListRule = tlRule;
            Timer timer = new Timer();
            timer.Tick += new EventHandler(this.timer_Tick);
            timer.Interval = 0x3e8;
            timer.Enabled = true;
        }

        /// <summary>
        /// Rebuilds both grids from the configuration and returns the index of the last column
        /// added, or -1 on invalid input. Example: three non-absent fields give columns 0..2 and a
        /// return value of 2.
        /// </summary>
        public int FillData(Configuration config)
        {
            // Rule rows are cleared before validation, so an invalid configuration still empties
            // the rule grid.
            this.treeListRule.Nodes.Clear();
            if ((config == null) || (config.MTTemplateConfiguration == null))
            {
                return -1;
            }
            if (config.MTTemplateConfiguration.MTFieldList == null)
            {
                return -1;
            }
            // Only the columns are cleared; the edit and length rows from InitData stay, and
            // AddColumn fills their new cells.
            this.newTreeList1.Columns.Clear();
            int num = 0;
            foreach (MTFieldItem item in config.MTTemplateConfiguration.MTFieldList)
            {
                // Absent fields get no column and no rule row.
                if (!item.FieldIsAbsent)
                {
                    ImportTemplateField field = this.FindField(item.FieldName);
                    if (field == null)
                    {
                        // Unknown names fall back to the "Ignored" field, which keeps the
                        // segment's width but gets no rule row.
                        field = this.FindField("Ignored");
                    }
                    this.AddColumn(field, item.FieldLength);
                    this.m_LengthNode.SetValue(num, item.FieldLength);
                    // num grows for every column added, so it always equals the index of the
                    // column just created.
                    if (field.Id == "Ignored")
                    {
                        num++;
                    }
                    else
                    {
                        Image image = new Bitmap(0x10, 0x10);
                        Image image2 = new Bitmap(0x10, 0x10);
                        if (field.Id != "Ignored")
                        {
                            image = IconHelper.GetImage("editPicture.png");
                            image2 = IconHelper.GetImage("editPicture.png");
                        }
                        // Text of the third rule column: the translated regular, followed by the
                        // translated default in parentheses when a default exists.
                        string str = ImportHelper.FieldRegularLanguageTranslate(item.FieldRegular);
                        if (!string.IsNullOrEmpty(item.FieldDefault))
                        {
                            str = str + "(" + ImportHelper.GetEnumLanguageTranslate(item.FieldDefault, field) + ")";
                        }
                        if (item.FieldRelationInput == null)
                        {
                            item.FieldRelationInput = "";
                        }
                        // Row cells in order: caption, rule text, regular text, edit icon,
                        // relation input, edit icon; the field object itself becomes the row Tag.
                        this.treeListRule.AppendNode(new object[] { field.CaptionName, ImportHelper.TransferRule(item.FieldConvertInput, field), str, image, item.FieldRelationInput, image2 }, -1, field);
                        // Stored on the shared field so that GetMTFieldItems can write the same
                        // values back out.
                        field.Rule = item.FieldConvertInput;
                        field.FieldRegular = item.FieldRegular;
                        field.FieldDefault = item.FieldDefault;
                        num++;
                    }
                }
            }
            return (num - 1);
        }

        /// <summary>
        /// Linear search over m_lstDataFields by exact FieldName; returns the first match, or null
        /// if there is none.
        /// </summary>
        private ImportTemplateField FindField(string fieldName)
        {
            foreach (ImportTemplateField field in this.m_lstDataFields)
            {
                if (field.FieldName == fieldName)
                {
                    return field;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the length row column by column; an empty or non-numeric cell yields 0, so the
        /// list always has one entry per column.
        /// </summary>
        private List<int> GetAllLength()
        {
            List<int> list = new List<int>();
            for (int i = 0; i < this.newTreeList1.Columns.Count; i++)
            {
                string displayText = this.newTreeList1.Nodes[1].GetDisplayText(i);
                if (string.IsNullOrEmpty(displayText))
                {
                    list.Add(0);
                }
                else
                {
                    int result = 0;
                    int.TryParse(displayText, out result);
                    list.Add(result);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the combo item once and registers it with the grid, but refills its items on
        /// every call so they follow the current m_lstDataFields.
        /// </summary>
        private RepositoryItemComboBox GetCombox()
        {
            if (this.riicb == null)
            {
                this.riicb = new RepositoryItemComboBox();
                this.riicb.TextEditStyle = TextEditStyles.DisableTextEditor;
                this.riicb.AllowFocused = false;
                this.riicb.AutoHeight = false;
                this.newTreeList1.RepositoryItems.AddRange(new RepositoryItem[] { this.riicb });
                this.riicb.Modified += new EventHandler(this.r_Modified);
                this.riicb.PopupFormSize = new Size(120, 230);
            }
            if ((this.m_lstDataFields != null) && (this.m_lstDataFields.Count > 0))
            {
                List<ComboBoxItem> list = new List<ComboBoxItem>();
                bool flag = false;
                foreach (ImportTemplateField field in this.m_lstDataFields)
                {
                    // All backup fields collapse into a single translated label entry; r_Modified
                    // later swaps that text for a real reserved field.
                    if (field.IsDataBackup == 1)
                    {
                        flag = true;
                    }
                    else
                    {
                        list.Add(new ComboBoxItem(field));
                    }
                }
                if (flag)
                {
                    list.Add(new ComboBoxItem(LanguageTranslate.GetText("ui_fields_import_data_backup")));
                }
                this.riicb.Items.Clear();
                this.riicb.Items.AddRange(list);
            }
            return this.riicb;
        }

        private void newTreeList1_GetCustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            // The edit row, tagged "N", gets the field combo; any other row, meaning the length
            // row, gets a new text editor that accepts only digits.
            if ((e.Node.Tag != null) && (e.Node.Tag.ToString() == "N"))
            {
                RepositoryItemComboBox combox = this.GetCombox();
                e.RepositoryItem = combox;
            }
            else
            {
                RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                edit.KeyPress += new KeyPressEventHandler(this.rr_KeyPress);
                e.RepositoryItem = edit;
            }
        }

        /// <summary>
        /// Runs after a combo change and does three things: keeps one blank column at the end,
        /// drops the rule row of a field that was replaced, and adds rule rows for newly chosen
        /// fields.
        /// </summary>
        private void r_Modified(object sender, EventArgs e)
        {
            this.treeListRule.Focus();
            int count = this.newTreeList1.Columns.Count;
            // When the last column has just received a field, a new empty column is appended, so
            // there is always a free slot for the next field.
            if (!string.IsNullOrEmpty(this.m_EditNode.GetDisplayText(count - 1)))
            {
                this.AddColumn();
            }
            // Walks the rule rows backwards and removes the first one whose field is no longer in
            // any column; it stops after one removal, which matches a single cell change.
            for (int i = this.treeListRule.Nodes.Count - 1; i >= 0; i--)
            {
                ImportTemplateField tag = this.treeListRule.Nodes[i].Tag as ImportTemplateField;
                if (tag != null)
                {
                    bool flag = false;
                    for (int j = 0; j < this.newTreeList1.Columns.Count; j++)
                    {
                        ImportTemplateField field2 = this.m_EditNode.GetValue(j) as ImportTemplateField;
                        if ((field2 != null) && (field2.FieldName == tag.FieldName))
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        this.treeListRule.Nodes.RemoveAt(i);
                        break;
                    }
                }
            }
            // Second pass over the edit cells, adding a rule row for each chosen field that does
            // not have one yet.
            for (int k = this.newTreeList1.Columns.Count; k >= 0; k--)
            {
                ImportTemplateField field3 = this.m_EditNode.GetValue(k) as ImportTemplateField;
                if ((this.m_EditNode.GetValue(k) != null) && !string.IsNullOrEmpty(this.m_EditNode.GetValue(k).ToString()))
                {
                    // A non-empty cell that holds no field carries the backup label text; it is
                    // replaced by the first reserved field that has no rule row yet, or left as is
                    // when none is free.
                    if (field3 == null)
                    {
                        field3 = this.FindReserved();
                        if (field3 != null)
                        {
                            this.m_EditNode.SetValue(k, field3);
                        }
                    }
                    if ((field3 != null) && (field3.Id != "Ignored"))
                    {
                        bool flag2 = false;
                        for (int m = 0; m < this.treeListRule.Nodes.Count; m++)
                        {
                            ImportTemplateField field4 = this.treeListRule.Nodes[m].Tag as ImportTemplateField;
                            if ((field4 != null) && (field4.FieldName == field3.FieldName))
                            {
                                flag2 = true;
                                break;
                            }
                        }
                        if (!flag2)
                        {
                            // New rows start with the Reserved regular, an empty rule and an empty
                            // relation, and the field records Reserved too.
                            string str = ImportHelper.FieldRegularLanguageTranslate(EnumFieldRegular.Reserved.ToString());
                            if (field3.Id != "Ignored")
                            {
                                this.treeListRule.AppendNode(new object[] { field3.CaptionName, "", str, IconHelper.GetImage("editPicture.png"), "", IconHelper.GetImage("editPicture.png") }, -1, field3);
                                field3.FieldRegular = EnumFieldRegular.Reserved.ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first backup field that has no rule row yet, or null when there is no data,
        /// no backup field, or every one is already used.
        /// </summary>
        private ImportTemplateField FindReserved()
        {
            if (this.m_lstDataFields == null)
            {
                return null;
            }
            if (this.m_lstReserved == null)
            {
                this.m_lstReserved = (from p in this.m_lstDataFields
                                      where p.IsDataBackup == 1
                                      select p).ToList<ImportTemplateField>();
            }
            if ((this.m_lstReserved == null) || (this.m_lstReserved.Count <= 0))
            {
                return null;
            }
            foreach (ImportTemplateField field in this.m_lstReserved)
            {
                bool flag = false;
                foreach (TreeListNode node in this.treeListRule.Nodes)
                {
                    ImportTemplateField tag = node.Tag as ImportTemplateField;
                    if ((tag != null) && (tag.FieldName == field.FieldName))
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    return field;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds one MTFieldItem per column that holds a field, taking the length from the same
        /// column index. Columns that are empty or hold only text are skipped.
        /// </summary>
        public List<MTFieldItem> GetMTFieldItems()
        {
            List<MTFieldItem> list = new List<MTFieldItem>();
            List<int> allLength = this.GetAllLength();
            for (int i = 0; i < this.newTreeList1.Columns.Count; i++)
            {
                if (!string.IsNullOrEmpty(this.m_EditNode.GetDisplayText(i)))
                {
                    ImportTemplateField field = this.m_EditNode.GetValue(i) as ImportTemplateField;
                    MTFieldItem item = new MTFieldItem {
                        FieldLength = allLength[i]
                    };
                    if (field != null)
                    {
                        item.FieldName = field.FieldName;
                        item.FieldCaption = field.CaptionName;
                        item.FieldBelongs = field.FieldBelongs;
                        // Defaults, Error and "0", remain for a field without a rule row, such as
                        // "Ignored".
                        item.FieldRegular = EnumFieldRegular.Error.ToString();
                        item.FieldType = field.FieldType;
                        item.FieldDefault = "0";
                        item.FieldIsAbsent = false;
                        foreach (TreeListNode current in this.treeListRule.Nodes)
                        {
                            ImportTemplateField field2 = current.Tag as ImportTemplateField;
                            if ((field2 != null) && (field2.FieldName == field.FieldName))
                            {
                                item.FieldRegular = field2.FieldRegular;
                                item.FieldDefault = field2.FieldDefault;
                                if (!string.IsNullOrEmpty(current.GetDisplayText(1)))
                                {
                                    item.FieldConvertMethodName = ImportHelper.GetBasePyName(field.FieldName);
                                    item.FieldConvertParameters = field.FieldName;
                                }
                                if (!string.IsNullOrEmpty(current.GetDisplayText(4)))
                                {
                                    string str;
                                    // The relation method is set only when both the function name
                                    // and its out parameter are non-empty.
                                    string pyFunName = ImportHelper.GetPyFunName(current.GetDisplayText(4), out str);
                                    if (!(string.IsNullOrEmpty(pyFunName) || string.IsNullOrEmpty(str)))
                                    {
                                        item.FieldRelationMethodName = pyFunName;
                                        item.FieldRelationParameters = str;
                                    }
                                }
                                item.FieldConvertInput = field2.Rule;
                                item.FieldRelationInput = current.GetDisplayText(4);
                                break;
                            }
                        }
                        list.Add(item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Resets the grid to a single empty column with an edit row and a length row, and shows
        /// the first line as the sample. An empty or null list only replaces m_lstAllDatas and
        /// changes nothing else.
        /// </summary>
        public void InitData(List<string> lstDatas, List<ImportTemplateField> lstImportTemplateFields)
        {
            this.m_lstAllDatas = lstDatas;
            if ((lstDatas != null) && (lstDatas.Count > 0))
            {
                this.ctlFixLengthLabel1.SetLabel(lstDatas[0]);
                this.m_lstDataFields = lstImportTemplateFields;
                this.newTreeList1.BeginUpdate();
                this.newTreeList1.Nodes.Clear();
                this.newTreeList1.Columns.Clear();
                this.AddColumn();
                // Tag "N" is what newTreeList1_GetCustomNodeCellEdit checks to give this row the
                // combo editor.
                this.m_EditNode = this.newTreeList1.AppendNode(new object[0], -1, "N");
                this.m_LengthNode = this.newTreeList1.AppendNode(new object[0], -1, null);
                this.newTreeList1.EndUpdate();
                this.newTreeList1.CustomNodeCellEdit += new GetCustomNodeCellEditEventHandler(this.newTreeList1_GetCustomNodeCellEdit);
            }
        }

        /// <summary>
        /// Returns false, after a message box, when any column with a field has no length.
        /// </summary>
        public bool Checking()
        {
            return this.ChecingLength();
        }

        /// <summary>
        /// Returns the distinct non-empty values of itf's segment across all lines, in order of
        /// first appearance. Example: lengths [3,5,2] with itf in column 1 give an end of 8 and a
        /// width of 5, so characters 3..7 of every line at least 8 long.
        /// </summary>
        public List<string> GetDiffrent(ImportTemplateField itf)
        {
            if ((itf == null) || !this.ChecingLength())
            {
                return null;
            }
            int length = 0;
            int num3 = 0;
            List<int> allLength = this.GetAllLength();
            if ((allLength == null) || (allLength.Count <= 0))
            {
                return null;
            }
            for (int i = 0; i < this.newTreeList1.Columns.Count; i++)
            {
                // A column beyond the length list yields null instead of a partial result.
                if (i > (allLength.Count - 1))
                {
                    return null;
                }
                num3 = allLength[i];
                length += num3;
                // When no column holds itf, the loop runs to the end and the last column's segment
                // is used.
                ImportTemplateField field = this.m_EditNode.GetValue(i) as ImportTemplateField;
                if ((field != null) && (field.Id == itf.Id))
                {
                    break;
                }
            }
            List<string> list = new List<string>();
            foreach (string str in this.m_lstAllDatas)
            {
                // Lines shorter than the segment's end offset are skipped.
                if (!(string.IsNullOrEmpty(str) || (str.Length < length)))
                {
                    string fixString = ImportHelper.GetFixString(length - num3, num3, str);
                    if (!(string.IsNullOrEmpty(fixString) || list.Contains(fixString)))
                    {
                        list.Add(fixString);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Checks that every column whose edit cell has text also has length text. It stops at the
        /// first gap and shows a message; a length of "0" passes.
        /// </summary>
        private bool ChecingLength()
        {
            for (int i = 0; i < this.newTreeList1.Columns.Count; i++)
            {
                ImportTemplateField field = this.m_EditNode.GetValue(i) as ImportTemplateField;
                if (!string.IsNullOrEmpty(this.m_EditNode.GetDisplayText(i)))
                {
                    string displayText = this.m_LengthNode.GetDisplayText(i);
                    if (string.IsNullOrEmpty(displayText))
                    {
                        XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_template_no_length"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts only digits and backspace; any other typed character is swallowed.
        /// </summary>
        private void rr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == '\b'))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Polls the lengths each tick and repaints the label only when the count or any value
        /// differs from the last snapshot. The first tick compares against an empty list.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            List<int> allLength = this.GetAllLength();
            bool flag = true;
            if (this.lstOld == null)
            {
                this.lstOld = new List<int>();
            }
            if (allLength == null)
            {
                allLength = new List<int>();
            }
            if (allLength.Count == this.lstOld.Count)
            {
                for (int i = 0; i < this.lstOld.Count; i++)
                {
                    if (this.lstOld[i] != allLength[i])
                    {
                        flag = false;
                        break;
                    }
                }
            }
            else
            {
                flag = false;
            }
            if (!flag)
            {
                this.lstOld = allLength;
                this.ctlFixLengthLabel1.SetCoulor(this.lstOld);
            }
        }

        /// <summary>
        /// Appends one unbound column, not sortable. Example: with no columns yet, count is 1, so
        /// FieldName is "1", the caption is "2" and VisibleIndex is 1; captions stay hidden because
        /// ShowColumns is off.
        /// </summary>
        private void AddColumn()
        {
            this.newTreeList1.BeginUpdate();
            int count = this.newTreeList1.Columns.Count + 1;
            TreeListColumn column = new TreeListColumn {
                Caption = (count + 1).ToString(),
                FieldName = count.ToString(),
                Width = 80,
                Visible = true,
                VisibleIndex = count
            };
            column.OptionsColumn.AllowSort = false;
            List<TreeListColumn> list = new List<TreeListColumn> {
                column
            };
            this.newTreeList1.Columns.AddRange(list.ToArray());
            this.newTreeList1.EndUpdate();
        }

        /// <summary>
        /// Adds a column and puts the field in the edit row and the length in the length row of
        /// that new last column; InitData must already have created both rows.
        /// </summary>
        private void AddColumn(ImportTemplateField field, int lengh)
        {
            this.AddColumn();
            this.m_EditNode.SetValue(this.newTreeList1.Columns.Count - 1, field);
            this.m_LengthNode.SetValue(this.newTreeList1.Columns.Count - 1, lengh);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the sample-line label in a fixed 50-pixel top row above the field grid, which
        /// fills the rest, inside a group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.newTreeList1 = new NewTreeList();
            this.ctlFixLengthLabel1 = new ctlFixLengthLabel();
            this.groupControl1 = new GroupControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.newTreeList1.BeginInit();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.newTreeList1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ctlFixLengthLabel1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 0x12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(0x301, 0x1df);
            this.tableLayoutPanel1.TabIndex = 0;
            this.newTreeList1.Dock = DockStyle.Fill;
            this.newTreeList1.IsSorting = false;
            this.newTreeList1.Location = new Point(0, 50);
            this.newTreeList1.Margin = new Padding(0);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowColumns = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 0x18;
            this.newTreeList1.Size = new Size(0x301, 0x1ad);
            this.newTreeList1.TabIndex = 4;
            this.newTreeList1.TreeListPopupMenu = null;
            this.ctlFixLengthLabel1.Dock = DockStyle.Fill;
            this.ctlFixLengthLabel1.Location = new Point(3, 3);
            this.ctlFixLengthLabel1.Name = "ctlFixLengthLabel1";
            this.ctlFixLengthLabel1.Size = new Size(0x2fb, 0x2c);
            this.ctlFixLengthLabel1.TabIndex = 5;
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x307, 500);
            this.groupControl1.TabIndex = 8;
            this.groupControl1.Text = "groupControl1";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupControl1);
            base.Name = "ctlFieldsFixLength";
            base.Size = new Size(0x307, 500);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.newTreeList1.EndInit();
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
