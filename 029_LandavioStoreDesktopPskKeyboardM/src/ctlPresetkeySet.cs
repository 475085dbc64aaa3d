/*
 * Edits the key layout of one PSK keyboard. The left pane lets the user pick PLUs, found by a
 * background search, or other key contents, and move them onto the layout control in the right
 * pane. They can be dragged there or placed with the auto-fill and insert commands. Every
 * context-menu item of the key menu is routed through one click handler that dispatches by item
 * name, and saving goes through MyModule.Instance.InsertOrUpdate. InitPresetkey must run after
 * construction and before the Others tab, save, send or print are used, because those read
 * m_PskKeyboard. LoadData fills the filter list, the result list and the total count, which the
 * worker handlers then read and display.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Domain.Enum;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Domain.Business;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    public partial class ctlPresetkeySet : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set by InitPresetkey and replaced by the print command with the layout control's current
        /// keyboard; SaveData, send and the Others tab all need it to be non-null.
        /// </summary>
        private PskKeyboard m_PskKeyboard = null;
        /// <summary>
        /// Holds the result of the last InsertOrUpdate call and is returned by GetValue; it stays
        /// null until SaveData has run once.
        /// </summary>
        private List<PskKey> m_ListResult = null;  // 认为List中一定包含所有PSK，如果个数为0则无  
        /// <summary>
        /// 所有的plu资料
        /// </summary>
        List<Plu> m_lstpludatas;
        /// <summary>
        /// 是否可以拖动
        /// </summary>
        private bool isDrop;
        /// <summary>
        /// drag节点
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode m_dropNode;

        /// <summary>
        /// Makes the Others tab load its key contents only on its first visit, not on every tab
        /// switch.
        /// </summary>
        private bool m_isFirst = true;  // 是否是第一次打开整体在加载
        /// <summary>
        /// Widest width the layout control has reached so far, starting at 0;
        /// ctlPresetkeyLoad1_SizeChanged uses it to ignore shrinking.
        /// </summary>
        private int nowWidth;   // 当前PSK背景区宽度
        /// <summary>
        /// Worker of the PLU search in progress; LoadData detaches the old one before starting a
        /// new one.
        /// </summary>
        BaseBackgroundWorker m_backgroundWorker;
        /// <summary>
        /// Search conditions built by LoadData and read by backgroundWorker_DoWork on the worker;
        /// an empty list means no query is run.
        /// </summary>
        private List<DataFieldDto> m_lstDataFieldsDto;
        /// <summary>
        /// 总数据数目
        /// </summary>
        private long m_totCount;
        /// <summary>
        /// Mouse-down point shared by both tree lists; the two MouseMove handlers measure the drag
        /// distance from it.
        /// </summary>
        private Point pt = new Point(0, 0);

        /// <summary>
        /// Label mode passed to the print report; it starts as BOTH, then InitPresetkey and the
        /// display menu items overwrite it.
        /// </summary>
        private short m_display = (short)Landavio.Store.Foundation.Util.KeyType.BOTH;//显示范围

        /// <summary>
        /// 构造函数
        /// </summary>
        public ctlPresetkeySet()
        {
            // The designer controls must exist before any of the setup below touches them.
            InitializeComponent();
            // Check boxes on the PLU list drive both the select-all box and the auto-fill and
            // insert commands, which only take checked rows.
            this.newTreeList1.OptionsView.ShowCheckBoxes = true;
            this.newTreeList1.SetFullRowSelect(true);
            // Captions are set before the counters below, so the counters show the translated
            // "total" and "selected" text with 0.
            SetLanguage();
            InitEvent();
            lblTotCount.Text = LanguageTranslate.GetText("ui_common_total") + " " + 0;
            lblSelectedCount.Text = LanguageTranslate.GetText("ui_common_selected") + " " + 0;
            // The combo is filled with data folders here; LoadData later only queries when the
            // combo has text.
            this.cbeePluList.Init("DataFolder", null, false);
            // The extra search conditions start hidden and are only filled through the More
            // dialog.
            this.ctlSearchBottom1.Visible = false;
            // The first search runs from the constructor, using whatever folder the combo now
            // shows.
            ReLoadData();
            // Validation rules for the number and name boxes are applied last, after the first
            // load has started.
            Init();
        }

       #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Reads the PLU field definitions so the search boxes can use the same validation as
            // the PLU fields.
            List<DataFields> lstDataFields = MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.PLU.ToString());
            if (lstDataFields != null && lstDataFields.Count > 0)
            {
                foreach (DataFields data in lstDataFields)
                {
                    // Only the PluNo and NameTextA fields have search boxes; any other field in
                    // the list is passed over.
                    if (data.FieldName == "PluNo")
                    {
                        this.txtPluNo.Init(data.ValidationInfo);
                        this.txtPluNo.SetTag(data);
                    }
                    else if (data.FieldName == "NameTextA")
                    {
                        this.txtPluName.Init(data.ValidationInfo);
                        this.txtPluName.SetTag(data);
                    }
                }
            }
        }

        #endregion

        #region 绑定事件
        /// <summary>
        /// Wires every handler once from the constructor; calling it again would attach each
        /// handler a second time.
        /// </summary>
        private void InitEvent()
        {
            // 设置入力范围
            this.txtPluNo.SetNumberText(1, 99999999, 0);
            // 包括除数值key以外的所有key在内的右键菜单
            DevExpress.XtraBars.BarItem bbi;
            // Every BarItem of the key menu's bar manager is routed to bbi_ItemClick, so one
            // handler serves the whole menu; items it does not know by name do nothing.
            foreach (var item in ctlPresetKeyMenu1.barManager1.Items)
            {
                if (item is DevExpress.XtraBars.BarItem)
                {
                    bbi = item as DevExpress.XtraBars.BarItem;
                    bbi.ItemClick += bbi_ItemClick;
                }
            }
            // 取消
            btnCancel.Click += btnCancel_Click;
            // 确定
            btnOK.Click += btnOK_Click;

            btnSearch.Click += btnSearch_Click;

            this.cbeePluList.SelectedIndexChanged += cbeePluList_SelectedIndexChanged;

            this.newTreeList1.MouseDown += newTreeList1_MouseDown;

            this.newTreeList1.MouseMove += newTreeList1_MouseMove;

            this.ctlOtherSelect1.newTreeList2.MouseDown += newTreeList2_MouseDown;

            this.ctlOtherSelect1.newTreeList2.MouseMove += newTreeList2_MouseMove;

            this.xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;

            this.btnMore.Click += btnMore_Click;

            this.btnClear.Click += btnClear_Click;

            // The layout control raises SelectedChange when its key selection changes, and this is
            // used to enable or disable the menu items.
            this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.SelectedChange += ctlPresetkeyLoad1_SelectedChange;
            // A double-click on the format brush goes to mode 2 through a handler of its own,
            // while a single click reaches bbi_ItemClick and uses mode 1.
            this.ctlPresetKeyMenu1.bbiBrust.ItemDoubleClick += bbiBrust_ItemDoubleClick;

            this.ctlSearchBottom1.ReLoadEvent += ctlSearchBottom1_ReLoadEvent;

            this.checkEdit1.MouseClick += checkEdit1_MouseClick;

            this.checkEdit1.MouseDoubleClick += checkEdit1_MouseDoubleClick;

            this.newTreeList1.MouseUp += newTreeList1_MouseUp;

            // The layout control can ask for a save itself, and that request runs the same
            // SaveData as the OK button.
            this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.SaveDataEvent += ctlPresetkeyLoad1_SaveDataEvent;


            btnSend.Click += btnSend_Click;

        }
        /// <summary>
        /// Sends the keyboard held in m_PskKeyboard; this is the one set by InitPresetkey or last
        /// refreshed by the print command.
        /// </summary>
        void btnSend_Click(object sender, EventArgs e)
        {          
            PskHelper.SendDatas(m_PskKeyboard);
        }

        void ctlPresetkeyLoad1_SaveDataEvent(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Recomputes both the selected count and the select-all box after a click in the list; the
        /// arguments are not used, so the load-completed handler also calls it with nulls.
        /// </summary>
        private void newTreeList1_MouseUp(object sender, MouseEventArgs e)
        {
            SetSelectedCount();
            bool isZoneCheck = true;
            // An empty list leaves the select-all box unchecked even though no node is unchecked.
            if (newTreeList1.Nodes.Count <= 0)
            {
                isZoneCheck = false;
            }
            else
            {
                // Only top-level nodes are checked here; the list shows no root, so the PLUs are
                // flat rows.
                foreach (TreeListNode tln in newTreeList1.Nodes)
                {
                    if (!tln.Checked)
                    {
                        isZoneCheck = false;
                        break;
                    }
                }
            }

            this.checkEdit1.Checked = isZoneCheck;
        }

        /// <summary>
        /// A double-click runs the same select-all pass again so that the nodes keep matching the
        /// box's Checked state.
        /// </summary>
        void checkEdit1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Null arguments pass the left-button guard in checkEdit1_MouseClick, because that
            // guard only tests a non-null argument.
            checkEdit1_MouseClick(null, null);
        }

        /// <summary>
        /// Copies the box's current Checked state to every top-level node, then recounts the
        /// selection.
        /// </summary>
        private void checkEdit1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
            {
                return;
            }
            // BeginUpdate and EndUpdate wrap the loop so the list redraws once and not once per
            // node.
            this.newTreeList1.BeginUpdate();
            if (!checkEdit1.Checked)
            {
                foreach (TreeListNode tln in newTreeList1.Nodes)
                {
                    tln.Checked = false;
                }
            }
            else
            {
                foreach (TreeListNode tln in newTreeList1.Nodes)
                {
                    tln.Checked = true;
                }
            }
            this.newTreeList1.EndUpdate();
            SetSelectedCount();
        }

        /// <summary>
        /// Raised by the condition strip when its conditions change; it reruns the search without
        /// clearing the search boxes.
        /// </summary>
        void ctlSearchBottom1_ReLoadEvent(object sender, EventArgs e)
        {
            LoadData();
        }

        #region 在其他区域拖动
        /// <summary>
        /// Records where a press started in the Others tree so that the move handler can tell a
        /// drag from a click.
        /// </summary>
        void newTreeList2_MouseDown(object sender, MouseEventArgs e)
        {
            pt = e.Location;
        }

        void newTreeList2_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only after the pointer has moved more than 10 pixels on one axis. With
            // a press at (50,50), a move to (61,50) starts the drag, while a move to (60,60) does
            // not.
            if (MouseButtons.Left == e.Button)
            {
                int n1 = 10;
                if ((e.X - pt.X > n1) || (pt.X - e.X > n1) || (e.Y - pt.Y > n1) || (pt.Y - e.Y > n1))
                {
                    // 区分光标拖拽和单击, 但是单击同时拖拽的情况下就会引发Bug
                    if (this.ctlOtherSelect1.newTreeList2.Selection == null || this.ctlOtherSelect1.newTreeList2.Selection.Count <= 0)
                    {
                        return;
                    }
                    // Only the first selected node is dragged; a node without a KeyContentList
                    // tag, such as a group header, starts no drag.
                    KeyContentList keyContentList = this.ctlOtherSelect1.newTreeList2.Selection[0].Tag as KeyContentList;
                    if (keyContentList == null)
                    {
                        return;
                    }
                    //增加HashTable，存储节点的type,no,name
                    Hashtable item = new Hashtable();
                    item["type"] = keyContentList.KeyType;
                    item["no"] = keyContentList.KeyDest;
                    // For type 1 the name is taken from KeyValue, and for every other type from
                    // the caption that ctlOtherSelect1 builds.
                    if (keyContentList.KeyType == 1)  // 数字
                    {
                        item["name"] = keyContentList.KeyValue;
                    }
                    else  // 功能键
                    {
                        item["name"] = ctlOtherSelect1.GetShowTextTitle(keyContentList);
                    }
                    // The drag is started from newTreeList1 even when it comes from the Others
                    // tree, with the same Link effect the PLU drag uses.
                    this.newTreeList1.DoDragDrop(item, System.Windows.Forms.DragDropEffects.Link);
                }
            }
        }

        #endregion

        #region 拖动事件
        /// <summary>
        /// 检查鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newTreeList1_MouseMove(object sender, MouseEventArgs e)
        {
            // isDrop is set only by a press on a cell, so a press on a header or an empty area can
            // never start a drag.
            if ((MouseButtons.Left == e.Button && isDrop))
            {
                int n1 = 10;
                if ((e.X - pt.X > n1) || (pt.X - e.X > n1) || (e.Y - pt.Y > n1) || (pt.Y - e.Y > n1))
                {

                    if (m_dropNode == null)
                    {
                        return;
                    }
                    //增加HashTable，存储节点的type,no,name
                    Hashtable item = new Hashtable();
                    // Rows from the PLU list are always dragged as type 1, with the number and
                    // name taken from the row's display text.
                    item["type"] = (short)1;
                    item["no"] = m_dropNode.GetDisplayText((int)PluColumn.PluNo);
                    item["name"] = m_dropNode.GetDisplayText((int)PluColumn.NameTextA);
                    this.newTreeList1.DoDragDrop(item, System.Windows.Forms.DragDropEffects.Link);
                    // Resetting isDrop means one press starts at most one drag; the next drag
                    // needs a new press on a cell.
                    isDrop = false;
                }
            }
        }
        /// <summary>
        /// 鼠标左键按下判断事件源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newTreeList1_MouseDown(object sender, MouseEventArgs e)
        {
            // The press point is stored even when the press misses a cell, so the next move always
            // measures from the latest press.
            pt = e.Location;
            DevExpress.XtraTreeList.TreeListHitInfo info = this.newTreeList1.ViewInfo.GetHitTest(new Point(e.X, e.Y));
            DevExpress.XtraTreeList.HitInfoType hit = info.HitInfoType;
            if (DevExpress.XtraTreeList.HitInfoType.Cell == hit)
            {
                m_dropNode = this.newTreeList1.ViewInfo.GetHitTest(new System.Drawing.Point(e.X, e.Y)).Node;//现在那个节点
                isDrop = true;
            }
        }
       #endregion
      
        /// <summary>
        /// Resets the folder to the first entry and clears both search boxes and the extra
        /// conditions, then reloads. Changing the combo index can also start a reload through
        /// cbeePluList_SelectedIndexChanged.
        /// </summary>
        void btnClear_Click(object sender, EventArgs e)
        {
            this.cbeePluList.SelectedIndex = 0;
            this.txtPluNo.Text = "";
            this.txtPluName.Text = "";
            this.ctlSearchBottom1.Init(null);
            ReLoadData();
        }

        /// <summary>
        /// Opens the More dialog filled with the current extra conditions; only OK stores the new
        /// conditions and reruns the search.
        /// </summary>
        void btnMore_Click(object sender, EventArgs e)
        {
            var uc = new ctlPluMoreSearch();
            uc.FillData(ctlSearchBottom1.GetValue());
            var win = CommonMethods.CreateForm(uc, LanguageTranslate.GetText("ui_presetkey_more"));
            win.Size = new Size(350, 150);
            win.MaximizeBox = false;
            win.MinimizeBox = false;
            win.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            if (win.ShowDialog() == DialogResult.OK)
            {
                this.ctlSearchBottom1.Init(uc.GetValue());
                LoadData();
            }
            // The dialog form is disposed on every path, whether the user pressed OK or not.
            win.Dispose();
        }

        void cbeePluList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A folder value that does not parse becomes 0; the layout control gets the folder
            // number before the list is reloaded.
            int foldetNo = 0;
            int.TryParse(this.cbeePluList.GetFolderNo(), out foldetNo);
            this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.FolderNo = foldetNo;
            ReLoadData();
        }
        /// <summary>
        /// 切换方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The Others tab loads its key contents for the keyboard type only on its first visit,
            // so m_PskKeyboard must be set by then.
            if (this.xtraTabControl1.SelectedTabPageIndex == 1 && m_isFirst)  // 第一次加载数据
            {
                m_isFirst = false;
                this.ctlOtherSelect1.Init(m_PskKeyboard.KeyboardType.Id);
                int foldetNo = 0;
                // The value stored in MyModule here is parsed from the combo text and stays 0 when
                // that text does not parse.
                int.TryParse(this.cbeePluList.Text, out foldetNo);
                MyModule.Instance.FoldetNo = foldetNo;

            }
            // Auto-fill of one layer is only offered while the PLU tab is showing.
            this.ctlPresetKeyMenu1.bbiAutoOneLayer.Enabled = xtraTabControl1.SelectedTabPageIndex == 0;
        }
        void btnSearch_Click(object sender, EventArgs e)
        {
            ReLoadData();
        }
        #endregion


        #region 底部按钮处理
        /// <summary>
        /// Returns true only when a keyboard is loaded and InsertOrUpdate reports no message; any
        /// message is shown to the user and counts as a failure.
        /// </summary>
        private bool SaveData()
        {
            if (m_PskKeyboard == null)
            {
                return false;
            }
            List<PskKey> lstPsk = this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.GetValue();
            string returnMsg = string.Empty;
            // m_ListResult takes the returned list even when a message comes back with it.
            m_ListResult = MyModule.Instance.InsertOrUpdate(lstPsk, out returnMsg);
            if (!string.IsNullOrEmpty(returnMsg))
            {
                XtraMessageBox.Show(returnMsg, CommonText.GetCommonText(Common.TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                ((Foundation.Observer.Notifier)MyModule.Instance).SendNotification("SHOW_TIP", CommonText.GetCommonText(Common.TextType.SaveSuccess));
            }
            return true;
        }
        /// <summary>
        /// The hosting form gets DialogResult OK only after a successful save; a failed save leaves
        /// the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!SaveData())
            {
                return;
            }
            // When the control is not inside a form, FindForm returns null and neither button
            // closes anything.
            if (this.FindForm() != null)
            {
                this.FindForm().DialogResult = DialogResult.OK;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
            {
                this.FindForm().DialogResult = DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Returns the list from the last save, or null if nothing has been saved yet.
        /// </summary>
        public List<PskKey> GetValue()
        {
            return m_ListResult;
        }

        #endregion

        #region 初始化数据
        /// <summary>
        /// 初始化PSK
        /// </summary>
        /// <param name="data"></param>
        public void InitPresetkey(PskKeyboard data)
        {
            // The keyboard's KeyContent decides both the initial print label mode and the display
            // mode shown at the end.
            m_display = (short)data.KeyContent;
            m_PskKeyboard = data;
            // The Others tab is hidden only when a keyboard type is present and UseFuncKey is not
            // 1; without a keyboard type the tab stays visible.
            if (data.KeyboardType != null && data.KeyboardType.UseFuncKey != 1)
            {
                xtraTabPage2.PageVisible = false;
            }
            // The size handler is attached on every call of this method, so each extra call adds
            // one more subscription.
            ctlPresetKeyMenu1.ctlPresetkeyLoad1.SizeChanged += ctlPresetkeyLoad1_SizeChanged;
            // When the layout control's InitPresetkey returns true, Fit to screen starts disabled.
            if (ctlPresetKeyMenu1.ctlPresetkeyLoad1.InitPresetkey(data))
            {
                ctlPresetKeyMenu1.bbiFitToScreen.Enabled = false;
            }
            // The auto-layout item is hidden for any keyboard that does not have exactly 2 layers.
            if (m_PskKeyboard.LayerCount != 2)
            {
                this.ctlPresetKeyMenu1.bbiAuto.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            ctlPresetKeyMenu1.Display(data.KeyContent);
        }

        void ctlPresetkeyLoad1_SizeChanged(object sender, EventArgs e)
        {
            // Only growth past the widest width seen so far re-evaluates Fit to screen. With
            // widths 500, then 480, then 600, the handler checks at 500, returns at 480 and checks
            // again at 600.
            if (ctlPresetKeyMenu1.ctlPresetkeyLoad1.Width > nowWidth)
            {
                nowWidth = ctlPresetKeyMenu1.ctlPresetkeyLoad1.Width;
            }
            else
            {
                return;
            }
            // Fit to screen is disabled whenever the layout control reports IsNeedAuto, and
            // enabled otherwise.
            if (ctlPresetKeyMenu1.ctlPresetkeyLoad1.IsNeedAuto())
            {
                ctlPresetKeyMenu1.bbiFitToScreen.Enabled = false;
            }
            else
            {
                ctlPresetKeyMenu1.bbiFitToScreen.Enabled = true;
            }
        }

        #endregion

        #region 加载数据
        /// <summary>
        /// Replaces the designer's fixed captions with translated text; it runs in the constructor
        /// before any data is loaded.
        /// </summary>
        private void SetLanguage()
        {
            this.treeListColumn2.Caption = CommonText.GetCommonText(TextType.Name);
            this.treeListColumn3.Caption = CommonText.GetCommonText(TextType.PluNo);

            this.btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.btnSearch.Text = CommonText.GetCommonText(TextType.Search);

            this.xtraTabPage1.Text = LanguageTranslate.GetText("ui_presetkey_plu");
            this.xtraTabPage2.Text = LanguageTranslate.GetText("ui_presetkey_others");

            this.btnClear.Text = LanguageTranslate.GetText("ui_presetkey_clear");
            this.btnMore.Text = LanguageTranslate.GetText("ui_presetkey_more");

            this.lblPluList.Text = LanguageTranslate.GetText("ui_presetkey_plu_list");
            this.lblPluNo.Text = LanguageTranslate.GetText("ui_fields_plu_no");
            this.lblPluName.Text = LanguageTranslate.GetText("ui_fields_plu_name_text_a");
            this.checkEdit1.Text = CommonText.GetCommonText(TextType.SelectAll);

            this.btnSend.Text = CommonText.GetCommonText(TextType.Send);
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void ReLoadData()
        {
            LoadData();
        }

        private void LoadData()
        {
            // The count, the rows and the cached PLU list are cleared before the new query, so an
            // early return shows an empty list with a total of 0.
            this.m_totCount = 0;
            newTreeList1.Nodes.Clear();
            this.m_lstpludatas = null;
            // A worker that is still running is closed and detached from the completed handler, so
            // its late result cannot overwrite the list of the newer search.
            if (m_backgroundWorker != null)
            {
                m_backgroundWorker.CloseWaitBeforeLogin();
                m_backgroundWorker.RunWorkerCompleted -= backgroundWorker_RunWorkerCompleted;
            }
            this.m_lstDataFieldsDto = new List<DataFieldDto>();
            // Conditions are built only when the folder combo has text; with no folder, no query
            // runs at all.
            if (!string.IsNullOrEmpty(this.cbeePluList.Text))
            {
                //Plu.FolderNo  =文件夹序号
                DataFieldDto dto = new DataFieldDto()
                {
                    FieldName = "FolderNo",
                    DataValue = int.TryParse(this.cbeePluList.GetFolderNo(), out int FolderNo) ? FolderNo : 0,
                    SearchMethod = FieldsSearchMode.Equal,// 等于
                    FilterType = FieldsFilterInfo.Data, // 内置规则
                    FieldType = (int)FieldsType.Int
                };
                // The folder condition is always the first entry; a folder number that does not
                // parse is sent as 0.
                m_lstDataFieldsDto.Add(dto);

                //Plu.PluNo 
                if (!string.IsNullOrEmpty(this.txtPluNo.Text))
                {
                    // The PLU number is sent as a single integer value under the Range search
                    // method; text that does not parse becomes 0.
                    DataFieldDto dto2 = new DataFieldDto()
                    {
                        FieldName = "PluNo",
                        DataValue = int.TryParse(this.txtPluNo.Text, out int PluNo) ? PluNo : 0,
                        SearchMethod = FieldsSearchMode.Range,//区间
                        FilterType = FieldsFilterInfo.Data,
                        FieldType = (int)FieldsType.Int
                    };
                    m_lstDataFieldsDto.Add(dto2);
                }
                //Plu.NameTextA
                if (!string.IsNullOrEmpty(this.txtPluName.Text))
                {
                    // The name text is sent as it was typed, as a Like match on NameTextA.
                    DataFieldDto dto3 = new DataFieldDto()
                    {
                        FieldName = "NameTextA",
                        DataValue = this.txtPluName.Text,
                        SearchMethod = FieldsSearchMode.Like,//相似
                        FilterType = FieldsFilterInfo.Data,
                        FieldType = (int)FieldsType.String
                    };
                    m_lstDataFieldsDto.Add(dto3);
                }
                // Conditions from the More dialog are appended after the built-in ones.
                List<DataFieldDto> addDtos = this.ctlSearchBottom1.GetValue();
                if (addDtos != null && addDtos.Count > 0)
                {
                    m_lstDataFieldsDto.AddRange(addDtos);
                }
            }
            // If the folder combo was empty, the list of conditions is empty, and the counters are
            // refreshed without starting a worker.
            if ((m_lstDataFieldsDto == null || m_lstDataFieldsDto.Count <= 0))
            {
                lblTotCount.Text = LanguageTranslate.GetText("ui_common_total") + " " + m_totCount;
                SetSelectedCount();
                return;
            }
            // A new worker is made for each search; the tree list is passed to StartThread.
            m_backgroundWorker = new BaseBackgroundWorker();
            m_backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            m_backgroundWorker.DoWork += backgroundWorker_DoWork;
            m_backgroundWorker.StartThread(this.newTreeList1);
        }
        /// <summary>
        /// 后台作业，真正搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string returnMsg = string.Empty;
            // Fetches rows 0 to 999999 that match the conditions, sorted by the list's current
            // sort column and direction. The list and the total it writes are read by the
            // completed handler.
            this.m_lstpludatas = MyModule.Instance.LoadPluDatasByCondition(0, 999999, m_lstDataFieldsDto, newTreeList1.SortColumnFieldName, newTreeList1.IsDescending, false, null, out this.m_totCount, out returnMsg);
            // A message from the query is shown and the method ends, leaving whatever list and
            // count the call returned.
            if (!string.IsNullOrEmpty(returnMsg))
            {
                XtraMessageBox.Show(returnMsg, CommonText.GetCommonText(Common.TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The source is set to null before the new list is bound, inside one update block, so
            // the list redraws once.
            this.newTreeList1.BeginUpdate();
            this.newTreeList1.Nodes.Clear();
            this.newTreeList1.DataSource = null;
            this.newTreeList1.DataSource = this.m_lstpludatas;
            this.newTreeList1.EndUpdate();
            lblTotCount.Text = LanguageTranslate.GetText("ui_common_total") + " " + m_totCount;
            SetSelectedCount();
            // Called with null arguments to recompute the select-all box for the new rows, which
            // all start unchecked.
            newTreeList1_MouseUp(null, null);
           
        }

        /// <summary>
        /// Counts checked top-level nodes and writes the number after the translated "selected"
        /// text.
        /// </summary>
        private void SetSelectedCount()
        {
            int b = 0;
            foreach (TreeListNode tln in this.newTreeList1.Nodes)
            {
                if (tln.Checked)
                {
                    b++;
                }
            }
            lblSelectedCount.Text = LanguageTranslate.GetText("ui_common_selected") + " " + b;
        }
        #endregion

        /// <summary>
        /// Collects keys from the visible tab and passes them to the layout control's AutoInPut,
        /// which places them.
        /// </summary>
        private void AutoInPut()
        {
            //获取newTreeList1选中内容，填入ListPskKey
            List<PskKey> lstPskkey = new List<PskKey>();

            // On the PLU tab only checked rows are taken, each as a type 1 key with the PLU number
            // as destination and the PLU name as title.
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)  // plu选择
            {
                if (this.newTreeList1.Nodes.Count > 0)
                {
                    foreach (TreeListNode node in this.newTreeList1.Nodes)
                    {
                        if (node.Checked)
                        {
                            PskKey psk = new PskKey();
                            Plu plu = (newTreeList1.GetDataRecordByNode(node) as Plu);
                            psk.KeyType = 1;
                            psk.KeyDest = plu.PluNo.ToString();
                            psk.KeyTitle = plu.NameTextA;
                            lstPskkey.Add(psk);
                        }
                    }
                }
            }
            else  // 其他选择
            {
                // On the Others tab every child key under each group is taken, whether or not it
                // is selected.
                foreach (TreeListNode nodeTop in this.ctlOtherSelect1.newTreeList2.Nodes)
                {
                    foreach (TreeListNode node in nodeTop.Nodes)
                    {
                        KeyContentList keyContentList = node.Tag as KeyContentList;
                        if (keyContentList == null)
                        {
                            return;
                        }
                        PskKey psk = new PskKey();
                        psk.KeyType = keyContentList.KeyType;
                        psk.KeyDest = keyContentList.KeyDest;
                        psk.KeyTitle = this.ctlOtherSelect1.newTreeList2.Selection[0].GetDisplayText(0);
                        lstPskkey.Add(psk);
                    }
                }
            }
            this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.AutoInPut(lstPskkey);
        }

        /// <summary>
        /// Builds the key list the same way as AutoInPut, but passes it to the layout control's
        /// AutoInsert.
        /// </summary>
        private void AutoInsert()
        {
            //获取newTreeList1选中内容，填入ListPskKey
            List<PskKey> lstPskkey = new List<PskKey>();

            if (this.xtraTabControl1.SelectedTabPageIndex == 0)  // plu选择
            {
                if (this.newTreeList1.Nodes.Count > 0)
                {
                    foreach (TreeListNode node in this.newTreeList1.Nodes)
                    {
                        if (node.Checked)
                        {
                            PskKey psk = new PskKey();
                            Plu plu = (newTreeList1.GetDataRecordByNode(node) as Plu);
                            psk.KeyType = 1;
                            psk.KeyDest = plu.PluNo.ToString();
                            psk.KeyTitle = plu.NameTextA;
                            lstPskkey.Add(psk);
                        }
                    }
                }
            }
            else  // 其他选择
            {
                foreach (TreeListNode nodeTop in this.ctlOtherSelect1.newTreeList2.Nodes)
                {
                    foreach (TreeListNode node in nodeTop.Nodes)
                    {
                        // Unlike AutoInPut, only the focused child key on the Others tab is taken
                        // here.
                        if (!node.Focused)  // 仅选中
                        {
                            continue;
                        }
                        KeyContentList keyContentList = node.Tag as KeyContentList;
                        if (keyContentList == null)
                        {
                            return;
                        }
                        PskKey psk = new PskKey();
                        psk.KeyType = keyContentList.KeyType;
                        psk.KeyDest = keyContentList.KeyDest;
                        psk.KeyTitle = this.ctlOtherSelect1.newTreeList2.Selection[0].GetDisplayText(0);
                        lstPskkey.Add(psk);
                    }
                }
            }
            this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.AutoInsert(lstPskkey);
        }
        /// <summary>
        /// 菜单项的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarItem bbi = e.Item as DevExpress.XtraBars.BarItem;
            if (bbi == null)
            {
                return;
            }
            if (bbi.Name == "bbiName")  // 仅名称
            {
                ctlPresetKeyMenu1.Display((int)Foundation.Util.KeyType.ONLY_NAME);
                m_display = (short)Foundation.Util.KeyType.ONLY_NAME;
            }
            else if (bbi.Name == "bbiNum")  // 仅编号
            {
                ctlPresetKeyMenu1.Display((int)Foundation.Util.KeyType.ONLY_ID);
                m_display = (short)Foundation.Util.KeyType.ONLY_ID;

            }
            else if (bbi.Name == "bbiNameAndNum")  // 名称+编号
            {
                ctlPresetKeyMenu1.Display((int)Foundation.Util.KeyType.BOTH);
                m_display = (short)Foundation.Util.KeyType.BOTH;

            }
            else if (bbi.Name == "bbiAutoOneLayer")  // 按序自动输入1层psk
            {
                AutoInPut();
            }
            else if (bbi.Name == "bbiAutoLayer")   //自动布局
            {
                // The three layout items pass an AlignMode value to SetChecked.
                ctlPresetKeyMenu1.SetChecked(((int)AlignMode.Auto));
            }
            else if (bbi.Name == "bbiAutoRow")  //  自动布局后按行纵向排序
            {
                ctlPresetKeyMenu1.SetChecked(((int)AlignMode.Psk));
            }
            else if (bbi.Name == "bbiPskFirst")   // 自动布局后按行
            {
                ctlPresetKeyMenu1.SetChecked(((int)AlignMode.Row));
            }
            else if (bbi.Name == "bbiFormat")  //psk格式设置
            {
                // The format dialog is pre-filled from the selected key when there is one; only OK
                // applies the chosen style to the layout control.
                ctlFormatSet uc = new ctlFormatSet();
                PskKey psk = ctlPresetKeyMenu1.ctlPresetkeyLoad1.GetSelectedPsk();
                if (psk != null)
                {
                    uc.FillData(psk);
                }
                var win = CommonMethods.CreateForm(uc, LanguageTranslate.GetText("ui_presetkey_style_set"));
                win.Size = new System.Drawing.Size(600, 340);
                win.MaximizeBox = false;
                win.MinimizeBox = false;
                win.FormBorderStyle = FormBorderStyle.FixedDialog;
                if (win.ShowDialog() == DialogResult.OK)
                {
                    ctlPresetKeyMenu1.ctlPresetkeyLoad1.SetStyle(uc.GetValue());
                }
                win.Dispose();
            }
            else if (bbi.Name == "bbiPrint")  // Print
            {
                // The report is built with the current label mode, and m_PskKeyboard is refreshed
                // from the layout control first, so the printout shows unsaved edits.
                xtlPskKeyPrint report = new xtlPskKeyPrint(m_display);
                // 初始化信息
                this.m_PskKeyboard=ctlPresetKeyMenu1.ctlPresetkeyLoad1.GetPskKeyboard();
                report.Initialize(m_PskKeyboard);

                // 生成打印SystemName
                report.CreateDocument();
                // 打印无需提示错误信息
                report.PrintingSystem.ShowMarginsWarning = false;

                report.PrintDialog();
                return;
            }
            else if (bbi.Name == "bbiDelete")  // Delete
            {
                this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.Delete();
            }
            else if (bbi.Name == "bbiBrust")  //格式刷
            {
                // A single click on the format brush uses mode 1; the double-click handler uses
                // mode 2.
                FormatBrush(1);
            }
            else if (bbi.Name == "bbiFitToScreen")  // 适合屏幕
            {
                // The caption text itself records the mode: pressing the item switches between the
                // fit-to-screen and real-size captions and icons, and the new caption is passed to
                // ReInit.
                if (this.ctlPresetKeyMenu1.bbiFitToScreen.Caption == LanguageTranslate.GetText("ui_presetkey_fit_to_screen"))
                {
                    this.ctlPresetKeyMenu1.bbiFitToScreen.Caption = LanguageTranslate.GetText("ui_presetkey_real_size");
                    this.ctlPresetKeyMenu1.bbiFitToScreen.Glyph = IconHelper.GetImage("psk_real_size.png");
                }
                else
                {
                    this.ctlPresetKeyMenu1.bbiFitToScreen.Caption = LanguageTranslate.GetText("ui_presetkey_fit_to_screen");
                    this.ctlPresetKeyMenu1.bbiFitToScreen.Glyph = IconHelper.GetImage("psk_fit_screen.png");
                }
                this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.ReInit(this.ctlPresetKeyMenu1.bbiFitToScreen.Caption);
            }
            else if (bbi.Name == "bbiEdit")  // 编辑
            {
                this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.EditOne();
            }
            else if (bbi.Name == "bbiLock")  // 锁定
            {
                this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.LockKey(true);
            }
            else if (bbi.Name == "bbiUnlock")  // 解锁
            {
                this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.LockKey(false);
            }
            else if (bbi.Name == "bbiClearFormat")  // 清除格式
            {
                this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.ClearFormat();
            }
            else if (bbi.Name == "bbiInsert")  // 插入
            {
                AutoInsert();
            }
        }

        void bbiBrust_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormatBrush(2);
        }
        private void FormatBrush(int operateMode)
        {
            this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.FormatBrush(operateMode);
        }

        /// <summary>
        /// Enables the menu items to match the number of selected keys.
        /// </summary>
        void ctlPresetkeyLoad1_SelectedChange(object sender, EventArgs e)
        {
            // With no key selected, every item that works on a selection is disabled.
            if (this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.m_lstSelected == null || this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.m_lstSelected.Count == 0)
            {
                this.ctlPresetKeyMenu1.bbiFormat.Enabled = false;
                this.ctlPresetKeyMenu1.bbiBrust.Enabled = false;
                this.ctlPresetKeyMenu1.bbiEdit.Enabled = false;
                this.ctlPresetKeyMenu1.bbiLock.Enabled = false;
                this.ctlPresetKeyMenu1.bbiUnlock.Enabled = false;
                this.ctlPresetKeyMenu1.bbiClearFormat.Enabled = false;
                this.ctlPresetKeyMenu1.bbiDelete.Enabled = false;
                this.ctlPresetKeyMenu1.bbiInsert.Enabled = false;
            }
            else
            {
                this.ctlPresetKeyMenu1.bbiFormat.Enabled = true;
                // The format brush and Edit work on a single key only.
                this.ctlPresetKeyMenu1.bbiBrust.Enabled = (this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.m_lstSelected.Count == 1);
                this.ctlPresetKeyMenu1.bbiEdit.Enabled = (this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.m_lstSelected.Count == 1);
                this.ctlPresetKeyMenu1.bbiLock.Enabled = true;
                this.ctlPresetKeyMenu1.bbiUnlock.Enabled = true;
                this.ctlPresetKeyMenu1.bbiClearFormat.Enabled = true;
                this.ctlPresetKeyMenu1.bbiDelete.Enabled = true;
                // Insert is allowed for one selected key unless that key is a sequence key; with
                // two or more selected keys it is disabled.
                if (this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.m_lstSelected.Count == 1)
                {
                    MyCheckButton mycheck = this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.m_lstSelected[0] as MyCheckButton;
                    PskKey psk = mycheck.Tag as PskKey;
                    // 如果是序数键则不可以插入
                    if (psk.KeyDataType == (int)PskKeyType.SequenceKey)
                    {
                        this.ctlPresetKeyMenu1.bbiInsert.Enabled = false;
                    }
                    else
                    {
                        this.ctlPresetKeyMenu1.bbiInsert.Enabled = true;
                    }
                }
                else if (this.ctlPresetKeyMenu1.ctlPresetkeyLoad1.m_lstSelected.Count >= 2)
                {
                    this.ctlPresetKeyMenu1.bbiInsert.Enabled = false;
                }
            }
        }
    }
}
