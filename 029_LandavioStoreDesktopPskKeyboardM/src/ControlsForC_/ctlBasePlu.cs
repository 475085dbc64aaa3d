/*
 * Lists the PLUs of a chosen folder in a checkable tree list, filters them, and passes them to the
 * parent's key-set control either by dragging one row or by laying out all checked rows. The
 * constructor reads INI settings, sets up the UI and runs a first load. Init must then be called
 * with the parent control, because InitEvent and several handlers use ctlFreshbasePskChild1.
 * Loading is split across a BaseBackgroundWorker: LoadData builds the filter list in
 * m_lstDataFieldsDto, DoWork fills m_lstpludatas and m_totCount, and RunWorkerCompleted binds them
 * and refreshes the counts. The auto-compress flag and the per-page image folder are saved in the
 * "PskKey" INI section.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Foundation;
using Landavio.Store.Common;
using Landavio.Store.Domain.Helper;
using Landavio.Store.Domain.Business;
using System.Linq;


namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    public partial class ctlBasePlu : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Appended to the "ImagePath" INI key, so each page type keeps its own image folder.
        /// </summary>
        string m_pageType = "";
        /// <summary>
        /// Raised by btnAutoImage_Click with the folder path, after the key-set control has filled
        /// its images.
        /// </summary>
        public event AutoImgHandle AutoImgEvent;//自动铺图Event
        #region INIT

        /// <summary>
        /// Where the last mouse-down in the tree list happened; newTreeList1_MouseMove measures the
        /// drag distance from this point.
        /// </summary>
        Point pt = new Point(0, 0);
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="pageType">pskkey页面类型</param>
        public ctlBasePlu(string pageType)
        {
            // Must run first, because every later line uses controls created by the designer code.
            InitializeComponent();

            // 初始化自动压图
            bool isNeedDisposeImage = IniOperator.GetPrivateProfileString1("PskKey", "AutoReducedImage").ToLower() != "false";
            // Any stored value other than "false", in any letter case, turns compression on. The
            // CheckedChanged handler is attached later, in SetLanguage, so setting Checked here
            // does not write the value back to the INI file.
            ceIsNeddDisposeImage.Checked = isNeedDisposeImage;
            // A shared static flag; the drag code reads it when it converts an image to bytes.
            PskHelper.IsAutoDisposeImage = isNeedDisposeImage;

            // Must be set before the INI lookup at the end of the constructor, which builds its
            // key from it.
            m_pageType = pageType;
            // Besides the captions, SetLanguage attaches the image-button and compression
            // handlers. It is only called from here, so they are attached once.
            SetLanguage();
            newTreeList1.OptionsView.ShowCheckBoxes = true;
            newTreeList1.SetFullRowSelect(true);
            // This runs before cbeePluList.Init. LoadData only builds filters and starts a query
            // when the combo has text; otherwise it just shows totals of 0.
            ReLoadData();
            cbeePluList.Init("DataFolder", null, false);
            // Hidden, but LoadData still reads its GetValue() as extra advanced filter conditions.
            ctlSearchBottom1.Visible = false;
            // 铺图初始化参数
            txtImagePath.Properties.ReadOnly = true;
            // Both image buttons stay disabled until ceImage is checked; see
            // ceImage_CheckedChanged.
            btnSelectImage.Enabled = false;
            btnAutoImage.Enabled = false;
            // Restores the folder last chosen for this page type, for example the key "ImagePathA"
            // when pageType is "A".
            txtImagePath.Text = IniOperator.GetPrivateProfileString1("PskKey", "ImagePath" + m_pageType);
        }

        private ctlFreshbasePskChild ctlFreshbasePskChild1;
        /// <summary>
        /// Call this once after construction. Each call attaches all InitEvent handlers again, so a
        /// second call would make each event run its handler twice.
        /// </summary>
        public void Init(ctlFreshbasePskChild ctl)
        {
            ctlFreshbasePskChild1 = ctl;

            // If the list is null or empty, the two text boxes keep their defaults, but the events
            // are still wired.
            List<DataFields> lstDataFields = MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.PSKKeyPLU.ToString());
            if (lstDataFields != null && lstDataFields.Count > 0)
            {
                foreach (DataFields dataField in lstDataFields)
                {
                    if (dataField.FieldName == "PluNo")
                    {
                        txtPluNo.Init(dataField.ValidationInfo);
                        txtPluNo.SetTag(dataField);
                    }
                    else if (dataField.FieldName == "NameTextA")
                    {
                        txtPluName.Init(dataField.ValidationInfo);
                        txtPluName.SetTag(dataField);
                    }
                }
            }
            // Must come after ctlFreshbasePskChild1 is set, because InitEvent walks its
            // barManager1 items.
            InitEvent();
        }

        private void SetLanguage()
        {
            // The counts show 0 until a load finishes and overwrites them.
            lblTotCount.Text = LanguageTranslate.GetText("ui_common_total") + " " + 0;
            lblSelectedCount.Text = LanguageTranslate.GetText("ui_common_selected") + " " + 0;

            treeListColumn2.Caption = CommonText.GetCommonText(TextType.PluNo);
            treeListColumn3.Caption = CommonText.GetCommonText(TextType.PluName);
            btnSearch.Text = CommonText.GetCommonText(TextType.Search);
            btnClear.Text = LanguageTranslate.GetText("ui_presetkey_clear");
            btnMore.Text = LanguageTranslate.GetText("ui_presetkey_more");
            lblPluList.Text = LanguageTranslate.GetText("ui_presetkey_plu_list");
            lblPluNo.Text = LanguageTranslate.GetText("ui_fields_plu_no");
            lblPluName.Text = LanguageTranslate.GetText("ui_fields_plu_name_text_a");
            checkEdit1.Text = CommonText.GetCommonText(TextType.SelectAll);
            this.gcPlu.Text = LanguageTranslate.GetText("ui_presetkey_plu");
            this.ceImage.Text = LanguageTranslate.GetText("ui_presetkey_image");
            this.btnAutoImage.Text = LanguageTranslate.GetText("ui_presetkey_auto_pic");
            // 自动压缩
            ceIsNeddDisposeImage.Text = LanguageTranslate.GetText("ui_presetkey_auto_pic_Compress");

            { // pskkey图片铺图自动关联
                // btnAutoImage_Click uses ctlFreshbasePskChild1, which is only set by Init. Both
                // buttons stay disabled until ceImage_CheckedChanged enables them, and that
                // handler is attached by InitEvent.
                this.btnSelectImage.Click += new System.EventHandler(this.btnSelectImage_Click);
                this.btnAutoImage.Click += new System.EventHandler(this.btnAutoImage_Click);
                this.ceIsNeddDisposeImage.CheckedChanged += new System.EventHandler(this.ceIsNeddDisposeImage_CheckedChanged);
            }
        }

        // 自动压缩
        private void ceIsNeddDisposeImage_CheckedChanged(object sender, EventArgs e)
        {
            // bool.ToString() writes "True" or "False". The constructor lower-cases the value
            // before comparing, so "False" reads back as off.
            PskHelper.IsAutoDisposeImage = ceIsNeddDisposeImage.Checked;
            IniOperator.WritePrivateProfileString1("PskKey", "AutoReducedImage", ceIsNeddDisposeImage.Checked.ToString());
        }

        // 自动铺图
        private void btnAutoImage_Click(object sender, EventArgs e)
        {
            // An empty path does nothing. The button is only enabled while ceImage is checked, so
            // the text is used directly here.
            if (!string.IsNullOrEmpty(txtImagePath.Text))
            {
                // Images are filled into the key set first, and only then are listeners told the
                // path.
                ctlFreshbasePskChild1.ctlPskKeySet1.FillImage(txtImagePath.Text);
                if (AutoImgEvent != null)
                {
                    AutoImgEvent(txtImagePath.Text);
                }
            }
        }
        // 指定路径选择
        private void btnSelectImage_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path if there is one. If it is cancelled, the text
            // box and the INI entry stay as they were.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (!string.IsNullOrEmpty(txtImagePath.Text))
            {
                dialog.SelectedPath = txtImagePath.Text;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtImagePath.Text = dialog.SelectedPath;
                // Saved under the key for this page type, so the constructor restores it next
                // time.
                IniOperator.WritePrivateProfileString1("PskKey", "ImagePath" + m_pageType, txtImagePath.Text);
            }
        }
        // 返回图片自动关联路径
        public string GetImagePath()
        {
            // Returns an empty string whenever the image option is off, whatever the text box
            // holds.
            if (ceImage.Checked)
            {
                return txtImagePath.Text;
            }
            return "";
        }
        private void InitEvent()
        {
            // Every BarItem of the parent's bar manager gets bbi_ItemClick, which then tells the
            // items apart by Name.
            foreach (Object obj in ctlFreshbasePskChild1.barManager1.Items)
            {
                if (obj is DevExpress.XtraBars.BarItem)
                {
                    DevExpress.XtraBars.BarItem barItem = obj as DevExpress.XtraBars.BarItem;
                    barItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ItemClick);
                }
            }

            //TextEdit只可输入8位
            this.txtPluNo.SetNumberText(1, 99999999, 0);

            // ReLoadData rebuilds the filters from the current folder, PLU number, PLU name and
            // advanced conditions.
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            cbeePluList.SelectedIndexChanged += new System.EventHandler(cbeePluList_SelectedIndexChanged);

            newTreeList1.MouseDown += new System.Windows.Forms.MouseEventHandler(newTreeList1_MouseDown);
            newTreeList1.MouseMove += new System.Windows.Forms.MouseEventHandler(newTreeList1_MouseMove);
            btnMore.Click += new EventHandler(btnMore_Click);
            btnClear.Click += new EventHandler(btnClear_Click);
            ctlSearchBottom1.ReLoadEvent += new EventHandler(ctlSearchBottom1_ReLoadEvent);

            // A double click is sent to the same toggle logic as a single click, so a quick second
            // click still updates the nodes.
            checkEdit1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkEdit1_MouseClick);
            checkEdit1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.checkEdit1_MouseDoubleClick);
            // After the user checks nodes with the mouse, the selected count and the select-all
            // box are recomputed.
            newTreeList1.MouseUp += new MouseEventHandler(newTreeList1_MouseUp);

            // pskkey图片铺图自动关联
            this.ceImage.CheckedChanged += new EventHandler(this.ceImage_CheckedChanged);
        }

        private void ceImage_CheckedChanged(object sender, EventArgs e)
        {
            // Both image buttons follow this checkbox.
            btnSelectImage.Enabled = ceImage.Checked;
            btnAutoImage.Enabled = ceImage.Checked;
        }

        void newTreeList1_MouseUp(object sender, MouseEventArgs e)
        {
            // Only root-level nodes are looked at here and in SetSelectedCount.
            SetSelectedCount();

            // 全选
            bool isChecked = true;
            // With an empty list, select-all is shown unchecked rather than trivially true.
            if (newTreeList1.Nodes.Count <= 0)
                isChecked = false;
            else
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in newTreeList1.Nodes)
                {
                    if (!node.Checked)
                    {
                        isChecked = false;
                        break;
                    }
                }
            }
            // The box is checked only when every root node is checked.
            checkEdit1.Checked = isChecked;
        }

        private void checkEdit1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;
            // Passes null arguments; checkEdit1_MouseClick treats a null e as a left click.
            checkEdit1_MouseClick(null, null);
        }
        private void checkEdit1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clicks with the right or middle button are ignored.
            if (e != null && e.Button != System.Windows.Forms.MouseButtons.Left)
                return;
            // Begin/EndUpdate group all the node changes into one repaint.
            newTreeList1.BeginUpdate();
            // The current state of the checkbox is copied to every root node.
            if (!checkEdit1.Checked)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in newTreeList1.Nodes)
                {
                    node.Checked = false;
                }
            }
            else
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.newTreeList1.Nodes)
                {
                    node.Checked = true;
                }
            }
            newTreeList1.EndUpdate();
            SetSelectedCount();
        }

        /// <summary>
        /// Raised when the advanced conditions shown in ctlSearchBottom1 change, and runs the query
        /// again.
        /// </summary>
        private void ctlSearchBottom1_ReLoadEvent(object sender, EventArgs e)
        {
            LoadData();
        }

        private void newTreeList2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            pt = e.Location;
        }


        #endregion
        #region 移动拖拽
        //判断是否可拖拽
        bool isDrop = false;
        /// <summary>
        /// A drag only starts when the left button is held, the last press hit a cell, and the
        /// mouse has moved more than 10 px on either axis. For example, a press at (50,40): moving
        /// to (50,51) gives 11 &gt; 10 and starts the drag, while (60,40) gives exactly 10 and does
        /// not.
        /// </summary>
        private void newTreeList1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !isDrop)
                return;

            int maxX = 10;
            if (e.X - pt.X > maxX || pt.X - e.X > maxX || e.Y - pt.Y > maxX || pt.Y - e.Y > maxX)
            {
                // If there is no node, this returns without clearing isDrop.
                if (m_dropNode == null)
                    return;
                // The drag payload is a Hashtable with the keys type, no and name. The keys
                // fileName and image are added only when an image file is found.
                Hashtable ht = new Hashtable();
                ht["type"] = (short)EntityNumber.Plu;
                // The number and the name are taken as display text, using the column indices from
                // EntityNumberField.
                ht["no"] = m_dropNode.GetDisplayText((int)EntityNumberField.Number);
                ht["name"] = m_dropNode.GetDisplayText((int)EntityNumberField.Name);

                string imagepath = GetImagePath();
                string fileName = "";
                // Looks up an image for this PLU number in the image folder and returns its file
                // name through the ref argument. An empty result means no image is attached.
                string path = PskHelper.GetAutoImagePath(imagepath, m_dropNode.GetDisplayText((int)EntityNumberField.Number), ref fileName);
                if (!string.IsNullOrEmpty(path))
                {
                    ht["fileName"] = fileName;
                    // The image is compressed or not according to the shared flag set from
                    // ceIsNeddDisposeImage.
                    ht["image"] = PskHelper.ImageToBytes(PskHelper.FromFile(path), PskHelper.IsAutoDisposeImage, true);
                }
                // DoDragDrop returns when the drag ends. isDrop is then cleared, so one press
                // starts at most one drag.
                newTreeList1.DoDragDrop(ht, DragDropEffects.Link);
                isDrop = false;
            }
        }

        /// <summary>
        /// Set only when a mouse-down hits a cell; it keeps its value between presses.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode m_dropNode = null;
        private void newTreeList1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            pt = e.Location;
            // The hit test tells a cell apart from headers and empty space; only a cell press arms
            // the drag.
            DevExpress.XtraTreeList.HitInfoType hitType = this.newTreeList1.ViewInfo.GetHitTest(new Point(e.X, e.Y)).HitInfoType;
            if (hitType == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                m_dropNode = this.newTreeList1.ViewInfo.GetHitTest(new Point(e.X, e.Y)).Node;
                isDrop = true;
            }
        }
        #endregion

        #region 搜索相关

        private void btnClear_Click(object sender, EventArgs e)
        {
            cbeePluList.SelectedIndex = 0;
            txtPluNo.Text = "";
            txtPluName.Text = "";
            // Init(null) clears the advanced conditions before the reload.
            ctlSearchBottom1.Init(null);
            ReLoadData();
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            // The dialog is prefilled with the current advanced conditions. OK stores the new
            // conditions and reloads; Cancel changes nothing. The form is disposed either way.
            ctlPluMoreSearch ctlSearch = new ctlPluMoreSearch();
            ctlSearch.FillData(ctlSearchBottom1.GetValue());
            XtraForm frm = CommonMethods.CreateForm(ctlSearch, LanguageTranslate.GetText("ui_presetkey_more"));
            // 更多窗口高级查询框体大小
            frm.Size = new Size(350, 150);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ctlSearchBottom1.Init(ctlSearch.GetValue());
                LoadData();
            }
            frm.Dispose();
        }

        private void cbeePluList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If the folder key does not parse, folderNo stays 0. The parent is given the folder
            // number before the list reloads.
            int folderNo = 0;
            int.TryParse(cbeePluList.GetFolderNo(), out folderNo);
            ctlFreshbasePskChild1.FolderNo = folderNo;
            ReLoadData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ReLoadData();
        }

        /// <summary>
        /// PLU自动排列
        /// </summary>
        private void AutoInPut()
        {
            // Builds one PskKey per checked root node, in tree order, with KeyType 1, KeyDest set
            // to the PLU number as text and KeyTitle set to the name. If nothing is checked, an
            // empty list is passed on.
            List<PskKey> lstPsk = new List<PskKey>();
            if (newTreeList1.Nodes.Count > 0)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in newTreeList1.Nodes)
                {
                    if (node.Checked)
                    {
                        PskKey psk = new PskKey();

                        Plu plu = this.newTreeList1.GetDataRecordByNode(node) as Plu;
                        psk.KeyType = 1;
                        psk.KeyDest = plu.PluNo.ToString();
                        psk.KeyTitle = plu.NameTextA;
                        lstPsk.Add(psk);
                    }
                }
            }
            ctlFreshbasePskChild1.ctlPskKeySet1.AutoInPut(lstPsk);
        }

        //单击事件
        private void bbi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarItem item = e.Item;
            if (item == null)
                return;
            // Only "bbiAutoOneLayer" does anything; the other names fall through with no action.
            if (item.Name == "bbiName")//个性命名
            {

            }
            else if (item.Name == "bbiNum")//号码设置
            {

            }
            else if (item.Name == "bbiNameAndNum")
            {

            }
            else if (item.Name == "bbiAutoOneLayer")//PLU自动排列
            {
                this.AutoInPut();
            }
            else if (item.Name == "bbiDelete")//删除
            {

            }
            else if (item.Name == "bbiEdit")//修改
            {
            }
        }
        #endregion

        private void ctlPresetkeyLoad1_SelectedChange(object sender, EventArgs e)
        {
        }

        #region 加载数据
        private List<Plu> m_lstpludatas;
        private BaseBackgroundWorker m_backgroundWorker;
        private List<DataFieldDto> m_lstDataFieldsDto;
        private long m_totCount;

        private void ReLoadData()
        {
            LoadData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // Resets the count, the nodes and the result list before anything else. The previous
            // worker's completion handler is detached, so a result that finishes later no longer
            // rebinds the tree.
            m_totCount = 0;
            newTreeList1.Nodes.Clear();
            m_lstpludatas = null;
            if (m_backgroundWorker != null)
            {
                m_backgroundWorker.CloseWaitBeforeLogin();
                m_backgroundWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            }
            m_lstDataFieldsDto = new List<DataFieldDto>();

            // Filters are built only when the combo shows a folder.
            if (!String.IsNullOrEmpty(cbeePluList.Text))
            {
                //传递文件的组别ID
                DataFieldDto dataFieldDto_FolderNo = new DataFieldDto();
                dataFieldDto_FolderNo.FieldName = "FolderNo";
                int folderNo = 0;
                int.TryParse(cbeePluList.GetFolderNo(), out folderNo);
                dataFieldDto_FolderNo.DataValue = folderNo;
                dataFieldDto_FolderNo.SearchMethod = FieldsSearchMode.Equal;
                dataFieldDto_FolderNo.FilterType = FieldsFilterInfo.OR;
                dataFieldDto_FolderNo.FieldType = (int)FieldControlType.Compare;

                m_lstDataFieldsDto.Add(dataFieldDto_FolderNo);

                // 传递PLU属性
                if (!string.IsNullOrEmpty(txtPluNo.Text))
                {
                    DataFieldDto dataFieldDto_PluNo = new DataFieldDto();
                    dataFieldDto_PluNo.FieldName = "PluNo";
                    int pluno = 0;
                    // Text that does not parse becomes 0. This single value is sent with the
                    // Between search method.
                    int.TryParse(txtPluNo.Text, out pluno);
                    dataFieldDto_PluNo.DataValue = pluno;
                    dataFieldDto_PluNo.SearchMethod = FieldsSearchMode.Between;
                    dataFieldDto_PluNo.FilterType = FieldsFilterInfo.OR;
                    dataFieldDto_PluNo.FieldType = (int)FieldControlType.Compare;
                    m_lstDataFieldsDto.Add(dataFieldDto_PluNo);
                }

                if (!string.IsNullOrEmpty(txtPluName.Text))
                {
                    DataFieldDto dataFieldDto_NameTextA = new DataFieldDto();
                    dataFieldDto_NameTextA.FieldName = "NameTextA";
                    dataFieldDto_NameTextA.DataValue = txtPluName.Text;
                    dataFieldDto_NameTextA.SearchMethod = FieldsSearchMode.Left;
                    dataFieldDto_NameTextA.FilterType = FieldsFilterInfo.OR;
                    dataFieldDto_NameTextA.FieldType = (int)FieldControlType.Text;
                    m_lstDataFieldsDto.Add(dataFieldDto_NameTextA);
                }


                // The advanced conditions from ctlSearchBottom1 are added after the basic ones.
                List<DataFieldDto> lstDataFieldsAdvance = ctlSearchBottom1.GetValue();
                if (lstDataFieldsAdvance != null && lstDataFieldsAdvance.Count > 0)
                {
                    m_lstDataFieldsDto.AddRange(lstDataFieldsAdvance);
                }
            }

            // The folder filter is always added when the combo has text, so this branch runs
            // exactly when the combo is empty: no query is made and the total shows 0.
            if (m_lstDataFieldsDto == null || m_lstDataFieldsDto.Count <= 0)
            {
                lblTotCount.Text = LanguageTranslate.GetText("ui_common_total") + " " + m_totCount;
                SetSelectedCount();
                return;
            }
            // A new worker is created for every load. StartThread is given the tree list, and the
            // completion handler binds the result to it.
            m_backgroundWorker = new BaseBackgroundWorker(new bool[] { });
            m_backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            m_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker_DoWork);
            m_backgroundWorker.StartThread(newTreeList1);
        }

        void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // 获取数据
            string errorInfo = string.Empty;
            // Asks for page 0 with a size of 999999, using the tree's current sort column and
            // direction. The total count comes back through m_totCount.
            m_lstpludatas = MyModule.Instance.LoadPluDatasByCondition(0, 999999, m_lstDataFieldsDto,newTreeList1.SortColumnFieldName,newTreeList1.IsDescending,false,null, out m_totCount, out errorInfo);
            if (!string.IsNullOrEmpty(errorInfo))
            {
                XtraMessageBox.Show(errorInfo, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // 加载数据
            newTreeList1.BeginUpdate();
            // The old nodes are cleared and the new list is bound inside one Begin/EndUpdate.
            this.newTreeList1.Nodes.Clear();
            this.newTreeList1.DataSource = null;
            this.newTreeList1.DataSource = m_lstpludatas;
            newTreeList1.EndUpdate();
            lblTotCount.Text = LanguageTranslate.GetText("ui_common_total") + " " + m_totCount;
            SetSelectedCount();
            // Reuses the MouseUp handler, which does not read its arguments, to sync the
            // select-all box with the freshly loaded nodes.
            newTreeList1_MouseUp(null,null);
        }
        /// <summary>
        /// 设置选中中PLU个数
        /// </summary>
        private void SetSelectedCount()
        {
            // Counts the checked root-level nodes.
            int itemValue = 0;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.newTreeList1.Nodes)
            {
                if (node.Checked)
                {
                    itemValue++;
                }
            }
            lblSelectedCount.Text = LanguageTranslate.GetText("ui_common_selected") + " " + itemValue;
        }
        #endregion
        #region 外部调用
        /// <summary>
        /// 获取PLU所在文件夹ID
        /// </summary>
        public int GetFolderNo()
        {
            // Returns -1 when the combo is empty or the key is empty. A non-numeric key returns 0,
            // because TryParse sets folderNo to 0 when it fails.
            if (string.IsNullOrEmpty(cbeePluList.Text))
                return -1;
            string key = this.cbeePluList.GetFolderNo();
            if (string.IsNullOrEmpty(key))
                return -1;
            int folderNo = -1;
            int.TryParse(key, out folderNo);
            return folderNo;
        }

        #endregion
    }
}
