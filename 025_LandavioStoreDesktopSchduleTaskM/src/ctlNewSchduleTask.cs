/*
 * Edits one group schedule task in a single window. The left group holds the number, name, trigger
 * type, start time and the settings of the chosen trigger; the right group holds an ordered list
 * of sub-tasks. Sub-tasks are kept in m_lstSubTasks as plain objects of five entity types. Add,
 * edit and delete change that list, and RefreshSubTasks then redraws the list box from it, so list
 * and box positions stay equal. FillData loads a stored task into the controls; GetValue builds a
 * Task back from them. OK runs Checking, then Save, which writes through MyModule and sends an ADD
 * or EDIT notification, then raises SaveDataEvent and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    /// <summary>
    /// 新建/编辑定时任务: the task number and name, its trigger (once, every n days, days of the week,
    /// days of chosen months, or a file / FTP file), and its ordered sub-tasks, each edited in its
    /// own panel. OK saves the task through MyModule and tells the task service about it.
    /// </summary>
    public class ctlNewSchduleTask : XtraUserControl
    {
        /// <summary>
        /// Raised with the saved task after OK.
        /// </summary>
        public event SaveDataDelegate SaveDataEvent;

        /// <summary>
        /// The task being edited. It is null until FillData gets a task or a Save succeeds. When
        /// set, GetValue writes into this same object rather than a copy.
        /// </summary>
        private Task m_task = null;
        /// <summary>
        /// Sub-tasks of any of the five entity types, in execution order. The position here becomes
        /// the SubTaskIndex that GetValue assigns, and it is also the position of the sub-task's
        /// line in lbSubTasks.
        /// </summary>
        private List<object> m_lstSubTasks = new List<object>();

        public ctlNewSchduleTask()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the labels and buttons it sets texts on are
            // created there.
            SetLanguage();
            txtTaskNo.SetNumberText(1, 99999999, 0);
            txtTaskName.Properties.MaxLength = 50;
            // Enum.GetValues yields values in ascending order. The combo index is later cast
            // straight to TaskTriggerTypeEnum and stored as TriggerType, so index and value agree
            // only while the enum values run 0, 1, 2 and so on.
            foreach (TaskTriggerTypeEnum trigger in Enum.GetValues(typeof(TaskTriggerTypeEnum)))
            {
                cbeTrigger.Properties.Items.Add(trigger);
            }
            // If either MyModule.Instance or its result is null, the type combo stays empty and
            // Add does nothing.
            List<GroupSubTaskType> lstTypes = MyModule.Instance == null ? null : MyModule.Instance.GetAllGroupSubTaskType();
            if (lstTypes != null)
            {
                cbeSubTaskType.Properties.Items.AddRange(lstTypes);
            }
            dteStart.EditValue = DateTime.Today.AddDays(1);
            cbeTrigger.SelectedIndexChanged += new EventHandler(cbeTrigger_SelectedIndexChanged);
            cbeTrigger.SelectedIndex = (int)TaskTriggerTypeEnum.Daily;
            // Called directly so that the visible trigger panels match Daily even when setting
            // SelectedIndex raised no change event.
            cbeTrigger_SelectedIndexChanged(null, null);
            btnAddSub.Click += new EventHandler(btnAddSub_Click);
            btnEditSub.Click += new EventHandler(btnEditSub_Click);
            btnDeleteSub.Click += new EventHandler(btnDeleteSub_Click);
            // Double-clicking a line opens the same editor as the Edit button.
            lbSubTasks.DoubleClick += new EventHandler(btnEditSub_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        #region 数据
        /// <summary>
        /// Loads a stored task for editing: its fields, trigger and sub-tasks in SubTaskIndex order.
        /// </summary>
        public void FillData(Task task)
        {
            // A null task leaves the control in its new-task state.
            if (task == null) return;
            m_task = task;
            txtTaskNo.Text = task.TaskNo.ToString();
            txtTaskName.Text = task.TaskName;
            cbeTrigger.SelectedIndex = task.TriggerType;
            // The start time is taken from ScheduleStartDate, else FixedDatetime, else tomorrow.
            dteStart.EditValue = task.ScheduleStartDate ?? task.FixedDatetime ?? DateTime.Today.AddDays(1);
            // Every trigger picker is filled whatever the trigger type, but GetValue reads back
            // only the one for the chosen trigger.
            ctlByDay1.DaysCount = task.EveryDays;
            ctlWeekSelect1.SelectDates = task.DaysOfWeek;
            ctlMonthSelect1.SelectMonths = task.Months;
            ctlDaySelect1.SelectDays = task.DaysOfMonth;
            if (task.TriggerType == (int)TaskTriggerTypeEnum.FileChange)
            {
                ctlTrigByFile1.FillData(task);
            }
            // Merges the five collections into pairs keyed by SubTaskIndex and sorts them. For
            // example, a transmission at 0, an import at 2 and a cleanup at 1 give [transmission,
            // cleanup, import]. OrderBy is stable, so equal indexes keep collection order:
            // transmissions first, then imports, and so on.
            m_lstSubTasks = task.TaskTransmissions.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p))
                .Concat(task.TaskImports.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                .Concat(task.TaskTraceCleanups.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                .Concat(task.TaskCustomizeds.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                .Concat(task.TaskScaleStatusChecks.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                .OrderBy(p => p.Key).Select(p => p.Value).ToList();
            RefreshSubTasks();
        }

        /// <summary>
        /// The task as the dialog shows it: the edited task (one without an id becomes a new enabled,
        /// scheduled group task) with the trigger fields of the chosen trigger and the sub-tasks numbered in list order (the
        /// DAO writes their summary into SubTasks).
        /// </summary>
        public Task GetValue()
        {
            // Editing reuses the loaded instance, so its id and other stored fields carry over.
            Task task = m_task ?? new Task();
            // The defaults below apply only to a task without an id. An edited task keeps its
            // stored flags, creator and creation time.
            if (string.IsNullOrEmpty(task.Id))
            {
                task.TaskType = TaskTypeEnum.GROUP_TASK.ToString();
                task.IsSystem = 0;
                task.IsScheduled = 1;
                task.IsDistributed = 0;
                task.IsEnabled = 1;
                task.TaskSource = (int)TaskSourceEnum.MannualSchuduled;
                task.ResumeStrategy = 1;
                task.Creator = CurrentUser.Id;
                task.CDatetime = DateTime.Now;
            }
            // Checking has already required a non-empty number before Save calls this.
            task.TaskNo = int.Parse(txtTaskNo.Text);
            task.TaskName = txtTaskName.Text;
            // The combo index is stored as the trigger type; FillData sets it back the same way.
            task.TriggerType = cbeTrigger.SelectedIndex;
            task.ExecMode = (int)ExecModeEnum.SINGLE;
            task.Modifier = CurrentUser.Id;
            task.MDatetime = DateTime.Now;
            // The cast needs a DateTime value; Checking rejects anything else.
            DateTime start = (DateTime)dteStart.EditValue;
            task.ScheduleStartDate = start;
            task.ScheduleEndType = (int)ScheduleEndTypeEnum.NoEnd;
            // Each trigger field keeps a value only for its own trigger and is nulled otherwise.
            // For example, switching Weekly to Monthly clears the stored DaysOfWeek.
            task.FixedDatetime = task.TriggerType == (int)TaskTriggerTypeEnum.Once ? (DateTime?)start : null;
            task.EveryDays = task.TriggerType == (int)TaskTriggerTypeEnum.Daily ? ctlByDay1.DaysCount : null;
            task.DaysOfWeek = task.TriggerType == (int)TaskTriggerTypeEnum.Weekly ? ctlWeekSelect1.SelectDates : null;
            task.Months = task.TriggerType == (int)TaskTriggerTypeEnum.Monthly ? ctlMonthSelect1.SelectMonths : null;
            task.DaysOfMonth = task.TriggerType == (int)TaskTriggerTypeEnum.Monthly ? ctlDaySelect1.SelectDays : null;
            task.MonthsDateType = task.TriggerType == (int)TaskTriggerTypeEnum.Monthly ? (int?)MonthsDateTypeEnum.MonthDate : null;
            // Enabled time-based tasks first run at the start time. File-change tasks get no next
            // run time.
            task.NextExecTime = task.IsEnabled == 1 && task.TriggerType != (int)TaskTriggerTypeEnum.FileChange ? (DateTime?)start : null;
            if (task.TriggerType == (int)TaskTriggerTypeEnum.FileChange)
            {
                // The file-trigger panel writes its own settings straight into the task.
                ctlTrigByFile1.GetValue(task);
            }
            // Fresh lists replace the old collections, so a deleted sub-task is no longer
            // referenced by the task.
            task.TaskTransmissions = new List<TaskTransmission>();
            task.TaskImports = new List<TaskImport>();
            task.TaskTraceCleanups = new List<TaskTraceCleanup>();
            task.TaskCustomizeds = new List<TaskCustomized>();
            task.TaskScaleStatusChecks = new List<TaskScaleStatusCheck>();
            // Renumbers from 0 in list order and gives each sub-task a back-reference to the task.
            // Each check below is a separate if, but a sub-task object is only ever one of the
            // five types.
            for (int i = 0; i < m_lstSubTasks.Count; i++)
            {
                object sub = m_lstSubTasks[i];
                if (sub is TaskTransmission) { ((TaskTransmission)sub).SubTaskIndex = i; ((TaskTransmission)sub).Task = task; task.TaskTransmissions.Add((TaskTransmission)sub); }
                if (sub is TaskImport) { ((TaskImport)sub).SubTaskIndex = i; ((TaskImport)sub).Task = task; task.TaskImports.Add((TaskImport)sub); }
                if (sub is TaskTraceCleanup) { ((TaskTraceCleanup)sub).SubTaskIndex = i; ((TaskTraceCleanup)sub).Task = task; task.TaskTraceCleanups.Add((TaskTraceCleanup)sub); }
                if (sub is TaskCustomized) { ((TaskCustomized)sub).SubTaskIndex = i; ((TaskCustomized)sub).Task = task; task.TaskCustomizeds.Add((TaskCustomized)sub); }
                if (sub is TaskScaleStatusCheck) { ((TaskScaleStatusCheck)sub).SubTaskIndex = i; ((TaskScaleStatusCheck)sub).Task = task; task.TaskScaleStatusChecks.Add((TaskScaleStatusCheck)sub); }
            }
            return task;
        }
        #endregion

        #region 子任务
        /// <summary>
        /// Send, retrieve, delete and clear-and-send are transmissions told apart by TransType and
        /// IsClear; the other kinds have their own entity.
        /// </summary>
        private static SubTaskTypeEnum GetSubTaskType(object sub)
        {
            TaskTransmission trans = sub as TaskTransmission;
            if (trans != null)
            {
                // Retrieve and Delete are decided by TransType alone. Anything else is a send,
                // split by IsClear: for example, IsClear 1 gives SCALE_DELETESEND.
                if (trans.TransType == (int)TransmissionTypeEnum.Retrieve) return SubTaskTypeEnum.SCALE_RETRIEVE;
                if (trans.TransType == (int)TransmissionTypeEnum.Delete) return SubTaskTypeEnum.SCALE_DELETE;
                return trans.IsClear == 1 ? SubTaskTypeEnum.SCALE_DELETESEND : SubTaskTypeEnum.SCALE_TRANSMISSION;
            }
            if (sub is TaskImport) return SubTaskTypeEnum.DATA_IMPORT;
            if (sub is TaskTraceCleanup) return SubTaskTypeEnum.TRACE_CLEANUP;
            if (sub is TaskCustomized) return SubTaskTypeEnum.CUSTOMIZED_COMMAND;
            // Any object that is none of the types above is treated as a status check.
            return SubTaskTypeEnum.SCALE_STATUS_CHECK;
        }

        private void RefreshSubTasks()
        {
            // The whole list is rebuilt, so box positions always match m_lstSubTasks.
            lbSubTasks.Items.Clear();
            for (int i = 0; i < m_lstSubTasks.Count; i++)
            {
                object sub = m_lstSubTasks[i];
                // Display numbers start at 1 while SubTaskIndex starts at 0. The second item shows
                // as "2. " followed by its translated type name.
                string text = (i + 1) + ". " + LanguageTranslate.GetText(EnumOperator.GetSingleEnumDesc<SubTaskTypeEnum>(SubTaskTypeEnum.DATA_IMPORT, GetSubTaskType(sub).ToString()));
                TaskTransmission trans = sub as TaskTransmission;
                if (trans != null)
                {
                    // Transmissions add the data types from the ContentInfo JSON, then an arrow
                    // and the comma-joined scale ids from Scales.
                    text += "  " + string.Join(",", JsonConvert.DeserializeObject<List<ContentInfoDto>>(trans.ContentInfo).Select(p => p.DataType)) + "  → " + trans.Scales;
                }
                if (sub is TaskCustomized)
                {
                    text += "  " + ((TaskCustomized)sub).ExecutablePath;
                }
                lbSubTasks.Items.Add(text);
            }
        }

        void btnAddSub_Click(object sender, EventArgs e)
        {
            GroupSubTaskType type = cbeSubTaskType.SelectedItem as GroupSubTaskType;
            if (type == null) return;
            SubTaskTypeEnum kind;
            // The chosen GroupSubTaskType's Id must parse as a SubTaskTypeEnum name; if it does
            // not, nothing is added.
            if (!Enum.TryParse(type.Id, out kind)) return;
            object sub = null;
            // Plain send and clear-and-send share the Send type and differ only in IsClear, 0 or
            // 1.
            if (kind == SubTaskTypeEnum.SCALE_TRANSMISSION || kind == SubTaskTypeEnum.SCALE_DELETESEND)
                sub = new TaskTransmission() { TransType = (int)TransmissionTypeEnum.Send, IsClear = (short)(kind == SubTaskTypeEnum.SCALE_DELETESEND ? 1 : 0) };
            else if (kind == SubTaskTypeEnum.SCALE_RETRIEVE)
                sub = new TaskTransmission() { TransType = (int)TransmissionTypeEnum.Retrieve };
            else if (kind == SubTaskTypeEnum.SCALE_DELETE)
                sub = new TaskTransmission() { TransType = (int)TransmissionTypeEnum.Delete };
            else if (kind == SubTaskTypeEnum.DATA_IMPORT)
                sub = new TaskImport();
            else if (kind == SubTaskTypeEnum.TRACE_CLEANUP)
                sub = new TaskTraceCleanup();
            else if (kind == SubTaskTypeEnum.CUSTOMIZED_COMMAND)
                sub = new TaskCustomized();
            else if (kind == SubTaskTypeEnum.SCALE_STATUS_CHECK)
                sub = new TaskScaleStatusCheck();
            if (sub == null) return;
            // A cancelled editor returns null, and the sub-task is then not added.
            sub = EditSubTask(sub, true);
            if (sub == null) return;
            m_lstSubTasks.Add(sub);
            RefreshSubTasks();
        }

        void btnEditSub_Click(object sender, EventArgs e)
        {
            // The selected box index also indexes m_lstSubTasks, because RefreshSubTasks builds
            // both in the same order.
            int index = lbSubTasks.SelectedIndex;
            if (index < 0) return;
            object sub = EditSubTask(m_lstSubTasks[index], false);
            if (sub == null) return;
            // The list slot takes whatever the editor returned, which for imports and cleanups
            // comes from the panel's GetValue.
            m_lstSubTasks[index] = sub;
            RefreshSubTasks();
        }

        void btnDeleteSub_Click(object sender, EventArgs e)
        {
            int index = lbSubTasks.SelectedIndex;
            if (index < 0) return;
            // Later items shift up one place. They are renumbered on screen by the refresh and in
            // SubTaskIndex by GetValue.
            m_lstSubTasks.RemoveAt(index);
            RefreshSubTasks();
        }

        /// <summary>
        /// Opens the sub-task's panel; returns the edited sub-task, or null when the user cancels.
        /// </summary>
        private object EditSubTask(object sub, bool isNew)
        {
            // The window caption is the translated description of the sub-task's type.
            string caption = LanguageTranslate.GetText(EnumOperator.GetSingleEnumDesc<SubTaskTypeEnum>(SubTaskTypeEnum.DATA_IMPORT, GetSubTaskType(sub).ToString()));
            if (sub is TaskTransmission)
            {
                return EditTransmission((TaskTransmission)sub, caption);
            }
            if (sub is TaskImport)
            {
                ctlNewImportTask ctl = new ctlNewImportTask();
                if (!isNew) ctl.FillData((TaskImport)sub);
                // The import panel's own Checking guards OK, and the result is read from the panel
                // after the window closes.
                return ShowPanel(ctl, caption, new Size(520, 650), ctl.Checking) ? ctl.GetValue() : null;
            }
            if (sub is TaskTraceCleanup)
            {
                ctlNewTrceobilibyClearupTask ctl = new ctlNewTrceobilibyClearupTask();
                if (!isNew) ctl.FillData((TaskTraceCleanup)sub);
                Form frm = CommonMethods.CreateForm(ctl, caption);
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.Size = new Size(520, 420);
                // The result counts as accepted only when ShowDialog returns OK.
                bool ok = frm.ShowDialog() == DialogResult.OK;
                frm.Dispose();
                return ok ? ctl.GetValue() : null;
            }
            if (sub is TaskCustomized)
            {
                NewTextBox txtPath = new NewTextBox() { Dock = DockStyle.Top, Text = ((TaskCustomized)sub).ExecutablePath };
                // OK is accepted only with a non-empty path. The path also becomes the sub-task's
                // description.
                if (!ShowPanel(txtPath, caption, new Size(520, 130), () => !string.IsNullOrEmpty(txtPath.Text))) return null;
                ((TaskCustomized)sub).ExecutablePath = txtPath.Text;
                ((TaskCustomized)sub).TaskDescription = txtPath.Text;
                return sub;
            }
            // Status-check sub-tasks have no panel and come back unchanged, so adding one always
            // succeeds.
            return sub;
        }

        /// <summary>
        /// A transmission sub-task: the data type it sends, retrieves or deletes, and the scales it
        /// goes to (chosen with the common scale picker).
        /// </summary>
        private object EditTransmission(TaskTransmission trans, string caption)
        {
            ComboBoxEdit cbeDataType = new ComboBoxEdit() { Dock = DockStyle.Top };
            // Text editing is off, so only one of the fourteen listed data types can be chosen.
            cbeDataType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeDataType.Properties.Items.AddRange(new object[] { DataTypeEnum.PLU, DataTypeEnum.TARE, DataTypeEnum.DEPT, DataTypeEnum.ET,
                DataTypeEnum.ITEM_GROUP, DataTypeEnum.CATEGORY, DataTypeEnum.BARCODE, DataTypeEnum.CUSTOMER, DataTypeEnum.VENDOR,
                DataTypeEnum.PAYMENT, DataTypeEnum.DISCOUNT, DataTypeEnum.TAX_RULE, DataTypeEnum.PROMOTION, DataTypeEnum.SPECIAL_PRICE });
            if (!string.IsNullOrEmpty(trans.ContentInfo))
            {
                // Preselects the first data type stored in ContentInfo by matching the enum item's
                // text to the stored string.
                string current = JsonConvert.DeserializeObject<List<ContentInfoDto>>(trans.ContentInfo).Select(p => p.DataType).FirstOrDefault();
                cbeDataType.SelectedItem = cbeDataType.Properties.Items.Cast<object>().FirstOrDefault(p => p.ToString() == current);
            }
            if (!ShowPanel(cbeDataType, caption, new Size(420, 130), () => cbeDataType.SelectedItem != null)) return null;
            // Scale ids already stored are passed to the picker as the current selection.
            List<string> lstSelected = string.IsNullOrEmpty(trans.Scales) ? new List<string>() : trans.Scales.Split(',').ToList();
            List<Scale> lstScales = new TaskSend().ShowSelectScale(false, lstSelected, false, null);
            // A null or empty scale choice cancels the whole edit. Nothing has been written to
            // trans yet, so it stays unchanged.
            if (lstScales == null || lstScales.Count <= 0) return null;
            string dataType = cbeDataType.SelectedItem.ToString();
            // ContentInfo is rewritten as a list with exactly one entry at Index 0, so any other
            // stored data types are dropped.
            trans.ContentInfo = JsonConvert.SerializeObject(new List<ContentInfoDto>() { new ContentInfoDto() { DataType = dataType, Index = 0 } });
            trans.DataSelectType = 0;
            trans.ContentData = "";
            trans.IsByDept = 0;
            trans.IsByCategory = 0;
            trans.ScaleSelectType = (int)ScaleSelTypeEnum.SelSpecificScale;
            // The chosen scale ids are joined with commas; ids 3 and 7 give "3,7".
            trans.Scales = string.Join(",", lstScales.Select(p => p.Id));
            trans.TaskDescription = dataType;
            return trans;
        }

        /// <summary>
        /// Shows a panel in a modal window with OK and Cancel; OK closes it only when check passes.
        /// </summary>
        private bool ShowPanel(Control panel, string caption, Size size, Func<bool> check)
        {
            XtraUserControl host = new XtraUserControl();
            PanelControl bottom = new PanelControl() { Dock = DockStyle.Bottom, Height = 40 };
            // Buttons are placed from the window width. For a width of 420, OK sits at x 220 and
            // Cancel at x 310.
            MyButton ok = new MyButton() { Text = CommonText.GetCommonText(TextType.Ok), Size = new Size(75, 24), Location = new Point(size.Width - 200, 8) };
            MyButton cancel = new MyButton() { Text = CommonText.GetCommonText(TextType.Cancel), Size = new Size(75, 24), Location = new Point(size.Width - 110, 8) };
            bottom.Controls.Add(ok);
            bottom.Controls.Add(cancel);
            // A panel docked to the top stays there; any other panel fills the space above the
            // button bar.
            panel.Dock = panel.Dock == DockStyle.Top ? DockStyle.Top : DockStyle.Fill;
            host.Controls.Add(panel);
            host.Controls.Add(bottom);
            Form frm = CommonMethods.CreateForm(host, caption);
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = size;
            // Setting DialogResult on a modal form closes it, so a failing check simply leaves the
            // window open.
            ok.Click += delegate { if (check()) frm.DialogResult = DialogResult.OK; };
            // Closing a modal form without a result makes ShowDialog return Cancel, which this
            // method reports as false.
            cancel.Click += delegate { frm.Close(); };
            // The result is read before the form is disposed.
            bool result = frm.ShowDialog() == DialogResult.OK;
            frm.Dispose();
            return result;
        }
        #endregion

        #region 校验与保存
        /// <summary>
        /// The number, the name, at least one sub-task, and the chosen trigger's own fields are
        /// required; the first failing control gets the focus.
        /// </summary>
        private bool Checking()
        {
            // Earlier tips are cleared so that only the current failures are marked.
            ErrorNote.ClearAllNotes();
            // Holds the first failing control. Each later failure is still marked but does not
            // take the focus.
            Control focus = null;
            if (string.IsNullOrEmpty(txtTaskNo.Text))
            {
                focus = txtTaskNo;
                ErrorNote.ShowTip(txtTaskNo, LanguageTranslate.GetText("ui_common_must"));
            }
            if (string.IsNullOrEmpty(txtTaskName.Text))
            {
                if (focus == null) focus = txtTaskName;
                ErrorNote.ShowTip(txtTaskName, LanguageTranslate.GetText("ui_common_must"));
            }
            if (!(dteStart.EditValue is DateTime))
            {
                if (focus == null) focus = dteStart;
                ErrorNote.ShowTip(dteStart, LanguageTranslate.GetText("ui_common_must"));
            }
            TaskTriggerTypeEnum trigger = (TaskTriggerTypeEnum)cbeTrigger.SelectedIndex;
            // The Daily picker is checked only when nothing above failed. Its Checking returns the
            // control to focus, or null.
            if (trigger == TaskTriggerTypeEnum.Daily && focus == null)
            {
                focus = ctlByDay1.Checking();
            }
            if (trigger == TaskTriggerTypeEnum.Weekly && string.IsNullOrEmpty(ctlWeekSelect1.SelectDates))
            {
                if (focus == null) focus = ctlWeekSelect1;
                ErrorNote.ShowTip(ctlWeekSelect1, LanguageTranslate.GetText("ui_common_must"));
            }
            // Monthly needs both months and days. The tip is shown on the month picker even when
            // only the days are empty.
            if (trigger == TaskTriggerTypeEnum.Monthly && (string.IsNullOrEmpty(ctlMonthSelect1.SelectMonths) || string.IsNullOrEmpty(ctlDaySelect1.SelectDays)))
            {
                if (focus == null) focus = ctlMonthSelect1;
                ErrorNote.ShowTip(ctlMonthSelect1, LanguageTranslate.GetText("ui_common_must"));
            }
            if (m_lstSubTasks.Count <= 0)
            {
                if (focus == null) focus = cbeSubTaskType;
                ErrorNote.ShowTip(cbeSubTaskType, LanguageTranslate.GetText("ui_common_must"));
            }
            // Any failure stops here, before the file-trigger check.
            if (focus != null)
            {
                focus.Focus();
                return false;
            }
            // The file-trigger check runs only after every other rule has passed.
            if (trigger == TaskTriggerTypeEnum.FileChange)
            {
                return ctlTrigByFile1.Checking();
            }
            return true;
        }

        /// <summary>
        /// Saves the task; a new one is announced to the task service as ADD, an edited one as EDIT.
        /// Returns the saved task, or null with the error shown.
        /// </summary>
        public Task Save()
        {
            // Decided before GetValue. A task counts as new when none is loaded or the loaded one
            // has no id.
            bool isNew = m_task == null || string.IsNullOrEmpty(m_task.Id);
            Task task = GetValue();
            string errorText;
            // InsertOrUpdate returns the id and reports failure through a non-empty errorText.
            task.Id = MyModule.Instance.InsertOrUpdate(task, out errorText);
            if (!string.IsNullOrEmpty(errorText))
            {
                XtraMessageBox.Show(errorText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // On failure m_task is left unchanged, so a retry is still treated as new or edit
                // as before.
                return null;
            }
            // After a save m_task holds the saved task, so a later save is announced as EDIT.
            m_task = task;
            TaskOperationBean taskOperationBean = new TaskOperationBean();
            taskOperationBean.Operation = (isNew ? TaskOperationType.ADD : TaskOperationType.EDIT).ToString();
            taskOperationBean.TaskList = new List<TaskBean>() { Landavio.Store.Desktop.CommonControl.MyModule.Instance.TranferToTaskBean(task) };
            // The task service is told about the change with a single converted TaskBean.
            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", taskOperationBean);
            return task;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // Validation, save and the event run in this order. A failed save leaves the window
            // open.
            if (!Checking()) return;
            Task task = Save();
            if (task == null) return;
            if (SaveDataEvent != null)
            {
                // Listeners get the saved task before the window closes.
                SaveDataEvent(task);
            }
            // Setting the hosting form's DialogResult closes it with OK.
            FindForm().DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        void cbeTrigger_SelectedIndexChanged(object sender, EventArgs e)
        {
            TaskTriggerTypeEnum trigger = (TaskTriggerTypeEnum)cbeTrigger.SelectedIndex;
            // Daily, Weekly, Monthly and FileChange each show only their own panel. Other
            // triggers, such as Once, hide all of them.
            ctlByDay1.Visible = trigger == TaskTriggerTypeEnum.Daily;
            ctlWeekSelect1.Visible = trigger == TaskTriggerTypeEnum.Weekly;
            // The month and day pickers are shown and hidden together.
            ctlMonthSelect1.Visible = ctlDaySelect1.Visible = trigger == TaskTriggerTypeEnum.Monthly;
            ctlTrigByFile1.Visible = trigger == TaskTriggerTypeEnum.FileChange;
        }
        #endregion

        #region 语言与布局
        private void SetLanguage()
        {
            gcTask.Text = LanguageTranslate.GetText("ui_menu_schedule_task");
            lblTaskNo.Text = LanguageTranslate.GetText("ui_fields_task_task_no");
            lblTaskName.Text = LanguageTranslate.GetText("ui_fields_task_task_name");
            lblTrigger.Text = LanguageTranslate.GetText("ui_fields_task_trigger_type");
            lblStart.Text = LanguageTranslate.GetText("ui_fields_task_repeated_scope_start");
            gcSubTask.Text = LanguageTranslate.GetText("ui_task_sub_task");
            btnAddSub.Text = CommonText.GetCommonText(TextType.Add);
            btnEditSub.Text = CommonText.GetCommonText(TextType.Edit);
            btnDeleteSub.Text = CommonText.GetCommonText(TextType.Delete);
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
        }

        private GroupControl gcTask;
        private GroupControl gcSubTask;
        private LabelControl lblTaskNo;
        private LabelControl lblTaskName;
        private LabelControl lblTrigger;
        private LabelControl lblStart;
        public NewTextBox txtTaskNo;
        public NewTextBox txtTaskName;
        public ComboBoxEdit cbeTrigger;
        public DateEdit dteStart;
        public ctlByDay ctlByDay1;
        public ctlWeekSelect ctlWeekSelect1;
        public ctlMonthSelect ctlMonthSelect1;
        public ctlDaySelect ctlDaySelect1;
        public ctlTrigByFile ctlTrigByFile1;
        public ComboBoxEdit cbeSubTaskType;
        private MyButton btnAddSub;
        private MyButton btnEditSub;
        private MyButton btnDeleteSub;
        public ListBox lbSubTasks;
        private MyButton btnOK;
        private MyButton btnCancel;

        /// <summary>
        /// The week and month pickers share the same location; this works because
        /// cbeTrigger_SelectedIndexChanged shows at most one of them.
        /// </summary>
        private void InitializeComponent()
        {
            gcTask = new GroupControl() { Location = new Point(10, 10), Size = new Size(520, 560) };
            gcSubTask = new GroupControl() { Location = new Point(545, 10), Size = new Size(525, 560) };
            lblTaskNo = new LabelControl() { Location = new Point(15, 40), Size = new Size(120, 20) };
            txtTaskNo = new NewTextBox() { Location = new Point(140, 37), Size = new Size(200, 20) };
            lblTaskName = new LabelControl() { Location = new Point(15, 75), Size = new Size(120, 20) };
            txtTaskName = new NewTextBox() { Location = new Point(140, 72), Size = new Size(360, 20) };
            lblTrigger = new LabelControl() { Location = new Point(15, 110), Size = new Size(120, 20) };
            cbeTrigger = new ComboBoxEdit() { Location = new Point(140, 107), Size = new Size(200, 20) };
            cbeTrigger.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lblStart = new LabelControl() { Location = new Point(15, 145), Size = new Size(120, 20) };
            dteStart = new DateEdit() { Location = new Point(140, 142), Size = new Size(200, 20) };
            dteStart.Properties.EditMask = "yyyy-MM-dd HH:mm";
            dteStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            ctlByDay1 = new ctlByDay() { Location = new Point(120, 175), Size = new Size(380, 60) };
            ctlWeekSelect1 = new ctlWeekSelect() { Location = new Point(140, 180), Size = new Size(200, 20) };
            ctlMonthSelect1 = new ctlMonthSelect() { Location = new Point(140, 180), Size = new Size(200, 20) };
            ctlDaySelect1 = new ctlDaySelect() { Location = new Point(140, 215), Size = new Size(200, 20) };
            ctlTrigByFile1 = new ctlTrigByFile() { Location = new Point(10, 175), Size = new Size(500, 200) };
            gcTask.Controls.AddRange(new Control[] { lblTaskNo, txtTaskNo, lblTaskName, txtTaskName, lblTrigger, cbeTrigger, lblStart, dteStart,
                ctlByDay1, ctlWeekSelect1, ctlMonthSelect1, ctlDaySelect1, ctlTrigByFile1 });
            cbeSubTaskType = new ComboBoxEdit() { Location = new Point(15, 37), Size = new Size(230, 20) };
            cbeSubTaskType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnAddSub = new MyButton() { Location = new Point(255, 35), Size = new Size(75, 24) };
            btnEditSub = new MyButton() { Location = new Point(340, 35), Size = new Size(75, 24) };
            btnDeleteSub = new MyButton() { Location = new Point(425, 35), Size = new Size(75, 24) };
            lbSubTasks = new ListBox() { Location = new Point(15, 70), Size = new Size(495, 470) };
            gcSubTask.Controls.AddRange(new Control[] { cbeSubTaskType, btnAddSub, btnEditSub, btnDeleteSub, lbSubTasks });
            btnOK = new MyButton() { Location = new Point(900, 580), Size = new Size(75, 24) };
            btnCancel = new MyButton() { Location = new Point(990, 580), Size = new Size(75, 24) };
            this.Controls.AddRange(new Control[] { gcTask, gcSubTask, btnOK, btnCancel });
            this.Name = "ctlNewSchduleTask";
            this.Size = new Size(1080, 615);
        }
        #endregion
    }
}
