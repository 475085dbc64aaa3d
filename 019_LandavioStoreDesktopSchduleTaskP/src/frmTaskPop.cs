/*
 * Shows a small always-on-top floating window that reflects the progress of scheduled tasks and
 * gives a right-click menu for controlling them. An outside caller passes each progress update to
 * SetProgress, which picks a progress image and tooltip text, and SetImage redraws the window only
 * when the chosen image name changes. The mouse handlers set isShowtip, which decides whether
 * SetProgress refreshes the hint live or leaves it until the pointer enters. ShowMenu rebuilds the
 * per-task submenu items on every right-click, and each item's Name prefix and Tag let
 * bbi_ItemClick decide between start, run-now and stop. Those actions and the other menu items go
 * through MyModule notifications or SchduleTaskPopHelper rather than changing tasks here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Common;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TaskOperationBean = Landavio.Store.Domain.Business.TaskOperationBean;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Desktop.CommonControl;
namespace Landavio.Store.Desktop.SchduleTaskPopModule
{
    /// <summary>
    /// A borderless, tool-style form that the user can drag and that draws its whole surface from a
    /// bitmap.
    /// </summary>
    public class frmTaskPop : XtraForm
    {
        /// <summary>
        /// Property setup must come after InitializeComponent, and SetLanguage must come before any
        /// menu is shown, because the designer assigns fixed captions that SetLanguage replaces.
        /// The closing SetImage draws the default pop.png before any progress arrives.
        /// </summary>
        public frmTaskPop()
        {
            InitializeComponent();
            ShowInTaskbar = false;
            TopMost = true;
            ControlBox = false;
            DoubleBuffered = true;
            // Manual start position lets the computed Location take effect. With x = 50 and a
            // working area 1920 wide, the form is placed at (1920 - 70 - 50, 50) = (1800, 50),
            // where 70 matches the 70-pixel client width.
            StartPosition = FormStartPosition.Manual;
            Rectangle workingArea = SystemInformation.WorkingArea;
            int x = 50;
            Location = new Point(workingArea.Width - 70 - x, x);
            SetLanguage();
            InitEvent();
            // The designer's main-menu bar is hidden, so the same items are reachable only through
            // popupMenu1.
            bar2.Visible = false;
            SetImage();
            DoubleClick += frmTaskPop_DoubleClick;
        }

        /// <summary>
        /// Double-clicking asks the application to show the main screen, always passing true,
        /// whereas the menu item toggles it.
        /// </summary>
        void frmTaskPop_DoubleClick(object sender, EventArgs e)
        {
            LandavioAppFacade.Instance.SendNotification("SHOW_MAIN", true);
        }

        /// <summary>
        /// Each call first resets the tip text, task type and image to the idle pop.png state. Only
        /// a scheduled, enabled task that has neither a Result nor a ResultDetail keeps progress
        /// text and a progress image. If teBean is null, the window falls back to the idle image.
        /// </summary>
        public void SetProgress(TaskExecBean teBean)
        {
            tipContext = "";
            taskType = "";
            picName = "pop.png";
            if (teBean != null)
            {
                Task task = MyModule.Instance.LoadTaskById(teBean.TaskId);
                // An unknown or unscheduled task returns before the image comparison at the end,
                // so the text fields are cleared but the image on screen stays as it was.
                if (task == null || task.IsScheduled == 0)
                {
                    return;
                }
                if (task.IsEnabled != 0)
                {
                    // Any Result or ResultDetail is taken to mean the run has finished. The window
                    // then returns to idle and hides a hint that is currently showing.
                    if (teBean.Result != null || teBean.ResultDetail != null)
                    {
                        tipContext = "";
                        taskType = "";
                        picName = "pop.png";
                        if (isShowtip)
                        {
                            PopToolTip.HideHint();
                        }
                    }
                    else
                    {
                        taskType = ImportHelper.GetTaskProgressText(teBean);
                        if (task != null)
                        {
                            // The tip has two lines: "TaskNo,TaskName,type", then the progress
                            // value. The percent sign is added only when the running subtask is
                            // not a Wait.
                            tipContext = task.TaskNo + "," + task.TaskName + "," + taskType;
                            tipContext += "\r\n" + teBean.progress;
                            if (!teBean.RunningSubTask.Contains(SubTaskTypeEnum.Wait.ToString()))
                            {
                                tipContext += "%";
                            }
                            // The hint is refreshed live only while the pointer is over the form.
                            // Otherwise the text is kept in tipContext and shown by the MouseEnter
                            // handler.
                            if (isShowtip)
                            {
                                ShowToolTip(tipContext);
                            }
                        }
                        m_progress = teBean.progress;
                        // Progress is bucketed in tens, so 37 selects pop-30.png and 100 or more
                        // selects pop-100.png. A Wait subtask always shows pop-0.png. If the
                        // progress is null, every lifted comparison is false and the final branch
                        // is taken.
                        if (teBean.RunningSubTask.Contains(SubTaskTypeEnum.Wait.ToString()))
                        {
                            picName = "pop-0.png";
                        }
                        else if (m_progress < 10)
                        {
                            picName = "pop-0.png";
                        }
                        else if (m_progress < 20)
                        {
                            picName = "pop-10.png";
                        }
                        else if (m_progress < 30)
                        {
                            picName = "pop-20.png";
                        }
                        else if (m_progress < 40)
                        {
                            picName = "pop-30.png";
                        }
                        else if (m_progress < 50)
                        {
                            picName = "pop-40.png";
                        }
                        else if (m_progress < 60)
                        {
                            picName = "pop-50.png";
                        }
                        else if (m_progress < 70)
                        {
                            picName = "pop-60.png";
                        }
                        else if (m_progress < 80)
                        {
                            picName = "pop-70.png";
                        }
                        else if (m_progress < 90)
                        {
                            picName = "pop-80.png";
                        }
                        else if (m_progress < 100)
                        {
                            picName = "pop-90.png";
                        }
                        else
                        {
                            picName = "pop-100.png";
                        }
                    }
                }
            }

            // cur_picName caches the image on screen, so an unchanged bucket skips the bitmap
            // rebuild. Because it starts empty, the first call always redraws.
            if (picName == cur_picName)
            {
                return;
            }
            cur_picName = picName;
            SetImage();
        }

        /// <summary>
        /// Draws the chosen icon into a new bitmap the same size as the icon. When a task type is
        /// set, it overlays that text centred in 8.5pt black. The result is passed to
        /// SchduleTaskPopHelper.SetBits together with this form and 255.
        /// </summary>
        private void SetImage()
        {
            Image image = IconHelper.GetImage(picName);
            Bitmap bmp = new Bitmap(image.Width, image.Height);
            Graphics g = Graphics.FromImage(bmp);
            g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
            //使用提示文字
            if (!string.IsNullOrEmpty(taskType))
            {
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                Font font = CommonMethods.DefaultFont;
                font = new System.Drawing.Font(font.FontFamily, 8.5f, FontStyle.Regular);
                g.DrawString(taskType, font, new SolidBrush(System.Drawing.Color.Black), new Rectangle(0, 0, image.Width, image.Height), stringFormat);
            }
            SchduleTaskPopHelper.SetBits(bmp, this, 255);
        }

        /// <summary>
        /// Turns on user painting with all painting done in WM_PAINT before the handle finishes
        /// creating, so the form does not paint its own background over the drawn bitmap.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            UpdateStyles();
            base.OnHandleCreated(e);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Adds WS_EX_TOOLWINDOW, along with the 0x80000 extended style, to the window
                // styles.
                const int WS_EX_TOOLWINDOW = 0x80;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TOOLWINDOW | 0x80000;
                return cp;
            }
        }

        /// <summary>
        /// A message of type 0x201 is rewritten as type 0xA1, with HTCAPTION in WParam and a zero
        /// LParam, before it reaches base.WndProc, so a press on the body is handled as one on the
        /// caption. This is what lets the borderless form be dragged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x201)
            {
                m.Msg = 0xA1;
                m.LParam = IntPtr.Zero;
                m.WParam = new IntPtr(HTCAPTION);
            }
            else if (m.Msg == 0xA)
            {
                // When message 0xA arrives with an LParam of zero, the window is enabled again
                // through EnableWindow before normal processing continues.
                if (m.LParam.ToInt32() == 0)
                {
                    EnableWindow(Handle, true);
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Works out each fixed item's enabled state from the current user's permissions and the
        /// module's flags. It then rebuilds the per-task submenus from a fresh task list and opens
        /// the popup at the cursor. The whole rebuild sits between BeginInit and EndInit on the bar
        /// manager.
        /// </summary>
        private void ShowMenu()
        {
            bbiNewTask.Enabled = !MyModule.Instance.IsHaveNewTask && MyModule.Instance.IsCanNewTask(CurrentUser.LoginName);
            bbiRunNowAll.Enabled = MyModule.Instance.IsCanRunAllTask(CurrentUser.LoginName);
            bbiStart.Enabled = MyModule.Instance.IsCanStartTask(CurrentUser.LoginName);
            bbiRunNow.Enabled = MyModule.Instance.IsCanRunNowTask(CurrentUser.LoginName);
            bbiStop.Enabled = MyModule.Instance.IsCanStopTask(CurrentUser.LoginName);
            bbiRecentComplete.Enabled = !MyModule.Instance.IsHaveLog && MyModule.Instance.IsCanShowTaskLog(CurrentUser.LoginName);
            barManager1.BeginInit();
            // Items generated on an earlier right-click are removed from the manager first, so
            // repeated menus do not pile up stale task entries.
            if (lstBarItems != null && lstBarItems.Count > 0)
            {
                foreach (BarItem barItem in lstBarItems)
                {
                    barManager1.Items.Remove(barItem);
                }
            }
            // The loaded list is also kept for the "run all" item, which filters it again when
            // clicked.
            m_lstTasks = MyModule.Instance.LoadDatasByCondition();
            if (m_lstTasks == null || m_lstTasks.Count <= 0)
            {
                bbiRunNow.Visibility = BarItemVisibility.Never;
                bbiRunNowAll.Visibility = BarItemVisibility.Never;
                bbiStop.Visibility = BarItemVisibility.Never;
                bbiStart.Visibility = BarItemVisibility.Never;
            }
            else
            {
                lstBarItems = new List<BarItem>();
                List<LinkPersistInfo> linkPersistInfos = new List<LinkPersistInfo>();//runNow linkPersistInfos
                List<LinkPersistInfo> linkPersistInfos2 = new List<LinkPersistInfo>();//start linkPersistInfos2
                List<LinkPersistInfo> linkPersistInfos3 = new List<LinkPersistInfo>(); //stop linkPersistInfos3
                // Each enabled task gets a runNow item and a stop item, and each disabled task
                // gets a start item. For example, enabled task A and disabled task B put A under
                // Run Now and Stop, and B under Start.
                foreach (Task task in m_lstTasks)
                {
                    if (task.IsEnabled == 1)
                    {
                        Task taskE = MyModule.Instance.LoadTaskExecById(task.Id);
                        bool isEnable = true;
                        if (taskE.TaskExecs != null && taskE.TaskExecs.Count > 0)
                        {
                            foreach (TaskExec taskExec in taskE.TaskExecs)
                            {
                                // The run-now entry is disabled when any execution record has
                                // status 0, 2 or 3. The stop entry has no such check here;
                                // IsCanStop tests status 2 only when it is clicked.
                                if (taskExec.Status == 0 || taskExec.Status == 2 || taskExec.Status == 3)
                                {
                                    isEnable = false;
                                    break;
                                }
                            }
                        }
                        BarButtonItem bi = new BarButtonItem();
                        bi.Enabled = isEnable;
                        bi.ItemClick += bbi_ItemClick;
                        // The Name prefix ("runNow", "stop" or "start") plus TaskNo is the key
                        // that bbi_ItemClick compares against. The Tag carries the Task itself.
                        bi.Name = "runNow" + task.TaskNo;
                        bi.Caption = task.TaskNo + "," + task.TaskName;
                        bi.Glyph = GetImageIndex(task);
                        bi.Tag = task;
                        lstBarItems.Add(bi);
                        LinkPersistInfo linkPersistInfo = new LinkPersistInfo(bi);
                        linkPersistInfos.Add(linkPersistInfo);
                        //stop
                        BarButtonItem bi2 = new BarButtonItem();
                        bi2.ItemClick += bbi_ItemClick;
                        bi2.Name = "stop" + task.TaskNo;
                        bi2.Caption = task.TaskNo + "," + task.TaskName;
                        bi2.Glyph = GetImageIndex(task);
                        bi2.Tag = task;
                        lstBarItems.Add(bi2);
                        LinkPersistInfo linkPersistInfo3 = new LinkPersistInfo(bi2);
                        linkPersistInfos3.Add(linkPersistInfo3);
                    }
                    else
                    {
                        //start
                        BarButtonItem bi = new BarButtonItem();
                        bi.ItemClick += bbi_ItemClick;
                        bi.Name = "start" + task.TaskNo;
                        bi.Caption = task.TaskNo + "," + task.TaskName;
                        bi.Glyph = GetImageIndex(task);
                        bi.Tag = task;
                        lstBarItems.Add(bi);
                        LinkPersistInfo linkPersistInfo = new LinkPersistInfo(bi);
                        linkPersistInfos2.Add(linkPersistInfo);
                    }
                }
                barManager1.Items.AddRange(lstBarItems.ToArray());
                bbiRunNow.LinksPersistInfo.Clear();
                bbiStart.LinksPersistInfo.Clear();
                bbiStop.LinksPersistInfo.Clear();
                // Each submenu, and Run All along with Run Now, is shown only when at least one
                // child link was built. This keeps empty submenus out of the popup.
                if (linkPersistInfos.Count > 0)
                {
                    bbiRunNow.LinksPersistInfo.AddRange(linkPersistInfos.ToArray());
                    bbiRunNow.Visibility = BarItemVisibility.Always;
                    bbiRunNowAll.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    bbiRunNow.Visibility = BarItemVisibility.Never;
                    bbiRunNowAll.Visibility = BarItemVisibility.Never;
                }
                if (linkPersistInfos2.Count > 0)
                {
                    bbiStart.LinksPersistInfo.AddRange(linkPersistInfos2.ToArray());
                    bbiStart.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    bbiStart.Visibility = BarItemVisibility.Never;
                }
                if (linkPersistInfos3.Count > 0)
                {
                    bbiStop.LinksPersistInfo.AddRange(linkPersistInfos3.ToArray());
                    bbiStop.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    bbiStop.Visibility = BarItemVisibility.Never;
                }
            }
            // The caption shows the action that a click will perform, which is the opposite of the
            // current IniSetting.IsShowMain state.
            bbiShowMain.Caption = IniSetting.IsShowMain ? LanguageTranslate.GetText("ui_suspended_icon_hide_main_screen") : LanguageTranslate.GetText("ui_suspended_icon_show_main_screen");
            barManager1.EndInit();
            popupMenu1.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Despite its name, this returns the icon image itself: inactive.png when IsEnabled is 0,
        /// and active.png for any other value.
        /// </summary>
        private Image GetImageIndex(Task task)
        {
            if (task.IsEnabled == 0)
            {
                return IconHelper.GetImage("inactive.png");
            }
            return IconHelper.GetImage("active.png");
        }

        /// <summary>
        /// Replaces the designer's fixed captions with text looked up through LanguageTranslate.
        /// </summary>
        private void SetLanguage()
        {
            bbiShowMain.Caption = LanguageTranslate.GetText("ui_suspended_icon_show_main_screen");
            bbiHide.Caption = LanguageTranslate.GetText("ui_suspended_icon_hide");
            bbiNewTask.Caption = LanguageTranslate.GetText("ui_suspended_icon_new_task");
            bbiRunNowAll.Caption = LanguageTranslate.GetText("ui_common_run_all");
            bbiStart.Caption = LanguageTranslate.GetText("ui_fields_task_repeated_scope_start");
            bbiRecentComplete.Caption = LanguageTranslate.GetText("ui_suspended_icon_recent_complete");
            bbiExit.Caption = LanguageTranslate.GetText("ui_suspended_icon_close_main_screen");
            bbiRunNow.Caption = LanguageTranslate.GetText("ui_task_run_now");
            bbiStop.Caption = LanguageTranslate.GetText("ui_common_stop");
        }

        /// <summary>
        /// Per-task submenu items are wired separately, to bbi_ItemClick, when ShowMenu creates
        /// them.
        /// </summary>
        private void InitEvent()
        {
            bbiShowMain.ItemClick += bbiShowMain_ItemClick;
            bbiHide.ItemClick += bbiHide_ItemClick;
            bbiExit.ItemClick += bbiExit_ItemClick;
            bbiRunNowAll.ItemClick += bbiRunNowAll_ItemClick;
            bbiRecentComplete.ItemClick += bbiRecentComplete_ItemClick;
            bbiNewTask.ItemClick += bbiNewTask_ItemClick;
            MouseDown += frmTaskPop_MouseDown;
            MouseEnter += frmTaskPop_MouseEnter;
            MouseLeave += frmTaskPop_MouseLeave;
            LocationChanged += frmTaskPop_LocationChanged;
        }

        private void bbiNewTask_ItemClick(object sender, ItemClickEventArgs e)
        {
            SchduleTaskPopHelper.SendGetTaskCtlMsg("NewTask");
        }

        private void bbiRecentComplete_ItemClick(object sender, ItemClickEventArgs e)
        {
            SchduleTaskPopHelper.SendGetTaskCtlMsg("log");
        }

        private void bbiExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyModule.Instance.SendNotification("CLOSE_MAIN_FORM");
        }

        /// <summary>
        /// Hiding records PopIsShow = false in the settings and hides the module's frm, which is
        /// left alone if it is null or disposed.
        /// </summary>
        private void bbiHide_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MyModule.Instance.frm != null && !MyModule.Instance.frm.IsDisposed)
            {
                IniSetting.PopIsShow = false;
                MyModule.Instance.frm.Hide();
            }
        }

        private void bbiShowMain_ItemClick(object sender, ItemClickEventArgs e)
        {
            LandavioAppFacade.Instance.SendNotification("SHOW_MAIN", !IniSetting.IsShowMain);
        }

        /// <summary>
        /// The hint opens toward the middle of the screen. With a working area 1920 wide, a cursor
        /// at X = 1500 (more than 960) places it LeftTop, and a cursor at X = 400 places it
        /// RightTop. Empty text shows nothing.
        /// </summary>
        private void ShowToolTip(string note)
        {
            if (!string.IsNullOrEmpty(note))
            {
                Rectangle workingArea = SystemInformation.WorkingArea;
                if (Control.MousePosition.X > workingArea.Width / 2)
                {
                    PopToolTip.ShowHint(note, "", this, ToolTipLocation.LeftTop);
                }
                else
                {
                    PopToolTip.ShowHint(note, "", this, ToolTipLocation.RightTop);
                }
            }
        }

        /// <summary>
        /// The controller is created on first use and reused afterwards. It closes on click and has
        /// a very long AutoPopDelay, so a hint stays up until HideHint or a click.
        /// </summary>
        private ToolTipController PopToolTip
        {
            get
            {
                if (m_MyToolTipClt == null)
                {
                    m_MyToolTipClt = new ToolTipController();
                    m_MyToolTipClt.CloseOnClick = DefaultBoolean.True;
                    ToolTipControllerShowEventArgs myArs = m_MyToolTipClt.CreateShowArgs();
                    myArs.AutoHide = false;
                    m_MyToolTipClt.ShowBeak = true;
                    m_MyToolTipClt.ShowShadow = true;
                    m_MyToolTipClt.Rounded = true;
                    m_MyToolTipClt.AutoPopDelay = 99999999;
                    m_MyToolTipClt.Active = true;
                }
                return m_MyToolTipClt;
            }
        }

        /// <summary>
        /// Runs only the enabled tasks from the list loaded by the last ShowMenu. It does nothing
        /// if the menu has never been built or found no tasks.
        /// </summary>
        private void bbiRunNowAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (m_lstTasks == null || m_lstTasks.Count <= 0)
            {
                return;
            }
            List<Task> lstTask = m_lstTasks.Where(p => p.IsEnabled == 1).ToList();
            ExcertRunNow(lstTask);
        }

        /// <summary>
        /// Dispatches on the item's Name, rebuilt from the tagged task's TaskNo. After a start or
        /// stop it sends SCHDULE_TASK_RELOAD; run-now does not.
        /// </summary>
        private void bbi_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem barL = e.Item as BarButtonItem;
            if (barL == null)
            {
                return;
            }
            Task task = barL.Tag as Task;
            if (task == null)
            {
                return;
            }
            if (barL.Name == "start" + task.TaskNo)
            {
                EnabledTask(new List<string>() { task.Id }, 1);
                MyModule.Instance.SendNotification("SCHDULE_TASK_RELOAD");
            }
            else if (barL.Name == "runNow" + task.TaskNo)
            {
                ExcertRunNow(new List<Task>() { task });
            }
            else if (barL.Name == "stop" + task.TaskNo)
            {
                if (!IsCanStop(task.Id))
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_info_task_stop_executed"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                EnabledTask(new List<string>() { task.Id }, 0);
                MyModule.Instance.SendNotification("SCHDULE_TASK_RELOAD");
            }
        }

        /// <summary>
        /// Stopping is refused while any execution record of the task has status 2. A task with no
        /// records can always be stopped.
        /// </summary>
        private bool IsCanStop(string taskID)
        {
            Task taskExec = MyModule.Instance.LoadTaskExecById(taskID);
            if (taskExec.TaskExecs != null && taskExec.TaskExecs.Count > 0)
            {
                foreach (TaskExec taskExecItem in taskExec.TaskExecs)
                {
                    if (taskExecItem.Status == 2)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Converts each task to a TaskBean and sends a single RUN_NOW operation for the whole
        /// list. A null or empty list sends nothing.
        /// </summary>
        private void ExcertRunNow(List<Task> lstTasks)
        {
            if (lstTasks == null || lstTasks.Count <= 0)
            {
                return;
            }
            TaskOperationBean fileOperationBean = new TaskOperationBean();
            fileOperationBean.Operation = Landavio.Store.Common.TaskOperationType.RUN_NOW.ToString();
            List<TaskBean> lstTaskB = new List<TaskBean>();
            foreach (Task task in lstTasks)
            {
                lstTaskB.Add(Landavio.Store.Desktop.CommonControl.MyModule.Instance.TranferToTaskBean(task));
            }
            fileOperationBean.TaskList = lstTaskB;
            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", fileOperationBean);
        }

        /// <summary>
        /// The module applies the enabled flag first. A non-empty vMsg is shown and ends the call
        /// without notifying anyone. Otherwise the tasks are reloaded so the sent STOP (enabled 0)
        /// or START (any other value) operation carries their updated state.
        /// </summary>
        private void EnabledTask(List<string> lst, short enabled)
        {
            if (lst == null || lst.Count <= 0)
            {
                return;
            }
            string vMsg = "";
            MyModule.Instance.EnabledTask(lst, enabled, out vMsg);
            if (!string.IsNullOrEmpty(vMsg))
            {
                XtraMessageBox.Show(vMsg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<Task> lstTask = MyModule.Instance.LoadTasks(lst);
            if (lstTask == null || lstTask.Count <= 0)
            {
                return;
            }
            TaskOperationBean toBean = new TaskOperationBean();
            if (enabled == 0)
            {
                toBean.Operation = Landavio.Store.Common.TaskOperationType.STOP.ToString();
            }
            else
            {
                toBean.Operation = Landavio.Store.Common.TaskOperationType.START.ToString();
            }
            List<TaskBean> lstTaskB = new List<TaskBean>();
            foreach (Task task in lstTask)
            {
                lstTaskB.Add(Landavio.Store.Desktop.CommonControl.MyModule.Instance.TranferToTaskBean(task));
            }
            toBean.TaskList = lstTaskB;
            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", toBean);
        }

        /// <summary>
        /// Leaving the form stops live tip updates in SetProgress and closes any hint that is
        /// showing.
        /// </summary>
        private void frmTaskPop_MouseLeave(object sender, EventArgs e)
        {
            isShowtip = false;
            PopToolTip.HideHint();
        }

        /// <summary>
        /// Only a right button press opens the menu. A left press is turned into a caption drag by
        /// WndProc.
        /// </summary>
        void frmTaskPop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ShowMenu();
            }
        }

        /// <summary>
        /// On entry, the latest progress text stored by SetProgress is shown, if there is any.
        /// </summary>
        void frmTaskPop_MouseEnter(object sender, EventArgs e)
        {
            isShowtip = true;
            if (!string.IsNullOrEmpty(tipContext))
            {
                ShowToolTip(tipContext);
            }
        }

        /// <summary>
        /// After a drag, the hint is shown again so it follows the form. Unlike SetProgress, this
        /// does not check isShowtip.
        /// </summary>
        void frmTaskPop_LocationChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tipContext))
            {
                ShowToolTip(tipContext);
            }
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        [DllImport("User32.dll")]
        public static extern bool EnableWindow(IntPtr hWnd, bool bEnable);

        public const int WM_SYSCOMMAND = 0x0112;

        public const int SC_MOVE = 0xF010;

        /// <summary>
        /// Passed as the WParam of the rewritten mouse message in WndProc.
        /// </summary>
        public const int HTCAPTION = 0x0002;
        /// <summary>
        /// Image chosen by the latest SetProgress call, compared with cur_picName to decide whether
        /// to redraw.
        /// </summary>
        private string picName = "pop.png";
        private string cur_picName = "";
        private int? m_progress = null;
        private List<BarItem> lstBarItems;
        private List<Task> m_lstTasks;
        /// <summary>
        /// Latest two-line progress tip, or empty when no run is in progress. An empty value
        /// suppresses the hint in every handler.
        /// </summary>
        private string tipContext = "";
        /// <summary>
        /// True only between MouseEnter and MouseLeave.
        /// </summary>
        private bool isShowtip = false;
        /// <summary>
        /// Progress label that SetImage draws over the icon. When empty, the icon is drawn without
        /// text.
        /// </summary>
        private string taskType = "";
        private ToolTipController m_MyToolTipClt;

        private IContainer components;
        private BarManager barManager1;
        private Bar bar2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem bbiNewTask;
        private BarButtonItem bbiRunNowAll;
        private BarButtonItem bbiRecentComplete;
        private BarButtonItem bbiExit;
        private PopupMenu popupMenu1;
        private BarSubItem bbiRunNow;
        private BarSubItem bbiStop;
        private BarSubItem bbiStart;
        private BarButtonItem bbiHide;
        private BarButtonItem bbiShowMain;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires bar2 and popupMenu1 to the same items. In the popup, a LinkPersistInfo created
        /// with true begins a new group. MaxItemId 13 stays above the highest assigned item Id,
        /// which is 12.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            barManager1 = new BarManager(components);
            bar2 = new Bar();
            bbiShowMain = new BarButtonItem();
            bbiHide = new BarButtonItem();
            bbiNewTask = new BarButtonItem();
            bbiRunNowAll = new BarButtonItem();
            bbiRunNow = new BarSubItem();
            bbiStart = new BarSubItem();
            bbiStop = new BarSubItem();
            bbiRecentComplete = new BarButtonItem();
            bbiExit = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            popupMenu1 = new PopupMenu(components);
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)popupMenu1).BeginInit();
            SuspendLayout();
            //
            // barManager1
            //
            barManager1.Bars.AddRange(new Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { bbiNewTask, bbiRunNowAll, bbiRecentComplete, bbiExit, bbiRunNow, bbiStop, bbiStart, bbiHide, bbiShowMain });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 13;
            //
            // bar2
            //
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(bbiShowMain),
                new LinkPersistInfo(bbiHide),
                new LinkPersistInfo(bbiNewTask),
                new LinkPersistInfo(bbiRunNowAll),
                new LinkPersistInfo(bbiRunNow),
                new LinkPersistInfo(bbiStart),
                new LinkPersistInfo(bbiStop),
                new LinkPersistInfo(bbiRecentComplete),
                new LinkPersistInfo(bbiExit)
            });
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            //
            // bbiShowMain
            //
            bbiShowMain.Caption = "显示主程序";
            bbiShowMain.Id = 12;
            bbiShowMain.Name = "bbiShowMain";
            //
            // bbiHide
            //
            bbiHide.Caption = "隐藏";
            bbiHide.Id = 11;
            bbiHide.Name = "bbiHide";
            //
            // bbiNewTask
            //
            bbiNewTask.Caption = "新建计划任务";
            bbiNewTask.Id = 1;
            bbiNewTask.Name = "bbiNewTask";
            //
            // bbiRunNowAll
            //
            bbiRunNowAll.Caption = "全部执行";
            bbiRunNowAll.Id = 3;
            bbiRunNowAll.Name = "bbiRunNowAll";
            //
            // bbiRunNow
            //
            bbiRunNow.Caption = "立即执行";
            bbiRunNow.Id = 8;
            bbiRunNow.Name = "bbiRunNow";
            //
            // bbiStart
            //
            bbiStart.Caption = "开始";
            bbiStart.Id = 10;
            bbiStart.Name = "bbiStart";
            //
            // bbiStop
            //
            bbiStop.Caption = "停止";
            bbiStop.Id = 9;
            bbiStop.Name = "bbiStop";
            //
            // bbiRecentComplete
            //
            bbiRecentComplete.Caption = "最新完成";
            bbiRecentComplete.Id = 6;
            bbiRecentComplete.Name = "bbiRecentComplete";
            //
            // bbiExit
            //
            bbiExit.Caption = "关闭主程序";
            bbiExit.Id = 7;
            bbiExit.Name = "bbiExit";
            //
            // barDockControlTop
            //
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(70, 238);
            //
            // barDockControlBottom
            //
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 90);
            barDockControlBottom.Size = new Size(70, 0);
            //
            // barDockControlLeft
            //
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 238);
            barDockControlLeft.Size = new Size(0, 0);
            //
            // barDockControlRight
            //
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(70, 238);
            barDockControlRight.Size = new Size(0, 0);
            //
            // popupMenu1
            //
            popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(bbiShowMain),
                new LinkPersistInfo(bbiHide),
                new LinkPersistInfo(bbiNewTask, true),
                new LinkPersistInfo(bbiRunNowAll, true),
                new LinkPersistInfo(bbiRunNow),
                new LinkPersistInfo(bbiStart, true),
                new LinkPersistInfo(bbiStop),
                new LinkPersistInfo(bbiRecentComplete, true),
                new LinkPersistInfo(bbiExit, true)
            });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            //
            // frmTaskPop
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(70, 90);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmTaskPop";
            Text = "frmTaskPop";
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)popupMenu1).EndInit();
            ResumeLayout(false);
        }
    }
}
