/*
 * Shows the scale list as a flat tree list with an online-status icon per row, online and total
 * counts, and a right-click menu whose column choices are saved to an INI file. Loading runs on a
 * background worker: LoadData clears the list, DoWork fetches into m_lstScaleDatas, and the
 * completion handler fills, counts and orders the rows. OnlineMonitorUpdate applies live changes
 * on the UI thread through BeginInvoke and then recounts and reorders the same way. Each node's
 * Tag holds its Scale, and checked nodes drive the Delete button. Adding, deleting and the detail
 * view all go through the shared MyModule.Instance.ctlScaleView1, which the Load handler creates
 * or hides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Foundation.Observer;
using DevExpress.XtraBars;
using Landavio.Store.Domain;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop.ScaleModule
{
    public partial class ctlScaleListView : XtraUserControl
    {
        /// <summary>
        /// Created on the first LoadData call and reused afterwards, so its DoWork and
        /// RunWorkerCompleted handlers are attached only once.
        /// </summary>
        private BaseBackgroundWorker backgroundWorker;

        /// <summary>
        /// InitializeComponent must run first because SetLanguage and InitColumn write to designer
        /// controls. LoadData already starts the asynchronous load here, and SetBtnEnable at the
        /// end sets the Delete button from whatever is checked at that moment.
        /// </summary>
        public ctlScaleListView()
        {
            InitializeComponent();
            SetLanguage();
            InitColumn();

            newTreeList1.SetFullRowSelect(true);
            newTreeList1.IsShowVLines = true;
            newTreeList1.CanAutoWidth = true;
            
            this.newTreeList1.AllowDrop = true;
            // DragEnter accepts whatever effect the source allows; DragDrop then ignores any
            // payload that is not a DropData.
            this.newTreeList1.DragEnter+=new DragEventHandler(newTreeList1_DragEnter);
            this.newTreeList1.DragDrop+=new DragEventHandler(newTreeList1_DragDrop);

            pcAdd.Image = IconHelper.GetImage("plus.png");
            // The image button and btnAdd share one handler, so both start an add through the
            // shared detail view.
            pcAdd.Click += new EventHandler(pcAdd_Click);
            btnAdd.Click += new EventHandler(pcAdd_Click);
            btnDelete.Click += new EventHandler(pcDelete_Click);

            pictureEdit1.Image = CommonImage.GetImage(ImageType.Config);
            // Overrides the designer's Stretch mode so the icon is drawn unscaled.
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
            pictureEdit1.Click += new EventHandler(pictureEdit1_Click);

            // Only operation index 1 is acted on, and it reloads the list.
            newTreeList1.OperateEvent += new OperateHandle(newTreeList1_OperateEvent);
            
            LoadData();
            newTreeList1.MouseDoubleClick += new MouseEventHandler(newTreeList1_MouseDoubleClick);

            this.Load += new EventHandler(ctlScaleListView_Load);
            // Image order matters: FillSingle and OnlineMonitorUpdate use index 0 for OnlineStatus
            // 1, index 1 for 0, and index 2 for null or any other value.
            imageList1.Images.Clear();
            imageList1.Images.Add(IconHelper.GetImage("on-line.png"));
            imageList1.Images.Add(IconHelper.GetImage("off-line.png"));
            imageList1.Images.Add(IconHelper.GetImage("question.png"));

            //加载主菜单
            MyModule.Instance.SendMsgToReloadMainMenu();
            // Replaces the header colour set in the designer.
            this.panelControl1.Appearance.BackColor = Color.FromArgb(131, 188, 52);
            this.pictureEdit1.MouseEnter += new EventHandler(pictureEdit1_MouseEnter);
            this.pictureEdit1.MouseLeave += new EventHandler(pictureEdit1_MouseLeave);
            this.pictureEdit1.Properties.AllowFocused = false;

            bciShowNo.ItemClick += new ItemClickEventHandler(bciShowNo_ItemClick);
            bciShowName.ItemClick += new ItemClickEventHandler(bciShowName_ItemClick);
            bciShowIP.ItemClick += new ItemClickEventHandler(bciShowIP_ItemClick);
            bciShowWan.ItemClick += new ItemClickEventHandler(bciShowWan_ItemClick);
            bbiOnlineMonitor.ItemClick += new ItemClickEventHandler(bbiOnlineMonitor_ItemClick);

            this.newTreeList1.MouseUp += new MouseEventHandler(newTreeList1_MouseUp);
            // Assigned after the menu items are wired, so the popup offers the column toggles and
            // the online check.
            this.newTreeList1.TreeListPopupMenu = this.popupMenu1;

            // Column sorting is turned off; row order comes from OnLineSorting after each load or
            // update.
            newTreeList1.SetSortEnable(false);

            SetBtnEnable();
        }

        private void bbiOnlineMonitor_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyModule.Instance.SendMsgToMonitor(null, false, false, false);
        }

        private void newTreeList1_OperateEvent(int index)
        {
            // Any other operation index is ignored.
            if (index == 1)
            {
                LoadData();
            }
        }

        private void newTreeList1_MouseUp(object sender, MouseEventArgs e)
        {
            // Recomputes the Delete button after each mouse release in the list, so a checkbox
            // click shows up in the button state.
            SetBtnEnable();
        }

        /// <summary>
        /// Delete is enabled only when at least one node is checked and none of the checked scales
        /// has IsReadonly == 1. For example, three checked with one read-only gives disabled, and
        /// none checked gives disabled. When checkboxes are hidden, the button is left as it is.
        /// </summary>
        public void SetBtnEnable()
        {
            if (false == newTreeList1.OptionsView.ShowCheckBoxes)
            {
                return;
            }
            GetCheckedDatas();
            List<TreeListNode> lstCheckedNodes = GetCheckedNodes();
            int checkCount = 0;
            bool bDefaultRecord = false;
            if (lstCheckedNodes != null && lstCheckedNodes.Count > 0)
            {
                checkCount = lstCheckedNodes.Count;
                foreach (TreeListNode node in lstCheckedNodes)
                {
                    // Relies on every node's Tag being a Scale, which FillSingle sets.
                    Scale tag = node.Tag as Scale;
                    if (tag.IsReadonly == 1)
                    {
                        bDefaultRecord = true;
                        break;
                    }
                }
            }
            if (checkCount == 0)
            {
                btnDelete.Enabled = false;
                return;
            }
            btnDelete.Enabled = !bDefaultRecord;
        }

        /// <summary>
        /// Only top-level nodes are scanned, which covers the whole list because FillSingle appends
        /// every scale at root level.
        /// </summary>
        public List<TreeListNode> GetCheckedNodes()
        {
            List<TreeListNode> lstCheckedNodes = new List<TreeListNode>();
            foreach (TreeListNode node in this.newTreeList1.Nodes)
            {
                if (node.Checked == true)
                {
                    lstCheckedNodes.Add(node);
                }
            }
            return lstCheckedNodes;
        }

        private void bciShowName_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each toggle writes its choice to the INI file first, then InitColumn reads it back
            // and rearranges the columns.
            SaveColumnConfig("ScaleName");
            InitColumn();
        }
        private void bciShowNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveColumnConfig("ScaleNo");
            InitColumn();  
        }

        private void bciShowIP_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveColumnLocalWanConfig("ScaleIP");
            InitColumn(); 
        }

        private void bciShowWan_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveColumnLocalWanConfig("ScaleWan");
            InitColumn();
        }      

        /// <summary>
        /// Two independent groups are set. "ScaleNo" shows the number column at position 1 and
        /// "ScaleName" shows the name column there; any other stored value leaves that group
        /// unchanged. For the second group, "ScaleIP" shows the IP column at 2; any other value,
        /// such as "ScaleWan", hides IP and shows store and customer at 2 and 3. The status icon
        /// column always stays at 0.
        /// </summary>
        public void InitColumn()
        {
            if (GetSaveColumnConfig() == "ScaleNo")
            {
                bciShowNo.Checked = true;
                bciShowName.Checked = false;

                this.treeListColumn1.VisibleIndex = 0;
                this.treeListColumn2.VisibleIndex = 1;
                this.treeListColumn3.VisibleIndex = -1;
            }
            else if (GetSaveColumnConfig() == "ScaleName")
            {
                bciShowNo.Checked = false;
                bciShowName.Checked = true;

                this.treeListColumn1.VisibleIndex = 0;
                this.treeListColumn2.VisibleIndex = -1;
                this.treeListColumn3.VisibleIndex = 1;
            }

             if (GetSaveColumnLocalWanConfig() == "ScaleIP")
            {
                bciShowIP.Checked = true;
                bciShowWan.Checked = false;

                this.treeListColumn4.VisibleIndex = 2;
                this.treeListColumn5.VisibleIndex = -1;
                this.treeListColumn6.VisibleIndex = -1;
            }
            else
            {
                bciShowIP.Checked = false;
                bciShowWan.Checked = true;

                this.treeListColumn5.VisibleIndex = 2;
                this.treeListColumn6.VisibleIndex = 3;
                this.treeListColumn4.VisibleIndex = -1;
            }
        }

        /// <summary>
        /// Falls back to "ScaleNo" when the key is missing or empty.
        /// </summary>
        private string GetSaveColumnConfig()
        {
            string saveColumnName = IniOperator.GetPrivateProfileString1("Scale", "ShowColumnName");
            if (string.IsNullOrEmpty(saveColumnName))
            {
                return "ScaleNo";
            }
            return saveColumnName;
        }
        private void SaveColumnConfig(string saveColumnName)
        {
            IniOperator.WritePrivateProfileString1("Scale", "ShowColumnName", saveColumnName);
        }


        /// <summary>
        /// Falls back to "ScaleIP" when the key is missing or empty, so IP is shown by default.
        /// </summary>
        private string GetSaveColumnLocalWanConfig()
        {
            string saveColumnLocalWan = IniOperator.GetPrivateProfileString1("Scale", "ShowColumnLocalWan");
            if (string.IsNullOrEmpty(saveColumnLocalWan))
            {
                return "ScaleIP";
            }
            return saveColumnLocalWan;
        }
        private void SaveColumnLocalWanConfig(string saveColumnLocalWan)
        {
            IniOperator.WritePrivateProfileString1("Scale", "ShowColumnLocalWan", saveColumnLocalWan);
        }
        
        private void pictureEdit1_MouseLeave(object sender, EventArgs e)
        {
            // Hovering swaps between two icons; the Config image set in the constructor shows only
            // until the first mouse leave.
            this.pictureEdit1.Image = IconHelper.GetImage("show.png");
        }

        private void pictureEdit1_MouseEnter(object sender, EventArgs e)
        {
            this.pictureEdit1.Image = IconHelper.GetImage("show_blue.png");
        }

        private void newTreeList1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere in the list opens the detail view, the same as clicking the
            // icon, whichever row is under the cursor.
            pictureEdit1_Click(null, null);
        }

        void pcAdd_Click(object sender, EventArgs e)
        {
            // Expects ctlScaleView1 to have been set, normally by the Load handler.
            MyModule.Instance.ctlScaleView1.AddObject();
        }

        private void pcDelete_Click(object sender, EventArgs e)
        {
            DeleteNodes();
        }

        /// <summary>
        /// The guards run in order: nothing checked, Delete disabled because a read-only scale is
        /// checked, or the user declines confirmation all return without deleting. Checking the
        /// button state here makes callers other than the button follow the same read-only rule.
        /// </summary>
        public void DeleteNodes()
        {
            List<object> lstDatas = GetCheckedDatas();
            if (lstDatas.Count <= 0)
            {
                return;
            }
            if (btnDelete.Enabled == false)
            {
                return;
            }

            if (XtraMessageBox.Show(CommonText.GetCommonText(TextType.DeleteNote), CommonText.GetCommonText(TextType.Question),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            string sMessage = "";          
            // Any problem comes back in sMessage. The list is reloaded either way, and the success
            // tip is sent only when no message is returned.
            MyModule.Instance.ctlScaleView1.DeleteDispose(lstDatas, out sMessage);
            LoadData();            
            if (!string.IsNullOrEmpty(sMessage))
            {
                XtraMessageBox.Show(sMessage, CommonText.GetCommonText(TextType.Note),
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {         
                // LoadData has just cleared the nodes and refills them asynchronously, and its
                // completion handler recounts once the new rows arrive.
                SetOnlineCount();
                SetBtnEnable();  
                MyModule.Instance.SendNotification("SHOW_TIP", CommonText.GetCommonText(TextType.DeleteSuccend));
            }
        }

        /// <summary>
        /// Returns the Tag objects of checked top-level nodes in their current display order, or an
        /// empty list if none are checked.
        /// </summary>
        public List<object> GetCheckedDatas()
        {
            List<object> lstDatas = new List<object>();

            foreach (TreeListNode node in this.newTreeList1.Nodes)
            {
                if (node.Checked == true)
                {
                    object tag = node.Tag;
                    lstDatas.Add(tag);
                }
            }
            return lstDatas;
        }

        /// <summary>
        /// Unlike GetCheckedDatas, this goes through GetDataRecordByNode rather than reading
        /// node.Tag.
        /// </summary>
        public object GetTagByNode(TreeListNode node)
        {
            return this.newTreeList1.GetDataRecordByNode(node);
        }

        /// <summary>
        /// Goes up three parent levels; if that ancestor exists and is a PanelControl, it makes
        /// sure the shared detail view exists. It adds a new one to that panel or hides the
        /// existing one. Otherwise nothing happens.
        /// </summary>
        void ctlScaleListView_Load(object sender, EventArgs e)
        {
            if (this.Parent == null || this.Parent.Parent == null || this.Parent.Parent.Parent == null)
            {
                return;
            }
            PanelControl parent = this.Parent.Parent.Parent as PanelControl;
            if (parent == null)
            {
                return;
            }
            if (MyModule.Instance.ctlScaleView1 != null)
            {
                MyModule.Instance.ctlScaleView1.Visible = false;
            }
            else
            {
                MyModule.Instance.ctlScaleView1 = new ctlScaleView();
                parent.Controls.Add(MyModule.Instance.ctlScaleView1);
            }
        }

        /// <summary>
        /// Places nodes in three bands with consecutive indexes: OnlineStatus 1, then 0, then null
        /// or other, each band ordered by ScaleNo. Example: A(online, no 5), B(offline, no 1) and
        /// C(online, no 2) end up in the order C, A, B.
        /// </summary>
        private void OnLineSorting()
        {
            this.newTreeList1.BeginUpdate();

            int index = 0;
            List<TreeListNode> lstOnlineNodes = new List<TreeListNode>();
            List<TreeListNode> lstOffLineNodes = new List<TreeListNode>();
            List<TreeListNode> lstQuestionNodes = new List<TreeListNode>();
            Scale scale;
            foreach (TreeListNode node in this.newTreeList1.Nodes)
            {
                scale = node.Tag as Scale;
                if (scale.OnlineStatus != null && scale.OnlineStatus.Value == 1)
                {
                    lstOnlineNodes.Add(node);
                }
                else if (scale.OnlineStatus != null && scale.OnlineStatus.Value == 0)
                {
                    lstOffLineNodes.Add(node);
                }
                else
                {
                    lstQuestionNodes.Add(node);
                }
            }
            if (lstOnlineNodes.Count > 0)
            {
                lstOnlineNodes = OrderNode(lstOnlineNodes);
                foreach (TreeListNode node in lstOnlineNodes)
                {
                    this.newTreeList1.SetNodeIndex(node, index);
                    index++;
                }
            }

            if (lstOffLineNodes.Count > 0)
            {
                lstOffLineNodes = OrderNode(lstOffLineNodes);
                foreach (TreeListNode node in lstOffLineNodes)
                {
                    this.newTreeList1.SetNodeIndex(node, index);
                    index++;
                }
            }

            if (lstQuestionNodes.Count > 0)
            {
                lstQuestionNodes = OrderNode(lstQuestionNodes);
                foreach (TreeListNode node in lstQuestionNodes)
                {
                    this.newTreeList1.SetNodeIndex(node, index);
                    index++;
                }
            }

            this.newTreeList1.EndUpdate();
        }

        private List<TreeListNode> OrderNode(List<TreeListNode> lstNodes)
        {
            // OrderBy is a stable sort, so scales with equal ScaleNo keep their current relative
            // order.
            return lstNodes.OrderBy(p => (p.Tag as Scale).ScaleNo).ToList();
        }

        /// <summary>
        /// Does nothing until the detail view exists; otherwise it docks the view to fill, leaving
        /// a 100-pixel right margin, brings it to the front and reloads its data.
        /// </summary>
        void pictureEdit1_Click(object sender, EventArgs e)
        {
            if (MyModule.Instance.ctlScaleView1 == null)
            {
                return;
            }
            MyModule.Instance.ctlScaleView1.Dock = DockStyle.Fill;
            MyModule.Instance.ctlScaleView1.Margin = new Padding(3, 3, 100, 3);
            MyModule.Instance.ctlScaleView1.Visible = true;
            MyModule.Instance.ctlScaleView1.BringToFront();
            MyModule.Instance.ctlScaleView1.ReLoadData();
        }

        private void newTreeList1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data == null)
            {
                return;
            }
            DropData dd = e.Data.GetData(typeof(DropData)) as DropData;
            if (dd == null)
            {
                return;
            }
            // Drag coordinates are in screen space and must be converted to list coordinates
            // before hit-testing.
            Point p = this.newTreeList1.PointToClient(new Point(e.X, e.Y));
            TreeListNode tln = this.newTreeList1.CalcHitInfo(p).Node;
            List<string> scaleIds = null;
            // Dropping onto a row passes that scale's Id into the selection dialog; dropping onto
            // empty space passes null.
            if (tln != null)
            {
                Scale tag = tln.Tag as Scale;
                scaleIds = new List<string> { tag.Id };
            }
            TaskSend ts = new TaskSend();
            List<Scale> scales = ts.ShowSelectScale(false, scaleIds, false, null);
            // A cancelled or empty selection ends the drop without sending.
            if (scales == null || scales.Count <= 0)
            {
                return;
            }
            TaskSend t = new TaskSend();
            // Sends the dropped payload's type, context, selection type and folder number to the
            // scales chosen in the dialog.
            t.DoSend(scales, dd.SendType, dd.SendContext, dd.DataSelectionType, CommonText.GetCommonText(TextType.Send), 1,false,  LanguageTranslate.GetText("ui_common_send"), dd.FolderNo);
        }

        private void newTreeList1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        void SetLanguage()
        {
            // Replaces the designer's fixed captions with translated texts looked up by key.
            labelControl1.Text = LanguageTranslate.GetText("ui_scale_list");

            lblOnLine.Text = LanguageTranslate.GetText("ui_scale_on_line_count");
            lblTot.Text = LanguageTranslate.GetText("ui_common_total_count");
            treeListColumn2.Caption = LanguageTranslate.GetText("ui_fields_scale_no");
            treeListColumn3.Caption = LanguageTranslate.GetText("ui_fields_scale_name");
            treeListColumn4.Caption = LanguageTranslate.GetText("ui_fields_scale_ip");
            treeListColumn5.Caption = LanguageTranslate.GetText("ui_fields_store_no");
            treeListColumn6.Caption = LanguageTranslate.GetText("ui_fields_customer_no");

            bciShowNo.Caption = LanguageTranslate.GetText("ui_scale_display_scale_no");
            bciShowName.Caption = LanguageTranslate.GetText("ui_scale_display_scale_name");
            bciShowIP.Caption = LanguageTranslate.GetText("ui_scale_display_scale_ip");
            bciShowWan.Caption = LanguageTranslate.GetText("ui_scale_display_scale_wan");
            bbiOnlineMonitor.Caption = LanguageTranslate.GetText("ui_common_online_check");

            btnAdd.Text = LanguageTranslate.GetText("ui_common_add");
            btnDelete.Text = LanguageTranslate.GetText("ui_common_delete");
        }

        /// <summary>
        /// Clears nodes and unbinds DataSource synchronously so the list is empty while loading;
        /// the rows come back through RunWorkerCompleted.
        /// </summary>
        public void LoadData()
        {
            this.newTreeList1.Nodes.Clear();
            this.newTreeList1.DataSource = null;
            if (this.backgroundWorker == null)
            {
                this.backgroundWorker = new BaseBackgroundWorker(false);
                this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
                this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
            }
            this.backgroundWorker.StartThread(newTreeList1);

        }
        /// <summary>
        /// Written by DoWork, then read and replaced with its filtered version by FillData in the
        /// completion handler.
        /// </summary>
        private List<Scale> m_lstScaleDatas;
        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            m_lstScaleDatas = null;
            string sMessage = string.Empty;
            // Any message returned by the load is shown to the user.
            m_lstScaleDatas = MyModule.Instance.LoadDatasByCondition(0L, 10000L, null, out sMessage);
            if (!string.IsNullOrEmpty(sMessage))
            {
                XtraMessageBox.Show(sMessage, CommonText.GetCommonText(TextType.Note),
                      MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Ordering follows filling, so OnLineSorting works on the freshly appended nodes, and the
        /// counts come from the same node set.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            FillData();
            SetOnlineCount();
            OnLineSorting();
        }

        /// <summary>
        /// Can be called from any thread. It returns early on a null or empty update or when the
        /// list has no live handle, and otherwise queues the work onto the UI thread and returns
        /// immediately.
        /// </summary>
        public void OnlineMonitorUpdate(ScaleUpdatedBean scaleUpdateBean)
        {
            if (scaleUpdateBean == null)
            {
                return;
            }
            if (scaleUpdateBean.ScaleList == null)
            {
                return;
            }
            if (scaleUpdateBean.ScaleList.Count <= 0)
            {
                return;
            }
            if (this.newTreeList1 == null || this.newTreeList1.IsDisposed || false == this.newTreeList1.IsHandleCreated)
            {
                return;
            }
            this.newTreeList1.BeginInvoke(new System.Threading.ThreadStart(delegate
            {
                this.newTreeList1.BeginUpdate();
                foreach (Scale updateScale in scaleUpdateBean.ScaleList)
                {
                    bool bExists = false;
                    // Only the first node matching the Id is handled. A deleted batch removes it;
                    // otherwise the Tag is replaced and cells 0 to 3 are rewritten, while store
                    // and customer cells keep their old values.
                    for (int i = this.newTreeList1.Nodes.Count - 1; i >= 0; i--)
                    {
                        Scale tag = this.newTreeList1.Nodes[i].Tag as Scale;
                        if (updateScale.Id == tag.Id)
                        {
                            bExists = true;
                            if (scaleUpdateBean.IsDeleted == true)
                            {
                                this.newTreeList1.Nodes.RemoveAt(i);
                                break;
                            }                    
                            this.newTreeList1.Nodes[i].Tag = updateScale;                          
                            if (updateScale.OnlineStatus != null && updateScale.OnlineStatus.Value == 0)
                            {                                
                                this.newTreeList1.Nodes[i].SetValue(0, this.imageList1.Images[1]);
                            }
                            else if (updateScale.OnlineStatus != null && updateScale.OnlineStatus.Value == 1)
                            {                                
                                this.newTreeList1.Nodes[i].SetValue(0, this.imageList1.Images[0]);
                            }
                            else
                            {
                                
                                this.newTreeList1.Nodes[i].SetValue(0, this.imageList1.Images[2]);
                            }
                            this.newTreeList1.Nodes[i].SetValue(1, updateScale.ScaleNo);
                            this.newTreeList1.Nodes[i].SetValue(2, updateScale.ScaleName);
                            this.newTreeList1.Nodes[i].SetValue(3, updateScale.ScaleIp);
                            break;
                        }
                    }
                    // Ids not yet in the list are appended unless the batch is a deletion. No
                    // IsEnabled or FolderNo filter is applied on this path.
                    if (false == bExists && scaleUpdateBean.IsDeleted == false)
                    {
                        FillSingle(updateScale);
                    }
                }
                this.newTreeList1.EndUpdate();
                SetOnlineCount();
                OnLineSorting();
                return;
            })); 
        }
        /// <summary>
        /// Keeps only scales with IsEnabled == 1 and FolderNo == 0; a null or empty result just
        /// leaves the list cleared.
        /// </summary>
        private void FillData()
        {
            this.newTreeList1.Nodes.Clear();
            if(this.m_lstScaleDatas == null || this.m_lstScaleDatas.Count <= 0)
            {
                return;
            }
            m_lstScaleDatas = m_lstScaleDatas.Where(p => p.IsEnabled == 1&&p.FolderNo==0).ToList();//过滤未启用的秤 \文件夹秤
          
            this.newTreeList1.BeginUpdate();

            foreach (Scale scale in m_lstScaleDatas)
            {
                FillSingle(scale);
            }
            this.newTreeList1.EndUpdate();
        }

        private void FillSingle(Scale scale)
        {
           // The values follow the six designer columns in order: icon, number, name, IP, store,
           // customer. The -1 appends the node at root level, and the placeholder icon is replaced
           // below according to OnlineStatus.
           TreeListNode node = this.newTreeList1.AppendNode(new object[]{
                this.imageList1.Images[1],
                scale.ScaleNo,
                scale.ScaleName,
                scale.ScaleIp,
                scale.StoreNo,
                scale.WanCustomerNo}, -1, 1, 1, 1);
            if (scale.OnlineStatus != null && scale.OnlineStatus.Value == 0)
            {
                node.SetValue(0, this.imageList1.Images[1]);
            }
            else if (scale.OnlineStatus != null && scale.OnlineStatus.Value == 1)
            {
                node.SetValue(0, this.imageList1.Images[0]);
            }
            else
            {
                node.SetValue(0, this.imageList1.Images[2]);
            }
            // The Tag is what the rest of this class reads back as the row's Scale.
            node.Tag = scale;
        }

        /// <summary>
        /// Online means OnlineStatus equals 1; total is every top-level node. Example: five rows,
        /// two with status 1 and one null, show 2 and 5.
        /// </summary>
        private void SetOnlineCount()
        {
            int iCount = 0;
            Scale scale;
            foreach (TreeListNode node in this.newTreeList1.Nodes)
            {
                scale = node.Tag as Scale;
                if (scale.OnlineStatus.HasValue)
                {
                    if (scale.OnlineStatus.Value == 1)
                    {
                        iCount++;
                    }
                }
            }

            this.lblOnLineCount.Text = iCount.ToString();
            this.lblTotCount.Text = this.newTreeList1.Nodes.Count.ToString();
        }
    }
}
