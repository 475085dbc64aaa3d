/*
 * Presents a drop-down editor whose popup lists preset key contents from an embedded ctlBaseOthers
 * tree and keeps one chosen KeyContentList. Callers set IsNeedVx, then call Init to fill the tree.
 * A double-click on a leaf stores its Tag, writes its title into the editor text and closes the
 * popup, while SetValue(PskKey) picks the leaf that matches an existing key. SelectValue hands the
 * chosen item back.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    /// <summary>
    /// Drop-down editor whose popup hosts a ctlBaseOthers tree; the chosen KeyContentList is held
    /// in m_KeyContentList and shown as the editor text.
    /// </summary>
    public class ctlOthersSelect : PopupContainerEdit
    {
        private PopupContainerControl popupContainerControl1;
        public ctlBaseOthers ctlBaseOthers1;
        private KeyContentList m_KeyContentList;

        /// <summary>
        /// Handed to the tree in Init, so operator keys (VKey) are listed only when set before.
        /// </summary>
        public bool IsNeedVx = false;

        public ctlOthersSelect()
        {
            InitializeComponent();
            Properties.PopupControl = popupContainerControl1;
            // The popup shows no close button and ignores clicks outside it, so the ClosePopup in
            // the double-click handler ends it after a pick.
            Properties.ShowPopupCloseButton = false;
            Properties.CloseOnOuterMouseClick = false;
            // With single selection, Selection[0] in the double-click handler is the one node
            // picked.
            ctlBaseOthers1.newTreeList2.CanMultiSelect = false;
            HandleCreated += new EventHandler(ctlOthersSelect_HandleCreated);
            ctlBaseOthers1.newTreeList2.MouseDoubleClick += new MouseEventHandler(newTreeList2_MouseDoubleClick);
        }

        public void Init(PskKeyTypeEnum type, string scaleType)
        {
            // The flag is copied here only, so a change to IsNeedVx after Init does not reach the
            // tree.
            ctlBaseOthers1.IsNeedVx = IsNeedVx;
            ctlBaseOthers1.Init(type, scaleType);
        }

        public void newTreeList2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (ctlBaseOthers1.newTreeList2.Selection == null || ctlBaseOthers1.newTreeList2.Selection.Count <= 0)
            {
                return;
            }
            // Group headers carry no KeyContentList, so the popup stays open on them.
            KeyContentList kcl = ctlBaseOthers1.newTreeList2.Selection[0].Tag as KeyContentList;
            if (kcl == null)
            {
                return;
            }
            m_KeyContentList = kcl;
            SetValue();
            ClosePopup();
        }

        public void SetValue(PskKey psk)
        {
            if (psk == null)
            {
                return;
            }
            // Only two levels are walked: top nodes and their direct children.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in ctlBaseOthers1.newTreeList2.Nodes)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode subitem in item.Nodes)
                {
                    KeyContentList kcl = subitem.Tag as KeyContentList;
                    // A leaf must share the key's KeyType; a key without KeyDest matches nothing
                    // and leaves the previous choice in place.
                    if (kcl == null || kcl.KeyType != psk.KeyType || psk.KeyDest == null)
                    {
                        continue;
                    }
                    // Any two destinations containing "VKey(" count as equal whatever their
                    // arguments, so VKey(1) matches the first VKey( leaf of the same type; all
                    // other destinations must match exactly.
                    if ((psk.KeyDest.Contains("VKey(") && kcl.KeyDest.Contains("VKey(")) || kcl.KeyDest == psk.KeyDest)
                    {
                        m_KeyContentList = kcl;
                        // break leaves only the inner loop, so a match in a later group replaces
                        // one found in an earlier group.
                        break;
                    }
                }
            }
            // Without a match m_KeyContentList is unchanged and its old text is shown again.
            SetValue();
        }

        public KeyContentList SelectValue
        {
            get { return m_KeyContentList; }
        }

        private void SetValue()
        {
            // Cleared first so that a null choice leaves the editor empty.
            Text = "";
            if (m_KeyContentList == null)
            {
                return;
            }
            Text = ctlBaseOthers1.GetShowTextTitle(m_KeyContentList);
        }

        private void ctlOthersSelect_HandleCreated(object sender, EventArgs e)
        {
            // Runs when the handle is created, after InitializeComponent, so this 300×250 size
            // replaces the 200×100 set there.
            popupContainerControl1.Width = 300;
            popupContainerControl1.Height = 250;
        }

        private void InitializeComponent()
        {
            this.popupContainerControl1 = new PopupContainerControl();
            this.ctlBaseOthers1 = new ctlBaseOthers();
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
            this.popupContainerControl1.Controls.Add(this.ctlBaseOthers1);
            // 
            // ctlBaseOthers1
            // 
            this.ctlBaseOthers1.Location = new System.Drawing.Point(0, 0);
            this.ctlBaseOthers1.Name = "ctlBaseOthers1";
            this.ctlBaseOthers1.Size = new System.Drawing.Size(425, 296);
            this.ctlBaseOthers1.TabIndex = 0;
            this.ctlBaseOthers1.Dock = DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
