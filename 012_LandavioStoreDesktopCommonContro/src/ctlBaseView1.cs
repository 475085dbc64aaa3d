/*
 * Provides a reusable list view for a data module: a tree list bound to records, a toolbar whose
 * buttons follow the module's page permissions, top and bottom search panels, and an optional
 * store-number row. Subclasses supply the module type, data access, send content and editors
 * through virtual members, and the base calls them from construction onward. The constructor
 * builds the tree, wires events, sets the menus and calls Initialize, which rebuilds the columns
 * and search panels and starts a load. A background worker loads the rows, either in one GetData
 * call or in 1000-row pages through GetPagedDatas, and the results are bound back on the UI
 * thread. The check state of the rows decides which buttons are enabled, with extra rules for
 * scale records, and supplies the rows for delete, edit, send, export and drag-and-drop.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Service;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Nms;
using DevExpress.Data.Filtering;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Foundation.Util;
using System.Linq;
using System.Drawing;
namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Base view for module lists. Each data member returns an empty or null default, so without
    /// overrides a load binds nothing. The module-specific parts come from overrides of
    /// GetModuleType, GetMoudleUrl, GetData or GetPagedDatas, and GetSendDatas.
    /// </summary>
    public class ctlBaseView1 : DevExpress.XtraEditors.XtraUserControl
    {


       
        /// <summary>
        /// Raised after a non-paged load that is not SCHEDULE_TASK has bound its result to the
        /// tree. Paged and SCHEDULE_TASK loads return before this point, so it does not fire for
        /// them. Both arguments passed to handlers are null.
        /// </summary>
        public event EventHandler AfterLoad;
     


       

      

        /// <summary>
        /// The getter is protected, so only this class and its subclasses can read the service;
        /// outside code can only assign it.
        /// </summary>
        public IPskKeyboardService PskKeyboardService { protected get; set; }

        /// <summary>
        /// This and the button properties below hand out items owned by ctlBaseViewChild1. Callers
        /// therefore change the same bar items that SetMenuVisible and SetBtnEnable set, and the
        /// next call to either can overwrite a value set from outside.
        /// </summary>
        public BaseControl.ctlIndexSelect PageControl
        {
            get { return this.ctlBaseViewChild1.ctlIndexSelect1; }
        }
        /// <summary>
        /// initCtl disables this item. For ScaleManager modules SetBtnEnable sets it from
        /// IsCanSysBoothNo. Otherwise it keeps whatever state was last given to it.
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem BtnSynBoothNo
        {
            get { return this.ctlBaseViewChild1.SynBoothNo; }
        }
        /// <summary>
        /// This is a sub-item, not a BarButtonItem. The hide-all loop in SetMenuVisible skips it,
        /// and only an F28 page makes it visible.
        /// </summary>
        public DevExpress.XtraBars.BarSubItem BtnBarSysInfo
        {
            get { return this.ctlBaseViewChild1.BarSysInfo; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnExportToExcel
        {
            get { return this.ctlBaseViewChild1.ExportToExcel; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnImportPresetKey
        {
            get { return this.ctlBaseViewChild1.ImportPresetKey; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnExportPresetKey
        {
            get { return this.ctlBaseViewChild1.ExportPresetKey; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnPathConfig
        {
            get { return this.ctlBaseViewChild1.PathConfig; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnIPConfig
        {
            get { return this.ctlBaseViewChild1.IPConfig; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnGroupByDept
        {
            get { return this.ctlBaseViewChild1.GroupByDept; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnResetPwd
        {
            get { return this.ctlBaseViewChild1.ResetPwd; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnReportCheck
        {
            get { return this.ctlBaseViewChild1.ReportCheck; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnOnlineReport
        {
            get { return this.ctlBaseViewChild1.OnlineReport; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnBack
        {
            get { return this.ctlBaseViewChild1.Back; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnScaleConfig
        {
            get { return this.ctlBaseViewChild1.ScaleConfig; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnScaleAdvConfig
        {
            get { return this.ctlBaseViewChild1.ScaleAdvConfig; }
        }
        /// <summary>
        /// Also a sub-item. SetMenuVisible shows it for an F35 page and hides it again when it
        /// meets an F90 page.
        /// </summary>
        public DevExpress.XtraBars.BarSubItem BtnManagerFile
        {
            get { return this.ctlBaseViewChild1.ManagerFile; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnTranferFile
        {
            get { return this.ctlBaseViewChild1.TranferFile; }
        }
        /// <summary>
        /// For ScaleManager modules SetBtnEnable may set this twice. The second setting stays, and
        /// it needs exactly one checked AcroOne scale whose first node is not Etica.
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem BtnDeleteFile
        {
            get { return this.ctlBaseViewChild1.DeleteFile; }
        }
        /// <summary>
        /// This is the same item as the UpdateSoft button that SetBtnEnable's single-node block
        /// sets. For ScaleManager modules it therefore ends enabled only when exactly one scale is
        /// checked.
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem BtnUpdateSoft
        {
            get { return this.ctlBaseViewChild1.UpdateSoft; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnTiming
        {
            get { return this.ctlBaseViewChild1.ScaleTiming; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnDirectoryManagerment
        {
            get { return this.ctlBaseViewChild1.DirectoryManagerment; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnRemoteDesk
        {
            get { return this.ctlBaseViewChild1.RemoteDesk; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnBackupScaleDb
        {
            get { return this.ctlBaseViewChild1.BackupScaleDb; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnRestoreScaleDb
        {
            get { return this.ctlBaseViewChild1.RestoreScaleDb; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnScaleRoleManagerment
        {
            get { return this.ctlBaseViewChild1.ScaleRoleManagerment; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnSysScaleNo
        {
            get { return this.ctlBaseViewChild1.SysScaleNo; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnSysTicketNo
        {
            get { return this.ctlBaseViewChild1.SysTicketNo; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnMerge
        {
            get { return this.ctlBaseViewChild1.Merge; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnStop
        {
            get { return this.ctlBaseViewChild1.Stop; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnStart
        {
            get { return this.ctlBaseViewChild1.Start; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnRunAll
        {
            get { return this.ctlBaseViewChild1.RunAll; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnRunNow
        {
            get { return this.ctlBaseViewChild1.RunNow; }
        }
        public DevExpress.XtraBars.BarButtonItem BtnLog
        {
            get { return this.ctlBaseViewChild1.Log; }
        }
   
        public DevExpress.XtraBars.BarButtonItem BtnSysAllergy
        {
            get { return this.ctlBaseViewChild1.SysAllergy; }
        }


       


        /// <summary>
        /// InitStore reads this once, at the end of initCtl during construction. Changing it later
        /// does not show or hide the store row by itself.
        /// </summary>
        public bool IsNeedStore
        {
            get { return m_isNeedStore; }
            set { m_isNeedStore = value; }
        }

        /// <summary>
        /// Chooses the load path in backgroundWorker_DoWork. True loads 1000-row pages through
        /// GetPagedDatas; false loads once through GetData. It also makes IsCanGoOn check that each
        /// page belongs to the current Folder.
        /// </summary>
        public bool IsPaged
        {
            get { return m_isPaged; }
            set { m_isPaged = value; }
        }

        /// <summary>
        /// Fixed start of the row range offered to callers; it always returns 0.
        /// </summary>
        public int BeginIndex
        {
            get { return 0; }
        }

        /// <summary>
        /// Fixed end of the row range, paired with BeginIndex; it always returns 999999.
        /// </summary>
        public int EndIndex
        {
            get { return 999999; }
        }

        /// <summary>
        /// initCtl creates this tree list in code and places it inside the child control; the
        /// designer code does not create it.
        /// </summary>
        public NewTreeList MyNewTreeList
        {
            get { return this.newTreeList1; }
        }

        /// <summary>
        /// Write-only. When true, SetBtnEnable turns Send off as soon as more than one row is
        /// checked.
        /// </summary>
        public bool SingleSend
        {
            set { m_SingleSend = value; }
        }

        /// <summary>
        /// Picture edit inside the child control. initCtl hides it, gives it the Show image and
        /// sets it to clip the image.
        /// </summary>
        public DevExpress.XtraEditors.PictureEdit ShowHidePicture
        {
            get { return this.ctlBaseViewChild1.pictureEdit1; }
        }

        /// <summary>
        /// Current data folder, set by SetFolder and cleared by CloseLoad. When it is set,
        /// SetSearchFilter filters on its FolderNo, sends and drags carry its number, and IsCanGoOn
        /// rejects pages from other folders.
        /// </summary>
        public DataFolder Folder
        {
            get { return m_dataFolder; }
        }

        /// <summary>
        /// When not empty, the completion of a non-paged load passes this to SetSelectedNode, so
        /// the chosen record is selected again after every reload.
        /// </summary>
        public string m_selectedNo = "";

        /// <summary>
        /// LoadData fills this from the store-number box when the store row is visible. SetFolder
        /// clears it.
        /// </summary>
        public string storeNo = "";

        /// <summary>
        /// Static, so every view instance shares it. Each view adds its popup menu once, and a
        /// visibility change on any view's tree hides all of them. Menus stay in the list for the
        /// life of the process.
        /// </summary>
        private static List<DevExpress.XtraBars.PopupMenu> m_lstPopupMenu = new List<DevExpress.XtraBars.PopupMenu>();

        public bool m_isNewFolder = false;

        /// <summary>
        /// Tells the worker whether to show its loading display. LoadData sets it to whether the
        /// control already sits on a form.
        /// </summary>
        private bool isShowLoading = true;

        /// <summary>
        /// Re-entry guard for LoadData. It is set just before a worker starts. It is cleared when a
        /// load completes, on the bootstrap pass of DoWork, or by CloseLoad.
        /// </summary>
        private bool isLoading = false;

        /// <summary>
        /// Lock taken by FillPagedDatas1, so appends of pages to the shared DataSource list run one
        /// at a time.
        /// </summary>
        private object ooo = new object();

        /// <summary>
        /// ReInit calls InitSearch many times. This flag makes sure the search button and script
        /// events are wired only on the first call.
        /// </summary>
        bool isFirstLoad = true;

        private bool m_isNeedStore = false;

        /// <summary>
        /// Scroll minimum that InitSearch last computed from the top search panel's width, kept so
        /// callers can restore it.
        /// </summary>
        public Size m_AutoScrollMinSize = new Size(1, 1);

        private bool m_isPaged = false;

        private bool m_SingleSend = false;

        /// <summary>
        /// SetMenuVisible sets this when the module has an F04 page. This class never clears it.
        /// </summary>
        public bool IsCanSend = false;

        private DataFolder m_dataFolder = null;

        /// <summary>
        /// Field definitions cached by GetDataFields on first use. The FieldsNames setter changes
        /// IsCommonVisible on these same objects, so columns, search panels and batch editing all
        /// see the change.
        /// </summary>
        public List<Landavio.Store.Domain.Entity.DataFields> m_lstDataFields = null;

        /// <summary>
        /// Worker for the current load. LoadData disposes the previous one and creates a new worker
        /// for each load.
        /// </summary>
        private BaseBackgroundWorker m_backgroundWorker;

        private NewTreeList newTreeList1;

        /// <summary>
        /// True from the start of a paged fetch until its completion. While set, it blocks LoadData
        /// and the checked-row part of SetBtnEnable.
        /// </summary>
        private bool m_isLoadingPaged = false;

        /// <summary>
        /// Works together with m_isFirstComplete. The first worker run only waits for the hosting
        /// form and then queues LoadData again, and the completion event of that run is ignored.
        /// </summary>
        private bool m_isFirstDown = false;

        /// <summary>
        /// Set by the first completion event, which returns without touching the tree.
        /// </summary>
        private bool m_isFirstComplete = false;

        /// <summary>
        /// Search criteria built by the last SetSearchFilter call, or the list rebuilt from a
        /// loaded report script.
        /// </summary>
        private List<DataFieldDto> m_lstDataFieldsDto;

        /// <summary>
        /// MouseDown on a cell arms this flag. MouseMove clears it once a drag starts or is ruled
        /// out.
        /// </summary>
        private bool m_isDrop = false;

        /// <summary>
        /// Point where the mouse went down; the drag threshold is measured from here.
        /// </summary>
        private Point pt = new Point(0, 0);

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Child control that holds the toolbar bars, the popup menu, the select-all box, the
        /// counters and the panel that the tree list is placed in.
        /// </summary>
        public ctlBaseViewChild ctlBaseViewChild1;

        private ctlSearchTop ctlSearchTop1;

        private ctlSearchBottom ctlSearchBottom1;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        private DevExpress.XtraEditors.LabelControl lblStoreNo;

        private ctlPreview ctlPreview1;

        /// <summary>
        /// Order matters here. The designer controls must exist before initCtl adds the tree and
        /// calls the virtual Initialize. Because Initialize and other virtual members run from this
        /// constructor, a subclass override executes before the subclass's own constructor body.
        /// The instance then stores itself in MyModule.Instance, replacing any view stored there
        /// earlier.
        /// </summary>
        public ctlBaseView1()
        {

            InitializeComponent();

            initCtl();

            MyModule.Instance.m_ctlBaseView1 = this;
        }

        /// <summary>
        /// Shows the store-number row only in store mode and only when m_isNeedStore is set. The
        /// preview box is then set up for STORE numbers starting at "0", its decimal places are
        /// configured, and Enter in it reloads the list. This runs after Initialize, using
        /// m_isNeedStore as it stands at that moment.
        /// </summary>
        private void InitStore()
        {
            this.tableLayoutPanel2.Visible = IniSetting.IsStoreMode && m_isNeedStore;
            if (this.tableLayoutPanel2.Visible)
            {
                this.ctlPreview1.Init(DataTypeEnum.STORE.ToString(), "0");

                this.ctlPreview1.myTextBox1.SetDecimalPlace(0, 4);

                this.ctlPreview1.myTextBox1.KeyPress += new KeyPressEventHandler(myTextBox1_KeyPress);
            }
        }

        /// <summary>
        /// Enter in the store box reloads the list, so a typed store number takes effect. LoadData
        /// reads the number back through ctlPreview1.GetNo.
        /// </summary>
        void myTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                LoadData();
            }
        }

        /// <summary>
        /// Turns the view into a single-pick preview. It removes checkboxes and multi-select,
        /// removes column 0, hides the bottom search, and cuts the toolbar down to Add alone, or
        /// hides it when Add is not visible. Column 0 is the 10-pixel placeholder that GetTreeList
        /// adds for most modules; for SendHistory, MultiSend and TRANSACTION_LOG it is the first
        /// data column. Each further call removes one more column.
        /// </summary>
        public void SetPreView()
        {
            this.newTreeList1.OptionsView.ShowCheckBoxes = false;

            this.newTreeList1.CanMultiSelect = false;

            this.newTreeList1.Columns.RemoveAt(0);

            this.ctlSearchBottom1.Visible = false;

            // Add is visible only when SetMenuVisible found an F01 page. In that case Add stays
            // and every other button is hidden.
            if (this.ctlBaseViewChild1.Add.Visibility != DevExpress.XtraBars.BarItemVisibility.Never)
            {
                foreach (var item in this.ctlBaseViewChild1.barManager1.Items)
                {
                    if (item is DevExpress.XtraBars.BarButtonItem)
                    {
                        DevExpress.XtraBars.BarButtonItem bbi = (item as DevExpress.XtraBars.BarButtonItem);
                        if (bbi.Name == MenuFunctionEnum.Add.ToString())
                        {
                            bbi.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        }
                        else
                        {
                            bbi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                }
            }
            else
            {
                this.ctlBaseViewChild1.bar1.Visible = false;
            }

            this.ctlBaseViewChild1.tableLayoutPanel3.Visible = false;

            this.AutoScrollMinSize = new Size(1, 1);
        }

        /// <summary>
        /// The module type drives much of the base class: folder handling, the placeholder column,
        /// the ScaleManager button rules, report scripts, send task lists and sorting. None selects
        /// the plain defaults.
        /// </summary>
        public virtual DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.None;
        }

        public virtual object GetObjectType()
        {
            return null;
        }

        /// <summary>
        /// Module key passed to MyModule.GetModulePages. An empty value leaves every bar button
        /// hidden.
        /// </summary>
        public virtual string GetMoudleUrl()
        {
            return "";
        }

        public virtual string GetDataNo()
        {
            return "";
        }

        /// <summary>
        /// Called after a non-paged load with m_selectedNo. The base version does nothing.
        /// </summary>
        public virtual void SetSelectedNode(string dataNo)
        {
        }

        /// <summary>
        /// Batch-save hook. The base version saves nothing and reports no error.
        /// </summary>
        public virtual void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
        }

        /// <summary>
        /// Public way to call LoadData. A call made while a load is running is ignored, not queued.
        /// </summary>
        public void ReLoadData()
        {
            LoadData();
        }

        #region 功能按钮相关方法
        /// <summary>
        /// Rebuilds in a fixed order: columns from the field definitions, then the search panels,
        /// then the data. LoadData stops when the top search panel returns no value, so the panels
        /// must be set up before the load.
        /// </summary>
        public void ReInit()
        {
            GetTreeList();

            InitSearch();

            LoadData();

        }
        /// <summary>
        /// Creates the tree list in code and places it in the child's layout. It then wires events,
        /// sets the captions and menu visibility, disables the buttons that depend on the
        /// selection, runs Initialize and sets up the store row.
        /// </summary>
        private void initCtl()
        {
            //init pictureedit
            this.ctlBaseViewChild1.pictureEdit1.Visible = false;
            this.ctlBaseViewChild1.pictureEdit1.Image = CommonImage.GetImage(ImageType.Show);
            this.ctlBaseViewChild1.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;


            //init treelist
            this.newTreeList1 = new NewTreeList();
            // The handler is attached at creation, so any visibility change of this tree closes
            // every registered popup menu.
            this.newTreeList1.VisibleChanged += new EventHandler(newTreeList1_VisibleChanged);
            if (this.newTreeList1 == null)
            {
                return;
            }
            this.newTreeList1.Dock = DockStyle.Fill;
            this.newTreeList1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);

            // The tree fills cell (0,0) of the child control's table panel.
            this.ctlBaseViewChild1.tableLayoutPanel2.Controls.Add(this.newTreeList1, 0, 0);


            //复选列表并单选
            this.newTreeList1.OptionsView.ShowCheckBoxes = true;
            // Rows have checkboxes and full-row selection. Checked rows drive the button rules;
            // the selection is used only when checkboxes are hidden.
            this.newTreeList1.SetFullRowSelect(true);
            this.newTreeList1.TreeListPopupMenu = this.ctlBaseViewChild1.popupMenu1;
            // Adds this view's popup menu to the shared static list once, and closes any popup
            // that is already open.
            if (!m_lstPopupMenu.Contains(newTreeList1.TreeListPopupMenu))
            {
                m_lstPopupMenu.Add(newTreeList1.TreeListPopupMenu);

                newTreeList1_VisibleChanged(null, null);
            }

          

            //绑定事件
            InitEvent();

            //初始化语言
            SetLanguage();

            //菜单图标,根据权限设置菜单显示
            this.SetMenuVisible();

            //设置按钮可用性
            this.ctlBaseViewChild1.Delete.Enabled = false;
            // Every button that depends on the selection starts disabled. SetBtnEnable enables
            // them once rows are checked, and the completion of a load sets Export and RunAll
            // again.
            this.ctlBaseViewChild1.Edit.Enabled = false;
            this.ctlBaseViewChild1.Send.Enabled = false;
            this.ctlBaseViewChild1.ExportToExcel.Enabled = false;
            this.ctlBaseViewChild1.RunAll.Enabled = false;
            this.ctlBaseViewChild1.Stop.Enabled = false;
            this.ctlBaseViewChild1.Start.Enabled = false;
            this.ctlBaseViewChild1.RunNow.Enabled = false;
            this.ctlBaseViewChild1.ScaleAdvConfig.Enabled = false;
            this.ctlBaseViewChild1.ResetPwd.Enabled = false;
            this.ctlBaseViewChild1.SynBoothNo.Enabled = false;
            this.ctlBaseViewChild1.BarSysInfo.Enabled = false;
            // Runs the virtual Initialize. The default version calls ReInit, which starts the
            // first load.
            this.Initialize();

            // The store row is set up last, after Initialize has run.
            InitStore();
        }

        /// <summary>
        /// Shows only the buttons that the module's pages grant. Every bar button is hidden first.
        /// Each enabled page is then matched on its Id with a substring test, and the first
        /// matching branch gives a button the page's icon, translated caption and visibility. For
        /// example, a page with Id "F03" shows Edit with that page's icon and name. Because
        /// Contains is used, the order of the tests and of the pages matters.
        /// </summary>
        public void SetMenuVisible()
        {
            // Sub-items such as ManagerFile and BarSysInfo are not BarButtonItems, so this loop
            // does not hide them.
            foreach (var item in this.ctlBaseViewChild1.barManager1.Items)
            {
                if (item is DevExpress.XtraBars.BarButtonItem)
                {
                    DevExpress.XtraBars.BarButtonItem bbi = (item as DevExpress.XtraBars.BarButtonItem);
                    bbi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }

            string uri = this.GetMoudleUrl();
            // Without a module instance or URL, every button stays hidden and both bars keep their
            // current visibility.
            if (MyModule.Instance == null || string.IsNullOrEmpty(uri))
            {
                return;
            }

            List<Page> lstPage = MyModule.Instance.GetModulePages(uri);
           
            if (lstPage == null || lstPage.Count <= 0)
            {
                return;
            }
            string scaleDbIcons = "";
            string historyDbIcons = "";
            string importingDbIcons = "";
            bool bHaveMenu = false;
            foreach (Page item in lstPage)
            {
                // A disabled page grants nothing.
                if (item.IsEnabled == (short)IsEnabledEnum.IsNotEnabled)
                {
                    continue;
                }
                
                System.Drawing.Image img = IconHelper.GetImage(item.Icon);
                string menuName = LanguageTranslate.GetText(item.PageName);
                if (item.Id.Contains("F01"))
                {
                    this.ctlBaseViewChild1.Add.Glyph = img;
                    this.ctlBaseViewChild1.Add.Caption = menuName;
                    this.ctlBaseViewChild1.Add.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F02"))
                {
                    this.ctlBaseViewChild1.Delete.Glyph = img;
                    this.ctlBaseViewChild1.Delete.Caption = menuName;
                    this.ctlBaseViewChild1.Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F03"))
                {
                    this.ctlBaseViewChild1.Edit.Glyph = img;
                    this.ctlBaseViewChild1.Edit.Caption = menuName;
                    this.ctlBaseViewChild1.Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F04"))
                {
                    // This is the only branch that also records the permission as a flag, in
                    // IsCanSend.
                    this.IsCanSend = true;
                    this.ctlBaseViewChild1.Send.Glyph = img;
                    this.ctlBaseViewChild1.Send.Caption = menuName;
                    this.ctlBaseViewChild1.Send.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F05"))
                {
                    this.ctlBaseViewChild1.DeleteScale.Glyph = img;
                    this.ctlBaseViewChild1.DeleteScale.Caption = menuName;
                    this.ctlBaseViewChild1.DeleteScale.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F06"))
                {
                    this.ctlBaseViewChild1.FieldFilter.Glyph = img;
                    this.ctlBaseViewChild1.FieldFilter.Caption = menuName;
                    this.ctlBaseViewChild1.FieldFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F07"))
                {
                    this.ctlBaseViewChild1.Recover.Glyph = img;
                    this.ctlBaseViewChild1.Recover.Caption = menuName;
                    this.ctlBaseViewChild1.Recover.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if(item.Id.Contains("F08"))
                {
                    this.ctlBaseViewChild1.Merge.Glyph = img;
                    this.ctlBaseViewChild1.Merge.Caption = menuName;
                    this.ctlBaseViewChild1.Merge.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F09"))
                {
                    this.ctlBaseViewChild1.Back.Glyph = img;
                    this.ctlBaseViewChild1.Back.Caption = menuName;
                    this.ctlBaseViewChild1.Back.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F10"))
                {
                    this.ctlBaseViewChild1.GroupByDept.Glyph = img;
                    this.ctlBaseViewChild1.GroupByDept.Caption = menuName;
                    this.ctlBaseViewChild1.GroupByDept.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F11"))
                {
                    this.ctlBaseViewChild1.ScaleConfig.Glyph = img;
                    this.ctlBaseViewChild1.ScaleConfig.Caption = menuName;
                    this.ctlBaseViewChild1.ScaleConfig.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F12"))
                {
                    this.ctlBaseViewChild1.ScaleAdvConfig.Glyph = img;
                    this.ctlBaseViewChild1.ScaleAdvConfig.Caption = menuName;
                    this.ctlBaseViewChild1.ScaleAdvConfig.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F13"))
                {
                    this.ctlBaseViewChild1.ResetPwd.Glyph = img;
                    this.ctlBaseViewChild1.ResetPwd.Caption = menuName;
                    this.ctlBaseViewChild1.ResetPwd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F14"))
                {
                    this.ctlBaseViewChild1.SysAllergy.Glyph = img;
                    this.ctlBaseViewChild1.SysAllergy.Caption = menuName;
                    this.ctlBaseViewChild1.SysAllergy.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F15"))
                {
                    this.ctlBaseViewChild1.OnlineReport.Glyph = img;
                    this.ctlBaseViewChild1.OnlineReport.Caption = menuName;
                    this.ctlBaseViewChild1.OnlineReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F16"))
                {
                    this.ctlBaseViewChild1.ScaleRoleManagerment.Glyph = img;
                    this.ctlBaseViewChild1.ScaleRoleManagerment.Caption = menuName;
                    this.ctlBaseViewChild1.ScaleRoleManagerment.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if(item.Id.Contains("F35"))
                {
                    this.ctlBaseViewChild1.ManagerFile.Glyph = img;
                    this.ctlBaseViewChild1.ManagerFile.Caption = menuName;
                    this.ctlBaseViewChild1.ManagerFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F17"))
                {
                    this.ctlBaseViewChild1.TranferFile.Glyph = img;
                    this.ctlBaseViewChild1.TranferFile.Caption = menuName;
                    this.ctlBaseViewChild1.TranferFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F36"))
                {
                    this.ctlBaseViewChild1.DeleteFile.Glyph = img;
                    this.ctlBaseViewChild1.DeleteFile.Caption = menuName;
                    this.ctlBaseViewChild1.DeleteFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F18"))
                {
                    this.ctlBaseViewChild1.UpdateSoft.Glyph = img;
                    this.ctlBaseViewChild1.UpdateSoft.Caption = menuName;
                    this.ctlBaseViewChild1.UpdateSoft.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F19"))
                {
                    this.ctlBaseViewChild1.SysScaleNo.Glyph = img;
                    this.ctlBaseViewChild1.SysScaleNo.Caption = menuName;
                    this.ctlBaseViewChild1.SysScaleNo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F20"))
                {
                    this.ctlBaseViewChild1.ScaleTiming.Glyph = img;
                    this.ctlBaseViewChild1.ScaleTiming.Caption = menuName;
                    this.ctlBaseViewChild1.ScaleTiming.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F21"))
                {
                    this.ctlBaseViewChild1.DirectoryManagerment.Glyph = img;
                    this.ctlBaseViewChild1.DirectoryManagerment.Caption = menuName;
                    this.ctlBaseViewChild1.DirectoryManagerment.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F22"))
                {
                    this.ctlBaseViewChild1.RemoteDesk.Glyph = img;
                    this.ctlBaseViewChild1.RemoteDesk.Caption = menuName;
                    this.ctlBaseViewChild1.RemoteDesk.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F23"))
                {
                    this.ctlBaseViewChild1.ReportCheck.Glyph = img;
                    this.ctlBaseViewChild1.ReportCheck.Caption = menuName;
                    this.ctlBaseViewChild1.ReportCheck.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F24"))
                {
                    this.ctlBaseViewChild1.BackupScaleDb.Glyph = img;
                    this.ctlBaseViewChild1.BackupScaleDb.Caption = menuName;
                    this.ctlBaseViewChild1.BackupScaleDb.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F25"))
                {
                    this.ctlBaseViewChild1.RestoreScaleDb.Glyph = img;
                    this.ctlBaseViewChild1.RestoreScaleDb.Caption = menuName;
                    this.ctlBaseViewChild1.RestoreScaleDb.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F26"))
                {
                    this.ctlBaseViewChild1.SysTicketNo.Glyph = img;
                    this.ctlBaseViewChild1.SysTicketNo.Caption = menuName;
                    this.ctlBaseViewChild1.SysTicketNo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F27"))
                {
                    this.ctlBaseViewChild1.SynBoothNo.Glyph = img;
                    this.ctlBaseViewChild1.SynBoothNo.Caption = menuName;
                    this.ctlBaseViewChild1.SynBoothNo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F28"))
                {
                    this.ctlBaseViewChild1.BarSysInfo.Glyph = img;
                    this.ctlBaseViewChild1.BarSysInfo.Caption = menuName;
                    this.ctlBaseViewChild1.BarSysInfo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F40"))
                {
                    this.ctlBaseViewChild1.ExportToExcel.Glyph = img;
                    this.ctlBaseViewChild1.ExportToExcel.Caption = menuName;
                    this.ctlBaseViewChild1.ExportToExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F45"))
                {
                    this.ctlBaseViewChild1.ImportPresetKey.Glyph = img;
                    this.ctlBaseViewChild1.ImportPresetKey.Caption = menuName;
                    this.ctlBaseViewChild1.ImportPresetKey.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F46"))
                {
                    this.ctlBaseViewChild1.ExportPresetKey.Glyph = img;
                    this.ctlBaseViewChild1.ExportPresetKey.Caption = menuName;
                    this.ctlBaseViewChild1.ExportPresetKey.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F50"))
                {
                    this.ctlBaseViewChild1.RunNow.Glyph = img;
                    this.ctlBaseViewChild1.RunNow.Caption = menuName;
                    this.ctlBaseViewChild1.RunNow.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F51"))
                {
                    this.ctlBaseViewChild1.Start.Glyph = img;
                    this.ctlBaseViewChild1.Start.Caption = menuName;
                    this.ctlBaseViewChild1.Start.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F52"))
                {
                    this.ctlBaseViewChild1.Stop.Glyph = img;
                    this.ctlBaseViewChild1.Stop.Caption = menuName;
                    this.ctlBaseViewChild1.Stop.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F53"))
                {
                    this.ctlBaseViewChild1.RunAll.Glyph = img;
                    this.ctlBaseViewChild1.RunAll.Caption = menuName;
                    this.ctlBaseViewChild1.RunAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F60"))
                {
                    this.ctlBaseViewChild1.Log.Glyph = img;
                    this.ctlBaseViewChild1.Log.Caption = menuName;
                    this.ctlBaseViewChild1.Log.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
                else if (item.Id.Contains("F30"))
                {
                    scaleDbIcons = item.Icon;
                }
                else if (item.Id.Contains("F31"))
                {
                    historyDbIcons = item.Icon;
                }
                else if (item.Id.Contains("F32"))
                {
                    importingDbIcons = item.Icon;
                }
                else if (item.Id.Contains("F90"))
                {
                    // An F90 page also hides the ManagerFile and BarSysInfo sub-items. An F35 or
                    // F28 page later in the list shows them again.
                    this.ctlBaseViewChild1.PathConfig.Glyph = img;
                    this.ctlBaseViewChild1.PathConfig.Caption = menuName;
                    this.ctlBaseViewChild1.PathConfig.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;

                    //将系统维护菜单设为不可见
                    this.ctlBaseViewChild1.ManagerFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.ctlBaseViewChild1.BarSysInfo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else if (item.Id.Contains("F95"))
                {
                    this.ctlBaseViewChild1.IPConfig.Glyph = img;
                    this.ctlBaseViewChild1.IPConfig.Caption = menuName;
                    this.ctlBaseViewChild1.IPConfig.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    bHaveMenu = true;
                }
            }
            // When no function was granted, the tree loses its context menu.
            if (!bHaveMenu)
            {
                MyNewTreeList.TreeListPopupMenu = null;
            }
            // A bar is hidden when none of its linked buttons ended visible. Sub-items do not
            // count toward this.
            bool bHaveMenuBar = false;
            foreach (DevExpress.XtraBars.LinkPersistInfo info in this.ctlBaseViewChild1.bar1.LinksPersistInfo)
            {
                if (info.Item is DevExpress.XtraBars.BarButtonItem)
                {
                    DevExpress.XtraBars.BarButtonItem bbi = info.Item as DevExpress.XtraBars.BarButtonItem;
                    if (bbi != null && bbi.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        bHaveMenuBar = true;
                        break;
                    }
                }
            }

            if (!bHaveMenuBar)
            {
                this.ctlBaseViewChild1.bar1.Visible = false;
            }


            bool bHaveFilterBar = false;
            foreach (DevExpress.XtraBars.LinkPersistInfo info in this.ctlBaseViewChild1.bar2.LinksPersistInfo)
            {
                if (info.Item is DevExpress.XtraBars.BarButtonItem)
                {
                    DevExpress.XtraBars.BarButtonItem bbi = info.Item as DevExpress.XtraBars.BarButtonItem;
                    if (bbi != null && bbi.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        bHaveFilterBar = true;
                        break;
                    }
                }
            }

            if (!bHaveFilterBar)
            {
                this.ctlBaseViewChild1.bar2.Visible = false;
            }

            // Only a non-empty F30 icon keeps the top search panel, which then receives all three
            // icons.
            if (string.IsNullOrEmpty(scaleDbIcons))
            {
                this.ctlSearchTop1.Visible = false;
            }
            else
            {
                this.ctlSearchTop1.InitBtn(scaleDbIcons, historyDbIcons, importingDbIcons);
            }
        }

        /// <summary>
        /// Shows the paging selector and hides the child's tableLayoutPanel3, the same panel that
        /// SetPreView hides.
        /// </summary>
        public void ShowPageControl()
        {
            this.ctlBaseViewChild1.ctlIndexSelect1.Visible = true;

            this.ctlBaseViewChild1.tableLayoutPanel3.Visible = false;
        }
        #endregion

        #region user control
        /// <summary>
        /// Closes every popup in the shared static list, including those of other views.
        /// </summary>
        private void newTreeList1_VisibleChanged(object sender, EventArgs e)
        {
            if (m_lstPopupMenu != null && m_lstPopupMenu.Count > 0)
            {
                foreach (var item in m_lstPopupMenu)
                {
                    item.HidePopup();
                }
            }
        }
        /// <summary>
        /// Wires the events. Every bar button goes to bbi_ItemClick, which dispatches on the item's
        /// Name. Mouse events on the tree refresh the button state, open the editor and start
        /// drags. The select-all box checks or unchecks all rows.
        /// </summary>
        private void InitEvent()
        {
            //Menu item
            foreach (var item in this.ctlBaseViewChild1.barManager1.Items)
            {
                if (item is DevExpress.XtraBars.BarButtonItem)
                {
                    DevExpress.XtraBars.BarButtonItem bbi = (item as DevExpress.XtraBars.BarButtonItem);
                    bbi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbi_ItemClick);
                }
            }
            

            //双击treelist时
            this.newTreeList1.MouseUp += new MouseEventHandler(newTreeList1_MouseUp);
            this.newTreeList1.MouseDoubleClick += new MouseEventHandler(newTreeList1_MouseDoubleClick);

            //勾选全选按钮
            this.ctlBaseViewChild1.checkEdit1.MouseClick += new MouseEventHandler(checkEdit1_MouseClick);
            this.ctlBaseViewChild1.checkEdit1.MouseDoubleClick += new MouseEventHandler(checkEdit1_MouseDoubleClick);

            // The tree reports operations by index; newTreeList1_OperateEvent maps index 0 to
            // delete and index 1 to reload.
            this.newTreeList1.OperateEvent += new OperateHandle(newTreeList1_OperateEvent);

            this.MyNewTreeList.MouseDown += new MouseEventHandler(newTreeList1_MouseDown);
            this.MyNewTreeList.MouseMove += new MouseEventHandler(newTreeList1_MouseMove);
            this.MyNewTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(MyNewTreeList_CustomDrawNodeCell);
        }

        /// <summary>
        /// Grays the text of unchecked rows whose bound record gives "1" for IsReadOnly. Checked
        /// rows and rows without a record keep the default colour.
        /// </summary>
        private void MyNewTreeList_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            object obj = this.newTreeList1.GetDataRecordByNode(e.Node);
            if (obj != null)
            {
                if (!e.Node.Checked)
                {
                    string readonly1 = DataConvert.DataConvertGet(obj, "IsReadOnly");
                    if (readonly1 == "1")
                    {
                        e.Appearance.ForeColor = Color.Gray;
                    }
                }
            }
        }
        /// <summary>
        /// 初始化语言
        /// </summary>
        private void SetLanguage()
        {
            this.ctlBaseViewChild1.checkEdit1.Text = LanguageTranslate.GetText("ui_common_select_all");
            this.ctlBaseViewChild1.lblTotal.Text = LanguageTranslate.GetText("ui_common_total_count");
            this.ctlBaseViewChild1.lblSelected.Text = LanguageTranslate.GetText("ui_common_selected_colon");
            this.lblStoreNo.Text = LanguageTranslate.GetText("ui_fields_scale_config_store_id");
        }

        /// <summary>
        /// Index 0 deletes the checked rows, but only while Delete is shown on a visible bar, so it
        /// matches what the user could click. Index 1 reloads. Other values do nothing.
        /// </summary>
        private void newTreeList1_OperateEvent(int index)
        {
            if (index == 0)
            {
                if (this.ctlBaseViewChild1.bar1.Visible && this.ctlBaseViewChild1.Delete.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
                {
                    DeleteNodes();
                }
            }
            else if (index == 1)
            {
                LoadData();
            }
        }

        /// <summary>
        /// A left double click on the box is handled like a click, so quick toggles still reach the
        /// rows.
        /// </summary>
        private void checkEdit1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            checkEdit1_MouseClick(null, null);
        }

        /// <summary>
        /// Copies the select-all box state to every root node inside BeginUpdate/EndUpdate, then
        /// refreshes buttons and counts and gives focus back to the tree. A null e, as passed by
        /// the double-click handler, is treated as a left click.
        /// </summary>
        private void checkEdit1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
            {
                return;
            }
            this.newTreeList1.BeginUpdate();
            if (!this.ctlBaseViewChild1.checkEdit1.Checked)
            {
                foreach (TreeListNode node in this.newTreeList1.Nodes)
                {
                    node.Checked = false;
                }
            }
            else
            {
                foreach (TreeListNode node in this.newTreeList1.Nodes)
                {
                    node.Checked = true;
                }
            }
            this.newTreeList1.EndUpdate();
            this.SetBtnEnable();
            this.SetCount();
            this.newTreeList1.Focus();
        }

        /// <summary>
        /// Switches the current folder and clears the store number, but does not reload. Callers
        /// use ReLoadData when they want the folder's rows.
        /// </summary>
        public void SetFolder(DataFolder dataFolder)
        {
            m_dataFolder = dataFolder;
            this.ctlPreview1.myTextBox1.Text = "";
            this.storeNo = "";

        }

        /// <summary>
        /// Resets the view when it is left. It drops the folder, clears the loading flags,
        /// re-enables the search panels and detaches the completion handler, so a worker that is
        /// still running finishes without touching the tree. The next LoadData attaches the handler
        /// to a new worker.
        /// </summary>
        public void CloseLoad()
        {
            m_dataFolder = null;
            m_isLoadingPaged = false;
            this.ctlSearchBottom1.Enabled = true;
            this.ctlSearchTop1.Enabled = true;            
            isLoading = false;
            if (m_backgroundWorker != null)
            {
                m_backgroundWorker.CloseWaitBeforeLogin();
                m_backgroundWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            }
        }

        /// <summary>
        /// Asks MyModule to store the folder's modification time.
        /// </summary>
        public void UpdateFolde(DataFolder folder)
        {
            string err = "";
            MyModule.Instance.UpdateDataFolderMDatetime(folder, out err);
        }

        /// <summary>
        /// Comma-joined names of the common-visible fields with underscores removed. Report scripts
        /// store this list and restore it through the setter.
        /// </summary>
        public string FieldsNames
        {
            get
            {
                List<DataFields> lst = GetDataFields();
                if (lst == null || lst.Count <= 0)
                {
                    return "";
                }
                string names = "";
                string group = "";
                bool IsCommonVisible = false;
                // A group root sets the current group. While that root is hidden, every later
                // field of the same group is skipped, even one marked visible. Example: root A in
                // group G is hidden, B in G is visible, and C has no group, is visible and is
                // named Item_No. A and B are skipped and the result is "ItemNo".
                foreach (var item in lst)
                {
                    if (item.IsGroupRoot == 1)
                    {
                        group = item.FieldGroup;
                        IsCommonVisible = item.IsCommonVisible == 1;
                    }
                    if (!string.IsNullOrEmpty(group) && group == item.FieldGroup && !IsCommonVisible)
                    {
                        continue;
                    }
                    else
                    {
                        if (item.IsCommonVisible == 1)
                        {
                            names += item.FieldName.Replace("_", "") + ",";
                        }
                    }
                }
                if (names.Length <= 0)
                {
                    return "";
                }
                // Drops the trailing comma; an empty result was already returned above.
                return names.Substring(0, names.Length - 1);
            }
            set
            {
                if (m_lstDataFields == null || m_lstDataFields.Count <= 0)
                {
                    return;
                }
                // Wrapping the value in commas makes every test a whole-name match:
                // ",ItemNo,Price," contains ",Price," but not ",Pri,". Mandatory fields keep their
                // setting. Every other field becomes visible exactly when it is listed, so an
                // empty value hides them all. Nothing happens until GetDataFields has loaded the
                // list.
                value = "," + value + ",";
                foreach (var item in m_lstDataFields)
                {
                    if (item.IsMandatory == 1)
                    {
                        continue;
                    }
                    if (value.Contains("," + item.FieldName.Replace("_", "") + ","))
                    {
                        item.IsCommonVisible = 1;
                        
                    }
                    else
                    {
                        item.IsCommonVisible = 0;
                       
                    }
                }
            }

        }


        /// <summary>
        /// Loads the module's field definitions once and caches them. Later calls return the same
        /// list and objects, so a change to them is seen everywhere in this view. Returns null
        /// without caching when MyModule.Instance is missing.
        /// </summary>
        public List<DataFields> GetDataFields()
        {
            if (m_lstDataFields == null)
            {
                if (MyModule.Instance == null)
                {
                    return null;
                }
                m_lstDataFields = MyModule.Instance.LoadDataFieldsByModule(GetModuleType());
            }
            return m_lstDataFields;
        }

        /// <summary>
        /// Works out which buttons are available from the tree. Export and RunAll follow whether
        /// any row exists. With checkboxes hidden, or while a paged load runs, it stops there and
        /// the other buttons keep their state. Otherwise it counts the checked root rows, notes
        /// whether any is read-only, applies the rules for none, one or many, and adds the scale
        /// rules for ScaleManager.
        /// </summary>
        public void SetBtnEnable()
        {
            this.ctlBaseViewChild1.ExportToExcel.Enabled = this.newTreeList1.Nodes.Count > 0;
            this.ctlBaseViewChild1.RunAll.Enabled = this.newTreeList1.Nodes.Count > 0;

            if (!this.newTreeList1.OptionsView.ShowCheckBoxes || m_isLoadingPaged)
            {
                return;
            }
            List<TreeListNode> lstCheckedNodes = this.GetCheckedNodes();
            int count = 0;
            bool bIsReadonly = false;
            if (lstCheckedNodes != null && lstCheckedNodes.Count > 0)
            {
                count = lstCheckedNodes.Count;
                //判断是否只读
                object obj;
                string readonly1;
                // A single read-only row among the checked ones is enough to block Delete and
                // Edit.
                foreach (TreeListNode node in lstCheckedNodes)
                {
                    obj = this.newTreeList1.GetDataRecordByNode(node);
                    readonly1 = DataConvert.DataConvertGet(obj, "IsReadOnly");
                    if (readonly1 == "1")
                    {
                        bIsReadonly = true;
                        break;
                    }
                }
            }
            // With nothing checked, every action that works on a selection is turned off.
            if (count == 0)
            {
                this.ctlBaseViewChild1.Delete.Enabled = false;
                this.ctlBaseViewChild1.Edit.Enabled = false;
                this.ctlBaseViewChild1.Send.Enabled = false;
                this.ctlBaseViewChild1.Stop.Enabled = false;
                this.ctlBaseViewChild1.Start.Enabled = false;
                this.ctlBaseViewChild1.RunNow.Enabled = false;
                this.ctlBaseViewChild1.ResetPwd.Enabled = false;
                this.ctlBaseViewChild1.ScaleTiming.Enabled = false;
                this.ctlBaseViewChild1.BarSysInfo.Enabled = false;
                this.ctlBaseViewChild1.ExportPresetKey.Enabled = false;
            }
            else if (count == 1)
            {
                // One checked row: Delete and Edit need IsCanOperate and a writable row.
                // ExportPresetKey is available only in this case.
                this.ctlBaseViewChild1.Delete.Enabled = IsCanOperate() && !bIsReadonly;
                this.ctlBaseViewChild1.Edit.Enabled = IsCanOperate() && !bIsReadonly;;
                this.ctlBaseViewChild1.Send.Enabled = true;
                this.ctlBaseViewChild1.Stop.Enabled = true;
                this.ctlBaseViewChild1.Start.Enabled = true;
                this.ctlBaseViewChild1.RunNow.Enabled = true;
                this.ctlBaseViewChild1.ResetPwd.Enabled = true;
                this.ctlBaseViewChild1.ScaleTiming.Enabled = true;
                this.ctlBaseViewChild1.BarSysInfo.Enabled = true;
                this.ctlBaseViewChild1.ExportPresetKey.Enabled = true;
            }
            else
            {
                // Several rows: Edit becomes a batch edit and needs at least one field that is
                // batch-editable, common-visible and edit-visible. Send is off when SingleSend is
                // set, and ExportPresetKey is off.
                this.ctlBaseViewChild1.Delete.Enabled = IsCanOperate() && !bIsReadonly; ;
                List<DataFields> lstDataFields = GetMulitEditFields();
                this.ctlBaseViewChild1.Edit.Enabled = (lstDataFields != null) && IsCanOperate() && lstDataFields.Count > 0 && !bIsReadonly;;
                this.ctlBaseViewChild1.Send.Enabled = !m_SingleSend;
                this.ctlBaseViewChild1.Stop.Enabled = true;
                this.ctlBaseViewChild1.Start.Enabled = true;
                this.ctlBaseViewChild1.RunNow.Enabled = true;
                this.ctlBaseViewChild1.ResetPwd.Enabled = true;
                this.ctlBaseViewChild1.ScaleTiming.Enabled = true;
                this.ctlBaseViewChild1.BarSysInfo.Enabled = true;
                this.ctlBaseViewChild1.ExportPresetKey.Enabled = false;
            }

            //判断功能菜单是否可用
            if (GetModuleType() == DataTypeEnum.ScaleManager)
            {
                // Each helper reads the Scale records bound to the checked nodes. IsFreshbase,
                // IsEnableDirc, IsPc and IsWan judge only the first node; the IsAll helpers need
                // every node. With no checked node IsEtica returns true, which turns off timing
                // and every config and file button.
                List<TreeListNode> lstNodes = this.GetCheckedNodes();
                bool bIsAllNotLegacy = IsAllNotLegacy(lstNodes);
                bool bIsAllAcroOne = IsAllAcroOne(lstNodes);
                bool bIsFreshbase = IsFreshbase(lstNodes);
                bool bIsEnableDirc = IsEnableDirc(lstNodes);
                bool bIsPc = IsPc(lstNodes);
                bool bIsEtica = IsEtica(lstNodes);
                bool bIsBmobile = IsBmobile(lstNodes);
                bool bIsFreshBasePlus = IsFreshBasePlus(lstNodes);
                bool bIsWan = IsWan(lstNodes);
                bool bIsSameTypeScale = IsSameTypeScale(lstNodes);
                bool bIsSameAdvConfig = IsSameAdvConfig(lstNodes);
                bool bIsHaveNoScaleType = IsHaveNoScaleType(lstNodes);
                bool bIsAllHaveNoScaleType = IsAllHaveNoScaleType(lstNodes);
                bool bIsAllEnabled = IsAllEnabled(lstNodes);
                // Syncing scale numbers needs every scale to be non-legacy and the first one not
                // to be connected over Internet.
                this.BtnSysScaleNo.Enabled = bIsAllNotLegacy && !bIsWan;
                this.BtnSysTicketNo.Enabled = IsCanSysTicketNo(lstNodes);
                this.BtnSynBoothNo.Enabled = IsCanSysBoothNo(lstNodes);
                // Timing stays off for an Etica first node, on top of the count rule above.
                if (this.ctlBaseViewChild1.ScaleTiming.Enabled)
                {
                    this.ctlBaseViewChild1.ScaleTiming.Enabled = !bIsEtica;
                }
                // Config and file buttons need one type across the selection and a first node that
                // is not Etica. Example: two online, fully typed FreshBase scales with the same
                // sub type enable ScaleConfig. ManagerFile and TranferFile follow when both are
                // AcroOne. UpdateSoft is turned off again below because two rows are checked.
                if (!bIsSameTypeScale || bIsEtica)
                {
                    this.BtnScaleConfig.Enabled = false;
                    this.BtnScaleAdvConfig.Enabled = false;
                    this.BtnManagerFile.Enabled = false;
                    this.BtnTranferFile.Enabled = false;
                    this.BtnDeleteFile.Enabled = false;
                    this.BtnUpdateSoft.Enabled = false;
                }
                else
                {
                    this.BtnScaleConfig.Enabled = !bIsHaveNoScaleType;
                    this.BtnScaleAdvConfig.Enabled = bIsAllNotLegacy && bIsSameAdvConfig;
                    // Each of these three buttons requires every checked scale to be enabled and
                    // online, and every scale to have a type and a sub type.
                    this.BtnUpdateSoft.Enabled = !bIsPc && bIsAllEnabled != false && !bIsHaveNoScaleType;
                    this.BtnManagerFile.Enabled = (bIsAllAcroOne && bIsAllEnabled != false && !bIsHaveNoScaleType);
                    this.BtnTranferFile.Enabled = (bIsAllAcroOne && bIsAllEnabled != false && !bIsHaveNoScaleType);

                }

              
                // The remaining maintenance buttons act on one scale only. Any other count, or an
                // Etica first node, disables them, and this overrides the UpdateSoft and
                // DeleteFile values set just above.
                if (lstNodes == null || lstNodes.Count != 1 || bIsEtica)
                {
                    this.ctlBaseViewChild1.DirectoryManagerment.Enabled = false;
                    this.ctlBaseViewChild1.ScaleRoleManagerment.Enabled = false;
                    this.ctlBaseViewChild1.RemoteDesk.Enabled = false;
                    this.ctlBaseViewChild1.BackupScaleDb.Enabled = false;
                    this.ctlBaseViewChild1.RestoreScaleDb.Enabled = false;
                    this.ctlBaseViewChild1.UpdateSoft.Enabled = false;
                    this.BtnDeleteFile.Enabled = false;
                }
                else
                {
                    bool bIsAllBpro = IsAllBpro(lstNodes);
                    // Directory management and remote desktop are available for the types listed
                    // in IsEnableDirc or IsFreshbase, or for Apollo, and never over Internet.
                    // Backup, restore and update skip Apollo and need an enabled, online, fully
                    // typed scale.
                    this.ctlBaseViewChild1.DirectoryManagerment.Enabled = (bIsEnableDirc || bIsPc) && !bIsWan;
                    this.ctlBaseViewChild1.ScaleRoleManagerment.Enabled = bIsAllAcroOne; ;
                    this.ctlBaseViewChild1.RemoteDesk.Enabled = (bIsFreshbase || bIsPc) && !bIsWan;
                    this.ctlBaseViewChild1.BackupScaleDb.Enabled = !bIsPc && bIsAllEnabled != false && !bIsHaveNoScaleType;
                    this.ctlBaseViewChild1.RestoreScaleDb.Enabled = !bIsPc && bIsAllEnabled != false && !bIsHaveNoScaleType;
                    this.ctlBaseViewChild1.UpdateSoft.Enabled = !bIsPc && bIsAllEnabled != false && !bIsHaveNoScaleType;
                    this.BtnDeleteFile.Enabled = bIsAllAcroOne;
                }
            }
        }

        /// <summary>
        /// True only when every checked node is a Scale whose ScaleType.Id is one of the ids listed
        /// here. A null or empty list, a record that is not a Scale, or a missing type gives false.
        /// </summary>
        private bool IsCanSysTicketNo(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale dataObj;
            foreach (var node in lstCheckedNodes)
            {
                dataObj = this.GetTagByNode(node) as Scale;
                if (dataObj == null || dataObj.ScaleType == null)
                {
                    return false;
                }
                if (dataObj.ScaleType.Id != "bTwin"
                     && dataObj.ScaleType.Id != "bHigh"
                     && dataObj.ScaleType.Id != "bDrive"
                    && dataObj.ScaleType.Id != "bMobile"
                    && dataObj.ScaleType.Id != "bPlus"
                    && dataObj.ScaleType.Id != "bComS"
                    && dataObj.ScaleType.Id != "FreshBase"
                    && dataObj.ScaleType.Id != "FreshBasePlus"
                    && dataObj.ScaleType.Id != "bTouch"
                    && dataObj.ScaleType.Id != "FreshBasePlusSTD"
                    && dataObj.ScaleType.Id != "FreshBasePlusU2U3BG"
                    && dataObj.ScaleType.Id != "FreshBasePlusT2T3"
                    && dataObj.ScaleType.Id != "ArivaS"
                    && dataObj.ScaleType.Id != "Rider5000"
                    && dataObj.ScaleType.Id != "Rider8000"
                    && dataObj.ScaleType.Id != "Skipper5000"
                    && dataObj.ScaleType.Id != "Skipper7000"
                   )
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same test as IsCanSysTicketNo with a shorter list built from ScaleTypeIdEnum. Enum
        /// ToString gives the member name, so ScaleTypeIdEnum.bTwin compares as "bTwin".
        /// </summary>
        private bool IsCanSysBoothNo(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale dataObj;
            foreach (var node in lstCheckedNodes)
            {
                dataObj = this.GetTagByNode(node) as Scale;
                if (dataObj == null || dataObj.ScaleType == null)
                {
                    return false;
                }
                if (dataObj.ScaleType.Id != ScaleTypeIdEnum.bTwin.ToString()
                     && dataObj.ScaleType.Id != ScaleTypeIdEnum.bHigh.ToString()
                    && dataObj.ScaleType.Id != ScaleTypeIdEnum.bMobile.ToString()
                    && dataObj.ScaleType.Id != ScaleTypeIdEnum.bPlus.ToString()
                    && dataObj.ScaleType.Id != ScaleTypeIdEnum.bComS.ToString()
                    && dataObj.ScaleType.Id != ScaleTypeIdEnum.FreshBase.ToString()
                    && dataObj.ScaleType.Id != ScaleTypeIdEnum.FreshBasePlus.ToString()
                    && dataObj.ScaleType.Id != ScaleTypeIdEnum.bTouch.ToString())
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Shows the number of root nodes and how many of them are checked.
        /// </summary>
        public void SetCount()
        {
            if (this.newTreeList1.Nodes == null)
            {
                return;
            }
            this.ctlBaseViewChild1.lblTotCount.Text = this.newTreeList1.Nodes.Count.ToString();
            this.ctlBaseViewChild1.lblSelectedCount.Text = this.GetCheckedNodes().Count.ToString();
        }

        /// <summary>
        /// Returns the record bound to the node; this may be null.
        /// </summary>
        public object GetTagByNode(TreeListNode node)
        {
            return this.newTreeList1.GetDataRecordByNode(node);
        }

        /// <summary>
        /// Walks only the root-level Nodes collection, in display order. Child nodes are never
        /// returned.
        /// </summary>
        public List<TreeListNode> GetCheckedNodes()
        {
            List<TreeListNode> lst = new List<TreeListNode>();
            foreach (TreeListNode node in this.newTreeList1.Nodes)
            {
                if (node.Checked)
                {
                    lst.Add(node);
                }
            }
            return lst;
        }
        /// <summary>
        /// Same walk as GetCheckedNodes, but it tests Selected instead of Checked.
        /// </summary>
        public List<TreeListNode> GetSelectedNodes()
        {
            List<TreeListNode> lst = new List<TreeListNode>();
            foreach (TreeListNode node in this.newTreeList1.Nodes)
            {
                if (node.Selected)
                {
                    lst.Add(node);
                }
            }
            return lst;
        }

        /// <summary>
        /// Checked records in node order. A node with no bound record adds null to the list.
        /// </summary>
        public List<object> GetCheckedDatas()
        {
            List<object> lst = new List<object>();
            object obj;
            foreach (TreeListNode node in this.newTreeList1.Nodes)
            {
                if (node.Checked)
                {
                    obj = GetTagByNode(node);
                    lst.Add(obj);
                }
            }
            return lst;
        }

        /// <summary>
        /// Used when checkboxes are hidden. Returns the first selected node's Tag cast to Task as a
        /// one-item list, or null when nothing is selected. The item is null when that Tag is not a
        /// Task.
        /// </summary>
        public List<object> GetSelectedDatas()
        {
            if (this.MyNewTreeList.Selection == null || this.MyNewTreeList.Selection.Count <= 0)
            {
                return null;
            }
            Landavio.Store.Domain.Entity.Task entity = this.MyNewTreeList.Selection[0].Tag as Landavio.Store.Domain.Entity.Task;

            return new List<object> { entity };
        }

        /// <summary>
        /// Keeps the select-all box in step with the rows: it is checked only when the tree has
        /// rows and every root row is checked.
        /// </summary>
        public void SetAllCheckStatus()
        {
            bool bIsChecked = true;
            if (this.newTreeList1.Nodes.Count <= 0)
            {
                bIsChecked = false;
            }
            else
            {
                foreach (TreeListNode node in this.newTreeList1.Nodes)
                {
                    if (!node.Checked)
                    {
                        bIsChecked = false;
                        break;
                    }
                }
            }
            this.ctlBaseViewChild1.checkEdit1.Checked = bIsChecked;
        }
        #endregion

        #region base virtual methods
        /// <summary>
        /// Non-paged load, called on the worker thread. The result becomes the tree's DataSource,
        /// and a non-empty errText is shown in a message box.
        /// </summary>
        public virtual object GetData(out string errText)
        {
            errText = "";
            return null;
        }

        /// <summary>
        /// Paged load, called on the worker thread with 1-based inclusive bounds such as 1..1000
        /// and then 1001..2000. The first call must return the full row count in totCount. A null
        /// result or a zero count ends the load.
        /// </summary>
        public virtual object GetPagedDatas(long beginIndex, long endIndex, bool bNeedTransferDate, out long totCount, out string errText)
        {
            totCount = 0;
            errText = "";
            return null ;
        }

        /// <summary>
        /// Save hook for the editors. The base version saves nothing.
        /// </summary>
        public virtual object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            return null;
        }

        /// <summary>
        /// Deletes the given records. DeleteNodes passes null instead of a list in the select-all
        /// case it describes. A non-empty errText is shown and skips the refresh that follows.
        /// </summary>
        public virtual void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
        }
        
        /// <summary>
        /// Called on completion for SCHEDULE_TASK and paged loads with the worker result. The paged
        /// path never sets that result.
        /// </summary>
        public virtual void FillTaskDatas(object obj)
        {
        }
        /// <summary>
        /// Called at the end of GetTreeList, after the columns are rebuilt.
        /// </summary>
        public virtual void InitEditColumn()
        {
          
        }

        /// <summary>
        /// Gets the record to edit through FindOne. Unless FindOne is overridden, this is the bound
        /// record itself.
        /// </summary>
        public virtual object GetUpdateObj(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            return this.FindOne(GetTagByNode(node));
        }

        /// <summary>
        /// Opens a modal 450x500 edit dialog for one record and disposes it after it closes. A null
        /// record does nothing.
        /// </summary>
        public virtual void UpdateOneObject(object one)
        {
            if (one == null)
            {
                return;
            }
            ctlBaseNewEdit edit = GetNewCtl(this.GetDataFields(), one, false, this);
            Form form = CommonMethods.CreateForm(edit, CommonText.GetCommonText(TextType.Edit));
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.Size = new Size(450, 500);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Builds the batch editor for the given fields and records, with this view passed to it.
        /// </summary>
        public virtual ctlMultiEditr GetMultiEditCtl(List<DataFields> lstDataFields, List<object> lstDatas,ctlBaseView1 ctlView)
        {
            ctlMultiEditr edit = new ctlMultiEditr();
            edit.Init(lstDataFields, lstDatas, ctlView);
            return edit;
        }

        

        #endregion

        #region children methods
        /// <summary>
        /// Tells the delete-from-scale dialog whether a department is needed, and may fill noText.
        /// The base returns true and leaves noText empty.
        /// </summary>
        public virtual bool DeleteInScaleIsNeedDept(ref string noText)
        {
            return true;
        }

        /// <summary>
        /// By default the delete selection is the same string as the send selection.
        /// </summary>
        public virtual string GetDeleteData()
        {
            return GetSendDatas();
        }

        public virtual object FindOne(object obj)
        {
            return obj;
        }

        /// <summary>
        /// The send type defaults to the module type's enum name, for example "PRESETKEY".
        /// </summary>
        public virtual string GetSendType()
        {
            return this.GetModuleType().ToString();
        }

        /// <summary>
        /// Selection string used by send, delete and drag. An empty value stops a drag. For
        /// DataBaseHistory it is parsed as the folder number.
        /// </summary>
        public virtual string GetSendDatas()
        {
            return "";
        }

        /// <summary>
        /// Builds the column filter editor over the given fields; SetFilter shows it.
        /// </summary>
        public virtual ctlFilter GetFilterCtl(List<DataFields> lstDataFields)
        {
            ctlFilter filter = new ctlFilter();
            filter.Init(lstDataFields, this);
            return filter;
        }
        #endregion

        
        /// <summary>
        /// Extra condition for Delete and Edit, checked on every SetBtnEnable call.
        /// </summary>
        public virtual bool IsCanOperate()
        {
            return true;
        }

        /// <summary>
        /// Called from the constructor chain. An override that skips ReInit leaves the tree without
        /// columns and without data.
        /// </summary>
        public virtual void Initialize()
        {
            //Load数据
            this.ReInit();
        }

        
        /// <summary>
        /// Opens the new-record dialog. Its SaveDataEvent selects the last node after a save.
        /// Counts, buttons and the select-all box are refreshed after the dialog closes.
        /// </summary>
        public virtual void AddObject()
        {
            ctlBaseNewEdit edit =GetNewCtl(this.GetDataFields(), this.GetObjectType(), true, this);
            edit.SaveDataEvent+=new SaveDataDelegate(ctlBaseNewEdit1_SaveDataEvent);
            Form form = CommonMethods.CreateForm(edit, CommonText.GetCommonText(TextType.New));
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.Size = new Size(450, 500);
            form.ShowDialog();
            form.Dispose();

           

            this.SetCount();
            this.SetBtnEnable();
            this.SetAllCheckStatus();
        }

        /// <summary>
        /// Builds the edit control; isNew tells it whether it creates a record or edits obj.
        /// </summary>
        public virtual ctlBaseNewEdit GetNewCtl(List<DataFields> lstDataFields, object obj, bool isNew, ctlBaseView1 ctlView)
        {
            ctlBaseNewEdit edit = new ctlBaseNewEdit();
            edit.Init(lstDataFields, obj, isNew,ctlView);
            return edit;
        }

      

       
        /// <summary>
        /// Builds the extended search editor for the given fields; btnMore_Click shows it.
        /// </summary>
        public virtual ctlMoreSearch GetMoreCtl(List<DataFields> lstDataFields)
        {
            ctlMoreSearch more = new ctlMoreSearch();
            more.Init(lstDataFields, this);
            return more;
        }

        #region private methods
        /// <summary>
        /// Clears the tree and starts a background load. The worker fetches the data and the
        /// completion handler binds it. Several conditions can stop the load before a worker is
        /// created.
        /// </summary>
        private void LoadData()
        {
            // While a load runs the call is dropped; there is no queue of requests.
            if (isLoading)
            {
                return;
            }

            // Takes the store number from the preview box only while the store row is shown.
            if (this.tableLayoutPanel2.Visible)
            {
                this.storeNo = this.ctlPreview1.GetNo();
            }

            // Nothing loads while later pages are still being fetched, or when ImportHelper
            // reports that the module type uses folders and no folder is set.
            if (m_isLoadingPaged || (ImportHelper.IsHaveFolder(GetModuleType().ToString()) && this.Folder == null))
            {
                return;
            }

            this.ctlBaseViewChild1.ExportToExcel.Enabled = false;

            this.ctlBaseViewChild1.RunAll.Enabled = false;

            // A null value from the top search panel stops here, after Export and RunAll have
            // already been turned off.
            if (this.ctlSearchTop1.GetValue() == null)
            {
                return;
            }

            // The loading display is only requested once the control is hosted in a form.
            isShowLoading = this.FindForm() != null;

            // Both the nodes and the binding are cleared, so the paged append starts from no list.
            this.newTreeList1.Nodes.Clear();
            this.newTreeList1.DataSource = null;

            // Rebuilds the criteria that GetSearchFilter hands to subclasses, then sets the
            // buttons and the select-all box for the now empty tree.
            SetSearchFilter();
            SetBtnEnable();
            SetAllCheckStatus();


            // The previous worker is disposed before a new one replaces it.
            if (m_backgroundWorker != null)
            {
                m_backgroundWorker.Dispose();
                System.GC.Collect();
            }

            
            // The guard is set before the search panels and the store box are disabled; completion
            // enables them again.
            isLoading = true;            

            this.ctlSearchTop1.ctlSearchButtones1.ClearScript();

            this.ctlSearchBottom1.Enabled = false;
            this.ctlSearchTop1.Enabled = false;
            this.ctlPreview1.Enabled = false;

            // The handlers are attached before StartThread starts the work.
            m_backgroundWorker = new BaseBackgroundWorker(new bool[] { this.isShowLoading });
            m_backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

            m_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker_DoWork);
            m_backgroundWorker.StartThread(this.newTreeList1);
        }

        /// <summary>
        /// Runs off the UI thread and switches this thread's UI culture to the application's
        /// current language code.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(CommonMethods.GetCurrentLanguageCode());
            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;

            // Bootstrap pass. The first run spins until the view sits on a form whose window
            // handle exists, then clears the guard and queues LoadData on the UI thread with
            // BeginInvoke, which needs that handle. The completion event of this pass is ignored
            // through m_isFirstComplete.
            if (!m_isFirstDown)
            {
                while (this.FindForm() == null || !this.FindForm().IsHandleCreated) { };

                m_isFirstDown = true;

                isLoading = false;

                this.BeginInvoke(new System.Threading.ThreadStart(() => this.LoadData()));

                return;
            }
            string errText = "";
            // Paged path: fetches page 1 with pageCount 1000, binds it on the UI thread, then
            // fetches the remaining pages in order. Example: 2500 rows give num = 3. The loop
            // requests 1001..2000, with text "2000/2500", and 2001..2500, with text "2500/2500".
            if (this.m_isPaged)
            {
                m_isLoadingPaged = true;
                long totCount = 0;
                int pageCount = 1000;
                object lstDatas = this.GetPagedDatas(1, pageCount, true, out totCount, out errText);

                //错误
                if (lstDatas == null || totCount <= 0)
                {
                    // No data or no count ends the load quietly; the completion handler still
                    // re-enables the panels.
                    return;
                }
                // This message box is shown from the worker thread.
                if (!string.IsNullOrEmpty(errText))
                {
                    XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Stops when the page is empty or belongs to a folder other than the current one.
                if (!IsCanGoOn(lstDatas))
                {
                    return;
                }
                // BeginInvoke queues the append on the UI thread and returns at once, so the next
                // fetch overlaps the binding.
                this.newTreeList1.BeginInvoke(new System.Threading.ThreadStart(() => FillPagedDatas1(lstDatas)));
                if (totCount > pageCount)
                {
                    long beginIndex;
                    long endIndex;
                    // Ceiling division: 2000 rows give 2 pages, and 2001 rows give 3.
                    int num = totCount % pageCount == 0 ? (int)(totCount / pageCount) : (int)(totCount / pageCount) + 1;
                    string waitText = this.GetWaitText(pageCount, totCount);
                    this.newTreeList1.BeginInvoke(new System.Threading.ThreadStart(() => m_backgroundWorker.SetWaiteText(waitText)));

                    System.Threading.ThreadStart threadStart = null;
                    for (int i = 1; i < num; i++)
                    {
                        // Page i starts at i*1000+1. The last page ends at totCount, so a partial
                        // last page is requested exactly.
                        beginIndex = i * pageCount + 1;
                        endIndex = 0;
                        if (i == num - 1)
                        {
                            endIndex = totCount;
                        }
                        else
                        {
                            endIndex = beginIndex + pageCount - 1;
                        }
                        long nCount = 0;
                        lstDatas = this.GetPagedDatas(beginIndex, endIndex, true, out nCount, out errText);
                        if (!string.IsNullOrEmpty(errText))
                        {
                            XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (!IsCanGoOn(lstDatas))
                        {
                            return;
                        }
                        if (i == num - 1)
                        {
                            waitText = this.GetWaitText(totCount, totCount);
                        }
                        else
                        {
                            waitText = this.GetWaitText(endIndex, totCount);
                        }

                        // Stops when the tree has been disposed during the fetch, for example when
                        // the view was closed.
                        if (this.newTreeList1 == null || this.newTreeList1.IsDisposed)
                        {
                            return;
                        }
                        BaseControl.NewTreeList tree = this.newTreeList1;
                        // The delegate is built on the first extra page and queued again for each
                        // later page. Each run appends the data, scrolls to the bottom and updates
                        // the progress text.
                        if (threadStart == null)
                        {
                            threadStart = new System.Threading.ThreadStart(() =>
                                                {
                                                    FillPagedDatas1(lstDatas);
                                                    newTreeList1.TopVisibleNodeIndex = newTreeList1.Nodes.Count;
                                                    m_backgroundWorker.SetWaiteText(waitText);
                                                });
                        }
                        tree.BeginInvoke(threadStart);
                    }
                    
                }
            }
            else
            {
                // Non-paged path: the whole result goes to the completion handler through
                // e.Result.
                e.Result = this.GetData(out errText);
                if (!string.IsNullOrEmpty(errText))
                {
                    XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }   
            }
        }

        /// <summary>
        /// Progress text such as "2000/2500".
        /// </summary>
        private string GetWaitText(long curCount, long totCount)
        {
            return curCount + "/" + totCount;
        }

        /// <summary>
        /// Runs after each worker finishes. It re-enables the search controls, refreshes the
        /// buttons and binds the non-paged result.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Ignores the completion of the bootstrap pass. The load it queued gets its own
            // completion later.
            if (!m_isFirstComplete)
            {
                m_isFirstComplete = true;
                return;
            }

            m_isLoadingPaged = false;
            this.ctlSearchBottom1.Enabled = true;
            this.ctlSearchTop1.Enabled = true;
            this.ctlPreview1.Enabled = true;

            this.SetBtnEnable();

            this.ctlBaseViewChild1.ExportToExcel.Enabled = this.newTreeList1.Nodes.Count > 0;

            this.ctlBaseViewChild1.RunAll.Enabled = this.newTreeList1.Nodes.Count > 0;

            // SCHEDULE_TASK and paged loads leave the binding to FillTaskDatas or FillPagedDatas.
            // They clear the guard here and return before AfterLoad, the selection reset and the
            // scrolling.
            if (this.GetModuleType() == DataTypeEnum.SCHEDULE_TASK || this.m_isPaged)
            {
                this.FillTaskDatas(e.Result);
                this.SetCount();
                this.SetBtnEnable();
                this.SetAllCheckStatus();

                this.isLoading = false;
                return;
            }

            // DataSource is cleared and then set inside BeginUpdate, so the tree rebinds even when
            // the same list object comes back.
            this.newTreeList1.BeginUpdate();
            this.newTreeList1.DataSource = null;

            this.newTreeList1.DataSource = e.Result;
            this.newTreeList1.EndUpdate();
            
            this.SetCount();
            this.SetAllCheckStatus();

            if (this.AfterLoad != null)
            {
                this.AfterLoad(null, null);
            }
            this.ctlBaseViewChild1.ExportToExcel.Enabled = this.newTreeList1.Nodes.Count > 0;

            this.ctlBaseViewChild1.RunAll.Enabled = this.newTreeList1.Nodes.Count > 0;

            isLoading = false;

            // Selects the first row and scrolls to the top, then selects m_selectedNo instead when
            // it is set.
            this.newTreeList1.Selection.Clear();

            if (this.newTreeList1.Nodes.Count > 0)
            {
                this.newTreeList1.Selection.Add(this.newTreeList1.Nodes[0]);
            }

            this.newTreeList1.TopVisibleNodeIndex = 0;

            if (!string.IsNullOrEmpty(m_selectedNo))
            {
                this.SetSelectedNode(m_selectedNo);
            }
        }


        /// <summary>
        /// A click may have changed check state, so buttons, the select-all box and the counts are
        /// refreshed.
        /// </summary>
        private void newTreeList1_MouseUp(object sender, MouseEventArgs e)
        {
            this.SetBtnEnable();
            this.SetAllCheckStatus();
            this.SetCount();
        }

        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Dispatches on the item's Name compared with MenuFunctionEnum member names. Buttons
            // not listed here, such as Merge or ScaleConfig, are not handled by this class.
            DevExpress.XtraBars.BarButtonItem bbi = (e.Item as DevExpress.XtraBars.BarButtonItem);
            if (bbi == null)
            {
                return;
            }
            if (bbi.Name == MenuFunctionEnum.Delete.ToString())
            {
                this.DeleteNodes();
            }
            else if (bbi.Name == MenuFunctionEnum.Add.ToString())
            {
                this.AddObject();
            }
            else if (bbi.Name == MenuFunctionEnum.Edit.ToString())
            {
                // After an edit the buttons are refreshed, because the dialog may have changed the
                // rows.
                this.UpdateObject();
                this.SetBtnEnable();
            }
            else if (bbi.Name == MenuFunctionEnum.FieldFilter.ToString())
            {
                this.SetFilter();
            }
            else if (bbi.Name == MenuFunctionEnum.Send.ToString())
            {
                this.SendDatas();
            }
            else if (bbi.Name == MenuFunctionEnum.DeleteScale.ToString())
            {
                this.DeleteScale();
            }
            else if (bbi.Name == MenuFunctionEnum.Recover.ToString())
            {
                this.RecoverData();
            }
            else if (bbi.Name == MenuFunctionEnum.ExportToExcel.ToString() && GetMoudleUrl() != "TransactionLogModule")
            {
                // Excel export is skipped for the TransactionLogModule URL.
                this.ExportToExcel();
            }
            else if (bbi.Name == MenuFunctionEnum.ImportPresetKey.ToString())
            {
                ImportPresetKey();
            }
            else if (bbi.Name == MenuFunctionEnum.ExportPresetKey.ToString())
            {
                ExportPresetKey();
            }
            else if (bbi.Name == MenuFunctionEnum.PathConfig.ToString())
            {
                SetMotaPath();
            }
            else if (bbi.Name == MenuFunctionEnum.IPConfig.ToString())
            {
                SetMotaIP();
            }
        }
        /// <summary>
        /// 导入预设键
        /// </summary>
        private void ImportPresetKey()
        {
            // Posts IMPORT_PRESETKEY with the chosen XML path through MyModule, then shows a modal
            // waiting form with the import text. An exception from these calls shows the open-file
            // failure message.
            OpenFileDialog fileDialog = new OpenFileDialog();//绑定路径 
            fileDialog.Filter = "(*.xml)|*.xml"; //设置要选择的文件的类型
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string filepath = fileDialog.FileName.ToString(); //选择的文件的绝对路径
                try
                {
                    PresetKeyExportedBean bean = new PresetKeyExportedBean();
                    bean.FilePath = filepath;
                    frmTestWaiting frm = new frmTestWaiting();
                    MyModule.Instance.SendNotification("IMPORT_PRESETKEY", bean);
                    frm.SetText(LanguageTranslate.GetText("ui_import_loading"));
                    frm.ShowDialog();
                    frm.Dispose();
                }
                catch
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("ui_enum_task_resultdetail_open_file_failed"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
        }

        /// <summary>
        /// 导出预设键
        /// </summary>
        private void ExportPresetKey()
        {
            // Collects the Ids of checked PskKeyboard records, or of the selected record when
            // checkboxes are hidden. Other records are skipped, and when no Id is found the save
            // dialog never opens.
            List<object> lstDatas = GetCheckedDatas();
            if (!this.newTreeList1.OptionsView.ShowCheckBoxes)
            {
                lstDatas = this.GetSelectedDatas();
            }
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return;
            }

            List<string> presetKeyList = new List<string>();
            foreach (var item in lstDatas)
            {
                Landavio.Store.Domain.Entity.PskKeyboard entity = item as Landavio.Store.Domain.Entity.PskKeyboard;
                if (entity == null)
                {
                    continue;
                }
                else
                {
                    presetKeyList.Add(entity.Id);
                }
            }
            if (presetKeyList == null || presetKeyList.Count <= 0)
            {
                return;
            }
            SaveFileDialog fileDialog = new SaveFileDialog();//绑定路径 
            fileDialog.Filter = "(*.xml)|*.xml"; //设置要选择的文件的类型
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {

                string filepath = fileDialog.FileName.ToString(); //选择的文件的绝对路径

                try
                {
                    PresetKeyExportedBean seBean = new PresetKeyExportedBean();
                    seBean.FilePath = filepath;
                    seBean.KeyboardIdList = presetKeyList;
                    frmTestWaiting frm = new frmTestWaiting();
                    // Posts EXPORT_PRESETKEY with the file path and the keyboard Ids, then waits
                    // in a modal form with the saving text.
                    MyModule.Instance.SendNotification("EXPORT_PRESETKEY", seBean);
                    frm.SetText(LanguageTranslate.GetText("ui_import_saving"));
                    frm.ShowDialog();
                    frm.Dispose();
                }
                catch
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_info_common_save_file_failed"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Shows the package path settings in a fixed 500x200 modal dialog.
        /// </summary>
        private void SetMotaPath()
        {
            ctlMotaPathSettings ctlMotaPath = new ctlMotaPathSettings();
            Form form = CommonMethods.CreateForm(ctlMotaPath, LanguageTranslate.GetText("ui_mota_package_setting"));
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.Size = new Size(500, 200);
            form.ShowDialog();
            form.Dispose();
        }


        /// <summary>
        /// Shows the IP settings in a fixed 343x120 modal dialog.
        /// </summary>
        private void SetMotaIP()
        {
            ctlMotaIpSettings ctlMotaIP = new ctlMotaIpSettings();
            Form form = CommonMethods.CreateForm(ctlMotaIP, LanguageTranslate.GetText("ui_fields_scale_ip"));
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.Size = new Size(343,120);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Hands this view to the export wizard through ctlBaseView11 and shows it modally at
        /// 600x400.
        /// </summary>
        private void ExportToExcel()
        {
            TransactionReportModule.ctlExportWizard ctlExport = new TransactionReportModule.ctlExportWizard();
            ctlExport.ctlBaseView11 = this;
            Form form = CommonMethods.CreateForm(ctlExport, LanguageTranslate.GetText("ui_common_export"));
            form.ShowInTaskbar = true;
            form.Size = new Size(600, 400);
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.ShowDialog();
            form.Dispose();
        }
       

        /// <summary>
        /// Restores data on scales. ScaleList, RiderList, MinStore and MotaStore first pick a
        /// folder and, for an existing folder, ask whether to clear old data. PRESETKEY picks a
        /// file and never clears. Other types only ask about clearing. PRESETKEY then sends the
        /// file to the chosen scales, and the others go through DoRecover. When the sender reports
        /// m_close, the folder's time is updated and the view reloads.
        /// </summary>
        private void RecoverData()
        {
            string sendType = this.GetSendType();
            // Folder number 0 is used unless the folder dialog supplies another.
            int? folderNo = (int?)0;
            bool bIsClearOldData = false;
            string fileName = "";
            ctlRecoverFolderSelect recoverFolderSelect = new ctlRecoverFolderSelect();

            //retriev ctl
            //如果是备份数据
            if (sendType == DataTypeEnum.ScaleList.ToString() || sendType == DataTypeEnum.RiderList.ToString()||sendType== DataTypeEnum.MinStore.ToString()|| sendType == DataTypeEnum.MotaStore.ToString())
            {
                recoverFolderSelect.Init(sendType);
                Form retrieveForm = CommonMethods.CreateForm(recoverFolderSelect, LanguageTranslate.GetText("ui_common_retrieve"));
                retrieveForm.MinimizeBox = false;
                retrieveForm.MaximizeBox = false;
                retrieveForm.ShowInTaskbar = true;
                retrieveForm.Size = new Size(350, 140);
                retrieveForm.FormBorderStyle = FormBorderStyle.FixedDialog;                
                // Cancelling the folder dialog ends the whole recovery.
                if (retrieveForm.ShowDialog() == DialogResult.OK)
                {
                    bool bIsNewFolder = recoverFolderSelect.isNewFolder;
                    folderNo = (int?)recoverFolderSelect.FolderNo;
                    if (!bIsNewFolder)
                    {
                        if (XtraMessageBox.Show(LanguageTranslate.GetText("message_confirm_clear_before_retrieve"), CommonText.GetCommonText(TextType.Question), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            bIsClearOldData = true;
                        }
                    }
                }
                else
                {
                    return;
                }

                retrieveForm.Dispose();
            }
            else if (sendType == DataTypeEnum.PRESETKEY.ToString())
            {
                ctlRecoverPskSelect recoverPskSelect = new ctlRecoverPskSelect();
                recoverPskSelect.Init(sendType);
                Form retrieveForm = CommonMethods.CreateForm(recoverPskSelect, LanguageTranslate.GetText("ui_common_retrieve"));
                retrieveForm.MinimizeBox = false;
                retrieveForm.MaximizeBox = false;
                retrieveForm.ShowInTaskbar = true;
                retrieveForm.Size = new Size(350, 140);
                retrieveForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                if (retrieveForm.ShowDialog() == DialogResult.OK)
                {
                    fileName = recoverPskSelect.m_fileName;
                    bool bIsNewFolder = recoverPskSelect.isNewFolder;
                    bIsClearOldData = false;
                }
                else
                {
                    return;
                }

                retrieveForm.Dispose();
            }
            else
            {
                if (XtraMessageBox.Show(LanguageTranslate.GetText("message_confirm_clear_before_retrieve"), CommonText.GetCommonText(TextType.Question), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bIsClearOldData = true;
                }
            }

            TaskSend send = new TaskSend();
            if (sendType == DataTypeEnum.PRESETKEY.ToString())
            {
                // PRESETKEY recovery is a one-key send with one task that pairs the type with the
                // chosen file name; it passes 2 where SendDatas passes 1.
                List<Scale> lstScales = send.ShowSelectScale(true, null, false, null);
                if (lstScales == null || lstScales.Count <= 0)
                {
                    return;
                }
                List<KeyValuePair<string, string>> lstTasks = new List<KeyValuePair<string, string>>();
                lstTasks.Add(new KeyValuePair<string, string>(DataTypeEnum.PRESETKEY.ToString(), fileName));
                //sent pcs
                send.OneKeySend(lstScales, LanguageTranslate.GetText("ui_common_retrieve"), 2,
                    bIsClearOldData, LanguageTranslate.GetText("ui_common_retrieve"), lstTasks);
            }
            else
            {
                send.DoRecover(sendType.ToString(), bIsClearOldData, folderNo, fileName);
            }

            // m_close on the sender decides whether the folder's MDatetime is stamped with the
            // current time and the list reloads.
            if (send.m_close)
            {
                DataFolder folder = recoverFolderSelect.m_dataFolder;
                if (folder != null)
                {
                    folder.MDatetime = DateTime.Now;
                    string err = "";
                    folder = MyModule.Instance.InsertOrUpdateDataFolder(folder, out err);
                }
                //send over,reload
                LoadData();
            }
        }

        /// <summary>
        /// Deletes data on scales, not locally. The range option is hidden for PRESETKEY, MinStore
        /// and MotaStore, and the selection option is preselected when a selection string exists.
        /// On OK the user picks scales, and the chosen option is then sent as a Delete
        /// transmission.
        /// </summary>
        public void DeleteScale()
        {
            ctlDeleteInScale delete = new ctlDeleteInScale();

            //如果是迷你小门店和专家+门店
            if (GetModuleType() == DataTypeEnum.PRESETKEY || GetModuleType() == DataTypeEnum.MinStore || GetModuleType() == DataTypeEnum.MotaStore)
            {
                delete.HideRangSelected();
            }

            string noText = "";
            bool isNeedDept = this.DeleteInScaleIsNeedDept(ref noText);
            delete.Init(noText, isNeedDept);
            string control = this.GetDeleteData();
            if (!string.IsNullOrEmpty(control))
            {
                delete.SetSelect();
            }
            Form form = CommonMethods.CreateForm(delete, CommonText.GetCommonText(TextType.Delete));
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.Size = new Size(400, 240);
            if (form.ShowDialog() == DialogResult.OK)
            {
                TaskSend send = new TaskSend();
                List<Scale> lstScales = send.ShowSelectScale(false, null, false, null);
                if (lstScales == null || lstScales.Count <= 0)
                {
                    return;
                }
                string sendType = this.GetSendType();
                string control1 = control;
                // The default sends the selection string as comma-separated numbers. All sends an
                // empty string with All. Area sends the range typed in the dialog as
                // minus-separated numbers.
                short dataSel = (short)DataSelectionTypeEnum.CommaSeparatedNumber;
                //全部
                if (delete.GetValue() == DeleteResult.All)
                {
                    control1 = "";
                    dataSel = (short)DataSelectionTypeEnum.All;
                }
                //整批
                else if (delete.GetValue() == DeleteResult.Area)
                {
                    control1 = delete.GetDataRang();
                    dataSel = (short)DataSelectionTypeEnum.MinusSeparatedNumber;
                }

                // Sent as a Delete transmission without enforcement.
                send.DoSend(lstScales, sendType, control1, dataSel, CommonText.GetCommonText(TextType.Delete), (short)TransmissionTypeEnum.Delete, false,
                    CommonText.GetCommonText(TextType.Delete), null);
            }

            form.Dispose();
        }

        /// <summary>
        /// Sends the checked records to scales the user picks. PRESETKEY keyboards may limit the
        /// picker to one scale type and use special task lists; every other case goes through
        /// DoSend.
        /// </summary>
        private void SendDatas()
        {
            bool bIsEnforced = false;

            Landavio.Store.Domain.Entity.ScaleType scaleType = null;
            List<object> lstCheckedDatas = this.GetCheckedDatas();
            string keyboardType = "";
            string scaleFilter = "";
            //键盘
            if (this.GetModuleType() == DataTypeEnum.PRESETKEY && lstCheckedDatas != null && lstCheckedDatas.Count == 1)
            {
                // With exactly one PRESETKEY keyboard checked, the keyboard's scale type limits
                // the scale picker, and its keyboard type code chooses the task list below.
                PskKeyboard psk = (lstCheckedDatas[0] as PskKeyboard);
                if (psk != null && psk.KeyboardType != null && psk.KeyboardType.ScaleType != null)
                {
                    scaleType = psk.KeyboardType.ScaleType;
                    bIsEnforced = false;
                }
                keyboardType = psk.KeyboardType_;
            }
            TaskSend send = new TaskSend();
            List<Landavio.Store.Domain.Entity.ScaleType> lstScaleTypes = new List<Landavio.Store.Domain.Entity.ScaleType>();
            if (scaleType != null)
            {
                lstScaleTypes.Add(scaleType);
            }
            // An empty pick cancels the send.
            List<Landavio.Store.Domain.Entity.Scale> lstScales = send.ShowSelectScale(false, null, true, lstScaleTypes, scaleFilter);
            if (lstScales == null || lstScales.Count <= 0)
            {
                return;
            }
            string sendType = this.GetSendType();
            // Records are sent as comma-separated Ids. DataBaseHistory instead sends everything
            // from the folder number given by GetSendDatas.
            short dataSel = (short)DataSelectionTypeEnum.CommaSeparatedId;
            if (GetModuleType() == DataTypeEnum.DataBaseHistory)
            {
                dataSel = (short)DataSelectionTypeEnum.All;
            }
            // Keyboard codes 0027 and 0034 send IMAGE and then PRESETKEY as one-key tasks with the
            // same selection string, and return.
            if (GetModuleType() == DataTypeEnum.PRESETKEY)
            {
                if (keyboardType == "0027" || keyboardType == "0034")
                {
                    List<KeyValuePair<string, string>> lstTasks = new List<KeyValuePair<string, string>>();
                    lstTasks.Add(new KeyValuePair<string, string>(DataTypeEnum.IMAGE.ToString(), this.GetSendDatas()));
                    lstTasks.Add(new KeyValuePair<string, string>(DataTypeEnum.PRESETKEY.ToString(), this.GetSendDatas()));
                    send.OneKeySend(lstScales, LanguageTranslate.GetText("ui_common_send"), 1, false, LanguageTranslate.GetText("ui_common_send"), lstTasks);
                    return;
                }
            }
            if (GetModuleType() == DataTypeEnum.PRESETKEY)
            {
                // Codes 0038, 0041, 0040, 0043 and 0044 send IMAGE, PRESETKEY_UI_SETTINGS and then
                // PRESETKEY, in that order.
                if (keyboardType == "0038" || keyboardType == "0041" || keyboardType == "0040" || keyboardType == "0043" || keyboardType == "0044")
                {
                    List<KeyValuePair<string, string>> lstTasks = new List<KeyValuePair<string, string>>();
                    lstTasks.Add(new KeyValuePair<string, string>(DataTypeEnum.IMAGE.ToString(), this.GetSendDatas()));
                    lstTasks.Add(new KeyValuePair<string, string>(DataTypeEnum.PRESETKEY_UI_SETTINGS.ToString(), this.GetSendDatas()));
                    lstTasks.Add(new KeyValuePair<string, string>(DataTypeEnum.PRESETKEY.ToString(), this.GetSendDatas()));
                    send.OneKeySend(lstScales, LanguageTranslate.GetText("ui_common_send"), 1, false, LanguageTranslate.GetText("ui_common_send"), lstTasks);
                    return;
                }
            }
            // Code 0042 sends only PRESETKEY_UI_SETTINGS.
            if (GetModuleType() == DataTypeEnum.PRESETKEY && keyboardType == "0042")
            {
                List<KeyValuePair<string, string>> lstTasks = new List<KeyValuePair<string, string>>();
                lstTasks.Add(new KeyValuePair<string, string>(DataTypeEnum.PRESETKEY_UI_SETTINGS.ToString(), this.GetSendDatas()));
                send.OneKeySend(lstScales, LanguageTranslate.GetText("ui_common_send"), 1, false, LanguageTranslate.GetText("ui_common_send"), lstTasks);
                return;
            }
            // The remaining cases send with the current folder's number. For DataBaseHistory it is
            // replaced by GetSendDatas parsed as an int, which gives 0 when the string is not
            // numeric.
            int? folderNo = null;
            if (this.Folder != null)
            {
                folderNo = this.Folder.FolderNo;
            }
            if (GetModuleType() == DataTypeEnum.DataBaseHistory)
            {
                int no = 0;
                int.TryParse(this.GetSendDatas(), out no);
                folderNo = no;
            }
            send.DoSend(lstScales, sendType,
                this.GetSendDatas(), dataSel, CommonText.GetCommonText(TextType.Send), (short)TransmissionTypeEnum.Send,
                bIsEnforced, LanguageTranslate.GetText("ui_common_send"), folderNo);
        }

        /// <summary>
        /// Deletes the checked records, or the selected record when checkboxes are hidden. It does
        /// nothing unless the Delete button is enabled and the user confirms.
        /// </summary>
        public void DeleteNodes()
        {
            List<object> lstDatas = GetCheckedDatas();
            if (!this.newTreeList1.OptionsView.ShowCheckBoxes)
            {
                lstDatas = this.GetSelectedDatas();
            }
            if (lstDatas == null || lstDatas.Count <= 0 || !this.ctlBaseViewChild1.Delete.Enabled)
            {
                return;
            }

            if (XtraMessageBox.Show(CommonText.GetCommonText(TextType.DeleteNote), CommonText.GetCommonText(TextType.Question), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            string errText = "";
            // With select-all on and a search filter of exactly one entry, DeleteDispose receives
            // null instead of the list. Outside DataBaseHistory, SetSearchFilter always adds a
            // FolderNo entry, so one entry means there are no top or bottom criteria.
            if (this.ctlBaseViewChild1.checkEdit1.Checked)
            {
                if (GetSearchFilter() != null && GetSearchFilter().Count == 1)
                {
                    DeleteDispose(null, out errText);
                }
                else
                {
                    DeleteDispose(lstDatas, out errText);
                }
            }
            else
            {
                DeleteDispose(lstDatas, out errText);
            }
            

            if (!string.IsNullOrEmpty(errText))
            {
                XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // On success only counts and buttons are refreshed and a SHOW_TIP notice is posted;
            // the rows are not reloaded here.
            this.SetCount();
            this.SetBtnEnable();
            MyModule.Instance.SendNotification("SHOW_TIP", CommonText.GetCommonText(TextType.DeleteSuccend));
        }

        /// <summary>
        /// Rebuilds the columns from the common-visible, list-visible fields, in field order.
        /// SCHEDULE_TASK views keep their existing columns and skip InitEditColumn.
        /// </summary>
        private NewTreeList GetTreeList()
        {
            if (this.GetModuleType() == DataTypeEnum.SCHEDULE_TASK)
            {
                return this.newTreeList1;
            }
            this.newTreeList1.Columns.Clear();
            this.newTreeList1.Nodes.Clear();
            List<DataFields> lstDataFields = GetDataFields();

            if (lstDataFields != null && lstDataFields.Count > 0)
            {
                //转换数据格式
                lstDataFields = CommonCtlHelper.TransferDataFields(lstDataFields).Where(p => p.IsCommonVisible == 1 && p.IsListVisible == 1).ToList();

                // The old columns are cleared again inside BeginUpdate, so the rebuild shows as
                // one change.
                this.newTreeList1.BeginUpdate();
                this.newTreeList1.Columns.Clear();
                int visIndex = 0;
                List<DevExpress.XtraTreeList.Columns.TreeListColumn> lstCol = new List<DevExpress.XtraTreeList.Columns.TreeListColumn>();

                // Most modules get a 10-pixel placeholder column fixed on the left. SendHistory,
                // MultiSend and TRANSACTION_LOG do not get it.
                if (GetModuleType() != DataTypeEnum.SendHistory && GetModuleType() != DataTypeEnum.MultiSend && GetModuleType() != DataTypeEnum.TRANSACTION_LOG)
                {
                // 加宽占位列
                DevExpress.XtraTreeList.Columns.TreeListColumn colPlace = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                colPlace.Width = 10;
                colPlace.Caption = "";
                colPlace.Visible = true;
                colPlace.VisibleIndex = visIndex;
                colPlace.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
                colPlace.OptionsColumn.AllowMove = false;
                lstCol.Add(colPlace);
                visIndex++;
                }

                DevExpress.XtraTreeList.Columns.TreeListColumn col;
                foreach (DataFields item in lstDataFields)
                {
                    col = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                    // Width, caption and bound field come from the field definition. visIndex
                    // keeps the columns in list order after the placeholder.
                    col.Width = item.ListColumnWidth;
                    col.Caption = item.CaptionName;
                    col.FieldName = item.FieldNameView;
                    col.Visible = true;
                    col.VisibleIndex = visIndex;

                    //是否固定列
                    if (item.IsListFrozen != null)
                    {
                        if (item.IsListFrozen.Value == 1)
                        {
                            col.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
                        }
                    }

                    // A ValidationInfo with three comma parts sets numeric format "n" plus the
                    // third part. For example "0,999,2" gives "n2", and a third part that is not a
                    // number gives "n0". ControlInfo is read only when ValidationInfo is empty.
                    if (!string.IsNullOrEmpty(item.ValidationInfo))
                    {
                        string[] vals = item.ValidationInfo.Split(',');
                        //去小数
                        if (vals.Length == 3)
                        {
                            int len = 0;
                            int.TryParse(vals[2], out len);
                            col.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
                            col.Format.FormatString = "n" + len;
                        }
                    }
                    else if (item.ControlInfo.Contains("Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,"))
                    {
                        // A GetDateTime control spec uses the text after its prefix as the date
                        // format. For example "…GetDateTime,yyyy-MM-dd" gives "yyyy-MM-dd".
                        col.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
                        col.Format.FormatString = item.ControlInfo.Replace("Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,", "");
                    }

                    visIndex++;
                    lstCol.Add(col);
                }
                this.newTreeList1.Columns.AddRange(lstCol.ToArray());
                this.newTreeList1.EndUpdate();
            }
            // Editor buttons are shown only while a cell is being edited.
            this.newTreeList1.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowOnlyInEditor;

            InitEditColumn();
            // Sorting is turned off for SendHistory.
            if (GetModuleType() == DataTypeEnum.SendHistory)
            {
                this.MyNewTreeList.SetSortEnable(false);
            }
            return this.newTreeList1;
        }
        

        /// <summary>
        /// Opens the single editor for the row under the mouse. This happens only when Edit is
        /// shown on a visible bar, checkboxes are on, and the record's IsReadOnly is not "1". A
        /// double click away from any row does nothing.
        /// </summary>
        private void newTreeList1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.ctlBaseViewChild1.bar1.Visible && this.ctlBaseViewChild1.Edit.Visibility == DevExpress.XtraBars.BarItemVisibility.Always && this.newTreeList1.OptionsView.ShowCheckBoxes)
            {
                this.SetBtnEnable();
                this.SetAllCheckStatus();
                TreeListNode node = this.newTreeList1.ViewInfo.GetHitTest(new Point(e.X, e.Y)).Node;
                if (node == null)
                {
                    return;
                }
                object objOne = GetUpdateObj(node);
                string readonly1 = DataConvert.DataConvertGet(objOne, "IsReadOnly");
                if (readonly1== "1")
                {
                    return;
                }

                this.UpdateOneObject(objOne);

            }
        }

        /// <summary>
        /// Edits the checked records, or the selected record when checkboxes are hidden. One record
        /// opens the single editor, and more than one opens the batch editor.
        /// </summary>
        private void UpdateObject()
        {
            List<object> lstDatas = GetCheckedDatas();
            if (!this.newTreeList1.OptionsView.ShowCheckBoxes)
            {
                lstDatas = this.GetSelectedDatas();
            }

            if (lstDatas == null)
            {
                return;
            }
            if (lstDatas.Count == 1)
            {

                List<TreeListNode> lstNode = GetCheckedNodes();
                if (!this.newTreeList1.OptionsView.ShowCheckBoxes)
                {
                    lstNode = this.GetSelectedNodes(); ;
                }
                
                // One record: edits the record behind the first checked node, or the first
                // selected node when checkboxes are hidden.
                this.UpdateOneObject(GetUpdateObj(lstNode[0]));

            }
            else if (lstDatas.Count > 1)
            {
                // Several records: opens the batch editor over the batch-editable fields and the
                // checked records.
                ctlMultiEditr multiEdit = this.GetMultiEditCtl(GetMulitEditFields(), GetCheckedDatas(),this);
                Form form = CommonMethods.CreateForm(multiEdit, LanguageTranslate.GetText("ui_common_batch_edit"));
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.Size = new Size(450, 500);
                form.ShowDialog();
                form.Dispose();
            }
            // While select-all is on, every row is checked again after editing.
            if (this.ctlBaseViewChild1.checkEdit1.Checked)
            {
                this.newTreeList1.CheckAll();
            }
        }


        /// <summary>
        /// Selects the last node, index Count - 1, after a save. With an empty tree this index is
        /// -1.
        /// </summary>
        private void ctlBaseNewEdit1_SaveDataEvent(object obj)
        {
            newTreeList1.SetSelection(this.newTreeList1.Nodes.Count - 1);
        }

        /// <summary>
        /// Shows the field filter. On OK the chosen field settings are saved through MyModule and
        /// the whole view is rebuilt with ReInit.
        /// </summary>
        private void SetFilter()
        {
            ctlFilter ctlFilter = GetFilterCtl(GetDataFields());
            Form form = CommonMethods.CreateForm(ctlFilter, LanguageTranslate.GetText("ui_common_filter"));
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.Size = new Size(450, 500);
            if (form.ShowDialog() == DialogResult.OK)
            {
                List<Landavio.Store.Domain.Entity.DataFields> lstDataFields = ctlFilter.GetValue();
                //deal用户配置
                string errText = "";
                MyModule.Instance.UpdateDataFields(lstDataFields, out errText);

                this.ReInit();
            }
            form.Dispose();
        }

        /// <summary>
        /// Accepts only a non-empty IList. In paged mode with a folder set, the first record's
        /// FolderNo must match the folder. For example, Folder 3 and a first record with FolderNo
        /// "5" give false, which stops the fetch.
        /// </summary>
        private bool IsCanGoOn(object obj)
        {
            System.Collections.IList lstDatas = obj as System.Collections.IList;
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return false;
            }

            //判断文件夹是否相同
            if (IsPaged && this.Folder != null)
            {
                string folderNo = DataConvert.DataConvertGet(lstDatas[0], "FolderNo");
                if (this.Folder.FolderNo.ToString() != folderNo)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Takes the shared ooo lock around FillPagedDatas.
        /// </summary>
        private void FillPagedDatas1(object obj)
        {
            lock (this.ooo)
            {
                this.FillPagedDatas(obj);
            }
        }

        /// <summary>
        /// Appends the page to the list already bound, so every page grows one list. When nothing
        /// is bound yet, the page list itself becomes the source. Rebinding null and then the list
        /// makes the tree show the added rows, after which counts and buttons are refreshed.
        /// </summary>
        public virtual void FillPagedDatas(object obj)
        {
            System.Collections.IList lstDatas = obj as System.Collections.IList;

            System.Collections.IList lstOld = this.MyNewTreeList.DataSource as System.Collections.IList;

            if (lstOld == null)
            {
                lstOld = lstDatas;
            }
            else
            {
                if (lstDatas != null && lstDatas.Count > 0)
                {
                    foreach (var item in lstDatas)
                    {
                        lstOld.Add(item);
                    }
                }
            }

            this.MyNewTreeList.BeginUpdate();
            this.MyNewTreeList.DataSource = null;
            this.MyNewTreeList.DataSource = lstOld;
            this.MyNewTreeList.EndUpdate();

            this.SetCount();
            this.SetBtnEnable();
            this.SetAllCheckStatus();
        }


        /// <summary>
        /// 全部都启用
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsAllEnabled(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // A null or empty list, a record that is not a Scale, or a scale that is disabled or
            // not online makes this false.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale scale;
            foreach (var item in lstCheckedNodes)
            {
                scale = this.GetTagByNode(item) as Scale;
                if (scale == null || scale.IsEnabled == (short)IsEnabledEnum.IsNotEnabled || scale.OnlineStatus != (int)ScaleOnlineStatusEnum.Online)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 全部都没有机型信息
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsAllHaveNoScaleType(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // True when no checked Scale has a type or a sub type. Records that are not Scales are
            // ignored, and a null or empty list gives false.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale scale;
            foreach (var item in lstCheckedNodes)
            {
                scale = this.GetTagByNode(item) as Scale;
                if (scale != null)
                {
                    if (scale.ScaleType != null || scale.SubType != null)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 判断是否freshbase
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsFreshbase(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // Only the first node decides: its type id must be one of those listed. A missing
            // record or type gives false.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale scale = this.GetTagByNode(lstCheckedNodes[0]) as Scale;
            if (scale == null || scale.ScaleType == null)
            {
                return false;
            }
            return scale.ScaleType.Id == "FreshBase" || scale.ScaleType.Id == "Rider8000" || scale.ScaleType.Id == "FreshBasePlus" || scale.ScaleType.Id == "FreshBasePlusSTD" || scale.ScaleType.Id == "FreshBasePlusU2U3BG" || scale.ScaleType.Id == "FreshBasePlusT2T3" || scale.ScaleType.Id == "bTouch" || scale.ScaleType.Id == "ArivaS";
        }
        /// <summary>
        /// 判断是否支持文件目录
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsEnableDirc(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // Same first-node test as IsFreshbase, but without bTouch in the list.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale scale = this.GetTagByNode(lstCheckedNodes[0]) as Scale;
            if (scale == null || scale.ScaleType == null)
            {
                return false;
            }
            return scale.ScaleType.Id == "FreshBase" || scale.ScaleType.Id == "Rider8000" || scale.ScaleType.Id == "FreshBasePlus" || scale.ScaleType.Id == "FreshBasePlusSTD" || scale.ScaleType.Id == "FreshBasePlusU2U3BG" || scale.ScaleType.Id == "FreshBasePlusT2T3" || scale.ScaleType.Id == "ArivaS";
        }

        /// <summary>
        /// 判断是否Etica
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsEtica(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // A null or empty list counts as true. Otherwise only the first node decides: its type
            // must be Etica, and a missing record or type gives false.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return true;
            }
            Scale scale;
            foreach (var item in lstCheckedNodes)
            {
                scale = this.GetTagByNode(item) as Scale;
                if (scale == null || scale.ScaleType == null)
                {
                    return false;
                }
                return scale.ScaleType.Id == "Etica";
            }
            return false;
        }

        /// <summary>
        /// 判断是否bmobile
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsBmobile(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // Same rule as IsEtica for the bMobile type: a null or empty list gives true, and the
            // first node decides.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return true;
            }
            Scale scale;
            foreach (var item in lstCheckedNodes)
            {
                scale = this.GetTagByNode(item) as Scale;
                if (scale == null || scale.ScaleType == null)
                {
                    return false;
                }
                return scale.ScaleType.Id == "bMobile";
            }
            return false;
        }

        /// <summary>
        /// 判断是否FreshBasePlus
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsFreshBasePlus(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // A null or empty list gives true. Nodes are checked in order: a node without a Scale
            // or type ends with false, a node of a listed type ends with true, and other nodes are
            // passed over.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return true;
            }
            Scale scale;
            foreach (var item in lstCheckedNodes)
            {
                scale = this.GetTagByNode(item) as Scale;
                if (scale == null || scale.ScaleType == null)
                {
                    return false;
                }

                if (scale.ScaleType.Id == "FreshBasePlus" || scale.ScaleType.Id == "FreshBasePlusSTD" || scale.ScaleType.Id == "FreshBasePlusU2U3BG" || scale.ScaleType.Id == "FreshBasePlusT2T3" || scale.ScaleType.Id == "ArivaS" || scale.ScaleType.Id == "bTouch")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断是否PC
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsPc(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // True when the first node is a Scale of type Apollo.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale scale = this.GetTagByNode(lstCheckedNodes[0]) as Scale;
            if (scale == null || scale.ScaleType == null)
            {
                return false;
            }
            return scale.ScaleType.Id == "Apollo";
        }

        /// <summary>
        /// 判断是否全部ACROONE
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsAllAcroOne(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // Every checked node must be a Scale whose type ScaleTypeHelper.IsAcroOne accepts. A
            // null or empty list gives false.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale scale;
            foreach (var item in lstCheckedNodes)
            {
                scale = this.GetTagByNode(item) as Scale;
                if (scale == null)
                {
                    return false;
                }
                if (scale.ScaleType == null || !ScaleTypeHelper.IsAcroOne(scale.ScaleType.Id))
                {
                    return false;
                }
            }
            return true;
        }

        
        /// <summary>
        /// 判断是否不为退役机
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsAllNotLegacy(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // Every checked node must be a Scale whose type ScaleTypeHelper.IsNotLegacy accepts. A
            // null or empty list gives false.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale scale;
            foreach (var item in lstCheckedNodes)
            {
                scale = this.GetTagByNode(item) as Scale;
                if (scale == null)
                {
                    return false;
                }
                if (scale.ScaleType == null || !ScaleTypeHelper.IsNotLegacy(scale.ScaleType.Id))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断是否bpro
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsAllBpro(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // Every checked node must be a Scale of type bPro, compared with the enum name.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale scale;
            foreach (var item in lstCheckedNodes)
            {
                scale = this.GetTagByNode(item) as Scale;
                if (scale == null || scale.ScaleType == null)
                {
                    return false;
                }
                if (scale.ScaleType.Id != ScaleTypeIdEnum.bPro.ToString())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断是否所有秤都一样
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsSameTypeScale(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // Nodes without a Scale, type or sub type are skipped, and the first complete node
            // sets the reference. For bPro, bPlus and Rider5000 only the type is compared; other
            // types must also match the sub type. Example: bPlus/A with bPlus/B is true,
            // FreshBase/A with FreshBase/B is false. When every node is skipped the result is
            // true.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            string scaleType = "";
            string scaleSubType = "";
            Scale scale;
            foreach (var item in lstCheckedNodes)
            {
                scale = this.GetTagByNode(item) as Scale;
                if (scale == null || scale.ScaleType == null || scale.SubType == null)
                {
                    continue;
                }
                if (string.IsNullOrEmpty(scaleType))
                {
                    scaleType = scale.ScaleType.Id;
                    scaleSubType = scale.SubType.Id;
                    continue;
                }

                if (scaleType == "bPro" || scaleType == "bPlus" || scaleType == "Rider5000")
                {
                    if(scaleType==scale.ScaleType.Id )
                    {
                        continue;
                    }
                    else
                    {
                        return false;
                    }
                }

                if (scaleType != scale.ScaleType.Id || scaleSubType != scale.SubType.Id)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断是否相同的配置 扩展配置
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsSameAdvConfig(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // Compares RegionInfo, LpsTps and OpenmarketChainstore across the checked Scales.
            // Records that are not Scales are skipped.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            string PriterType = "";
            string Act = "";
            string Inact = "";
            Scale scale;
            foreach (var item in lstCheckedNodes)
            {
                scale = GetTagByNode(item) as Scale;
                if (scale == null)
                {
                    continue;
                }
                // The reference is taken while all three stored values are still empty. A scale
                // whose three values are all empty therefore leaves the next scale to set them.
                if (string.IsNullOrEmpty(PriterType) && string.IsNullOrEmpty(Act) && string.IsNullOrEmpty(Inact))
                {
                    PriterType = scale.RegionInfo;
                    Act = scale.LpsTps;
                    Inact = scale.OpenmarketChainstore;
                    continue;
                }

                if (PriterType != scale.RegionInfo || Act != scale.LpsTps || Inact != scale.OpenmarketChainstore)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断是否外网
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsWan(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // True when the first node's scale connects with type Internet.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale scale = GetTagByNode(lstCheckedNodes[0]) as Scale;
            if (scale == null)
            {
                return false;
            }
            return scale.ConnType.Id == "Internet";
        }

        /// <summary>
        /// 判断是否有缺失机型信息
        /// </summary>
        /// <param name="lstCheckedNodes"></param>
        /// <returns></returns>
        private bool IsHaveNoScaleType(List<DevExpress.XtraTreeList.Nodes.TreeListNode> lstCheckedNodes)
        {
            // True as soon as one checked Scale lacks a type or a sub type. Records that are not
            // Scales are ignored.
            if (lstCheckedNodes == null || lstCheckedNodes.Count <= 0)
            {
                return false;
            }
            Scale scale;
            foreach (var item in lstCheckedNodes)
            {
                scale = this.GetTagByNode(item) as Scale;
                if (scale != null)
                {
                    if (scale.ScaleType == null || scale.SubType == null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 获取批量编辑字段
        /// </summary>
        /// <returns></returns>
        private List<DataFields> GetMulitEditFields()
        {
            // Fields offered to the batch editor must be batch-editable, common-visible and
            // edit-visible. Returns null when no fields are loaded.
            List<DataFields> lstDataFields = GetDataFields();
            if (lstDataFields == null || lstDataFields.Count <= 0)
            {
                return null;
            }
            return lstDataFields.Where(p => p.IsBatchEditable == 1 && p.IsCommonVisible == 1 && p.IsEditVisible == 1).ToList();
        }

        /// <summary>
        /// Opens the extended search over the fields with FilterType 2 that are common-visible,
        /// prefilled with the current bottom filters. On OK the bottom panel takes the new filters
        /// and the list reloads.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            List<DataFields> lstDataFields = GetDataFields();
            List<DataFields> lstDataFields1 = CommonCtlHelper.TransferDataFields(lstDataFields).Where(p => p.FilterType == 2 && p.IsCommonVisible == 1).ToList();
            ctlMoreSearch more = this.GetMoreCtl(lstDataFields1);
            more.SetValue(this.ctlSearchBottom1.GetValue());
            Form form = CommonMethods.CreateForm(more, LanguageTranslate.GetText("ui_common_search_more"));
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.Size = new Size(450, 500);
            if (form.ShowDialog() == DialogResult.OK)
            {
                List<DataFieldDto> lst = more.GetValue();
                this.ctlSearchBottom1.Init(lst);

                this.LoadData();
            }
            form.Dispose();
        }


        /// <summary>
        /// Sets up both search panels from the field definitions. The bottom panel is hidden and
        /// reset to no filters on every call. The top panel is hidden when no field exists or no
        /// field has FilterType 1, though it is still initialised in the second case.
        /// </summary>
        public void InitSearch()
        {
            this.ctlSearchBottom1.Visible = false;
            List<DataFields> lst = GetDataFields();
            if (lst == null || lst.Count <= 0)
            {
                this.ctlSearchTop1.Visible = false;
                return;
            }
            List<DataFields> lst1 = lst.Where(p => p.FilterType == 1 && p.IsCommonVisible == 1).ToList();
            if (lst1 == null || lst1.Count <= 0)
            {
                this.ctlSearchTop1.Visible = false;
            }

            this.ctlSearchTop1.Margin = new Padding(0);

            this.ctlSearchBottom1.Margin = new Padding(0);

            this.ctlSearchBottom1.Init(null);

            // Event handlers are wired only on the first call, so repeated ReInit calls do not
            // fire them twice.
            if (isFirstLoad)
            {
                isFirstLoad = false;
                this.ctlSearchBottom1.ReLoadEvent += new EventHandler(ctlSearchBottom1_ReLoadEvent);
                this.ctlSearchTop1.ctlSearchButtones1.btnMore.Click += new EventHandler(btnMore_Click);
                this.ctlSearchTop1.ctlSearchButtones1.btnSearch.Click += new EventHandler(btnSearch_Click);
                this.ctlSearchTop1.ctlSearchButtones1.btnClearSearch.Click += new EventHandler(btnClearSearch_Click);

                //只有报表中心有签报表脚本功能
                if (GetModuleType() == DataTypeEnum.SendHistory || GetModuleType() == DataTypeEnum.MultiSend || GetModuleType() == DataTypeEnum.TRANSACTION_LOG)
                {
                    // Report modules (SendHistory, MultiSend and TRANSACTION_LOG) also get the
                    // saved-script selector and its save button.
                    this.ctlSearchTop1.ctlSearchButtones1.ShowScript(true);
                    this.ctlSearchTop1.ctlSearchButtones1.ctlScriptSelect1.SelectedIndexChanged += new EventHandler(ctlScriptSelect1_SelectedIndexChanged);
                    this.ctlSearchTop1.ctlSearchButtones1.btnSaveScript.Click += new EventHandler(btnSaveScript_Click);
                }
            }

            // The top panel returns its width, which becomes the horizontal scroll minimum and is
            // kept in m_AutoScrollMinSize.
            int iWidth = this.ctlSearchTop1.Init(lst);
            this.AutoScrollMinSize = new Size(iWidth, 1);
            m_AutoScrollMinSize = this.AutoScrollMinSize;
        }

        

        /// <summary>
        /// Builds an export description of the current search: module type, date filter, visible
        /// field names and bottom filters. btnSaveScript_Click builds a ReportScript the same way.
        /// </summary>
        public ReportExportDto getCurrentScript()
        {
            ReportExportDto script = new ReportExportDto();
            script.ScriptType = this.GetModuleType().ToString();
            ctlReportDate dateCtrl = this.ctlSearchTop1.ReportDateCtl;
            if (dateCtrl != null)
            {
                // FilterType 0 stores a fixed date range. FilterType 1 stores the relative period
                // as the combo box index. Dates pass through ToString and Convert.ToDateTime, both
                // of which use the current culture.
                if (dateCtrl.rbtnAreaDate.Checked)
                {
                    script.FilterType = 0;
                    object obj = new DataFieldDto();
                    dateCtrl.ctlAreaDate1.GetValue(ref obj);
                    DataFieldDto area = obj as DataFieldDto;
                    if (area != null)
                    {

                        if (area.DataValueFrom != null)
                        {
                            script.StartTime = Convert.ToDateTime(area.DataValueFrom.ToString());
                        }
                        if (area.DataValueTo != null)
                        {
                            script.EndTime = Convert.ToDateTime(area.DataValueTo.ToString());
                        }
                    }
                }

                else
                {
                    script.FilterType = 1;
                    script.ScriptTimeType = dateCtrl.comboBoxEdit1.SelectedIndex;
                }
            }
            else
            {
                // Without a report date control the plain range control is used. When neither
                // control exists, only ScriptType is set.
                ctlAreaDate areaCtrl = this.ctlSearchTop1.AreaDateCtl;
                if (areaCtrl == null)
                {
                    return script;
                }
                script.FilterType = 0;

                object obj = new DataFieldDto();
                areaCtrl.GetValue(ref obj);
                DataFieldDto area = obj as DataFieldDto;
                if (area != null)
                {

                    if (area.DataValueFrom != null)
                    {
                        script.StartTime = Convert.ToDateTime(area.DataValueFrom.ToString());
                    }
                    if (area.DataValueTo != null)
                    {
                        script.EndTime = Convert.ToDateTime(area.DataValueTo.ToString());
                    }
                }
            }

            // Stores the names of the visible columns so that loading the script can restore them
            // through the FieldsNames setter.
            script.FieldNames = this.FieldsNames;

            // Bottom filters are saved with their values as strings; a null value is saved as an
            // empty string.
            List<DataFieldDto> lstDto = this.ctlSearchBottom1.GetValue();
            if (lstDto != null && lstDto.Count > 0)
            {
                List<ReportFilter> filters = new List<ReportFilter>();
                ReportFilter filter;
                foreach (var item in lstDto)
                {
                    filter = new ReportFilter();
                    filter.FieldName = item.FieldName;
                    filter.FieldType = item.FieldType;
                    filter.FilterType = (short)item.FilterType;
                    filter.SearchMethod = (short)item.SearchMethod;
                    filter.DataValue = item.DataValue == null ? "" : item.DataValue.ToString();
                    filter.DataValueFrom = item.DataValueFrom == null ? "" : item.DataValueFrom.ToString();
                    filter.DataValueTo = item.DataValueTo == null ? "" : item.DataValueTo.ToString();
                    filters.Add(filter);
                }
                script.ReportFilters = filters;
            }

            return script;

        }
        
        /// <summary>
        /// Saves the current search as a report script, using the same rules as getCurrentScript.
        /// </summary>
        private void btnSaveScript_Click(object sender, EventArgs e)
        {
            ReportScript script = new ReportScript();
            script.ScriptType = this.GetModuleType().ToString();
            ctlReportDate dateCtrl = this.ctlSearchTop1.ReportDateCtl;
            if (dateCtrl != null)
            {
                if (dateCtrl.rbtnAreaDate.Checked)
                {
                    script.FilterType = 0;
                    object obj = new DataFieldDto();
                    dateCtrl.ctlAreaDate1.GetValue(ref obj);
                    DataFieldDto area = obj as DataFieldDto;
                    if (area != null)
                    {
                        if (area.DataValueFrom != null)
                        {
                            script.StartTime = Convert.ToDateTime(area.DataValueFrom.ToString());
                        }
                        if (area.DataValueTo != null)
                        {
                            script.EndTime = Convert.ToDateTime(area.DataValueTo.ToString());
                        }
                    }
                }

                else
                {
                    script.FilterType = 1;
                    script.ScriptTimeType = dateCtrl.comboBoxEdit1.SelectedIndex;
                }
            }
            else
            {
                ctlAreaDate areaCtrl = this.ctlSearchTop1.AreaDateCtl;
                if (areaCtrl == null)
                {
                    // When neither date control exists, nothing is saved.
                    return;
                }
                script.FilterType = 0;

                object obj = new DataFieldDto();
                areaCtrl.GetValue(ref obj);
                DataFieldDto area = obj as DataFieldDto;
                if (area != null)
                {

                    if (area.DataValueFrom != null)
                    {
                        script.StartTime = Convert.ToDateTime(area.DataValueFrom.ToString());
                    }
                    if (area.DataValueTo != null)
                    {
                        script.EndTime = Convert.ToDateTime(area.DataValueTo.ToString());
                    }
                }
            }

            script.FieldNames = this.FieldsNames;

            List<DataFieldDto> lstDto = this.ctlSearchBottom1.GetValue();
            if (lstDto != null && lstDto.Count > 0)
            {
                List<ReportFilter> filters = new List<ReportFilter>();
                ReportFilter filter;
                foreach (var item in lstDto)
                {
                    filter = new ReportFilter();
                    filter.FieldName = item.FieldName;
                    filter.FieldType = item.FieldType;
                    filter.FilterType = (short)item.FilterType;
                    filter.SearchMethod = (short)item.SearchMethod;
                    filter.DataValue = item.DataValue == null ? "" : item.DataValue.ToString();
                    filter.DataValueFrom = item.DataValueFrom == null ? "" : item.DataValueFrom.ToString();
                    filter.DataValueTo = item.DataValueTo == null ? "" : item.DataValueTo.ToString();                    
                    filters.Add(filter);
                }
                script.ReportFilters = filters;
            }

            // CommonCtlHelper stores the script and receives the selector control.
            CommonCtlHelper.SaveScript(script, this.ctlSearchTop1.ctlSearchButtones1.ctlScriptSelect1);
        }

        /// <summary>
        /// Applies a chosen script: column set, date filter and bottom filters, then reloads.
        /// </summary>
        private void ctlScriptSelect1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReportScript script = this.ctlSearchTop1.ctlSearchButtones1.ctlScriptSelect1.EditValue as ReportScript;
            if (script == null)
            {
                return;
            }

            // Sets the column set first. GetTreeList and InitSearch then rebuild from it, and
            // InitSearch resets the bottom filters, so they are restored after it.
            FieldsNames = script.FieldNames;
            GetTreeList();
            InitSearch();

            // FilterType 1 restores the relative period from ScriptTimeType, which must then hold
            // a value. Any other type restores the fixed range.
            ctlReportDate dateCtrl = this.ctlSearchTop1.ReportDateCtl;
            if (dateCtrl != null)
            {
                if (script.FilterType == 1)
                {
                    dateCtrl.radioButton1.Checked = true;
                    dateCtrl.comboBoxEdit1.SelectedIndex = script.ScriptTimeType.Value;
                }
                else
                {
                    DataFieldDto areaDto = new DataFieldDto();
                    areaDto.DataValueFrom = script.StartTime;
                    areaDto.DataValueTo = script.EndTime;
                    dateCtrl.ctlAreaDate1.SetValue(areaDto);
                }
            }
            else
            {
                ctlAreaDate areaCtrl = this.ctlSearchTop1.AreaDateCtl;
                if (areaCtrl == null)
                {
                    return;
                }
                DataFieldDto areaDto = new DataFieldDto();
                areaDto.DataValueFrom = script.StartTime;
                areaDto.DataValueTo = script.EndTime;
                areaCtrl.SetValue(areaDto);
            }

            // Rebuilds the bottom filters from the saved strings. Empty strings stay unset, and
            // captions are looked up in m_lstDataFields by field name.
            if (script.ReportFilters != null && script.ReportFilters.Count > 0)
            {
                List<DataFieldDto> lst = new List<DataFieldDto>();
                DataFieldDto df;
                foreach (var item in script.ReportFilters)
                {
                    df = new DataFieldDto();
                    if (!string.IsNullOrEmpty(item.DataValueFrom))
                    {
                        df.DataValueFrom = item.DataValueFrom;
                    }
                    if (!string.IsNullOrEmpty(item.DataValueTo))
                    {
                        df.DataValueTo = item.DataValueTo;
                    }
                    df.FieldName = item.FieldName;
                    df.FieldType = item.FieldType;
                    df.SearchMethod = (FieldsSearchMode)item.SearchMethod;
                    if (!string.IsNullOrEmpty(item.DataValue))
                    {
                        df.DataValue = item.DataValue;
                    }
                    df.FilterType = (FieldsFilterInfo)item.FilterType;
                    lst.Add(df);
                    foreach (var item1 in this.m_lstDataFields)
                    {
                        if (item1.FieldName == item.FieldName)
                        {
                            df.CaptionName = item1.CaptionName;
                            break;
                        }
                    }
                }
                this.m_lstDataFieldsDto = lst;
                this.ctlSearchBottom1.Init(this.m_lstDataFieldsDto);
                this.SetSearchFilter();
            }

            // Turns off the selector's canClear flag before the reload.
            this.ctlSearchTop1.ctlSearchButtones1.canClear = false;
            this.ReLoadData();
        }

        /// <summary>
        /// Public way to clear all search input and reload.
        /// </summary>
        public void ClearSearch()
        {
            this.btnClearSearch_Click(null, null);
        }


        private void ctlSearchBottom1_ReLoadEvent(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// Clears the script selector, the top controls and the bottom filters, then reloads.
        /// </summary>
        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            this.ctlSearchTop1.ctlSearchButtones1.ctlScriptSelect1.Text = "";
            this.ctlSearchTop1.ClearControl();
            this.ctlSearchBottom1.Init(null);
            this.LoadData();
        }

        /// <summary>
        /// Rebuilds the criteria on each call, so the result reflects the current panel contents.
        /// </summary>
        public List<DataFieldDto> GetSearchFilter()
        {
            SetSearchFilter();
            return m_lstDataFieldsDto;
        }

        /// <summary>
        /// Joins the top and bottom criteria and adds an equality filter on FolderNo. The current
        /// folder's number is used, or 0 when there is no folder, except for DataBaseHistory.
        /// Example: one top criterion, no folder and another module give two entries: the criterion
        /// and FolderNo = 0.
        /// </summary>
        private void SetSearchFilter()
        {
            m_lstDataFieldsDto = new List<DataFieldDto>();
            List<DataFieldDto> lstTopDto = this.ctlSearchTop1.GetValue();
            List<DataFieldDto> lstBottomDto = this.ctlSearchBottom1.GetValue();
            if (lstTopDto != null && lstTopDto.Count > 0)
            {
                m_lstDataFieldsDto.AddRange(lstTopDto);
            }
            if (lstBottomDto != null && lstBottomDto.Count > 0)
            {
                m_lstDataFieldsDto.AddRange(lstBottomDto);
            }

            if (this.Folder != null)
            {
                DataFieldDto folderDto = new DataFieldDto();
                folderDto.FieldName = "FolderNo";
                folderDto.DataValue = this.Folder.FolderNo;
                folderDto.SearchMethod = FieldsSearchMode.Equal;
                folderDto.FilterType = FieldsFilterInfo.Filter;
                folderDto.FieldType = (int)DataFieldType.Text;
                m_lstDataFieldsDto.Add(folderDto);
            }
            else
            {
                if (GetModuleType() != DataTypeEnum.DataBaseHistory)
                {
                    DataFieldDto folderDto = new DataFieldDto();
                    folderDto.FieldName = "FolderNo";
                    folderDto.DataValue = 0;
                    folderDto.SearchMethod = FieldsSearchMode.Equal;
                    folderDto.FilterType = FieldsFilterInfo.Filter;
                    folderDto.FieldType = (int)DataFieldType.Text;
                    m_lstDataFieldsDto.Add(folderDto);
                }
            }
        }

        /// <summary>
        /// Starts a drag of the send selection once the mouse has moved far enough from where it
        /// went down. PRESETKEY, any button other than the left one, or a disabled Send cancels the
        /// pending drag.
        /// </summary>
        private void newTreeList1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!m_isDrop)
            {
                return;
            }
            if (GetModuleType() == DataTypeEnum.PRESETKEY)
            {
                m_isDrop = false;
                return;
            }
            if (e.Button != MouseButtons.Left)
            {
                m_isDrop = false;
                return;
            }
            if (!this.ctlBaseViewChild1.Send.Enabled)
            {
                m_isDrop = false;
                return;
            }
            int dragSize = 10;//拖拽的阀值
            // Threshold of 10 pixels on either axis. For example, moving from (100,100) to
            // (105,112) gives a Y change of 12, which starts the drag.
            if (e.X - pt.X > dragSize || pt.X - e.X > dragSize || e.Y - pt.Y > dragSize || pt.Y - e.Y > dragSize)
            {
                 // Holds GetSendDatas's selection string; the type comes from GetSendType below.
                 // When the string is empty, m_isDrop stays set and the next move tries again.
                 string sendType= GetSendDatas();

                 if (string.IsNullOrEmpty(sendType))
                 {
                     return;
                 }

                short dataSelection = (short)DataSelectionTypeEnum.CommaSeparatedId;
                int? folderNo = null;

                // DataBaseHistory drags everything from the folder number parsed from the
                // selection string. A current Folder then overrides that number.
                if (GetModuleType() == DataTypeEnum.DataBaseHistory)
                {
                    dataSelection = (short)DataSelectionTypeEnum.All;
                    int no = 0;
                    int.TryParse(GetSendDatas(), out no);
                    folderNo = no;
                }
                if (this.Folder != null)
                {
                    folderNo = this.Folder.FolderNo;
                }
                Landavio.Store.Common.DropData data = new Landavio.Store.Common.DropData();
                data.SendType = GetSendType();
                data.SendContext = sendType;
                data.DataSelectionType = dataSelection;
                data.FolderNo = folderNo;

                // DoDragDrop blocks until the drop ends, and the pending drag is cleared
                // afterwards.
                this.MyNewTreeList.DoDragDrop(data, DragDropEffects.Link);
               
                m_isDrop = false;
            }
        }

        /// <summary>
        /// Arms a drag only when Send is shown on a visible bar and the press hits a cell. The
        /// press point is saved for the threshold check.
        /// </summary>
        private void newTreeList1_MouseDown(object sender, MouseEventArgs e)
        {
            if (!this.ctlBaseViewChild1.bar1.Visible || this.ctlBaseViewChild1.Send.Visibility != DevExpress.XtraBars.BarItemVisibility.Always)
            {
                return;
            }
            DevExpress.XtraTreeList.TreeListHitInfo tlhTreeListHitInfo = newTreeList1.ViewInfo.GetHitTest(new Point(e.X, e.Y));

            if (tlhTreeListHitInfo.HitInfoType != DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                return;
            }

            pt = e.Location;
            m_isDrop = true;
        }

        #endregion

        /// <summary>
        /// Disposes the designer components, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: one column with four rows. Row 0 is the store row with its label and
        /// preview box, row 1 the top search, row 2 the bottom search, and row 3 the child view,
        /// which fills the rest. initCtl adds the tree list to the child later.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStoreNo = new DevExpress.XtraEditors.LabelControl();
            this.ctlPreview1 = new ctlPreview();
            this.ctlBaseViewChild1 = new ctlBaseViewChild();
            this.ctlSearchTop1 = new ctlSearchTop();
            this.ctlSearchBottom1 = new ctlSearchBottom();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctlBaseViewChild1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ctlSearchTop1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ctlSearchBottom1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1049, 606);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 6);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblStoreNo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ctlPreview1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1049, 45);
            this.tableLayoutPanel2.TabIndex = 23;
            // 
            // lblStoreNo
            // 
            this.lblStoreNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStoreNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblStoreNo.Location = new System.Drawing.Point(8, 14);
            this.lblStoreNo.Margin = new System.Windows.Forms.Padding(8, 4, 4, 4);
            this.lblStoreNo.Name = "lblStoreNo";
            this.lblStoreNo.Size = new System.Drawing.Size(28, 17);
            this.lblStoreNo.TabIndex = 22;
            this.lblStoreNo.Text = "门店";
            // 
            // ctlPreview1
            // 
            this.ctlPreview1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ctlPreview1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlPreview1.Appearance.Options.UseFont = true;
            this.ctlPreview1.Location = new System.Drawing.Point(48, 5);
            this.ctlPreview1.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.ctlPreview1.Name = "ctlPreview1";
            this.ctlPreview1.Size = new System.Drawing.Size(251, 34);
            this.ctlPreview1.TabIndex = 21;
            // 
            // ctlBaseViewChild1
            // 
            this.ctlBaseViewChild1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlBaseViewChild1.Appearance.Options.UseFont = true;
            this.ctlBaseViewChild1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlBaseViewChild1.Location = new System.Drawing.Point(8, 155);
            this.ctlBaseViewChild1.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.ctlBaseViewChild1.Name = "ctlBaseViewChild1";
            this.ctlBaseViewChild1.Size = new System.Drawing.Size(1033, 447);
            this.ctlBaseViewChild1.TabIndex = 0;
            // 
            // ctlSearchTop1
            // 
            this.ctlSearchTop1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ctlSearchTop1.Location = new System.Drawing.Point(8, 58);
            this.ctlSearchTop1.Margin = new System.Windows.Forms.Padding(8, 13, 8, 4);
            this.ctlSearchTop1.Name = "ctlSearchTop1";
            this.ctlSearchTop1.Size = new System.Drawing.Size(1033, 42);
            this.ctlSearchTop1.TabIndex = 1;
            // 
            // ctlSearchBottom1
            // 
            this.ctlSearchBottom1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ctlSearchBottom1.Location = new System.Drawing.Point(8, 108);
            this.ctlSearchBottom1.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.ctlSearchBottom1.Name = "ctlSearchBottom1";
            this.ctlSearchBottom1.Size = new System.Drawing.Size(1033, 39);
            this.ctlSearchBottom1.TabIndex = 2;
            // 
            // ctlBaseView1
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctlBaseView1";
            this.Size = new System.Drawing.Size(1049, 606);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
     
    }
}
