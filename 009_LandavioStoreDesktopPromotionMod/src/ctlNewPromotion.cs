/*
 * Provides the editor for creating or changing a promotion: its number, its name and a list of
 * detail rows, each typed as a date/time, a condition or a target. Each tree row keeps a
 * PromotionType in column 0, a summary text in column 1 and the detail entity in its Tag. The edit
 * icon opens a sub-editor dialog that fills column 1 and the Tag. Saving runs Checking and the row
 * checks in AddOne, then GetValue builds the Promotion from the text boxes and rows and passes it
 * to MyModule.Instance.InsertOrUpdate before SaveDataEvent fires. Calling FillData after
 * construction switches the control from create mode to edit mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using System.Drawing;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.PromotionModule {
    public partial class ctlNewPromotion : XtraUserControl {
        /// <summary>
        /// Copied into every Promotion that GetValue builds, so the host must set it before the
        /// user saves.
        /// </summary>
        public int FolderNo;
        /// <summary>
        /// Raised only after InsertOrUpdate reports no error, and receives the Promotion that was
        /// saved.
        /// </summary>
        public event SaveDataDelegate SaveDataEvent;
        /// <summary>
        /// Holds the promotion loaded by FillData in edit mode, or the last one built by GetValue;
        /// btnOkAdd_Click resets it to null.
        /// </summary>
        Promotion m_promotion;
        /// <summary>
        /// Stays true until FillData loads a promotion; while true, GetValue always starts from a
        /// new Promotion.
        /// </summary>
        bool m_isNew = true;
        /// <summary>
        /// The designer controls must exist before SetLanguage replaces their captions and before
        /// InitEvent subscribes to them.
        /// </summary>
        public ctlNewPromotion() {
            InitializeComponent();

            SetLanguage();
            InitCombox();
            InitEvent();
            // Check boxes mark the rows that btnDelete_Click removes; they are separate from the
            // tree's multi-row selection.
            this.treeList1.OptionsView.ShowCheckBoxes = true;
            this.treeList1.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            treeList1.SetSortEnable(false);
            // Stays disabled until treeList1_MouseUp finds a checked row.
            btnDelete.Enabled = false;
            Init();
        }

        /// <summary>
        /// Adds one placeholder row for each detail type, with empty content and the edit icon.
        /// AddOne rejects any row whose content is empty, so every placeholder must be filled
        /// through its dialog or deleted before saving.
        /// </summary>
        private void Init() {
            PromotionType type3;
            PromotionType type2;
            PromotionType type = new PromotionType();
            type.Caption = LanguageTranslate.GetText("ui_promotion_date_time");
            type.Name = "DateTime";
            type3 = type;
            treeList1.AppendNode(new object[] { type3, "", IconHelper.GetImage("editPicture.png") }, -1, null);
            type = new PromotionType();
            type.Caption = LanguageTranslate.GetText("ui_promotion_condition");
            type.Name = "Condition";
            type2 = type;
            treeList1.AppendNode(new object[] { type2, "", IconHelper.GetImage("editPicture.png") }, -1, null);
            type = new PromotionType();
            type.Caption = LanguageTranslate.GetText("ui_promotion_target");
            type.Name = "Target";
            PromotionType type1 = type;
            treeList1.AppendNode(new object[] { type1, "", IconHelper.GetImage("editPicture.png") }, -1, null);


        }

        /// <summary>
        /// Runs the parameterless constructor first, then uses the field list only to set up
        /// validation. A null or empty list leaves both text boxes with their defaults.
        /// </summary>
        public ctlNewPromotion(List<DataFields> lstDataFields)
            : this() {
            if (lstDataFields == null || lstDataFields.Count <= 0) {
                return;
            }


            // Only entries named PromotionNo and PromotionName are used; any other field in the
            // list is ignored.
            foreach (var field in lstDataFields) {
                if (field.FieldName == "PromotionNo") {
                    txtPromotionNo.Init(field.ValidationInfo);
                    txtPromotionNo.SetTag(field);
                } else if (field.FieldName == "PromotionName") {
                    txtDescription.Init(field.ValidationInfo);
                    txtDescription.SetTag(field);
                }
            }
        }

        /// <summary>
        /// Switches the control to edit mode. It reloads the promotion by Id instead of using the
        /// object that was passed in, so the rows show stored data.
        /// </summary>
        public void FillData(Promotion data) {
            if (data == null) {
                return;
            }

            // The number is made read-only before the reload. A failed reload returns early and
            // leaves it read-only while the control is still in create mode.
            txtPromotionNo.Properties.ReadOnly = true;
            string strResult = "";
            data = MyModule.Instance.LoadById(data.Id, out strResult);
            if (data == null) {
                return;
            }

            // Edit mode hides Save and New, because that button would clear the form and start a
            // new promotion.
            m_isNew = false;
            btnOkAdd.Visible = false;
            m_promotion = data;
            txtPromotionNo.Text = m_promotion.PromotionNo.ToString();
            txtDescription.Text = m_promotion.PromotionName;

            // Removes the three placeholder rows that Init added, so the tree shows only stored
            // details.
            treeList1.Nodes.Clear();

            string context = "";
            PromotionType type1;
            PromotionType type2;

            PromotionType type3;

            DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode;

            DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode1;
            DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode2;

            if (m_promotion.PromotionDatetimes != null && m_promotion.PromotionDatetimes.Count > 0) {
                foreach (var item in m_promotion.PromotionDatetimes) {
                    // The summary is written as StartDate-EndDate(TimeSlot), the same format the
                    // date/time dialog path writes in repositoryItemPictureEdit5_Click.
                    context = item.StartDate + "-" + item.EndDate + "(" + item.TimeSlot + ")";
                    type2 = new PromotionType();
                    type2.Caption = LanguageTranslate.GetText("ui_promotion_date_time");
                    type2.Name = "DateTime";
                    type1 = type2;
                    treeListNode = treeList1.AppendNode(new object[] { type1, context, IconHelper.GetImage("editPicture.png") }, -1, null);
                    // The Tag keeps the stored entity, so GetValue can collect it again and the
                    // edit dialog can open with its values.
                    treeListNode.Tag = item;
                }
            }

            if (m_promotion.PromotionConditions != null && m_promotion.PromotionConditions.Count > 0) {
                foreach (var item in m_promotion.PromotionConditions) {
                    // The condition summary is the condition type text followed by the value type
                    // text and the formatted value in parentheses, for example
                    // TypeText(ValueTypeText+Value).
                    context = EnumOperator.GetSingleResEnum<PromotionConditionTargetTypeEnum>(new PromotionConditionTargetTypeEnum(), item.ConditionType);
                    context = context + "(" + EnumOperator.GetSingleResEnum<PromotionConditionValueTypeEnum>(new PromotionConditionValueTypeEnum(), item.ConditionValueType) + PromotionHelper.GetConditionValue(item.ConditionValue, item.ConditionValueType);
                    context = context + ")";
                    type3 = new PromotionType();
                    type3.Caption = LanguageTranslate.GetText("ui_promotion_condition");
                    type3.Name = "Condition";
                    type2 = type3;
                    treeListNode1 = treeList1.AppendNode(new object[] { type2, context, IconHelper.GetImage("editPicture.png") }, -1, null);

                    treeListNode1.Tag = item;
                }
            }

            if (m_promotion.PromotionTargets != null && m_promotion.PromotionTargets.Count > 0) {
                foreach (var item in m_promotion.PromotionTargets) {
                    // Targets use the same enum that conditions use for their type, with their own
                    // value type enum and value formatter.
                    context = EnumOperator.GetSingleResEnum<PromotionConditionTargetTypeEnum>(new PromotionConditionTargetTypeEnum(), item.TargetType);
                    context = context + "(" + EnumOperator.GetSingleResEnum<PromotionTargetValueTypeEnum>(new PromotionTargetValueTypeEnum(), item.TargetValueType) + PromotionHelper.GetTargetValue(item.TargetValue, item.TargetValueType);
                    context = context + ")";
                    type3 = new PromotionType();
                    type3.Caption = LanguageTranslate.GetText("ui_promotion_target");
                    type3.Name = "Target";
                    type2 = type3;
                    treeListNode2 = treeList1.AppendNode(new object[] { type2, context, IconHelper.GetImage("editPicture.png") }, -1, null);
                    treeListNode2.Tag = item;
                }
            }
        }

        /// <summary>
        /// Runs when the type combo in column 0 changes. It scans every row, not only the edited
        /// one, and clears content and Tag wherever the Tag no longer matches the row's type.
        /// </summary>
        private void combox_Modified(object sender, EventArgs e) {
            // Focus moves to the user control before the rows are read.
            this.Focus();
            PromotionType tmp;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in this.treeList1.Nodes) {
                tmp = item.GetValue(0) as PromotionType;

                // Types are matched by Name and not by reference, because Init, FillData and
                // InitCombox each create their own PromotionType instances.
                if (tmp != null && !string.IsNullOrEmpty(item.GetDisplayText(1))) {
                    if (tmp.Name == "DateTime") {
                        if (item.Tag as PromotionDatetime == null) {
                            item.SetValue(1, "");
                            item.Tag = null;
                        }
                    } else if (tmp.Name == "Condition") {
                        // Example: a row that held a PromotionCondition and is switched to Target
                        // fails the PromotionTarget cast, so its summary and Tag are cleared and
                        // the user must edit it again.
                        if (item.Tag as PromotionCondition == null) {
                            item.SetValue(1, "");
                            item.Tag = null;
                        }
                    } else if (tmp.Name == "Target") {
                        if (item.Tag as PromotionTarget == null) {
                            item.SetValue(1, "");
                            item.Tag = null;
                        }

                    }
                }
            }
        }
        /// <summary>
        /// 初始化combox的数据源
        /// </summary>
        public void InitCombox() {
            // With the text editor disabled, the user can only pick one of the three listed types,
            // so column 0 keeps a PromotionType or the empty string set by btnAdd_Click.
            combox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            combox.AllowFocused = false;
            combox.AutoHeight = false;

            var list = new List<PromotionType>();
            list.Add(new PromotionType { Caption = LanguageTranslate.GetText("ui_promotion_date_time"), Name = "DateTime" });
            list.Add(new PromotionType { Caption = LanguageTranslate.GetText("ui_promotion_condition"), Name = "Condition" });
            list.Add(new PromotionType { Caption = LanguageTranslate.GetText("ui_promotion_target"), Name = "Target" });
            combox.Items.AddRange(list);

            combox.Modified += new EventHandler(combox_Modified);

        }

        /// <summary>
        /// Builds the Promotion to save from the current input. In edit mode it reuses the loaded
        /// object, so its Id and any fields this method does not set carry over.
        /// </summary>
        public Promotion GetValue() {
            if (m_promotion == null || m_isNew) {
                m_promotion = new Promotion();
            }

            m_promotion.FolderNo = this.FolderNo;
            int numbers = 0;
            // Text that is not a number leaves numbers at 0, so the promotion number becomes 0.
            int.TryParse(txtPromotionNo.Text, out numbers);
            m_promotion.PromotionNo = numbers;

            m_promotion.PromotionName = txtDescription.Text;

            // The three child lists are rebuilt from the tree each time, so deleted rows drop out
            // and only rows whose Tag matches their type are saved.
            m_promotion.PromotionConditions = new List<PromotionCondition>();
            m_promotion.PromotionDatetimes = new List<PromotionDatetime>();
            m_promotion.PromotionTargets = new List<PromotionTarget>();
            PromotionType type;
            PromotionDatetime datetime;
            PromotionCondition condition;
            PromotionTarget target;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in treeList1.Nodes) {
                type = item.GetValue(0) as PromotionType;
                if (type != null) {
                    if (type.Name == "DateTime") {
                        datetime = item.Tag as PromotionDatetime;
                        if (datetime != null) {
                            // Each child's Id is cleared and its back-reference is pointed at this
                            // promotion before it is added.
                            datetime.Id = null;
                            datetime.Promotion = m_promotion;
                            m_promotion.PromotionDatetimes.Add(datetime);
                        }
                    }

                    if (type.Name == "Condition") {
                        condition = item.Tag as PromotionCondition;
                        if (condition != null) {
                            condition.Id = null;
                            condition.Promotion = m_promotion;
                            m_promotion.PromotionConditions.Add(condition);
                        }
                    }

                    if (type.Name == "Target") {
                        target = item.Tag as PromotionTarget;
                        if (target != null) {
                            target.Id = null;
                            target.Promotion = m_promotion;
                            m_promotion.PromotionTargets.Add(target);
                        }
                    }
                }

            }
            // One timestamp is shared by the create and modify times. Creator and creation time
            // are set only while the promotion has no Id, that is, when it has not been loaded
            // from storage.
            DateTime dt = DateTime.Now;
            if (string.IsNullOrEmpty(m_promotion.Id)) {
                m_promotion.Creator = CurrentUser.Id;
                m_promotion.CDatetime = dt;
            }
            m_promotion.MDatetime = dt;
            m_promotion.Modifier = CurrentUser.Id;
            // A fixed zone id and zero location values are written on every save, whatever was
            // loaded.
            m_promotion.Zone = new Zone { Id = "NA" };
            m_promotion.CLocation = 0;
            m_promotion.MLocation = 0;
            return m_promotion;

        }

        /// <summary>
        /// Validates both text boxes so that each can record its own error note, then focuses the
        /// first one that failed. ErrorNote.ClearAllNotes runs first so notes from an earlier
        /// attempt do not remain.
        /// </summary>
        private bool Checking() {
            ErrorNote.ClearAllNotes();
            Control c = null;

            if (!txtPromotionNo.ValidateData()) {
                if (c == null)
                    c = txtPromotionNo;

            }

            if (!txtDescription.ValidateData()) {
                if (c == null)
                    c = txtDescription;

            }

            if (c != null) {
                c.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hooks every handler in one place. The constructor calls it once, so each event has
        /// exactly one subscription from this control.
        /// </summary>
        private void InitEvent() {
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnOkAdd.Click += new EventHandler(btnOkAdd_Click);
            repositoryItemPictureEdit5.Click += new EventHandler(repositoryItemPictureEdit5_Click);

            treeList1.MouseUp += new MouseEventHandler(treeList1_MouseUp);
            treeList1.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(treeList1_CustomNodeCellEdit);
        }

        /// <summary>
        /// Supplies a text editor for the content column whose key presses are swallowed, so that
        /// text comes only from the sub-editor dialogs. A new repository item is created each time
        /// the editor for a content cell is requested.
        /// </summary>
        private void treeList1_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e) {
            if (e.Column.FieldName == "Context") {
                RepositoryItemTextEdit t = new RepositoryItemTextEdit();
                t.KeyPress += new KeyPressEventHandler(rr_KeyPress);
                e.RepositoryItem = t;
            }
        }

        private void rr_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// Enables Delete only when at least one top-level row is checked. It ignores its
        /// arguments, which lets btnDelete_Click call it with nulls after removing rows.
        /// </summary>
        private void treeList1_MouseUp(object sender, MouseEventArgs e) {
            bool flag = false;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in this.treeList1.Nodes) {
                if (item.Checked) {
                    flag = true;
                }
            }
            btnDelete.Enabled = flag;
        }

        /// <summary>
        /// Opens the sub-editor that matches the type of the first selected row. Multi-select is
        /// on, so Selection[0] is the first selected row, which may differ from the row whose icon
        /// was clicked.
        /// </summary>
        private void repositoryItemPictureEdit5_Click(object sender, EventArgs e) {
            PromotionType tmpPromotionDetailType3 = this.treeList1.Selection[0].GetValue(0) as PromotionType;

            // Rows added by btnAdd_Click hold an empty string in column 0, so the cast yields null
            // until a type is chosen.
            if (tmpPromotionDetailType3 == null) {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_promotion_type"), CommonText.GetCommonText(TextType.Note), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (tmpPromotionDetailType3.Name == "DateTime") {
                ctlNewPromotionTime ctl = new ctlNewPromotionTime();
                PromotionDatetime data = this.treeList1.Selection[0].Tag as PromotionDatetime;
                // An existing entity in the Tag preloads the dialog; a placeholder row opens it
                // empty.
                if (data != null) {
                    ctl.FillData(data);
                }
                XtraForm form = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_promotion_form_date_time"));
                form.Size = new System.Drawing.Size(350, 400);
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                // Only an OK result writes back the summary and the new entity. A cancelled dialog
                // leaves the row as it was, and the form is disposed in both cases.
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    PromotionDatetime tmpPrint = ctl.GetValue();
                    string context = tmpPrint.StartDate + "-" + tmpPrint.EndDate + "(" + tmpPrint.TimeSlot + ")";

                    this.treeList1.Selection[0].SetValue(1, context);
                    this.treeList1.Selection[0].Tag = tmpPrint;
                }
                form.Dispose();
            }

            if (tmpPromotionDetailType3.Name == "Condition") {
                ctlNewCondition ctl = new ctlNewCondition();
                PromotionCondition data = this.treeList1.Selection[0].Tag as PromotionCondition;
                if (data != null) {
                    ctl.FillData(data);
                }
                XtraForm form = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_promotion_form_condition"));
                form.Size = new System.Drawing.Size(500, 400);
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    PromotionCondition tmpPrint = ctl.GetValue();
                    string context = EnumOperator.GetSingleResEnum<PromotionConditionTargetTypeEnum>(new PromotionConditionTargetTypeEnum(), tmpPrint.ConditionType);
                    context = context + "(" + EnumOperator.GetSingleResEnum<PromotionConditionValueTypeEnum>(new PromotionConditionValueTypeEnum(), tmpPrint.ConditionValueType) + PromotionHelper.GetConditionValue(tmpPrint.ConditionValue, tmpPrint.ConditionValueType);
                    context = context + ")";

                    this.treeList1.Selection[0].SetValue(1, context);
                    this.treeList1.Selection[0].Tag = tmpPrint;
                }
                form.Dispose();
            }

            if (tmpPromotionDetailType3.Name == "Target") {
                ctlNewTarget ctl = new ctlNewTarget();
                PromotionTarget data = this.treeList1.Selection[0].Tag as PromotionTarget;
                if (data != null) {
                    ctl.FillData(data);
                }
                XtraForm form = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_promotion_form_target"));
                form.Size = new System.Drawing.Size(500, 400);
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    PromotionTarget tmpPrint = ctl.GetValue();
                    string context = EnumOperator.GetSingleResEnum<PromotionConditionTargetTypeEnum>(new PromotionConditionTargetTypeEnum(), tmpPrint.TargetType);
                    context = context + "(" + EnumOperator.GetSingleResEnum<PromotionTargetValueTypeEnum>(new PromotionTargetValueTypeEnum(), tmpPrint.TargetValueType) + PromotionHelper.GetTargetValue(tmpPrint.TargetValue, tmpPrint.TargetValueType);
                    context = context + ")";

                    this.treeList1.Selection[0].SetValue(1, context);
                    this.treeList1.Selection[0].Tag = tmpPrint;
                }
                form.Dispose();
            }
        }

        /// <summary>
        /// After a successful save, resets the form for the next promotion: it clears the text,
        /// restores the three placeholder rows and drops m_promotion. m_isNew stays true, so
        /// GetValue builds a new object next time.
        /// </summary>
        private void btnOkAdd_Click(object sender, EventArgs e) {
            if (AddOne()) {
                txtPromotionNo.Text = "";
                txtDescription.Text = "";

                this.treeList1.Nodes.Clear();
                Init();

                m_promotion = null;

                txtPromotionNo.Focus();
            }
        }

        /// <summary>
        /// Saves the promotion and reports whether it worked. It checks the text fields, then
        /// requires at least one row, non-empty content in every row, at least one date/time and at
        /// least one target. Conditions are optional.
        /// </summary>
        private bool AddOne() {
            if (!Checking())
                return false;

            if (treeList1.Nodes.Count <= 0) {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_promotion_details"), CommonText.GetCommonText(TextType.Note), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }

            bool hasTime = false;
            bool hasTarget = false;
            for (int i = 0; i < treeList1.Nodes.Count; i++) {
                if (string.IsNullOrEmpty(treeList1.Nodes[i].GetDisplayText(1))) {
                    // The row number shown is one-based: an empty third row appends 3 to the
                    // message.
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_template_basic_rule_empty") + (i + 1) + "", CommonText.GetCommonText(TextType.Note), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return false;
                }

                // Only the Tag type counts here. The row type in column 0 is not compared again
                // because combox_Modified clears the Tag whenever the two disagree.
                if (treeList1.Nodes[i].Tag is PromotionDatetime) {
                    hasTime = true;
                } else if (treeList1.Nodes[i].Tag is PromotionTarget) {
                    hasTarget = true;
                }
            }

            if (!hasTime) {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_promotion_null_date_time"), CommonText.GetCommonText(TextType.Note), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }

            if (!hasTarget) {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_promotion_null_target"), CommonText.GetCommonText(TextType.Note), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }

            var data = GetValue();
            string strResult = "";
            // A non-empty strResult is treated as failure. It is shown to the user, and neither
            // SaveDataEvent nor the success tip follows.
            MyModule.Instance.InsertOrUpdate(data, out strResult);
            if (!string.IsNullOrEmpty(strResult)) {
                XtraMessageBox.Show(strResult, CommonText.GetCommonText(TextType.Note), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }

            if (SaveDataEvent != null) {
                SaveDataEvent(data);
            }
            MyModule.Instance.SendNotification("SHOW_TIP", CommonText.GetCommonText(TextType.SaveSuccess));
            return true;
        }

        /// <summary>
        /// Saves and then sets DialogResult.OK on the host form, which closes a modal dialog. A
        /// failed save keeps the form open with the input intact.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            if (!AddOne()) {
                return;
            }

            FindForm().DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            FindForm().Close();
        }

        /// <summary>
        /// Removes every checked row. It walks backward so that RemoveAt does not shift the indexes
        /// of rows not yet visited, and it batches the changes between BeginUpdate and EndUpdate.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            this.treeList1.BeginUpdate();
            for (int i = this.treeList1.Nodes.Count - 1; i >= 0; i--) {
                if (this.treeList1.Nodes[i].Checked) {
                    this.treeList1.Nodes.RemoveAt(i);
                }
            }
            this.treeList1.EndUpdate();
            // Re-evaluates the Delete button, which is disabled once no checked rows remain.
            treeList1_MouseUp(null, null);
        }

        /// <summary>
        /// Appends a row with no type and no content. The user must pick a type in column 0 and
        /// then fill the row through the edit icon, or AddOne rejects it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            this.treeList1.AppendNode(new object[] { "", "", IconHelper.GetImage("editPicture.png") }, -1, null);
        }
        /// <summary>
        /// Replaces the fixed designer captions with translated text for labels, buttons, the group
        /// title and the three column headers.
        /// </summary>
        private void SetLanguage() {
            lblPromotionNo.Text = LanguageTranslate.GetText("ui_fields_promotion_no");
            lblDescription.Text = LanguageTranslate.GetText("ui_fields_promotion_name");

            btnOkAdd.Text = LanguageTranslate.GetText("ui_common_savenew");
            btnOK.Text = LanguageTranslate.GetText("ui_common_ok");
            btnCancel.Text = LanguageTranslate.GetText("ui_common_quit");
            btnDelete.Text = LanguageTranslate.GetText("ui_common_delete");
            btnAdd.Text = LanguageTranslate.GetText("ui_common_append");
            groupControl1.Text = LanguageTranslate.GetText("ui_promotion_details");

            this.treeListColumn1.Caption = LanguageTranslate.GetText("ui_fields_folder_content_type");
            this.treeListColumn2.Caption = LanguageTranslate.GetText("ui_promotion_content");
            this.treeListColumn3.Caption = LanguageTranslate.GetText("ui_common_edit");

        }
    }
}
