/*
 * Shows scheduled tasks as a tree: each root node holds a Task, followed by one header row whose
 * Tag is null and then one row per TaskExec. Toolbar handlers read the selected root nodes, call
 * MyModule to enable, disable, delete or reload tasks, and broadcast the affected tasks as
 * TaskBean lists through SendNotification. After every selection change, load or live update,
 * SetButtonEnable recomputes which buttons apply. NewTaskExec and UpdateTaskExec patch exec rows
 * in place from pushed beans. selectTaskId carries the chosen task across reloads so FillTaskDatas
 * can select it again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes.Operations;

using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Foundation.Enum;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Domain.Business;
using DevExpress.Data;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    /// <summary>
    /// Summary: 定时任务列表
    /// </summary>
    public class ctlSchduleTaskView : ctlBaseView1
    {
        /// <summary>
        /// Id of the task to select again after a reload; empty when no single task is selected.
        /// </summary>
        string selectTaskId = "";
        /// <summary>
        /// Fixed size shared by the add and edit dialogs.
        /// </summary>
        Size frmNewSize = new Size(1100, 650);
        /// <summary>
        /// Data fields captured from GetDataFields each time the add dialog is opened.
        /// </summary>
        List<DataFields> lstDataFields;
        public ctlSchduleTaskView()
        {
        }
        
        #region 重写
        /// <summary>
        /// Tells the base view which data type this view handles.
        /// </summary>
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.SCHEDULE_TASK;
        }

        public override Object GetObjectType()
        {
            return new Task();
        }

        public override string GetMoudleUrl() {
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// Returns a clone, so the edit path works on a copy and the Task held in the node's Tag is
        /// left unchanged; header and exec rows give null.
        /// </summary>
        public override object GetUpdateObj(TreeListNode node)
        {
            // 从节点获取对象
            Task task = node.Tag as Task;
            if (task == null) return null;

            return task.Clone() as Task;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Initialize()
        {
            // Toolbar and tree events are wired here, so each handler is attached once per call to
            // Initialize.
            BtnLog.ItemClick += new ItemClickEventHandler(BtnLog_ItemClick);
            BtnStop.ItemClick += new ItemClickEventHandler(BtnStop_ItemClick);
            BtnStart.ItemClick += new ItemClickEventHandler(BtnStart_ItemClick);
            BtnRunAll.ItemClick += new ItemClickEventHandler(BtnRunAll_ItemClick);
            BtnRunNow.ItemClick += new ItemClickEventHandler(BtnRunNow_ItemClick);
            MyNewTreeList.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(MyNewTreeList_CustomDrawNodeCell);
            MyNewTreeList.MouseUp += new MouseEventHandler(MyNewTreeList_MouseUp);
            MyNewTreeList.SelectionChanged += new EventHandler(MyNewTreeList_SelectionChanged);
            MyNewTreeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(MyNewTreeList_FocusedNodeChanged);

            // Removes the MouseDoubleClick handlers already on the tree, so a double click starts
            // no action in this view.
            CommonCtlHelper.ClearEvent(MyNewTreeList, "MouseDoubleClick");
            // Columns and state images are set up before ReInit, and the checkbox, multi-select
            // and select-all options are switched off after it.
            InitTreeList();
            AddImageList();
            this.ReInit();
            MyNewTreeList.OptionsView.ShowCheckBoxes = false;
            MyNewTreeList.CanMultiSelect = false;
            ctlBaseViewChild1.HideAllSelect();
        }

        private void BtnRunAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing true runs every eligible root task, whether or not it is selected.
            ExcertRunNow(true);
        }

        private void MyNewTreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
            SetButtonEnable();
        }

        private void MyNewTreeList_SelectionChanged(object sender,EventArgs e){
            SetButtonEnable();
        }

        /// <summary>
        /// Records an id only when exactly one node is selected and it is a task row; selecting a
        /// header or exec child, or several nodes, clears the id.
        /// </summary>
        private void SeltSelectTaskId()
        {
            if (MyNewTreeList.Selection != null && MyNewTreeList.Selection.Count == 1) {
                Task task = MyNewTreeList.Selection[0].Tag as Task;
                if (task != null)
                {
                    selectTaskId = task.Id;
                    return;
                }
            }
            selectTaskId = "";
        }

		/// <summary>
		/// 立即执行
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void BtnRunNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExcertRunNow(false);
        }

        /// <summary>
        /// Collects ids of root tasks that are enabled, have an id and are not finished; isRunAll
        /// widens this from the selected roots to all roots. Only MyNewTreeList.Nodes is walked, so
        /// exec child rows are never picked up. The tasks are then reloaded by id through
        /// LoadTasks, and the fresh copies are converted and sent as a RUN_NOW operation.
        /// </summary>
        private void ExcertRunNow(bool isRunAll)
        {
            List<string> lstTasks = new List<string>();

            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                if (isRunAll || node.Selected)
                {
                    Task task = node.Tag as Task;
                    if (task != null && !string.IsNullOrEmpty(task.Id) && task.IsEnabled == (short)EnbledEnum.Enabled && task.IsFinished != (short)TaskIsFinishedEnum.IsFinished)
                    {
                        lstTasks.Add(task.Id);
                    }
                }
            }

            // No eligible task means nothing is loaded and no notification is sent.
            if (lstTasks == null || lstTasks.Count <= 0) return;

            // Uses the stored tasks, not the node objects, so the bean reflects current data.
            List<Task> lstTask = MyModule.Instance.LoadTasks(lstTasks);
            if (lstTask == null || lstTask.Count <= 0) return;

            TaskOperationBean taskOperationBean = new TaskOperationBean();
            taskOperationBean.Operation = TaskOperationType.RUN_NOW.ToString();

            List<TaskBean> taskBeans = new List<TaskBean>();

            foreach (Task task in lstTask)
            {
                taskBeans.Add(Landavio.Store.Desktop.CommonControl.MyModule.Instance.TranferToTaskBean(task));
            }

            taskOperationBean.TaskList = taskBeans;

            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", taskOperationBean);
        }

        /// <summary>
        /// 开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only selected roots that are currently disabled qualify; enabled or finished ones
            // are skipped silently.
            List<string> lstStart = new List<string>();
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                if (node.Selected)
                {
                    Task task = node.Tag as Task;
                    if (task != null && !string.IsNullOrEmpty(task.Id) && task.IsEnabled == (short)EnbledEnum.Disabled)
                    {
                        lstStart.Add(task.Id);
                    }
                }
            }
            // 1 is the enable value passed to EnabledTask; any value other than
            // EnbledEnum.Disabled also makes it send START.
            EnabledTask(lstStart, 1);
        }

        #region 按钮状态控制
        /// <summary>
        /// Edit starts off and follows the last selected root row: it is enabled only when that
        /// task's IsEnabled is 0. The other buttons each require every selected root to qualify.
        /// </summary>
        private void SetButtonEnable() {
            ctlBaseViewChild1.Edit.Enabled = false;
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                if (node.Selected) {
                    Task task = node.Tag as Task;
                    if (task.IsEnabled != 0) ctlBaseViewChild1.Edit.Enabled = false;
                    else ctlBaseViewChild1.Edit.Enabled = true;
                }
            }
            ctlBaseViewChild1.Delete.Enabled = IsCanDelete();
            BtnStart.Enabled = IsCanStart();
            BtnStop.Enabled = IsCanStop();
            BtnRunNow.Enabled = IsCanRunNow();
        }

        /// <summary>
        /// True when at least one root is selected and every selected root is a task that is
        /// disabled or finished; one selected enabled, unfinished task, or a selected root with no
        /// Task, returns false at once.
        /// </summary>
        private bool IsCanDelete()
        {
            List<string> lstStop = new List<string>();
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                if (node.Selected)
                {
                    Task task = node.Tag as Task;
                    if (task != null)
                    {
                        if (task.IsEnabled == (short)EnbledEnum.Disabled || task.IsFinished == (short)TaskIsFinishedEnum.IsFinished)
                        {
                            lstStop.Add(task.Id);
                            continue;
                        }
                    }
                    return false;
                }
            }
            return lstStop.Count > 0;
        }

        /// <summary>
        /// True only when every selected root is a disabled task with an id; with no root selected
        /// the empty list gives false.
        /// </summary>
        private bool IsCanStart()
        {
            List<string> lstStop = new List<string>();
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                if (node.Selected)
                {
                    Task task = node.Tag as Task;
                    if (task != null && !string.IsNullOrEmpty(task.Id) && task.IsEnabled == (short)EnbledEnum.Disabled)
                    {
                        lstStop.Add(task.Id);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return lstStop.Count > 0;
        }

        /// <summary>
        /// True only when every selected root is an enabled, unfinished task with an id, the same
        /// test BtnStop_ItemClick uses to pick tasks.
        /// </summary>
        private bool IsCanStop()
        {
            List<string> lstStop = new List<string>();
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                if (node.Selected)
                {
                    Task task = node.Tag as Task;
                    if (task != null && !string.IsNullOrEmpty(task.Id) && task.IsEnabled == (short)EnbledEnum.Enabled && task.IsFinished != (short)TaskIsFinishedEnum.IsFinished)
                    {
                        lstStop.Add(task.Id);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return lstStop.Count > 0;
        }
        /// <summary>
        /// Decided by the first selected root alone. For example, an enabled, unfinished task whose
        /// children include one exec in Running status returns false, and the same task with only
        /// finished execs returns true. The header child has no TaskExec tag and is skipped.
        /// </summary>
        private bool IsCanRunNow()
        {
            List<string> lstStop = new List<string>();
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                if (node.Selected)
                {
                    Task task = node.Tag as Task;
                    if (task != null && !string.IsNullOrEmpty(task.Id) && task.IsEnabled == (short)EnbledEnum.Enabled && task.IsFinished != (short)TaskIsFinishedEnum.IsFinished)
                    {
                        foreach (TreeListNode taskexecNode in node.Nodes)
                        {
                            TaskExec te = taskexecNode.Tag as TaskExec;
                            if (te != null
                                && (te.Status == (int)TaskExecStatusEnum.Ready
                                || te.Status== (int)TaskExecStatusEnum.NextTime
                                || te.Status == (int)TaskExecStatusEnum.Running))
                            {
                                return false;
                            }

                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// 停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Collects the same set of tasks that IsCanStop() accepts.
            List<string> lstStop = new List<string>();
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                if (node.Selected)
                {
                    Task task = node.Tag as Task;
                    if (task != null && !string.IsNullOrEmpty(task.Id) && task.IsEnabled == (short)EnbledEnum.Enabled && task.IsFinished != (short)TaskIsFinishedEnum.IsFinished)
                    {
                        lstStop.Add(task.Id);
                    }
                }
            }

            if (lstStop == null || lstStop.Count <= 0) return;

            // Reloads execs from storage for the first collected id only; if any of its execs is
            // Running, a notice is shown and nothing is disabled.
            if (!IsCanStop(lstStop[0])) { 
                XtraMessageBox.Show(LanguageTranslate.GetText("message_info_task_stop_executed"),
                                CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Disabling goes through EnabledTask, which afterwards sends RefreshSchedule instead
            // of START.
            EnabledTask(lstStop, (short)EnbledEnum.Disabled);
        }

        /// <summary>
        /// 是否能停止
        /// </summary>
        /// <param name="taskID"></param>
        /// <returns></returns>
        private bool IsCanStop(string taskID) {
            // Reads exec states from storage rather than from the tree, so the check reflects runs
            // that have not yet been pushed to the view.
            Task task=MyModule.Instance.LoadTaskExecById(taskID);
            if (task.TaskExecs != null && task.TaskExecs.Count > 0)
            {
                foreach (TaskExec exec in task.TaskExecs)
                {
                    if (exec.Status == (int)TaskExecStatusEnum.Running) {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 启用停用操作
        /// </summary>
        /// <param name="lst"></param>
        /// <param name="enabled"></param>
        private void EnabledTask(List<string> lst, short enabled) {
            // Runs the enable or disable call, then either shows the error text it returned or
            // reloads the view and notifies. No notification is sent when an error is reported.
            if (lst == null || lst.Count <= 0) return;
            //Start and stop
            string error = "";
            MyModule.Instance.EnabledTask(lst, enabled, out error);
            if (!string.IsNullOrEmpty(error))
            {
                XtraMessageBox.Show(error, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                //ReFresh the gridview
                this.ReLoadData();

                List<Task> lstTask = MyModule.Instance.LoadTasks(lst);
                if (lstTask == null || lstTask.Count <= 0) return;

                TaskOperationBean taskOperationBean = new TaskOperationBean();
                // Disabling sends RefreshSchedule and any other value sends START, each with
                // freshly loaded copies of the tasks.
                if (enabled == (short)EnbledEnum.Disabled)
                {
                    taskOperationBean.Operation = TaskOperationType.RefreshSchedule.ToString(); //刷新
                }
                else
                {
                    taskOperationBean.Operation = TaskOperationType.START.ToString();  //开始
                }

                List<TaskBean> taskBeans = new List<TaskBean>();

                foreach (Task task in lstTask)
                {
                    taskBeans.Add(Landavio.Store.Desktop.CommonControl.MyModule.Instance.TranferToTaskBean(task));
                }

                taskOperationBean.TaskList = taskBeans;

                MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", taskOperationBean);
            }
        }

        /// <summary>
        /// log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the task log as a modal window and disposes it once closed.
            ctlLogView ctlLog = new ctlLogView();
            Form frm = CommonMethods.CreateForm(ctlLog, LanguageTranslate.GetText("ui_task_task_log"));
            frm.MinimizeBox = false;
            frm.WindowState = FormWindowState.Maximized;
            frm.Size = new Size(800, 600);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void AddImageList()
        {
            // Images are added in the order active, inactive, finish; GetImageIndex returns
            // TaskImageEnum values that index this list, so the order must match that enum.
            ImageList imageList = new ImageList();
            imageList.Images.Add(IconHelper.GetImage("active.png"));
            imageList.Images.Add(IconHelper.GetImage("inactive.png"));
            imageList.Images.Add(IconHelper.GetImage("finish.png"));

            MyNewTreeList.StateImageList = imageList;
        }

        /// <summary>
        /// Mouse release refreshes the buttons and remembers a single selected task for the next
        /// reload.
        /// </summary>
        private void MyNewTreeList_MouseUp(object sender, MouseEventArgs e)
        {
            SetButtonEnable();
            SeltSelectTaskId();
        }
        #endregion

        #region 画TreeList
        /// <summary>
        /// 新增
        /// </summary>
        public override void AddObject(){
            // The add dialog saves on its own and raises SaveDataEvent; this view only reloads
            // after that event.
            lstDataFields = this.GetDataFields();
            ctlNewSchduleTask ntask = new ctlNewSchduleTask();
            ntask.SaveDataEvent += new SaveDataDelegate(ctl_SaveDataEvent);
            Form frm = CommonMethods.CreateForm(ntask, CommonText.GetCommonText(TextType.Add));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = frmNewSize;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Stores the saved task's id before reloading, so FillTaskDatas selects the new or changed
        /// row.
        /// </summary>
        private void ctl_SaveDataEvent(Task task) {
            if (task == null) return;
            selectTaskId = task.Id;
            this.ReLoadData();
        }

        /// <summary>
        /// 更改
        /// </summary>
        /// <param name="one"></param>
        public override void UpdateOneObject(Object one)
        {
            // 得到需更新对象
            List<TreeListNode> nodes = GetSelectedNodes();
            // Edit applies only when exactly one node is selected; a header or exec row leaves
            // oldTask null and UpdateTask returns at once.
            if (nodes == null || nodes.Count != 1) return;

            Task oldTask = nodes[0].Tag as Task;

            UpdateTask(oldTask);
        }

        /// <summary>
        /// 更改
        /// </summary>
        /// <param name="data"></param>
        private void UpdateTask(Task data)
        {
            if (data == null) return;
            // The editor is filled from LoadTaskById, a fresh copy from storage.
            Task task = data.Clone() as Task;

            ctlNewSchduleTask ntask = new ctlNewSchduleTask();
            task = MyModule.Instance.LoadTaskById(data.Id);
            ntask.FillData(task);
            Form frm = CommonMethods.CreateForm(ntask, CommonText.GetCommonText(TextType.Edit));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = frmNewSize;
            // The list is reloaded only when the dialog closes with OK; cancelling keeps the
            // current rows.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.ReLoadData();
            }
            frm.Dispose();
            SetButtonEnable();
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="errText"></param>
        /// <returns></returns>
        public override Object GetData(out string errText)
        {
            errText = string.Empty;
            // Reads tasks for the current search filter; errText carries any failure back to the
            // base view.
            List<Task> list1 = MyModule.Instance.LoadDatasByCondition(this.GetSearchFilter(), out errText);
            return list1;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public override Object InsertOrUpdate(Object obj, out string errText)
        {
            // Saving is done inside the task dialogs, so the base view's generic save does nothing
            // here.
            errText = "";
            return null;
        }

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            // Only selected roots that are disabled or finished are deleted, matching IsCanDelete;
            // other selected tasks are left alone.
            List<string> lstRootId = new List<string>();
            List<Task> tasks = new List<Task>(); 
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                if (node.Selected)
                {
                    Task task = node.Tag as Task;
                    if (task != null)
                    {
                        if (task.IsEnabled == (short)EnbledEnum.Disabled || task.IsFinished == (short)TaskIsFinishedEnum.IsFinished)
                        {
                            lstRootId.Add(task.Id);
                            tasks.Add(task);
                        }
                    }
                }
            }

            // Tree rows are removed only when DeleteTask reports no error.
            MyModule.Instance.DeleteTask(lstRootId, out errText);
            if (string.IsNullOrEmpty(errText))
            {
                MyNewTreeList.BeginUpdate();
                // Walks backwards so RemoveAt never shifts an index not yet visited. Every root
                // node carries a Task, so task.Id is read directly.
                for (int i = MyNewTreeList.Nodes.Count - 1; i >= 0; i--)
                {
                    Task task = MyNewTreeList.Nodes[i].Tag as Task;
                    if (lstRootId.Contains(task.Id))
                    {
                        MyNewTreeList.Nodes.RemoveAt(i);
                    }
                }
                MyNewTreeList.EndUpdate();
            }

            SetButtonEnable();
            this.SetCount();

            TaskOperationBean taskOperationBean = new TaskOperationBean();
            taskOperationBean.Operation = TaskOperationType.DELETE.ToString();
            List<TaskBean> taskBeans = new List<TaskBean>();
            foreach (Task task in tasks)
            {
                taskBeans.Add(Landavio.Store.Desktop.CommonControl.MyModule.Instance.TranferToTaskBean(task));
            }
            taskOperationBean.TaskList = taskBeans;

            // Subscribers receive the plain list of deleted ids under
            // REQUEST_SCHEDULE_TASK_DELETE.
            MyModule.Instance.SendNotification("REQUEST_SCHEDULE_TASK_DELETE", lstRootId);
        }
        #endregion

        #region  import or export
        /// <summary>
        /// 获取传输的数据
        /// </summary>
        /// <returns></returns>
        public override String GetSendDatas()
        {
            // Ids are joined with a trailing comma, for example one task "T1" gives "T1,". A
            // header or exec row as the first selection gives a list holding null, so the result
            // is "".
            List<Task> taskList = GetSelectedDatas1();
            if (taskList == null || taskList.Count <= 0) return "";
            StringBuilder ids = new StringBuilder();
            foreach (object obj in taskList)
            {
                Task t = obj as Task;
                if (t != null)
                {
                    ids.Append(t.Id + ",");
                }
            }
            return ids.ToString();
        }

        /// <summary>
        /// Looks only at the first selected node, so at most one entry is returned, and it is null
        /// when that node is not a task row.
        /// </summary>
        private List<Task> GetSelectedDatas1()
        {
            if (MyNewTreeList.Selection == null || MyNewTreeList.Selection.Count <= 0) return null;
            Task task = MyNewTreeList.Selection[0].Tag as Task;
            return new List<Task>() { task };
        }
        /// <summary>
        /// 删除的数据
        /// </summary>
        /// <returns></returns>
        public override String GetDeleteData()
        {
            // Same selection rule as GetSendDatas, but each id ends with a semicolon, for example
            // "T1;".
            List<Task> taskList = GetSelectedDatas1();
            if (taskList == null || taskList.Count <= 0) return "";
            StringBuilder ids = new StringBuilder();
            foreach (object obj in taskList)
            {
                Task t = obj as Task;
                if (t != null)
                {
                    ids.Append(t.Id + ";");
                }
            }
            return ids.ToString();
        }
        #endregion
        #endregion

        #region private method
        /// <summary>
        /// 初始化列表
        /// </summary>
        private void InitTreeList()
        {
            // Three untitled columns are used: task text in the first, exec time and status in the
            // next two, and the retry count also in the third on exec rows.
            List<TreeListColumn> listColumn = new List<TreeListColumn>();
            TreeListColumn mainColumn = new TreeListColumn
            {
                Width = 350,
                Caption = "",
                Visible = true,
                VisibleIndex = 0
            };

            TreeListColumn executeTime = new TreeListColumn
            {
                Width = 250,
                Caption = "",
                Visible = true,
                VisibleIndex = 1
            };

            TreeListColumn executeStatus = new TreeListColumn
            {
                Width = 250,
                Caption = "",
                Visible = true,
                VisibleIndex = 2
            };

            listColumn.Add(mainColumn);
            listColumn.Add(executeTime);
            listColumn.Add(executeStatus);

            MyNewTreeList.Columns.AddRange(listColumn.ToArray());

            // Column headers are hidden because each task's first child row shows the labels.
            MyNewTreeList.OptionsView.ShowColumns = false;

            MyNewTreeList.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;
            MyNewTreeList.CanShowRoot = true;
        }

        public override void FillTaskDatas(object obj) {
            // Rebuilds every row from a List<Task>; any other object, or an empty list, leaves the
            // tree empty.
            MyNewTreeList.Nodes.Clear();
            List<Task> tasks = obj as List<Task>;
            if (tasks == null || tasks.Count <= 0) return;
            MyNewTreeList.BeginUpdate();
            foreach(Task task in tasks){
                FillSingle(task);
            }
            MyNewTreeList.EndUpdate();
            // Selects the row whose task matches selectTaskId, so a task saved or picked before
            // the reload stays chosen.
            if (!string.IsNullOrEmpty(selectTaskId)) { 
                foreach(TreeListNode node in MyNewTreeList.Nodes){
                    Task findTask = node.Tag as Task;
                    if (findTask != null && findTask.Id == selectTaskId) {
                        node.Selected = true;
                        break;
                    }
                }
            }
            // Recomputes the remembered id and button states from the new selection before the
            // count is updated.
            SeltSelectTaskId();
            SetButtonEnable();
            this.SetCount();
        }

        private void FillSingle(Task task){
            // The task row's first cell is left empty because CustomDrawNodeCell paints the task
            // text over it.
            TreeListNode node = MyNewTreeList.AppendNode(new object[] { "" }, null, task);
            node.ImageIndex = node.SelectImageIndex = node.StateImageIndex =GetImageIndex(task);
            // The header child has a null Tag, so it is drawn grey and skipped by every task or
            // exec lookup.
            MyNewTreeList.AppendNode(new object[] { LanguageTranslate.GetText("ui_enum_date_unit_time"),
                LanguageTranslate.GetText("ui_fields_task_status"), LanguageTranslate.GetText("ui_fields_trans_exec_log_retry_count")}, node, null);
            LoadTaskExec(node);
        }

        /// <summary>
        /// A task node holding two or more children already has exec rows (header plus at least
        /// one), so loading is skipped. Execs come from LoadTaskExecById, one row per exec with the
        /// exec as its Tag.
        /// </summary>
        private void LoadTaskExec(TreeListNode node) {
            if (node.Nodes.Count >= 2) return;
            Task task = node.Tag as Task;
            if (task == null) return;
            task = MyModule.Instance.LoadTaskExecById(task.Id);
            if (task == null || task.TaskExecs == null || task.TaskExecs.Count <= 0) return;
            foreach (TaskExec exec in task.TaskExecs)
            {
                // A TaskExecBean is built from the exec so that GetStatusText can be shared with
                // pushed updates.
                MyNewTreeList.AppendNode(new object[] { exec.CDatetime.ToString(IniSetting.TimeFormat),GetStatusText(new TaskExecBean{Result=exec.Result,ResultDetail=exec.ResultDetail,NextRetryTime=exec.NextRetryTime,RunningSubTask = exec.RunningSubTask,Status=exec.Status}),GetRetryCountText(exec.RetryCount,exec.NextRetryTime) }, node, exec);
            }
        }

        /// <summary>
        /// With neither Result nor ResultDetail the text comes from the exec Status, defaulting to
        /// Ready; otherwise ResultDetail takes priority over Result, with UnknownError and Failed
        /// as defaults. A Running exec with a sub task also gets progress text in parentheses.
        /// </summary>
        private string GetStatusText(TaskExecBean teBean) {
            string statusText = "";
            if (teBean.Result == null && teBean.ResultDetail == null)
            {
                statusText = EnumOperator.GetSingleResEnum<TaskExecStatusEnum>(TaskExecStatusEnum.Ready, ((TaskExecStatusEnum)teBean.Status).ToString());
            }
            else if (teBean.ResultDetail != null)
            {
                statusText = EnumOperator.GetSingleResEnum<TaskResultDetailEnum>(TaskResultDetailEnum.UnknownError, ((TaskResultDetailEnum)teBean.ResultDetail.Value).ToString());
            }
            else if (teBean.Result != null)
            {
                statusText = EnumOperator.GetSingleResEnum<TaskResultEnum>(TaskResultEnum.Failed, ((TaskResultEnum)teBean.Result.Value).ToString());
            }

            if (!string.IsNullOrEmpty(teBean.RunningSubTask) && teBean.Status == (int)TaskExecStatusEnum.Running) {
                statusText += "(" + ImportHelper.GetTaskProgressText(teBean) + " " +ImportHelper.TranferType(teBean.subTaskDetail)+ ")";
            }
            return statusText;
        }

        /// <summary>
        /// For example, a count of 2 with a next retry time yields "2[" + the next retry label +
        /// the formatted time + "]"; with no retry time it is just "2".
        /// </summary>
        private string GetRetryCountText(int count, DateTime? nextRetryTime) {
            string text = count.ToString();
            if (nextRetryTime != null)
            {
                text += "[" + LanguageTranslate.GetText("ui_task_next_retry") + nextRetryTime.Value.ToString(IniSetting.TimeFormat) + "]";
            }
            return text;
        }

        /// <summary>
        /// For example, number "A1" and name "Sync" give "A1   (Sync)", with "   [time]" appended
        /// when a next run time exists.
        /// </summary>
        private string GetTaskText(Task task)
        {
            string text = task.TaskNo + "   (" + task.TaskName + ")";
            if (task.NextExecTime != null) {
                text += "   [" + task.NextExecTime.Value.ToString(IniSetting.TimeFormat) + "]";
            }
            return text;
        }
        /// <summary>
        /// Disabled takes priority; an enabled task shows the Enabled image until it is finished.
        /// </summary>
        private int GetImageIndex(Task task){
            if (task.IsEnabled == (short)EnbledEnum.Disabled) return (int)TaskImageEnum.Disabled;
            else if (task.IsFinished != (short)TaskIsFinishedEnum.IsFinished) return (int)TaskImageEnum.Enabled;
            else return (int)TaskImageEnum.Finished;
        }

        #endregion

        #region Public除非需要，不然别用
        /// <summary>
        /// 新建任务执行
        /// </summary>
        /// <param name="tNextBean"></param>
        public void NewTaskExec(TaskNextExecBean tNextBean) {
            // Applies a pushed next-run notice to the matching root task. A finished task triggers
            // a full reload instead. Otherwise the next run time is stored and a new exec row is
            // appended unless one with the same id already exists.
            if (tNextBean == null) return;
            TaskExecBean teBean = tNextBean.exec;
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                Task task1 = node.Tag as Task;
                if (task1 != null && task1.Id == tNextBean.TaskId)
                {
                    if (tNextBean.IsFinished) {
                        this.ReLoadData();
                        return;
                    } 
                    // Once a task node has 16 children, the child at index 1 (the first row after
                    // the header) is passed to Remove before a new one is appended.
                    if (node.Nodes.Count >= 16) {
                        MyNewTreeList.Nodes.Remove(node.Nodes[1]);
                    }
                    if (tNextBean.nextExecTime != null) { 
                        // Only the node's Task is changed; Refresh makes the custom-drawn text
                        // show the new time.
                        task1.NextExecTime = tNextBean.nextExecTime;
                        MyNewTreeList.Refresh();
                    }
                    if (teBean != null)
                    {
                        bool isExist = false;
                        foreach (TreeListNode childNode in node.Nodes)
                        {
                            TaskExec exec = childNode.Tag as TaskExec;
                            if (exec != null && exec.Id == teBean.Id) {
                                isExist = true;
                            }
                        }
                        if (!isExist)
                        {
                            // The new row's Tag is a TaskExec holding just the id, time, status
                            // and retry count, enough for later matching in UpdateTaskExec.
                            MyNewTreeList.AppendNode(new object[] { teBean.CDatetime.ToString(IniSetting.TimeFormat), GetStatusText(teBean), GetRetryCountText(teBean.RetryCount, teBean.NextRetryTime) }, node, 
                                new TaskExec {  CDatetime = teBean.CDatetime,Status = teBean.Status,RetryCount= teBean.RetryCount, Id = teBean.Id});
                            node.Expanded = true;
                            this.SetButtonEnable();
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 刷新任务执行
        /// </summary>
        /// <param name="teBean"></param>
        public void UpdateTaskExec(TaskExecBean teBean)
        {
            // Matches the exec row by task id and exec id under roots whose task is not disabled;
            // a bean for an unknown or disabled task changes nothing.
            foreach (TreeListNode node in MyNewTreeList.Nodes)
            {
                Task task = node.Tag as Task;
                if (task != null && task.IsEnabled != (short)EnbledEnum.Disabled && task.Id == teBean.TaskId)
                {
                    //Search the task exec
                    foreach (TreeListNode childNode in node.Nodes)
                    {
                        TaskExec childTask = childNode.Tag as TaskExec;
                        if (childTask != null && childTask.Id == teBean.Id)
                        {
                            // A finished flag updates the node's task and, when it reports
                            // IsFinished, also reloads the list.
                            if (teBean.IsFinished != null) {
                                task.IsFinished = teBean.IsFinished.Value;
                                if (teBean.IsFinished.Value == (int)TaskIsFinishedEnum.IsFinished) {
                                    this.ReLoadData(); 
                                }
                            }
                            childTask.Result = teBean.Result;
                            childTask.ResultDetail = teBean.ResultDetail;
                            childTask.Status = teBean.Status;
                            childTask.RunningSubTask = teBean.RunningSubTask;
                            childNode.SetValue(0, teBean.CDatetime.ToString(IniSetting.TimeFormat));
                            string statusText = GetStatusText(teBean);
                            // While no result exists, the live progress value is appended to the
                            // status text; a percent sign is added except for scale transmission
                            // sub tasks.
                            if (teBean.Result == null && teBean.ResultDetail == null)
                            {
                                if (teBean.RunningSubTask.Contains(SubTaskTypeEnum.SCALE_TRANSMISSION.ToString()))
                                {
                                    statusText = statusText + teBean.progress;
                                }
                                else
                                {
                                    statusText = statusText + teBean.progress + "%";
                                }
                            }
                            
                            childNode.SetValue(1, statusText);
                            childNode.SetValue(2, GetRetryCountText(teBean.RetryCount, teBean.NextRetryTime));
                            node.Expanded = true;
                            // The image is recalculated because IsFinished may have changed above.
                            node.ImageIndex = node.SelectImageIndex = node.StateImageIndex = GetImageIndex(task);
                            this.SetButtonEnable();
                            return;
                        }
                    }
                }
            }
        }
        #endregion

        private void MyNewTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // The header row (null Tag) gets a grey background, exec rows are light yellow, and
            // task rows are painted with their own text.
            if (e.Node.Tag == null)
            {
                //父节点绘制
                e.Appearance.BackColor = Color.FromArgb(223, 227, 232);
                e.Appearance.ForeColor = Color.Black;
                return;
            }
            if (e.Node.Tag is TaskExec)
            {
                e.Appearance.BackColor = Color.LightYellow;
                e.Appearance.ForeColor = Color.Black;
                return;
            }
            if (e.Node.Tag is Task) {
                // Only the first visible column of a task row is drawn; the text is white on a
                // selected row and black otherwise.
                if (e.Column.VisibleIndex > 0) return;
                Task task = e.Node.Tag as Task;
                if (e.Node.Selected)
                    e.Graphics.DrawString(this.GetTaskText(task), Font, Brushes.White, e.Bounds.X, e.Bounds.Y + 5);
                else
                    e.Graphics.DrawString(this.GetTaskText(task), Font, Brushes.Black, e.Bounds.X, e.Bounds.Y + 5);
            }
        }


        /// <summary>
        /// Returns the ids of Task items, in order, and skips every other object; an empty input
        /// gives an empty list.
        /// </summary>
        public List<string> GetData(List<object> lstDatas)
        {
            List<string> lstResult = new List<string>();
            foreach (object obj in lstDatas)
            {
                Task t = obj as Task;
                if (t != null)
                {
                    lstResult.Add(t.Id);
                }
            }
            return lstResult;
        }
    }
}
