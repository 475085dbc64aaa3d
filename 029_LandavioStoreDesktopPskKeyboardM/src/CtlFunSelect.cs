/*
 * A popup editor for choosing one KeyContentList entry from the tree shown by ctlOtherSelect.
 * Double-clicking a node tagged with an entry stores it, shows its title as the editor text and
 * closes the popup. SetValue(PskKey) preselects the entry that matches an existing key.
 * SelectValue returns the current choice. Clicks outside the popup do not close it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;
using Landavio.Store.Service;
using Landavio.Store.Desktop.CommonControl;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    public class ctlFunSelect: PopupContainerEdit
    {
        //--ЦъПиНзЖЮ--------------------코---------------코-------------------------
        private PopupContainerControl popupContainerControl1;
        /// <summary>
        /// Public so callers can reach its tree; the popup shows it docked to fill.
        /// </summary>
        public ctlOtherSelect ctlOtherSelect1;
        //---꾼췄긴좆--------------------코---------------코-------------------------
        private KeyContentList m_KeyContentList;//寧땍초
        //---앙덤변鑒--------------------코---------------코-------------------------
        public ctlFunSelect()
        {
            InitializeComponent();
            Properties.PopupControl = popupContainerControl1;

            Properties.ShowPopupCloseButton = false;
            Properties.CloseOnOuterMouseClick = false;
            // With single selection, Selection[0] is the one node the user picked.
            ctlOtherSelect1.newTreeList2.CanMultiSelect = false;
            HandleCreated += new EventHandler(ctlStoreSelect_HandleCreated);//뇹잿
            ctlOtherSelect1.newTreeList2.MouseDoubleClick += new MouseEventHandler(newTreeList2_MouseDoubleClick);
        }
        /// <summary>
        /// Passes the scale type on to ctlOtherSelect, which fills the tree from it.
        /// </summary>
        public void Init(string scaleType)
        {
            ctlOtherSelect1.Init(scaleType);
        }
        /// <summary>
        /// If no node is selected or the node's Tag is not a KeyContentList, nothing changes and
        /// the popup stays open.
        /// </summary>
        public void newTreeList2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (ctlOtherSelect1.newTreeList2.Selection == null || ctlOtherSelect1.newTreeList2.Selection.Count <= 0)
            {
                return;
            }
            KeyContentList kcl = ctlOtherSelect1.newTreeList2.Selection[0].Tag as KeyContentList;
            if (kcl==null)
            {
                return;
            }
            m_KeyContentList = kcl;
            SetValue();
            ClosePopup();
        }
        /// <summary>
        /// Searches only the children of root nodes for an entry with the same KeyType. A match
        /// needs equal KeyDest, or both KeyDest values containing "VKey(". The break only leaves
        /// the inner loop, so a match under a later root replaces an earlier one. If nothing
        /// matches, the previous choice is kept and shown again.
        /// </summary>
        public void SetValue(PskKey psk)
        {
            if (psk==null)
            {
                return;
            }
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in ctlOtherSelect1.newTreeList2.Nodes)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode subitem in item.Nodes)
                {
                    KeyContentList kcl = subitem.Tag as KeyContentList;
                    if (kcl==null)
                    {
                        continue;
                    }
                    if (kcl.KeyType!=psk.KeyType)
                    {
                        continue;
                    }
                    //--VKeyя땐--------------------코---------------코-------------------------
                    if ((psk.KeyDest.Contains("VKey(") && kcl.KeyDest.Contains("VKey("))
                        || kcl.KeyDest == psk.KeyDest)
                    {
                        m_KeyContentList = kcl;
                        break;
                    }
                }
            }


            SetValue();
        }

        public KeyContentList SelectValue
        {
            get { return m_KeyContentList; }
        }
 
        /// <summary>
        /// Clears the text first, so with no choice the editor shows nothing.
        /// </summary>
        private void SetValue()
        {
            string txt = string.Empty;
            Text = "";
            if (m_KeyContentList == null)
            {
                return;
            }
            Text = ctlOtherSelect1.GetShowTextTitle(m_KeyContentList);
            return;
        }
        //---茶꾜鑒앴--###-----------------------------------------------------------
        //鞫刻잚품딜뻠녑衿돨혼젯듐
        private void ctlStoreSelect_HandleCreated(object sender, EventArgs e)
        {
            // Sizes the popup once the editor's window handle exists.
            popupContainerControl1.Width = 258;
            popupContainerControl1.Height = 250;
        }

        private void InitializeComponent()
        {
            this.popupContainerControl1 = new PopupContainerControl();
            this.ctlOtherSelect1 = new ctlOtherSelect();
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(200, 100);
            this.popupContainerControl1.TabIndex = 0;
            this.popupContainerControl1.Controls.Add(this.ctlOtherSelect1);
            // 
            // ctlOtherSelect1
            // 
            this.ctlOtherSelect1.Location = new System.Drawing.Point(0, 0);
            this.ctlOtherSelect1.Name = "ctlStoreList1";
            this.ctlOtherSelect1.Size = new System.Drawing.Size(425, 296);
            this.ctlOtherSelect1.TabIndex = 0;
            this.ctlOtherSelect1.Dock = DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
