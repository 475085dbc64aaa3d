/*
 * Hosts a panel where the user picks a PLU folder, filters its PLUs by number or name, checks rows
 * and turns them into keys of type 1 on the parent ctlFbpPskKeySet page, with images optionally
 * matched from a chosen folder. The constructor restores the image settings from the INI file.
 * Init must then run: it supplies the parent key set, the PLU number range and the key
 * destinations already on the keyboard, and only then wires the folder, search, drag and button
 * handlers. Each change of folder, search text or extra conditions rebuilds the filter list and
 * starts a background query whose completion rebinds the tree and the counters. OK builds the new
 * keys from the checked rows, hands them to the parent in one list and closes the host form; a row
 * can also be dragged out as a Hashtable.
 */
#region 命名空间导入
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Business;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

#endregion

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp
{
    public partial class ctlFbpPluAdd : XtraUserControl
    {
        public event ControlsForC_.AutoImgHandle AutoImgEvent;
        /// <summary>
        /// Suffix of the INI key "FbpImagePath", so each page type keeps its own image folder.
        /// </summary>
        private string m_pageType = "";
        /// <summary>
        /// Search text of the last load; txtPluNrName_TextChanged compares against it so an
        /// unchanged text starts no new query.
        /// </summary>
        private string m_textBox = "";
        /// <summary>
        /// 所有数据源
        /// </summary>
        List<Plu> m_lstpludatas;
        /// <summary>
        /// plu集合
        /// </summary>
        private List<string> m_pluNos;
        /// <summary>
        /// Parent key set, assigned only in Init; its keyboard, parent page and FolderNo are read
        /// or written by the folder, load and insert paths.
        /// </summary>
        private ctlFbpPskKeySet ctlFbpPskKeySet1;
        /// <summary>
        /// Inclusive PLU number range parsed from the "PluNo" field's ValidationInfo in Init; both
        /// stay 0 until then or when the parts do not parse.
        /// </summary>
        private long m_pluNobegin;
        private long m_pluNoEnd;
        /// <summary>
        /// 是否滑动
        /// </summary>
        bool isDrop = false;
        /// <summary>
        /// 滑动节点
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode m_dropNode;
        /// <summary>
        /// 背景工作线程
        /// </summary>
        private BaseBackgroundWorker m_backgroundWorker;
        /// <summary>
        /// 确认按钮关闭
        /// </summary>
        private BaseBackgroundWorker m_OkBackgroundWorker;
        /// <summary>
        /// 数据检索条件
        /// </summary>
        List<DataFieldDto> m_lstDataFieldsDto;
        /// <summary>
        /// Total row count written by the background query and shown in lblTotCount after it
        /// completes.
        /// </summary>
        long m_totCount = 0;
        /// <summary>
        /// Mouse-down position; the drag starts only after the pointer leaves a 10-pixel box around
        /// it.
        /// </summary>
        Point pt = new Point(0, 0);
        /// <summary>
        /// Wait dialog shown by btnOK_Click; it is disposed by CloseWaitBeforeLogin when this
        /// control's handle is destroyed.
        /// </summary>
        DevExpress.Utils.WaitDialogForm m_WaitBeforeLogin = null;
        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));
        public ctlFbpPluAdd(string pageType)
        {
            InitializeComponent();
            // The stored value is written by ceImage_CheckedChanged as "True" or "False", so
            // lowercasing before the compare restores it.
            PskHelper.IsFbpAutoMatchImage = (IniOperator.GetPrivateProfileString1("PskKey", "FbpAutoMatchedImage").ToLower() == "true");
            ceImage.Checked = PskHelper.IsFbpAutoMatchImage;
            btnSelectImage.Enabled = ceImage.Checked;
            m_pageType = pageType;
            SetLanguage();
            this.newTreeList1.OptionsView.ShowCheckBoxes = true;
            this.newTreeList1.SetFullRowSelect(true);
            // This runs before cbeePluList.Init; LoadData adds no conditions while the combo text
            // is empty and then only resets the counters without querying.
            ReLoadData();
            cbeePluList.Init("DataFolder", null, false);
            ctlSearchBottom1.Visible = false;
            txtImagePath.Properties.ReadOnly = true;
            this.txtImagePath.Text = Landavio.Store.Common.IniOperator.GetPrivateProfileString1("PskKey", "FbpImagePath" + m_pageType);
            // m_textBox is still empty here, so the designer-wired TextChanged handler sees no
            // change and starts no load.
            this.txtPluNrName.Text = m_textBox;
        }
        /// <summary>
        ///初始化
        /// </summary>
        /// <param name="ctl"></param>
        public void Init(ctlFbpPskKeySet ctl)
        {
            // Must be called once after construction; the event wiring at the end depends on it,
            // since several handlers use ctlFbpPskKeySet1.
            this.ctlFbpPskKeySet1 = ctl;
            //DataFields
            var dataFields = MyModule.Instance.LoadDataFieldsByModule(Landavio.Store.Common.DataTypeEnum.PLU.ToString());
            if (dataFields != null && dataFields.Count > 0)
            {
                foreach (var item in dataFields)
                {
                    if (item.FieldName == "PluNo")
                    {
                        // ValidationInfo is expected as "begin,end", e.g. "1,999999" gives the
                        // range 1..999999; any other count of parts leaves the range at its
                        // previous value.
                        var vInfos = item.ValidationInfo.Split(',');
                        if (vInfos.Length == 2)
                        {
                            long.TryParse(vInfos[0], out m_pluNobegin);
                            long.TryParse(vInfos[1], out m_pluNoEnd);
                        }
                    }
                    else if (item.FieldName == "NameTextA")
                    {
                        // For the name field ValidationInfo is a plain length; if it does not
                        // parse, maxLength becomes 0 and is still assigned.
                        txtPluNrName.Init(item.ValidationInfo);
                        var maxLength = 0;
                        int.TryParse(item.ValidationInfo, out maxLength);
                        this.txtPluNrName.Properties.MaxLength = maxLength;
                        this.txtPluNrName.SetShowText(LanguageTranslate.GetText("ui_presetkey_search_pluno_pluname"));
                    }
                }
            }
            // Collects the destination of every key of type 1 on all pages; Distinct works per
            // page, so a PLU on two pages is listed twice. The list is passed to each PLU query.
            m_pluNos = new List<string>();
            foreach (var page in ctlFbpPskKeySet1.m_PskKeyboard.PskPages)
            {
                var result = page.PskKeys.Where(p => p.KeyType.HasValue && p.KeyType.Value == 1).Select(q => q.KeyDest).ToList();
                m_pluNos.AddRange(result.Distinct());
            }
            InitEvent();
        }
        #region  事件
        /// <summary>
        /// Counters start at 0; LoadData and SetSelectedCount later rewrite them with the same
        /// prefixes.
        /// </summary>
        private void SetLanguage()
        {
            lblTotCount.Text = LanguageTranslate.GetText("ui_common_total") + " " + 0;
            lblSelectedCount.Text = LanguageTranslate.GetText("ui_common_selected") + " " + 0;
            treeListColumn2.Caption = CommonText.GetCommonText(TextType.PluNo);
            treeListColumn3.Caption = CommonText.GetCommonText(TextType.PluName);
            lblPluList.Text = LanguageTranslate.GetText("ui_presetkey_plu_list");
            lblMore.Text = LanguageTranslate.GetText("ui_fields_plu_more_search");
            lblPluNrName.Text = LanguageTranslate.GetText("ui_fields_plu_search");
            checkEdit1.Text = CommonText.GetCommonText(TextType.SelectAll);
            ceImage.Text = LanguageTranslate.GetText("ui_presetkey_image_folder");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
        }
        /// <summary>
        /// Subscribed in InitEvent in addition to the designer's btnCancel_Click; both run on one
        /// click, the designer handler first because it was subscribed first.
        /// </summary>
        private void btnCancel_CheckedChanged(object sender, EventArgs e)
        {
            this.FindForm().Close();
            ctlFbpPskKeySet1.SetLoseFocus();

        }

        /// <summary>
        /// Runs after the designer-wired btnOK_Click, which has already inserted the keys and
        /// closed the form.
        /// </summary>
        private void btnOK_CheckedChanged(object sender, EventArgs e)
        {
            this.FindForm().DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Opens the folder browser at the current path when one is set; a chosen folder is shown
        /// and saved at once under the per-page INI key.
        /// </summary>
        private void btnSelectImage_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (!string.IsNullOrEmpty(this.txtImagePath.Text))
            {
                dialog.SelectedPath = this.txtImagePath.Text;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.txtImagePath.Text = dialog.SelectedPath;
                IniOperator.WritePrivateProfileString1("PskKey", "FbpImagePath" + m_pageType, this.txtImagePath.Text);
            }
        }
        /// <summary>
        /// 获取图片路径
        /// </summary>
        /// <returns></returns>
        public string GetImagePath()
        {
            // Returns the folder only while auto-match is on, so the drag path gets an empty
            // folder when it is off.
            if (ceImage.Checked)
            {
                return txtImagePath.Text;
            }
            return "";
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // These handlers are added only here, so folder changes, dragging and the select-all
            // box have no effect until Init has run.
            this.cbeePluList.SelectedIndexChanged += new EventHandler(cbeePluList_SelectedIndexChanged);
            this.newTreeList1.MouseDown += new MouseEventHandler(newTreeList1_MouseDown);
            this.newTreeList1.MouseMove += new MouseEventHandler(newTreeList1_MouseMove);
            this.newTreeList1.MouseUp += new MouseEventHandler(newTreeList1_MouseUp);
            btnMore.Click += new EventHandler(btnMore_Click);
            ctlSearchBottom1.ReLoadEvent += new EventHandler(ctlSearchBottom1_ReLoadEvent);
            checkEdit1.MouseClick += new MouseEventHandler(checkEdit1_MouseClick);
            checkEdit1.MouseDoubleClick += new MouseEventHandler(checkEdit1_MouseDoubleClick);
            ceImage.CheckedChanged += new EventHandler(ceImage_CheckedChanged);
            btnSelectImage.Click += new EventHandler(btnSelectImage_Click);
            this.btnOK.Click += new EventHandler(btnOK_CheckedChanged);
            this.btnCancel.Click += new EventHandler(btnCancel_CheckedChanged);
            // Closing the host form destroys this handle, which disposes the wait dialog that
            // btnOK_Click opened.
            this.HandleDestroyed += ctlFbpPluAdd_HandleDestroyed;
            this.txtPluNrName.LostFocus += new EventHandler(txtPluNrName_LostFocus);
            this.txtPluNrName.GotFocus += new EventHandler(txtPluNrName_GotFocus);
        }
        void ctlFbpPluAdd_HandleDestroyed(object sender, EventArgs e)
        {
            CloseWaitBeforeLogin();
        }
        /// <summary>
        /// 关闭加载框
        /// </summary>
        private void CloseWaitBeforeLogin()
        {
            if (m_WaitBeforeLogin != null && !m_WaitBeforeLogin.IsDisposed)
                m_WaitBeforeLogin.Dispose();
        }

        /// <summary>
        /// Keeps three things in step: the browse button, the shared PskHelper flag read elsewhere,
        /// and the INI value read back by the constructor.
        /// </summary>
        void ceImage_CheckedChanged(object sender, EventArgs e)
        {
            btnSelectImage.Enabled = ceImage.Checked;
            PskHelper.IsFbpAutoMatchImage = ceImage.Checked;
            IniOperator.WritePrivateProfileString1("PskKey", "FbpAutoMatchedImage", ceImage.Checked.ToString());
        }
        /// <summary>
        /// Also called with null arguments after a load; it reads neither. The select-all box ends
        /// up checked only when there is at least one root node and every root node is checked, so
        /// an empty list unchecks it.
        /// </summary>
        void newTreeList1_MouseUp(object sender, MouseEventArgs e)
        {
            SetSelectedCount();
            bool b = true;
            if (newTreeList1.Nodes.Count <= 0)
            {
                b = false;
            }
            else
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in newTreeList1.Nodes)
                {
                    if (!item.Checked)
                    {
                        b = false; break;
                    }
                }
            }
            checkEdit1.Checked = b;
        }
        /// <summary>
        /// Replays the click handler with null arguments, which skip its button test, so the nodes
        /// follow checkEdit1's state after a double click too.
        /// </summary>
        void checkEdit1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            checkEdit1_MouseClick(null, null);
        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void checkEdit1_MouseClick(object sender, MouseEventArgs e)
        {
            // A null e comes from the double-click path; only a real right or middle click is
            // ignored.
            if (e != null && e.Button != MouseButtons.Left)
            {
                return;
            }
            // BeginUpdate and EndUpdate batch the check changes into one repaint; every root node
            // is set to checkEdit1's current Checked value.
            newTreeList1.BeginUpdate();
            if (checkEdit1.Checked == false)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in newTreeList1.Nodes)
                {
                    item.Checked = false;
                }
            }
            else
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in newTreeList1.Nodes)
                {
                    item.Checked = true;
                }
            }
            newTreeList1.EndUpdate();
            SetSelectedCount();
        }
        void ctlSearchBottom1_ReLoadEvent(object sender, EventArgs e)
        {
            LoadData();
        }
        #region newTreeList1的改选，滑动事件
        private void newTreeList2_MouseDown(object sender, MouseEventArgs e)
        {
            pt = e.Location;
        }
        private void newTreeList1_MouseMove(object sender, MouseEventArgs e)
        {
            // Acts only while the left button is held and a press on a cell armed the drag in
            // newTreeList1_MouseDown.
            if ((e.Button != MouseButtons.Left) || !isDrop)
            {
                return;
            }
            int stride = 10;
            // E.g. a press at (100,50) and a move to (111,50) gives 11 > 10 and starts the drag; a
            // move to (110,50) does not.
            if (((e.X - pt.X) > stride) || ((pt.X - e.X) > stride) || ((e.Y - pt.Y) > stride) || ((pt.Y - e.Y) > stride))
            {
                if (m_dropNode == null)
                {
                    return;
                }
                string imgPath = GetImagePath();
                System.Collections.Hashtable ht = new System.Collections.Hashtable();

                // Payload for the drop target: type 1 as for PLU keys, then the display text of
                // the tree's second and third columns, which the designer binds to PluNo and
                // NameTextA.
                ht["type"] = (short)1;
                ht["no"] = m_dropNode.GetDisplayText(1);
                ht["name"] = m_dropNode.GetDisplayText(2);
                string fileName = "";
                // The image entries are added only when GetAutoImagePath returns a file path for
                // this PLU number in the folder from GetImagePath.
                string fileFullName = PskHelper.GetAutoImagePath(imgPath, m_dropNode.GetDisplayText(1), ref fileName);
                if (!string.IsNullOrEmpty(fileFullName))
                {
                    ht["fileName"] = fileName;
                    ht["image"] = PskHelper.ImageToBytes(PskHelper.FromFile(fileFullName), true);
                }



                newTreeList1.DoDragDrop(ht, DragDropEffects.Link);
                // Disarms after one drag so further moves during the same press start no second
                // drag.
                isDrop = false;
            }
        }
        private void newTreeList1_MouseDown(object sender, MouseEventArgs e)
        {
            pt = e.Location;
            // Only a press on a cell arms dragging; presses on headers or empty space leave
            // m_dropNode and isDrop as they were.
            var test = newTreeList1.ViewInfo.GetHitTest(new Point(e.X, e.Y)).HitInfoType;
            if (test == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                m_dropNode = newTreeList1.ViewInfo.GetHitTest(new Point(e.X, e.Y)).Node;
                isDrop = true;//判为可滑动
            }
        }
        #endregion
        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnClear_Click(object sender, EventArgs e)
        {
            cbeePluList.SelectedIndex = 0;
            txtPluNrName.Text = "";
            ctlSearchBottom1.Init(null);
            ReLoadData();
        }
        /// <summary>
        /// 更多的el
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnMore_Click(object sender, EventArgs e)
        {
            // Prefills the dialog with the conditions now held by the hidden ctlSearchBottom1,
            // which stores the extra conditions that LoadData appends.
            ctlPluMoreSearch ctl = new ctlPluMoreSearch();
            ctl.FillData(this.ctlSearchBottom1.GetValue());
            XtraForm mf = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_presetkey_more"));
            mf.Size = new System.Drawing.Size(350, 150);
            mf.MaximizeBox = false;
            mf.MinimizeBox = false;
            mf.FormBorderStyle = FormBorderStyle.FixedDialog;
            // Only OK replaces the stored conditions and reloads; the form is disposed in either
            // case.
            if (mf.ShowDialog() == DialogResult.OK)
            {
                ctlSearchBottom1.Init(ctl.GetValue());
                LoadData();
            }
            mf.Dispose();
        }
        /// <summary>
        /// 文件夹转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cbeePluList_SelectedIndexChanged(object sender, EventArgs e)
        {
            int folderno = 0;
            // A folder number that does not parse becomes 0 and is still pushed to the parent key
            // set before the reload.
            int.TryParse(this.cbeePluList.GetFolderNo(), out folderno);
            ctlFbpPskKeySet1.FolderNo = folderno;
            ReLoadData();
        }
        void btnSearch_Click(object sender, EventArgs e)
        {
            ReLoadData();

        }
        /// <summary>
        /// 预留，菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bbi_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarItem bi = e.Item;
            if (bi == null)
            {
                return;
            }
            if (bi.Name == "bbiDelete")
            {
            }
            else if (bi.Name == "bbiEdit")
            {
            }
        }
        void ctlPresetkeyLoad1_SelectedChange(object sender, EventArgs e)
        {
        }
        #endregion
        #region 数据加载
        private void ReLoadData()
        {
            LoadData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // Clears the tree and the previous result list first, so the view is empty while the
            // new query runs.
            m_totCount = 0;
            //清除数据
            this.newTreeList1.Nodes.Clear();
            m_lstpludatas = null;
            // Detaching the old worker's completion handler means only the newest load fills the
            // tree, even if an earlier query finishes later.
            if (m_backgroundWorker != null)
            {
                m_backgroundWorker.CloseWaitBeforeLogin();
                m_backgroundWorker.RunWorkerCompleted -= backgroundWorker_RunWorkerCompleted;
            }
            m_lstDataFieldsDto = new List<DataFieldDto>();
            // Without a selected folder no condition is built at all, so the search text and extra
            // conditions are ignored as well.
            if (!string.IsNullOrEmpty(cbeePluList.Text))
            {
                DataFieldDto dataFieldDto = new DataFieldDto();
                dataFieldDto.FieldName = "FolderNo";
                int folderno = 0;
                int.TryParse(this.cbeePluList.GetFolderNo(), out folderno);
                dataFieldDto.DataValue = folderno;
                dataFieldDto.SearchMethod = FieldsSearchMode.Equal;
                dataFieldDto.FilterType = Domain.Business.FieldsFilterInfo.And;
                dataFieldDto.FieldType = 1;//固定字段
                m_lstDataFieldsDto.Add(dataFieldDto);
                if (!string.IsNullOrEmpty(this.txtPluNrName.Text))
                {
                    // Text made only of digits inside the PluNo range also searches by number,
                    // e.g. with 1..999999 the text "123" adds a PluNo Like 123 condition besides
                    // the name condition; "12a" searches the name only.
                    bool isPluNoNum = false;
                    int pluno = 0;
                    Regex regex = new Regex(@"^[0-9]+$");
                    if (regex.IsMatch(txtPluNrName.Text))
                    {
                        // A digit string too long for int fails TryParse and leaves pluno at 0, so
                        // it then counts as a number only if 0 lies in the range.
                        int.TryParse(txtPluNrName.Text, out pluno);
                        if (pluno >= m_pluNobegin && pluno <= m_pluNoEnd)
                        {
                            isPluNoNum = true;
                        }
                    }
                    if (isPluNoNum)
                    {
                        DataFieldDto dataFieldDto2 = new DataFieldDto();
                        dataFieldDto2.FieldName = "PluNo";
                        dataFieldDto2.DataValue = pluno;
                        dataFieldDto2.SearchMethod = FieldsSearchMode.Like;
                        dataFieldDto2.FilterType = FieldsFilterInfo.And;
                        dataFieldDto2.FieldType = 1;//固定字段
                        m_lstDataFieldsDto.Add(dataFieldDto2);
                    }

                    // The name condition is always added when there is search text, whether or not
                    // the number condition was.
                    DataFieldDto dataFieldDto3 = new DataFieldDto();
                    dataFieldDto3.FieldName = "NameTextA";
                    dataFieldDto3.DataValue = this.txtPluNrName.Text;
                    dataFieldDto3.SearchMethod = FieldsSearchMode.Like;
                    dataFieldDto3.FilterType = FieldsFilterInfo.And;
                    dataFieldDto3.FieldType = 4;//自定义字段
                    m_lstDataFieldsDto.Add(dataFieldDto3);
                }
                //更多的条件
                List<DataFieldDto> dataFields = this.ctlSearchBottom1.GetValue();
                if (dataFields != null && dataFields.Count > 0)
                {
                    m_lstDataFieldsDto.AddRange(dataFields);
                }
            }

            // An empty condition list ends the load here with a total of 0; no query is started.
            if (m_lstDataFieldsDto == null || m_lstDataFieldsDto.Count <= 0)
            {
                lblTotCount.Text = LanguageTranslate.GetText("ui_common_total") + " " + m_totCount;
                SetSelectedCount();
                return;
            }
            // A new worker is made for each load; m_backgroundWorker keeps the latest so the next
            // LoadData can detach it.
            this.m_backgroundWorker = new BaseBackgroundWorker();
            this.m_backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            this.m_backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            this.m_backgroundWorker.StartThread(newTreeList1);
        }



        /// <summary>
        /// 加载PLU数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string strInfo = string.Empty;
            // Fills the shared fields m_lstpludatas and m_totCount, which the completion handler
            // then binds; the sort column and direction come from the tree, and m_pluNos is passed
            // with the conditions.
            this.m_lstpludatas = MyModule.Instance.LoadPluDatasBySQLCondition(0, 999999, this.m_lstDataFieldsDto, newTreeList1.SortColumnFieldName, newTreeList1.IsDescending, true, m_pluNos, out m_totCount, out strInfo);
            // Any message the query returns in strInfo is shown in a dialog.
            if (!string.IsNullOrEmpty(strInfo))
            {
                XtraMessageBox.Show(strInfo, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 加载线程后台
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void okbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //插入
            AutoInsert();
        }
        /// <summary>
        /// 加载数据结束展示data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clearing the nodes and nulling DataSource before assigning the new list makes the
            // tree rebind to this result.
            this.newTreeList1.BeginUpdate();
            this.newTreeList1.Nodes.Clear();
            this.newTreeList1.DataSource = null;
            this.newTreeList1.DataSource = m_lstpludatas;
            this.newTreeList1.EndUpdate();
            this.lblTotCount.Text = LanguageTranslate.GetText("ui_common_total") + " " + m_totCount;
            SetSelectedCount();
            // Recomputes the select-all box for the freshly bound nodes.
            newTreeList1_MouseUp(null, null);
        }
        void okBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.FindForm().Close();
        }
        private void SetSelectedCount()
        {
            //选中
            int selectedRow = 0;
            // Counts checked root nodes only, the same set that select-all and AutoInsert walk.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in newTreeList1.Nodes)
            {
                if (item.Checked)
                {
                    selectedRow++;
                }
            }
            lblSelectedCount.Text = LanguageTranslate.GetText("ui_common_selected") + " " + selectedRow;
        }
        /// <summary>
        /// 获取文件夹前缀
        /// </summary>
        /// <returns></returns>
        public int GetFolderNo()
        {
            // Returns -1 for no folder text or an empty folder string; a folder string that does
            // not parse yields 0, since TryParse sets the value to 0 on failure.
            if (string.IsNullOrEmpty(cbeePluList.Text))
            {
                return -1;
            }
            string str = cbeePluList.GetFolderNo();
            if (string.IsNullOrEmpty(str))
            {
                return -1;
            }
            int folderno = -1;
            int.TryParse(str, out folderno);
            return folderno;
        }
        #endregion
        private void txtPluNrName_TextChanged(object sender, EventArgs e)
        {
            MyTextBox txt = sender as MyTextBox;
            // Each edit that differs from the last loaded text starts a load, so typing "12" runs
            // two queries, one for "1" and one for "12".
            if (txt != null && !txt.Text.Equals(m_textBox))
            {
                ReLoadData();
                m_textBox = txt.Text;
            }
        }
        void txtPluNrName_LostFocus(object sender, EventArgs e)
        {
        }
        void txtPluNrName_GotFocus(object sender, EventArgs e)
        {
        }
        void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog stays open while AutoInsert runs on this thread and closes through
            // HandleDestroyed once the form closes.
            m_WaitBeforeLogin = new DevExpress.Utils.WaitDialogForm("", LanguageTranslate.GetText("message_info_common_waiting"), new System.Drawing.Size(70, 50));
            // Disabling OK first keeps a second click from inserting the same keys twice.
            this.btnOK.Enabled = false;
            m_WaitBeforeLogin.Show();
            AutoInsert();
            this.FindForm().Close();
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }
        void AutoInsert()
        {
            List<PskKey> lstPsk = new List<PskKey>();
            // New keys are numbered after the page's current highest key; e.g. with a maximum of 7
            // and three checked rows they get 8, 9 and 10 in tree order.
            int maxKeyNo = PskHelper.getPageMaxKeyNo(ctlFbpPskKeySet1.m_parentPage);
            if (newTreeList1.Nodes.Count > 0)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in newTreeList1.Nodes)
                {
                    if (node.Checked)
                    {
                        PskKey psk = PskHelper.NewPskKey(ctlFbpPskKeySet1.m_parentPage);
                        // Each node maps back to its bound Plu, whose number and name fill the
                        // key's destination and title.
                        Plu plu = newTreeList1.GetDataRecordByNode(node) as Plu;
                        psk.KeyType = 1;
                        psk.KeyDest = plu.PluNo.ToString();
                        psk.KeyTitle = plu.NameTextA;
                        psk.KeyNo = maxKeyNo + 1;

                        string fileName = "";
                        string fileFullName = PskHelper.GetAutoImagePath(this.txtImagePath.Text, psk.KeyDest, ref fileName);
                        try
                        {
                            // An image is attached only while auto-match is on and a matching file
                            // is found for the PLU number.
                            if (!string.IsNullOrEmpty(fileFullName) && ceImage.Checked)
                            {
                                var img = PskHelper.FromFile(fileFullName);
                                psk.ImageName = fileName;
                                psk.ImageBytes = PskHelper.ImageToBytes(img, true);
                                img.Dispose();
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed image load is logged and the key is still added to the
                            // list.
                            m_Log.Error(ex);
                        }
                        lstPsk.Add(psk);
                        maxKeyNo++;
                    }
                }
            }
            // All new keys go to the parent in one call; with no checked rows the list is empty.
            ctlFbpPskKeySet1.AddPskKeys(lstPsk);
        }
    }
}
