/*
 * Lets the user map each column of a split import line to a template field, and keeps a separate
 * rule list in step with that mapping. InitData lays out one grid column per split value, with an
 * optional gray title row, a sample row and an edit row whose combo cells pick fields. Init
 * supplies the rule list, and both must run before FillData, the combo handler or GetMTFieldItems
 * touch it. Picking a field runs r_Modified, which drops rule nodes for fields no longer chosen
 * and adds nodes, often through a modal rule dialog, for newly chosen ones. FillData rebuilds both
 * from a saved Configuration, and GetMTFieldItems turns the edit row and rule nodes back into
 * MTFieldItem records. The same ImportTemplateField objects sit in the candidate list, the edit
 * cells and the rule node tags, so Rule, FieldRegular and FieldDefault written in one place are
 * read in another.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    public class ctlFieldsSeparate : XtraUserControl
    {
        /// <summary>
        /// Rule list held outside this control and supplied through Init. Each node is tagged with
        /// its ImportTemplateField, and its cells are caption, rule display text, regular text,
        /// icon, relation text and icon, in columns 0 to 5.
        /// </summary>
        private NewTreeList treeListRule;

        /// <summary>
        /// All parsed rows, kept so GetDiffrent can collect the distinct values of one column.
        /// </summary>
        private DataTable m_dataTable;

        private TreeListNode m_DataNode;

        /// <summary>
        /// Last row of newTreeList1, tagged "N". Cell i holds the field chosen for column i, or the
        /// backup text entry until r_Modified swaps it for a reserved field. It stays null until
        /// InitData receives non-empty data.
        /// </summary>
        private TreeListNode m_EditNode;

        /// <summary>
        /// Candidate fields offered in the combo and searched by FindField. FillData and r_Modified
        /// write rule settings straight onto these objects.
        /// </summary>
        public List<ImportTemplateField> m_lstDataFields;

        /// <summary>
        /// Single combo editor shared by every edit-row cell, created on first use by GetCombox.
        /// </summary>
        RepositoryItemComboBox riicb;

        /// <summary>
        /// Fields with IsDataBackup equal to 1, filtered by FindReserved.
        /// </summary>
        private List<ImportTemplateField> m_lstReserved;

        private IContainer components;

        private GroupControl groupControl1;

        public NewTreeList newTreeList1;

        public ctlFieldsSeparate()
        {
            InitializeComponent();
            // Keeps the combo buttons of the edit row visible on every cell, not only on the
            // focused one.
            newTreeList1.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            groupControl1.Text = Landavio.Store.Common.LanguageTranslate.GetText("ui_import_template_separator_set");            
        }

        /// <summary>
        /// 设置时带出来之前存在的值
        /// </summary>
        /// <param name="config"></param>
        /// <returns>返回最后一个字段的索引，配置为空时返回-1</returns>
        public int FillData(Configuration config)
        {            
            // Rule nodes are cleared even when the configuration is empty, so a null config leaves
            // an empty rule list and returns -1.
            treeListRule.Nodes.Clear();
            if (config == null || config.MTTemplateConfiguration == null || config.MTTemplateConfiguration.MTFieldList == null)
            {
                return -1;
            }
            // iIndex is the grid column being filled. Absent items are skipped without advancing
            // it, so the i-th present item maps to column i.
            int iIndex = 0;
            foreach (MTFieldItem mtItem in config.MTTemplateConfiguration.MTFieldList)
            {
                if (mtItem.FieldIsAbsent)
                {
                    continue;
                }

                ImportTemplateField itf = FindField(mtItem.FieldName);

                // The edit cell is written even when no field matches; in that case it is set to
                // null.
                m_EditNode.SetValue(iIndex, itf);
                // Unknown and Ignored fields take up a column but get no rule node.
                if (itf == null || itf.Id == "Ignored")
                {
                    ++iIndex;
                    continue;
                }

                Image iValue = new Bitmap(16, 16);
                    Image iRelation = new Bitmap(16, 16);
                    if (itf.Id != "Ignored")
                    {
                        iValue = IconHelper.GetImage("editPicture.png");
                        iRelation = IconHelper.GetImage("editPicture.png");
                    }
                    // The regular text gets a non-empty default appended in parentheses, as
                    // translated regular + "(" + translated default + ")".
                    string strRegular = ImportHelper.FieldRegularLanguageTranslate(mtItem.FieldRegular);
                    if (!string.IsNullOrEmpty(mtItem.FieldDefault))
                    {
                        strRegular = strRegular + "(" + ImportHelper.GetEnumLanguageTranslate(mtItem.FieldDefault, itf) + ")";
                    }
                    string strRelation = mtItem.FieldRelationInput;
                    if (!string.IsNullOrEmpty(strRelation))
                    {
                        // Replace works left to right without overlap, so "\r\r\r" becomes "\r\r"
                        // on the first pass and "\r" on the second; hence the loop.
                        while (strRelation.Contains("\r\r"))
                        {
                            strRelation = strRelation.Replace("\r\r", "\r");
                        }
                    }
                    // Tagging the node with the field object is what GetMTFieldItems, r_Modified
                    // and FindReserved match on, by FieldName.
                    treeListRule.AppendNode(new object[] { itf.CaptionName, ImportHelper.TransferRule(mtItem.FieldConvertInput, itf), strRegular, iValue, strRelation, iRelation }, -1, itf);
                // Stores the saved settings on the shared field so GetMTFieldItems can write them
                // back unchanged.
                itf.Rule = mtItem.FieldConvertInput;
                    itf.FieldRegular = mtItem.FieldRegular;
                    itf.FieldDefault = mtItem.FieldDefault;
                ++iIndex;
            }
            // Last column index filled: three present items give 2, and no present items give -1.
            return iIndex - 1;
        }
        /// <summary>
        /// 查找该字段是否存在，如果存在则带出来显示
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private ImportTemplateField FindField(string fieldName)
        {
            // Linear search that returns the first candidate with an equal FieldName, or null.
            foreach (ImportTemplateField itf in m_lstDataFields)
            {
                if (itf.FieldName == fieldName)
                {
                    return itf;
                }
            }
            return null;
        }

        /// <summary>
        /// Must be called before FillData, GetMTFieldItems or any combo change, since all of them
        /// read treeListRule.
        /// </summary>
        public void Init(NewTreeList tlRule)
        {
            treeListRule = tlRule;
        }

        /// <summary>
        /// 获取MTFieldItem集合
        /// </summary>
        /// <returns></returns>
        public List<MTFieldItem> GetMTFieldItems()
        {
            // One item per edit cell that holds an ImportTemplateField, in column order. Empty
            // cells and the backup text entry produce nothing.
            List<MTFieldItem> lstMTFieldItem = new List<MTFieldItem>();
            for (int i = 0; i < newTreeList1.Columns.Count; i++)
            {
                ImportTemplateField itf = m_EditNode.GetValue(i) as ImportTemplateField;
                MTFieldItem item = new MTFieldItem();
                if (itf != null)
                {
                    item.FieldName = itf.FieldName;
                    item.FieldIsAbsent=false;
                    item.FieldCaption = itf.CaptionName;
                    item.FieldBelongs = itf.FieldBelongs;
                // Defaults used when the field has no rule node: regular Ignore and default "0".
                item.FieldRegular = EnumFieldRegular.Ignore.ToString();
                item.FieldType = itf.FieldType;
                item.FieldDefault = "0"; 

                
                    foreach (TreeListNode node in treeListRule.Nodes)
                    {
                        ImportTemplateField ref_itf = node.Tag as ImportTemplateField;

                        if (ref_itf != null && ref_itf.FieldName == itf.FieldName)
                        {
                            item.FieldRegular = ref_itf.FieldRegular;
                            item.FieldDefault = ref_itf.FieldDefault;

                            // A non-empty rule display in column 1 means a conversion is set, so
                            // the method name is derived from the field name and the field name is
                            // passed as the parameter.
                            if (!string.IsNullOrEmpty(node.GetDisplayText(1)))
                            {
                                item.FieldConvertMethodName = ImportHelper.GetBasePyName(itf.FieldName);
                                item.FieldConvertParameters = itf.FieldName;
                            }

                            if (!string.IsNullOrEmpty(node.GetDisplayText(4)))
                            {
                                string listvalues = "";
                                // GetPyFunName parses the relation text from column 4. The
                                // relation method is only written when both the function name and
                                // its value list come back non-empty, while the raw text is always
                                // kept in FieldRelationInput.
                                string sFunName = ImportHelper.GetPyFunName(node.GetDisplayText(4), out listvalues);
                                if (!string.IsNullOrEmpty(sFunName) && !string.IsNullOrEmpty(listvalues))
                                {
                                    item.FieldRelationMethodName = sFunName;
                                    item.FieldRelationParameters = listvalues;
                                }
                            }
                            item.FieldConvertInput = ref_itf.Rule;
                            item.FieldRelationInput = node.GetDisplayText(4);

                            // Only the first rule node for the field is used.
                            break;
                        }
                    }

                    lstMTFieldItem.Add(item);
                }
            }

            return lstMTFieldItem;
        }



        public void InitData(List<string> lstDatas, List<string> lstTitle, DataTable dt, List<ImportTemplateField> lstImportTemplateFields)
        {
            // Does nothing unless there is at least one split value and at least one data row,
            // leaving earlier state in place.
            if (lstDatas == null || lstDatas.Count <= 0 || dt == null || dt.Rows.Count <= 0)
            {
                return;
            }
            m_lstDataFields = lstImportTemplateFields;
            m_dataTable = dt;
            newTreeList1.BeginUpdate();
            newTreeList1.Nodes.Clear();
            newTreeList1.Columns.Clear();
            List<TreeListColumn> lstCol = new List<TreeListColumn>();
            // One column per split value: the caption is 1-based for display and FieldName is the
            // 0-based index, so three values give captions 1, 2, 3 and field names 0, 1, 2.
            for (int i = 0; i <= lstDatas.Count - 1; i++)
            {
                TreeListColumn col = new TreeListColumn
                {
                    Caption = (i + 1).ToString(),
                    FieldName = i.ToString(),
                    Width = 80,
                    Visible = true,
                    VisibleIndex = i
                };
                col.OptionsColumn.AllowSort = false;
                lstCol.Add(col);
                // Trims the caller's list in place before it becomes the sample row.
                lstDatas[i] = lstDatas[i].Trim();
            }
            newTreeList1.Columns.AddRange(lstCol.ToArray());
            if (lstTitle != null && lstTitle.Count > 0)
            {
                // Title row tagged "T", which the draw handler paints gray.
                newTreeList1.AppendNode(lstTitle.ToArray(), -1, "T");
            }
            m_DataNode = newTreeList1.AppendNode(lstDatas.ToArray(), -1, null);
            // Empty edit row tagged "N"; the cell-edit handler gives only this row the field
            // combo.
            m_EditNode = newTreeList1.AppendNode(new object[] { }, -1, "N");

            newTreeList1.EndUpdate();
            
            // Hooks the editor and drawing handlers, which rely on the "N" and "T" row tags set
            // above.
            newTreeList1.CustomNodeCellEdit += newTreeList1_GetCustomNodeCellEdit;
            newTreeList1.CustomDrawNodeCell += newTreeList1_CustomDrawNodeCell;
        }

        void newTreeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            // Shades the title row so it reads as a header, since InitializeComponent hides the
            // column headers.
            if (e.Node.Tag != null && e.Node.Tag.ToString() =="T")
            {
                e.Appearance.BackColor = Color.LightGray;
            }
        }

        #region 下拉框操作
        /// <summary>
        /// Creates the shared combo once, then refills its items from m_lstDataFields on every
        /// call; with no candidates the previous items remain.
        /// </summary>
        private RepositoryItemComboBox GetCombox()
        {
            if (riicb == null)
            {
                riicb = new RepositoryItemComboBox();
                // Text entry is disabled, so a value can only come from the list.
                riicb.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                riicb.AllowFocused = false;
                riicb.AutoHeight = false;
                this.newTreeList1.RepositoryItems.AddRange(new RepositoryItem[] { riicb });
                // Any change of selection in an edit cell runs r_Modified.
                riicb.Modified += r_Modified;
                riicb.PopupFormSize = new Size(120, 230);
            }
            if (m_lstDataFields != null && m_lstDataFields.Count > 0)
            {
                
                List<ComboBoxItem> lstCbi = new List<ComboBoxItem>();
                bool hasDataBackup = false;
                // All backup fields are folded into one translated text entry at the end. For
                // example, fields A, B(backup) and C(backup) give the items A and the backup text;
                // r_Modified later turns that text into a concrete reserved field.
                foreach (ImportTemplateField f in m_lstDataFields)
                {
                    if (f.IsDataBackup == 1)
                    {
                        hasDataBackup = true;
                    }
                    else
                    {
                        lstCbi.Add(new ComboBoxItem(f));
                    }
                }
                if (hasDataBackup)
                {
                    lstCbi.Add(new ComboBoxItem(LanguageTranslate.GetText("ui_fields_import_data_backup")));
                }
                riicb.Items.Clear();
                riicb.Items.AddRange(lstCbi);
            }
            return riicb;
        }

        private void newTreeList1_GetCustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Node.Tag != null && e.Node.Tag.ToString() == "N")
            {
                RepositoryItemComboBox cb = GetCombox();
                e.RepositoryItem = cb;
            }
            else
            {
                // Rows other than the edit row get a new text editor whose KeyPress handler
                // swallows every keystroke, so cells can be entered but not typed into.
                RepositoryItemTextEdit rr = new RepositoryItemTextEdit();
                rr.KeyPress += rr_KeyPress;
                e.RepositoryItem = rr;
            }
        }

        void rr_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        /// <summary>
        /// 检查
        /// </summary>
        /// <returns></returns>
        public bool Checking()
        {
            // Every column must have a field chosen in the edit row. The first empty one shows a
            // message and returns false; with no columns the result is true.
            for (int i = 0; i < newTreeList1.Columns.Count; i++)
            {
                if (string.IsNullOrEmpty(m_EditNode.GetDisplayText(i)))
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_template_no_rule"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Distinct non-empty values of one data column in first-seen order; rows "a", "", "b", "a"
        /// give [a, b]. Returns null when there is no data.
        /// </summary>
        private List<string> GetDiffrent(int columnIndex)
        {
            if (m_dataTable == null || m_dataTable.Rows == null || m_dataTable.Rows.Count <= 0)
            {
                return null;
            }
            List<string> lstStr = new List<string>();
            foreach (DataRow dr in m_dataTable.Rows)
            {
                string value = dr[columnIndex].ToString();
                if (!string.IsNullOrEmpty(value) && !lstStr.Contains(value))
                {
                    lstStr.Add(value);
                }
            }
            return lstStr;
        }
        /// <summary>
        /// Finds the first column whose chosen field has the same Id and returns that column's
        /// distinct values, or null when the field is not mapped.
        /// </summary>
        public List<string> GetDiffrent(ImportTemplateField itf)
        {
            for (int i = 0; i < newTreeList1.Columns.Count; i++)
            {
                ImportTemplateField curritf = m_EditNode.GetValue(i) as ImportTemplateField;
                if (curritf != null && curritf.Id == itf.Id)
                {
                    return GetDiffrent(i);
                }
            }
            return null;
        }

        /// <summary>
        /// Runs after a combo change in the edit row and reconciles treeListRule with it in two
        /// passes.
        /// </summary>
        void r_Modified(object sender, EventArgs e)
        {
            treeListRule.Focus();
            // First pass, from the end: removes the first rule node whose field is no longer
            // chosen in any column, then stops, so at most one node goes per change.
            for (int i = treeListRule.Nodes.Count - 1; i >= 0; i--)
            {
                ImportTemplateField itf = treeListRule.Nodes[i].Tag as ImportTemplateField;
                if (itf == null)
                {
                    continue;
                }
                bool isExist = false;
                for (int j = 0; j < newTreeList1.Columns.Count; j++)
                {
                    ImportTemplateField lastValue = m_EditNode.GetValue(j) as ImportTemplateField;
                    if (lastValue != null && lastValue.FieldName == itf.FieldName)
                    {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    treeListRule.Nodes.RemoveAt(i);
                    break;
                }
            }
            // Second pass, right to left over the edit row: it fills in reserved fields and adds a
            // rule node for each chosen field that has none.
            for (int i = newTreeList1.Columns.Count; i >= 0; i--)
            {
                ImportTemplateField itf = m_EditNode.GetValue(i) as ImportTemplateField;
                if (m_EditNode.GetValue(i) == null || string.IsNullOrEmpty(m_EditNode.GetValue(i).ToString()))
                {
                    continue;
                }
                // A non-empty value that is not a field is the backup text entry. It is replaced
                // by the next reserved field without a rule node, or left as text and skipped when
                // none remains.
                if (itf == null)
                {
                    itf = FindReserved();
                    if (itf != null)
                    {
                        m_EditNode.SetValue(i, itf);
                    }
                }
                if (itf == null || itf.Id == "Ignored")
                {
                    continue;
                }
                bool isExists = false;
                for (int j = 0; j < treeListRule.Nodes.Count; j++)
                {
                    ImportTemplateField lastItf = treeListRule.Nodes[j].Tag as ImportTemplateField;
                    if (lastItf != null && lastItf.FieldName == itf.FieldName)
                    {
                        isExists = true;
                        break;
                    }
                }
                // A field that already has a rule node keeps it, so its settings are not asked for
                // again.
                if (isExists)
                {
                    continue;
                }

                // Price fields open a modal decimal-places dialog. OK stores its rule, regular and
                // default on the field, while Cancel still adds a node with an empty rule and the
                // Mch regular but leaves the field's stored settings as they were.
                if (ImportHelper.IsPrice(itf))
                {
                    ctlPriceDecimalNum ctl = new ctlPriceDecimalNum();
                    ctl.Init(itf);
                    XtraForm form = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_import_template_no_rule"));
                    form.Size = new Size(410, 220);
                    form.MaximizeBox = false;
                    form.MinimizeBox = false;
                    form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        string regular = ImportHelper.FieldRegularLanguageTranslate(ctl.FieldRegular);
                        if (!string.IsNullOrEmpty(ctl.FieldDefault))
                        {

                            regular = regular + "(" + ctl.FieldDefault + ")";
                        }
                        treeListRule.AppendNode(new object[] { itf.CaptionName, ctl.GetValue(), regular, IconHelper.GetImage("editPicture.png"), "", IconHelper.GetImage("editPicture.png") }, -1, itf);
                        itf.Rule = ctl.GetValue().ToString();
                        itf.FieldRegular = ctl.FieldRegular;
                        itf.FieldDefault = ctl.FieldDefault;
                    }
                    else
                    {
                        string regular = ImportHelper.FieldRegularLanguageTranslate(EnumFieldRegular.Mch.ToString());
                        treeListRule.AppendNode(new object[] { itf.CaptionName, "", regular, IconHelper.GetImage("editPicture.png"), "", IconHelper.GetImage("editPicture.png") }, -1, itf);
                    }
                    form.Dispose();
                }
                else if (itf.Id != "Ignored")
                {
                    //判断是否含有值集，
                    if (ImportHelper.IsHaveBaseRule(itf))
                    {
                        ctllCommonRuleSet ctr = new ctllCommonRuleSet();

                        // For value-set fields IsEnum returns a pair, and the dialog is
                        // initialised with that pair plus the column's distinct data values from
                        // GetDiffrent(i). Otherwise it calls SetRuleRnabled and Init with the
                        // field alone.
                        KeyValuePair<string, string>? pair1 = ImportHelper.IsEnum(itf);

                        if (pair1 == null)
                        {
                            ctr.SetRuleRnabled();
                            ctr.Init(itf);
                        }
                        else
                        {
                            ctr.Init(ImportHelper.IsEnum(itf).Value, GetDiffrent(i), itf);
                        }

                        XtraForm form = CommonMethods.CreateForm(ctr, LanguageTranslate.GetText("ui_import_template_basic_rule"));

                        form.Size = new Size(400, 360);
                        form.MaximizeBox = false;
                        form.MinimizeBox = false;
                        form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                        // OK shows the rule through TransferRule and stores rule, regular and
                        // default on the field. Cancel adds a node with an empty rule, still
                        // showing the dialog's regular and default text without storing them.
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            string regular = ImportHelper.FieldRegularLanguageTranslate(ctr.FieldRegular);
                            if (!string.IsNullOrEmpty(ctr.FieldDefault))
                            {

                                regular = regular + "(" + ImportHelper.GetEnumLanguageTranslate(ctr.FieldDefault, itf) + ")";
                            }
                            treeListRule.AppendNode(new object[] { itf.CaptionName, ImportHelper.TransferRule(ctr.RuleValue, itf), regular, IconHelper.GetImage("editPicture.png"), "", IconHelper.GetImage("editPicture.png") }, -1, itf);
                            itf.Rule = ctr.RuleValue;
                            itf.FieldRegular = ctr.FieldRegular;
                            itf.FieldDefault = ctr.FieldDefault;
                        }
                        else
                        {
                            string regular = ImportHelper.FieldRegularLanguageTranslate(ctr.FieldRegular);
                            if (!string.IsNullOrEmpty(ctr.FieldDefault))
                            {

                                regular = regular + "(" + ImportHelper.GetEnumLanguageTranslate(ctr.FieldDefault, itf) + ")";
                            }
                            treeListRule.AppendNode(new object[] { itf.CaptionName, "", regular, IconHelper.GetImage("editPicture.png"), "", IconHelper.GetImage("editPicture.png") }, -1, itf);
                        }
                        form.Dispose();
                    }
                    else
                    {
                        // Fields without a base rule get the Mch regular directly, with no dialog.
                        string regular = ImportHelper.FieldRegularLanguageTranslate(EnumFieldRegular.Mch.ToString());
                        treeListRule.AppendNode(new object[] { itf.CaptionName, "", regular, IconHelper.GetImage("editPicture.png"), "", IconHelper.GetImage("editPicture.png") }, -1, itf);
                        itf.FieldRegular = EnumFieldRegular.Mch.ToString();
                    }
                }
                else
                {
                    treeListRule.AppendNode(new object[] { itf.CaptionName, "", "", new Bitmap(16, 16), "", new Bitmap(16, 16) }, -1, itf);
                }
            }
        }

        /// <summary>
        /// Returns the first reserved field not yet tagged on any rule node: with reserved A and B,
        /// and A already in the rule list, the result is B. Returns null when none remain or there
        /// are no candidates.
        /// </summary>
        private ImportTemplateField FindReserved()
        {
            if (m_lstDataFields == null)
            {
                return null;
            }
            if (m_lstReserved == null)
            {
                // Filtered only on first use; later changes to m_lstDataFields do not refresh it.
                m_lstReserved = m_lstDataFields.Where(p => p.IsDataBackup == 1).ToList();
            }
            if (m_lstReserved == null || m_lstReserved.Count <= 0)
            {
                return null;
            }
            foreach (ImportTemplateField itf in m_lstReserved)
            {
                bool condition = false;
                foreach (TreeListNode node in treeListRule.Nodes)
                {
                    ImportTemplateField curritf = node.Tag as ImportTemplateField;
                    if (curritf != null && curritf.FieldName == itf.FieldName)
                    {
                        condition = true;
                        break;
                    }
                }
                if (!condition)
                {
                    return itf;
                }
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the group box and hides column headers, indicator and
        /// root. Auto width is off, so the 80-pixel columns scroll sideways.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.newTreeList1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(711, 433);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "groupControl1";
            // 
            // newTreeList1
            // 
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = false;
            this.newTreeList1.Location = new System.Drawing.Point(3, 18);
            this.newTreeList1.Margin = new System.Windows.Forms.Padding(0);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowColumns = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(705, 412);
            this.newTreeList1.TabIndex = 3;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // ctlFieldsSeparate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "ctlFieldsSeparate";
            this.Size = new System.Drawing.Size(711, 433);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
