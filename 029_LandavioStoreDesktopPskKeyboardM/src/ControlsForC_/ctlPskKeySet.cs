/*
 * Shows one PskPage as a grid of NewCheckButton controls, each tagged with the PskKey for its row
 * and column, and lets the user select, move with arrow keys, drag and drop, edit, clear and
 * auto-fill those keys. InitPresetkey must run first: it sets currentPage, the layer and the key
 * type that the other methods read, and rebuilds every button. Edits change the tagged PskKey
 * objects in place, and SaveData then raises SaveDataEvent so the host can persist them. The
 * current selection lives in m_lstSelected, and SelectedChange is raised whenever it changes. The
 * host must wire the public KeyUp and KeyDown handlers and may supply a popup menu through
 * SetMenu.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using System.Drawing;
using DevExpress.XtraBars;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    public partial class ctlPskKeySet : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Errors caught while loading key images in FillImage are written here.
        /// </summary>
        private static log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));

        public static int ShowMode = 2;
        #region Events

        /// <summary>
        /// Raised with a null sender and null arguments after a selection change or a grid rebuild,
        /// so handlers should read m_lstSelected rather than the arguments.
        /// </summary>
        public event EventHandler SelectedChange;

        /// <summary>
        /// Raised through SaveData after edits, deletions, drops, auto-fill and ReDisplay, also
        /// with null sender and arguments.
        /// </summary>
        public event EventHandler SaveDataEvent;
        /// <summary>
        /// Raised instead of opening an editor when a key of KeyType 7 is edited. It passes the
        /// key's title and the mode: 0 from a double-click or drop, 1 from Enter or EditOne.
        /// </summary>
        public event GroupEditHandle GroupEditvent;
        #endregion

        #region 私有字段
        /// <summary>
        /// False only while InitPresetkey is building buttons. A call made during that time returns
        /// true at once and does nothing.
        /// </summary>
        private bool isEndLoad = true;
        /// <summary>
        /// Passed to the ctlNewPlu editor when a standard key is edited.
        /// </summary>
        public int FolderNo = -1;

        /// <summary>
        /// Set by a left press on an unlocked key. Cleared on mouse up, double-click, opening an
        /// editor, holding Ctrl, or starting a drag. Only while it is true can a drag begin.
        /// </summary>
        private bool m_IsMouseDown;
        /// <summary>
        /// Null means nothing is selected. Several methods reset it to null instead of clearing it,
        /// so every reader checks for null first.
        /// </summary>
        public List<NewCheckButton> m_lstSelected;

        /// <summary>
        /// Chooses the editor dialog in ShowEditPlu and the backfill rule in SaveCurrentPskKew. It
        /// is replaced on each InitPresetkey call.
        /// </summary>
        private Landavio.Store.Common.PskKeyTypeEnum m_PskKeyTypeEnum = Landavio.Store.Common.PskKeyTypeEnum.KeyStrStd;
        /// <summary>
        /// Point of the last left press, in the pressed button's client coordinates. pc_MouseMove
        /// compares against it to detect a drag.
        /// </summary>
        private Point nowPt = new Point(0, 0);
        #endregion


        public ctlPskKeySet()
        {
            InitializeComponent();
            this.Load += new EventHandler(ctlPskKeySet_Load);
            // A click on the control's own surface, not on a button, clears the whole selection.
            this.MouseClick += new MouseEventHandler(ctlPskKeySet_MouseClick);
        }

        /// <summary>
        /// 切换版本
        /// </summary>
        /// <param name="imgPath"></param>
        public void FillImage(string imgPath)
        {
            string imageName;
            string imgName;
            foreach (Control ctl in this.Controls)
            {
                PskKey psk = ctl.Tag as PskKey;
                // Only direct child controls whose tag is a PskKey of KeyType 1 get an image.
                if (psk != null && psk.KeyType == 1 && psk.KeyType != null)
                {
                    imageName = "";
                    // The full path comes back as the return value and the file name through the
                    // ref argument. An empty path leaves the key's image fields unchanged.
                    imgName = PskHelper.GetAutoImagePath(imgPath, psk.KeyDest, ref imageName);
                    try
                    {
                        if (!string.IsNullOrEmpty(imgName))
                        {

                            psk.ImageName = imageName;
                            System.Drawing.Image img = PskHelper.FromFile(imgName);
                            // The key keeps the bytes from ImageToBytes, not the Image object, so
                            // the Image is disposed straight after.
                            psk.ImageBytes = PskHelper.ImageToBytes(img, PskHelper.IsAutoDisposeImage, true);

                            img.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one key is logged and the loop moves on to the next key.
                        m_Log.Error(ex);
                    }
                    // Each matched key is repainted, even when no image was found or loading
                    // failed.
                    ctl.Invalidate();
                }
            }
        }

        private void ctlPskKeySet_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_lstSelected == null || m_lstSelected.Count <= 0)
            {
                return;
            }
            this.SuspendLayout();
            foreach (NewCheckButton pc in m_lstSelected)
            {
                pc.Selected = false;
                pc.Invalidate();
            }
            // Reset to null, not emptied, matching the null-means-none rule.
            m_lstSelected = null;
            if (SelectedChange != null)
            {
                SelectedChange(null, null);
            }
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 自动保存当前设置的数据
        /// </summary>
        private void SaveData()
        {
            //保存当前的状态
            if (SaveDataEvent != null)
            {
                SaveDataEvent(null, null);
            }
        }


        public void ClearGroup(List<string> lstGroupNames)
        {
            foreach (Control ctl in this.Controls)
            {
                PskKey psk = ctl.Tag as PskKey;
                // Keys of type 7 whose title is in the list are reset by PskHelper.ClearPsk. The
                // list is only read when such a key exists.
                if (psk != null && psk.KeyType == 7
                    && psk.KeyType != null && lstGroupNames.Contains(psk.KeyTitle))
                {
                    psk = PskHelper.ClearPsk(psk);
                    ctl.Invalidate();
                }
            }
        }

        public void ChangeGroup(string oldGroup, PskPage pskPage)
        {
            // Renames the matching group keys inside currentPage.PskKeys, not the button tags. The
            // rebuild then links the buttons back to those same objects through FindPskKey. The
            // rebuild also drops the current selection.
            if (currentPage != null)
            {
                foreach (PskKey pskKey in currentPage.PskKeys)
                {
                    if (pskKey.KeyType == 7 && pskKey.KeyType != null && pskKey.KeyTitle == oldGroup)
                    {
                        pskKey.KeyTitle = pskPage.PageName;
                        pskKey.ImageName = pskPage.ImageName;
                        pskKey.ImageBytes = pskPage.ImageBytes;
                    }
                }
                this.InitPresetkey(currentPage, this.m_layerIndex, this.m_PskKeyTypeEnum);
            }
        }



        void ctlPskKeySet_Load(object sender, EventArgs e)
        {
            // The control's own MouseMove handler is hooked only after Load.
            this.MouseMove += new MouseEventHandler(ctlPskKeySet_MouseMove);
        }
        private NewCheckButton m_CurrentBtn = null;
        void ctlPskKeySet_MouseMove(object sender, MouseEventArgs e)
        {
            // The pointer is over the control's surface rather than a button, so no button counts
            // as current.
            m_CurrentBtn = null;
        }
        #region 键盘上下左右
        public void ctlPskKeySet_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrows act only when exactly one key is selected. Up, Down, Left and Right map to
            // operations 0, 1, 2 and 3 of SetCheckButton.
            if (e.KeyCode == Keys.Left)
            {
                if (m_lstSelected != null && m_lstSelected.Count == 1)
                {
                    this.SetCheckButton(m_lstSelected[0], 2);
                }
            }
            else if (e.KeyData == Keys.Right)
            {
                if (m_lstSelected != null && m_lstSelected.Count == 1)
                {
                    this.SetCheckButton(m_lstSelected[0], 3);
                }
            }
            else if (e.KeyData == Keys.Up)
            {
                if (m_lstSelected != null && m_lstSelected.Count == 1)
                {
                    this.SetCheckButton(m_lstSelected[0], 0);
                }
            }
            else if (e.KeyData == Keys.Down)
            {
                if (m_lstSelected != null && m_lstSelected.Count == 1)
                {
                    this.SetCheckButton(m_lstSelected[0], 1);
                }
            }
        }
        /// <summary>
        /// 箭头移动
        /// </summary>
        /// <param name="currentBtn"></param>
        /// <param name="operate"></param>
        private void SetCheckButton(NewCheckButton currentBtn, int operate)
        {
            if (currentBtn == null)
            {
                return;
            }
            // Rows and columns are 1-based. The target is found by searching the buttons for the
            // computed row and column.
            PskKey currentData = currentBtn.Tag as PskKey;
            if (currentData == null)
            {
                return;
            }
            int row = 0;
            int column = 0;
            if (operate == 0)
            {
                // From row 1 the target row becomes 0. No button has row 0, so the search below
                // finds nothing and the selection stays where it is.
                if (currentData.RowNo != 0)
                {
                    row = currentData.RowNo - 1;
                    column = currentData.ColumnNo;
                }
                else
                {
                    return;
                }
            }
            else if (operate == 1)
            {
                // Down stops at the last row. It, Left and Right read currentPage, so a page must
                // be loaded.
                if (currentData.RowNo != currentPage.KeyboardTypeDetail.RowCount)
                {
                    row = currentData.RowNo + 1;
                    column = currentData.ColumnNo;
                }
                else
                {
                    return;
                }
            }
            else if (operate == 2)
            {
                // Left wraps to the last column of the row above. For example, in a 4-column grid,
                // row 2 column 1 moves to row 1 column 4.
                if (currentData.ColumnNo == 1)
                {
                    row = currentData.RowNo - 1;
                    column = currentPage.KeyboardTypeDetail.ColumnCount;
                }
                else
                {
                    row = currentData.RowNo;
                    column = currentData.ColumnNo - 1;
                }
            }
            else if (operate == 3)
            {
                // Right wraps to column 1 of the next row. From the last key of the last row, no
                // button matches, and nothing changes.
                if (currentData.ColumnNo == currentPage.KeyboardTypeDetail.ColumnCount)
                {
                    row = currentData.RowNo + 1;
                    column = 1;
                }
                else
                {
                    row = currentData.RowNo;
                    column = currentData.ColumnNo + 1;
                }
            }
            NewCheckButton pc = null;
            // Linear search comparing only row and column. The first match wins.
            foreach (Control ctl in this.Controls)
            {
                NewCheckButton cpc = ctl as NewCheckButton;
                if (cpc != null)
                {
                    PskKey data = cpc.Tag as PskKey;
                    if (data != null)
                    {
                        if (data.ColumnNo == column && data.RowNo == row)
                        {
                            pc = cpc;
                            break;
                        }

                    }
                }
            }
            if (pc != null)
            {
                // SetSelect also checks Ctrl. If Ctrl is still held, the target is toggled into a
                // multi-selection instead of replacing it.
                SetSelect(pc);
            }
        }
        #endregion
        /// <summary>
        /// 按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ctlPskKeySet_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyData == Keys.Delete)//删除操作
            {
                // Locked keys in the selection are skipped by DeleteSelect. The others are emptied
                // and one save is raised.
                this.DeleteSelect(m_lstSelected, true);
            }
            else if (e.KeyData == Keys.Return) //回车操作
            {
                this.EditOne();
            }
            else if (e.Control && (e.KeyCode == Keys.A))
            {
                // Ctrl+A rebuilds the selection from every button, locked ones included.
                m_lstSelected = new List<NewCheckButton>();
                foreach (Control item in this.Controls)
                {
                    NewCheckButton pc = item as NewCheckButton;
                    if (pc != null)
                    {

                        pc.Selected = true;
                        m_lstSelected.Add(pc);
                        pc.Invalidate();
                    }
                }
                if (SelectedChange != null)
                {
                    SelectedChange.Invoke(null, null);
                }
            }
            else
            {
                return;
            }

        }

        /// <summary>
        /// 删除选择的pk
        /// </summary>
        public void Delete()
        {
            this.DeleteSelect(m_lstSelected, true);
        }
        /// <summary>
        /// 刷新控件显示
        /// </summary>
        public void ReDisplay()
        {
            // Repaints every child and then raises the save event, even when no data changed.
            foreach (Control item in this.Controls)
            {
                item.Invalidate();
            }
            //保存当前状态
            SaveData();
        }
        /// <summary>
        /// 编辑
        /// </summary>
        public void EditOne()
        {
            // Enter and EditOne open the editor only for a single selection, in mode 1.
            if (m_lstSelected == null || m_lstSelected.Count != 1)
            {
                return;
            }
            this.ShowEditPlu(m_lstSelected[0], 1);
        }

        /// <summary>
        /// 按钮操作
        /// </summary>
        /// <param name="btn"></param>
        private void ShowEditPlu(NewCheckButton pc, int mode)
        {
            this.m_IsMouseDown = false;
            if (pc == null)
            {
                return;
            }
            PskKey pk = pc.Tag as PskKey;
            // Locked keys never open an editor or a group event.
            if (pk.IsLocked == 1)
            {
                return;
            }
            if (pk.KeyType == 7 && pk.KeyType != null)
            {
                if (GroupEditvent != null)
                {
                    GroupEditvent(pk.KeyTitle, mode);
                }
                return;
            }
            // Standard keys are edited in a ctlNewPlu dialog of 300×200. Every other key type uses
            // ctlNewOthers, given the keyboard type id, in a 300×240 dialog.
            if (m_PskKeyTypeEnum == Landavio.Store.Common.PskKeyTypeEnum.KeyStrStd)
            {
                PskKey psk = pc.Tag as PskKey;
                if (psk == null)
                {
                    return;
                }
                ctlNewPlu ctl = new ctlNewPlu(FolderNo);
                ctl.InitData(psk);
                Form frm = Landavio.Store.Desktop.Common.CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_presetkey_edit_presetkey"));
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                frm.Size = new Size(300, 200);
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    // On cancel, a key whose KeyDest is the literal "VKey(x)" (as set by a drop)
                    // is emptied back to type 0. A cancelled edit of any other key is left
                    // untouched and no save is raised.
                    if (psk.KeyDest == "VKey(x)")
                    {
                        psk.KeyType = 0;
                        psk.KeyDest = "";
                        psk.KeyTitle = "";
                        pc.Invalidate();
                    }
                    return;
                }
                if (!ctl.SetValue(psk))
                {
                    // When SetValue reports false, the key is emptied, and DeleteSelect raises the
                    // save.
                    this.DeleteSelect(new List<NewCheckButton>() { pc }, true);
                    return;
                }
                pc.Invalidate();
            }
            else
            {
                PskKey psk = pc.Tag as PskKey;
                if (psk == null)
                {
                    return;
                }
                ctlNewOthers ctl = new ctlNewOthers();
                ctl.InitData(psk, m_PskKeyTypeEnum, currentPage.KeyboardTypeDetail.KeyboardType.Id);
                Form frm = Landavio.Store.Desktop.Common.CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_presetkey_edit_presetkey"));
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                frm.Size = new Size(300, 240);
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    if (psk.KeyDest == "VKey(x)")
                    {
                        psk.KeyType = 0;
                        psk.KeyDest = "";
                        psk.KeyTitle = "";
                        pc.Invalidate();
                    }
                    return;
                }
                if (!ctl.SetValue(psk))
                {
                    this.DeleteSelect(new List<NewCheckButton>() { pc }, true);
                    return;
                }
                pc.Invalidate();
            }
            // Reached only after a confirmed, successful edit in either branch.
            SaveData();
        }
        #region 自动填充
        /// <summary>
        /// 自动填充
        /// </summary>
        /// <param name="lst"></param>
        public void AutoInPut(List<PskKey> lst)
        {
            // Walks the grid in row order and places list entries, in order, into each unlocked
            // key with an empty KeyDest. For example, in a 2×3 grid where r1c2 is filled and r2c1
            // is locked, three entries go to r1c1, r1c3 and r2c2.
            if (lst == null || lst.Count <= 0
                || currentPage == null || currentPage.KeyboardTypeDetail == null)
            {
                return;
            }
            //处理数据
            int rowCnt = this.currentPage.KeyboardTypeDetail.RowCount;
            int colCnt = this.currentPage.KeyboardTypeDetail.ColumnCount;

            int psKeyIndex = 0;
            //循环自动填充
            for (int i = 0; i < rowCnt; i++)
            {
                for (int j = 0; j < colCnt; j++)
                {
                    // Rows and columns are 1-based, hence the +1. getBtn matches on row and column
                    // only.
                    NewCheckButton pc = getBtn(i + 1, j + 1, 1);
                    if (pc == null)
                    {
                        continue;
                    }
                    PskKey pskkey = pc.Tag as PskKey;
                    if (pskkey == null || pskkey.IsLocked == 1)
                    {
                        continue;
                    }
                    if (!string.IsNullOrEmpty(pskkey.KeyDest))
                    {
                        continue;
                    }
                    this.FillKey(lst[psKeyIndex], pc);

                    psKeyIndex++;
                    // Stops once the list is used up. Entries left over after the last free key
                    // are not placed. Either way, one save is raised.
                    if (psKeyIndex == lst.Count)
                    {
                        SaveData();
                        return;
                    }
                }
            }
            SaveData();
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="psk"></param>
        /// <param name="ctl"></param>
        private void FillKey(PskKey psk, NewCheckButton ctl)
        {
            PskKey pskTemp = ctl.Tag as PskKey;
            if (pskTemp == null)
            {
                return;
            }
            // Copies only the content fields. Position, font, colours and lock flag of the target
            // stay. The byte array is assigned by reference, so source and target share it.
            pskTemp.KeyType = psk.KeyType;
            pskTemp.KeyDest = psk.KeyDest;
            pskTemp.KeyTitle = psk.KeyTitle;
            pskTemp.ImageName = psk.ImageName;
            pskTemp.ImageBytes = psk.ImageBytes;
            
            ctl.Invalidate();
        }
        #endregion

        #region 自定义属性
        /// <summary>
        /// Scroll extents worked out at the end of InitPresetkey.
        /// </summary>
        private int totwidth;
        private int totheight;
        /// <summary>
        /// Page being shown. It becomes null when InitPresetkey is given null.
        /// </summary>
        public PskPage currentPage = null;

        /// <summary>
        /// Layer number given to newly created keys, and reused when ChangeGroup rebuilds the grid.
        /// </summary>
        private int m_layerIndex = 0;
        /// <summary>
        ///根据指定页面刷新控件
        /// </summary>
        /// <param name="data"></param>
        public bool InitPresetkey( PskPage data, int layerIndex, Landavio.Store.Common.PskKeyTypeEnum type)
        {
            //设置最上
            base.AutoScrollPosition = new Point(0, 0);
            // Returns true when the whole grid fits inside the control on both axes, and false
            // when it does not or when data is null.
            if (!isEndLoad)
            {
                return true;
            }
            m_layerIndex = layerIndex;
            // Selection is dropped because every button is about to be disposed.
            m_lstSelected = null;
            m_PskKeyTypeEnum = type;
            //数据源
            currentPage = data;
            if (data == null)
            {
                //清空
                ClearAll();
                if (SelectedChange != null)
                {
                    SelectedChange.Invoke(null, null);
                }
                return false;
            }
            this.SuspendLayout();
            // ClearAll disposes the old buttons before new ones are added.
            ClearAll();
            isEndLoad = false;
            int startTop = 23;
            int startLeft = 20;
            //y方向缩放
            float yZoom = 2f * 1.8975f;
            //x方向缩放
            float xZoom = 2f * 1.8975f;

            // Both zoom factors come to 3.795. A KeyHeight of 20 gives 75.9, which becomes 75
            // pixels when the Size is built.
            float button_H = (float)((float)data.KeyboardTypeDetail.KeyHeight * yZoom);
            float button_W = (float)((float)data.KeyboardTypeDetail.KeyWidth * xZoom);

            float vSpace = (float)((float)data.KeyboardTypeDetail.LineSpacing * yZoom);
            float hSpace = (float)((float)data.KeyboardTypeDetail.ColumnSpacing * xZoom);

            int rowCnt = data.KeyboardTypeDetail.RowCount;
            int columnCnt = data.KeyboardTypeDetail.ColumnCount;
            float top = 0;
            float left = 0;
            for (int i = 0; i < rowCnt; i++)
            {
                for (int j = 0; j < columnCnt; j++)
                {
                    // Example: with KeyWidth 20 and ColumnSpacing 2, each column step is 75.9 +
                    // 7.59 = 83.49. The third column (j = 2) starts at 20 + 166.98 = 186.98,
                    // truncated to 186.
                    left = startLeft + j * (hSpace + button_W);
                    top = startTop + i * (vSpace + button_H);
                    // Name encodes the 1-based row and column with a fixed f1 suffix, for example
                    // r2c3f1.
                    NewCheckButton pc = new NewCheckButton()
                    {
                        Size = new Size((int)button_W, (int)button_H),
                        Name = string.Format("r{0}c{1}f{2}", i + 1, j + 1, 1),
                        Margin = new Padding(0, 0, 0, 0),
                        Location = new Point((int)left, (int)top),
                        AllowDrop = true
                    };
                    pc.MouseUp += new MouseEventHandler(pc_MouseUp);
                    pc.MouseMove += new MouseEventHandler(pc_MouseMove);
                    pc.DragEnter += new DragEventHandler(pc_DragEnter);
                    pc.DragDrop += new DragEventHandler(pc_DragDrop);
                    pc.MouseDown += new MouseEventHandler(pc_MouseDown);
                    pc.MouseClick += new MouseEventHandler(pc_MouseClick);
                    pc.MouseDoubleClick += new MouseEventHandler(pc_MouseDoubleClick);

                    int keyNo = 0;
                    bool isHavePeri = false;
                    // Row-major 1-based number: row index 1, column index 2 in a 4-column grid
                    // gives 1·4 + 2 + 1 = 7.
                    keyNo = i * columnCnt + j + 1;
                    if (!isHavePeri)
                    {
                        // Default styled key, used when the page has no stored key for this slot.
                        // Such defaults enter the page's list only when SaveCurrentPskKew runs.
                        PskKey pk = new PskKey()
                        {
                            RowNo = i + 1,
                            ColumnNo = j + 1,
                            LayerNo = layerIndex,

                            //默认字体
                            FontFamily = "Arial",
                            FontWeight = "Regular",
                            FontSize = 9,
                            //字体颜色
                            FontColor = "255,0,0,0",
                            TextAlign = "Left",
                            TextWordWrap = 1,
                            BorderStyle = "true",
                            BorderColor = "255,0,0,0",
                            BackgroundColor = "255,255,255,255"
                        };
                        pk.KeyNo = keyNo;
                        // A stored key at the same row, column and layer replaces the default.
                        // Later edits on the button then change the page's own object.
                        PskKey psKeyFind = this.FindPskKey(pk);
                        //查找
                        if (psKeyFind != null)
                        {
                            pk = psKeyFind;
                        }
                        pc.Tag = pk;
                            
                        
                        this.Controls.Add(pc);
                    }
                }
            }
            if (SelectedChange != null)
            {
                SelectedChange.Invoke(null, null);
            }
            this.ResumeLayout(false);
            isEndLoad = true;
            // Uses the last button's position plus one spacing and one button size. With zero rows
            // or columns, left and top stay 0.
            totwidth = (int)(left + hSpace + button_W);
            totheight = (int)(top + vSpace + button_H);
            base.AutoScrollMinSize = new Size(totwidth, totheight);
            if (base.Width > totwidth && base.Height > totheight)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        void pc_MouseUp(object sender, MouseEventArgs e)
        {
            this.m_IsMouseDown = false;
        }

        void pc_MouseMove(object sender, MouseEventArgs e)
        {
            // Remembers the button under the pointer, which the drag start below uses.
            m_CurrentBtn = sender as NewCheckButton;
            bool isMove = false;
            int num = 5;
            // A move counts only when the pointer is more than 5 pixels from the press point on
            // either axis.
            if (e.X - nowPt.X > num || nowPt.X - e.X > num || e.Y - nowPt.Y > num || nowPt.Y - e.Y > num)
            {
                isMove = true;
            }
            //多选
            if ((ModifierKeys & Keys.Control) != 0)
            {
                this.m_IsMouseDown = false;
                return;
            }
            if (m_IsMouseDown)
            {

                if (isMove)
                {
                    // A drag begins only while exactly one key is selected.
                    if (m_lstSelected == null || m_lstSelected.Count != 1)
                    {
                        return;
                    }

                    // Flipped to false so one press starts at most one drag.
                    m_IsMouseDown = !m_IsMouseDown;
                    if (m_CurrentBtn == null)
                    {
                        return;
                    }
                    PskKey psk = m_CurrentBtn.Tag as PskKey;
                    // Keys with an empty destination or title are not dragged.
                    if (psk == null || string.IsNullOrEmpty(psk.KeyDest) || string.IsNullOrEmpty(psk.KeyTitle))
                    {
                        return;
                    }
                    // The button itself is the drag payload. pc_DragDrop recognises it by type and
                    // treats the drop as a move.
                    m_CurrentBtn.DoDragDrop(m_CurrentBtn, DragDropEffects.Link);
                }
            }
        }

        private PopupMenu m_menu = null;

        /// <summary>
        /// Host-supplied DevExpress menu, shown on a right-click over any button.
        /// </summary>
        public void SetMenu(PopupMenu menu)
        {
            this.m_menu = menu;
        }
        /// <summary>
        /// 按钮右击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pc_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu appears at the pointer's screen position. A right-click then also selects
            // the button below.
            if (e.Button == MouseButtons.Right && m_menu != null)
            {
                this.m_menu.ShowPopup(Control.MousePosition);
            }
            if (e.Button != MouseButtons.Middle)
            {
                NewCheckButton pc = sender as NewCheckButton;
                this.SetSelect(pc);
            }
        }
        /// <summary>
        /// 按钮按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pc_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press on an unlocked, tagged key arms a drag, so locked keys cannot be
            // dragged from this grid.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            NewCheckButton pc = sender as NewCheckButton;
            if (pc == null)
            {
                return;
            }
            PskKey psk = pc.Tag as PskKey;
            if (psk == null || psk.IsLocked == 1)
            {
                return;
            }
            nowPt = e.Location;
            m_IsMouseDown = true;
        }
        /// <summary>
        /// 进入放置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pc_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts whatever effect the source allows, so any drag source may drop here.
            e.Effect = e.AllowedEffect;
        }
        /// <summary>
        /// 处理拖拽放置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pc_DragDrop(object sender, DragEventArgs e)
        {
            NewCheckButton pc = sender as NewCheckButton;
            if (pc == null)
            {
                return;
            }
            PskKey psk = pc.Tag as PskKey;
            // Drops onto locked or untagged buttons are ignored.
            if (psk == null || psk.IsLocked == 1)
            {
                return;
            }
            if (e.Data == null)
            {
                return;
            }
            Hashtable ht = new Hashtable();
            // A button from this grid means a move. Otherwise the payload is expected to be a
            // Hashtable keyed "type", "no", "name", "fileName" and "image".
            NewCheckButton pcData = (NewCheckButton)e.Data.GetData(typeof(NewCheckButton));
            //判断是否是PK之间的拖拽操作
            if (pcData != null)
            {
                PskKey pskData = pcData.Tag as PskKey;
                if (pskData == null)
                {
                    return;
                }
                ht["type"] = pskData.KeyType;
                ht["no"] = pskData.KeyDest;
                ht["name"] = pskData.KeyTitle;
                ht["fileName"] = pskData.ImageName;
                ht["image"] = pskData.ImageBytes;
                // The source is emptied without saving, after its values were copied into ht.
                // Dropping a key on itself therefore clears it and then writes the same values
                // back.
                this.DeleteSelect(new List<NewCheckButton>() { pcData }, false);
            }
            else
            {
                ht = (Hashtable)e.Data.GetData(typeof(Hashtable));
            }
            if (ht == null)
            {
                return;
            }
            // A payload without "no" changes nothing. Past this point, "type" and "name" must be
            // present, since ToString is called on them.
            if (psk == null || ht["no"] == null)
            {
                return;
            }
            psk.KeyDest = ht["no"].ToString();
            int iType = 0;
            // Unparsable type text leaves KeyType 0.
            int.TryParse(ht["type"].ToString(), out iType);
            psk.KeyType = iType;
            psk.KeyTitle = ht["name"].ToString();
            // Image bytes are taken only with a non-empty file name. Otherwise both image fields
            // are cleared.
            if (ht["fileName"] != null && !string.IsNullOrEmpty(ht["fileName"].ToString()))
            {
                psk.ImageName = ht["fileName"].ToString();
                psk.ImageBytes = (byte[])ht["image"];
            }
            else
            {
                psk.ImageName = "";
                psk.ImageBytes = null;
            }
            // A "VKey(x)" destination opens the editor in mode 0 instead of selecting and saving
            // here. ShowEditPlu saves on OK and empties the key on cancel.
            if (ht["no"].ToString() == "VKey(x)")
            {
                this.ShowEditPlu(pc, 0);
                return;
            }
            this.SetSelect(pc);
            this.SaveData();
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // Cancels any pending drag before the dialog opens.
            this.m_IsMouseDown = false;

            NewCheckButton pc = sender as NewCheckButton;
            if (pc == null)
            {
                return;
            }

            this.ShowEditPlu(pc, 0);
        }

        /// <summary>
        /// 删除选择的PKEY
        /// </summary>
        /// <param name="lst"></param>
        private void DeleteSelect(List<NewCheckButton> lst, bool isNeedSave)
        {
            // Empties the content fields and keeps position and style. Locked keys are skipped,
            // and the selection is left as it is.
            if (lst == null || lst.Count <= 0)
            {
                return;
            }
            foreach (NewCheckButton pc in lst)
            {
                PskKey psk = pc.Tag as PskKey;
                if (psk == null || psk.IsLocked == 1)
                {
                    continue;
                }
                psk.KeyType = 0;
                psk.KeyDest = "";
                psk.KeyTitle = "";
                psk.ImageName = "";
                psk.ImageBytes = null;
                pc.Invalidate();
            }
            // Drag moves pass false so the single save happens after the drop.
            if (isNeedSave)
            {
                SaveData();
            }
        }


        private void ClearAll()
        {
            if (this.Controls != null && this.Controls.Count > 0)
            {
                // Iterates backward so the indices still to visit stay valid as disposed controls
                // leave the collection.
                for (int nIndex = this.Controls.Count - 1; nIndex >= 0; nIndex--)
                {
                    this.Controls[nIndex].Dispose();
                }
                this.Controls.Clear();
            }
        }

        /// <summary>
        /// 根据行与列 查找对应的PskKey
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        private PskKey FindPskKey(int row, int column, int layer)
        {
            // Returns the first stored key with the same row, column and layer, or null when there
            // is no page or the list is empty.
            if (currentPage == null || currentPage.PskKeys == null || currentPage.PskKeys.Count <= 0)
            {
                return null;
            }
            foreach (PskKey pskKey in currentPage.PskKeys)
            {
                if (pskKey.RowNo == row && pskKey.ColumnNo == column && pskKey.LayerNo == layer)
                {
                    return pskKey;
                }
            }
            return null;
        }
        private PskKey FindPskKey(PskKey data)
        {
            return this.FindPskKey(data.RowNo, data.ColumnNo, data.LayerNo);
        }
        #endregion

        /// <summary>
        /// 设置“选择风格”
        /// </summary>
        /// <param name="btn"></param>
        private void SetSelect(NewCheckButton btn)
        {
            // Ctrl toggles the button in or out of the selection. Without Ctrl, every other key is
            // deselected and only this button stays. Both paths raise SelectedChange.
            if ((ModifierKeys & Keys.Control) != 0)
            {
                this.AddInSelect(btn);
            }
            else
            {
                if (m_lstSelected == null)
                {
                    m_lstSelected = new List<NewCheckButton>();
                }
                this.SuspendLayout();
                foreach (NewCheckButton pc in m_lstSelected)
                {
                    pc.Selected = false;
                    pc.Invalidate();
                }
                this.ResumeLayout(false);
                m_lstSelected.Clear();
                btn.Selected = true;
                m_lstSelected.Add(btn);
                btn.Invalidate();
            }
            if (SelectedChange != null)
            {
                SelectedChange.Invoke(null, null);
            }
        }

        /// <summary>
        /// 按下ctrl+左键插入
        /// </summary>
        /// <param name="btn"></param>
        private void AddInSelect(NewCheckButton btn)
        {
            if (btn == null)
            {
                return;
            }
            PskKey psk = btn.Tag as PskKey;
            if (psk == null)
            {
                return;
            }
            if (m_lstSelected == null)
            {
                m_lstSelected = new List<NewCheckButton>();
            }
            bool bExist = false;
            // Membership is decided by row, column and layer, not by reference. A second
            // Ctrl-click on the same key removes it.
            for (int i = m_lstSelected.Count - 1; i >= 0; i--)
            {
                PskKey dataOther = m_lstSelected[i].Tag as PskKey;
                if (dataOther == null || (psk.RowNo != dataOther.RowNo || psk.ColumnNo != dataOther.ColumnNo || psk.LayerNo != dataOther.LayerNo))
                {
                    continue;
                }
                bExist = true;
                m_lstSelected.RemoveAt(i);
                break;
            }
            if (!bExist)
            {
                btn.Selected = true;
                m_lstSelected.Add(btn);
                btn.Invalidate();
            }
            else
            {
                btn.Selected = false;
                btn.Invalidate();
            }
        }



        /// <summary>
        /// 保存当前的展示内容PskKeyboards
        /// </summary>
        public void SaveCurrentPskKew()
        {
            if (currentPage == null)
            {
                return;
            }
            if (currentPage.PskKeys == null)
            {
                currentPage.PskKeys = new List<PskKey>();
            }
            //同步控件数据到Pageinfis
            foreach (Control ctl in this.Controls)
            {
                PskKey psk = ctl.Tag as PskKey;
                if (psk == null)
                {
                    continue;
                }
                // A tag with no stored key at its slot is a default created by InitPresetkey, and
                // it is appended to the page's list.
                PskKey pskFind = FindPskKey(psk);
                //查找该对象
                if (pskFind == null)
                {
                    //非第一版时的替换方法
                    if ((this.m_PskKeyTypeEnum == Landavio.Store.Common.PskKeyTypeEnum.KeyStrStd || this.m_PskKeyTypeEnum == Landavio.Store.Common.PskKeyTypeEnum.KeyStrBackSpace))
                    {
                        // Applies to standard and backspace types on non-group pages whose
                        // LayerCount is not 1. PageType 2 is passed to GetKeyLocation as a flag.
                        if (currentPage.IsGroup == 0 && currentPage.LayerCount != 1)
                        {
                            //panel打上偏移标记
                            KeyLocationEnum location = PskHelper.GetKeyLocation(this.currentPage.KeyboardTypeDetail.RowCount
                                , this.currentPage.KeyboardTypeDetail.ColumnCount
                                , psk.RowNo
                                , psk.ColumnNo
                                , this.currentPage.PageType == 2 ? true : false);
                            //设置为非法移除状态
                            if (location == KeyLocationEnum.Last)
                            {
                                // A key in the position GetKeyLocation reports as Last is replaced
                                // by the object SetPreviousObject returns before it is added.
                                psk = PskHelper.SetPreviousObject(psk);
                            }
                        }
                    }
                    currentPage.PskKeys.Add(psk);

                }
                else
                {
                    pskFind = psk;
                }
            }
            // Every key in the page, old or new, gets its PskPage back-reference set to this page.
            foreach (PskKey psk in currentPage.PskKeys)
            {
                psk.PskPage = currentPage;
            }

        }

        private NewCheckButton getBtn(int row, int colun, int layer)
        {
            // Matches on row and column only. The layer argument is not compared, and the first
            // match is returned.
            foreach (Control ctl in this.Controls)
            {
                NewCheckButton pc = ctl as NewCheckButton;
                PskKey data = ctl.Tag as PskKey;
                if (data != null)
                {
                    if (data.ColumnNo == colun && data.RowNo == row)
                    {
                        return pc;
                    }
                }
            }
            return null;
        }


    }
}
