/*
 * A DevExpress user control that shows a PskKeyboard as a grid of MyCheckButton keys and lets the
 * user edit what each key holds and how it looks. Each button carries its PskKey in Tag.
 * InitPresetkey builds the grid from the first page's KeyboardTypeDetail and the keys already
 * stored there, and GetValue copies the editable keys back into that page. Mouse clicks, arrow
 * keys, Ctrl+A and the format brush all change the m_lstSelected list, and the public edit methods
 * act on that list. Drag and drop moves key content between buttons, and double-click or Enter
 * opens an edit dialog. Edits are announced through SaveDataEvent and selection changes through
 * SelectedChange, and nearly every method needs InitPresetkey to have run first, since they read
 * m_PskKeyboard.PskPages[0].
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using Landavio.Store.Common;
using System.Runtime.InteropServices;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_;
using DevExpress.XtraBars;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    public partial class ctlPresetkeyLoad : XtraUserControl
    {
        #region 事件
        /// <summary>
        /// Raised with a null sender and null args by SaveData after content or format changes, and
        /// also when the grid is rebuilt or the form closes.
        /// </summary>
        public event EventHandler SaveDataEvent;
        /// <summary>
        /// Raised with null arguments whenever the selection changes, including the clear done by a
        /// click on the empty background and the select-all from Ctrl+A.
        /// </summary>
        public event EventHandler SelectedChange;
        #endregion

        #region 属性成员
        /// <summary>
        /// Keyboard being edited; assigned by InitPresetkey, and GetValue writes the editable keys
        /// back into its first page.
        /// </summary>
        private PskKeyboard m_PskKeyboard;
        // 是否已经按下鼠标左键
        private bool m_IsMouseDown = false;
        /// <summary>
        /// Currently selected buttons, in the order they were picked; null or empty means nothing
        /// is selected, and most edit methods return early in that case.
        /// </summary>
        public List<MyCheckButton> m_lstSelected;

        /// <summary>
        /// Passed unchanged to ctlDataSelect when a normal key is edited; -1 unless the owner sets
        /// it.
        /// </summary>
        public int FolderNo = -1;

        /// <summary>
        /// Format brush mode, following the mode list above FormatBrush; reset to 0 by Escape, by a
        /// second FormatBrush(1), and after one use in mode 1.
        /// </summary>
        private int m_brushOperate = 0; //(Sd_CopyData::Format Brush)
        /// <summary>
        /// Reference to the source key's own PskKey, not a copy, so later changes to the source key
        /// also reach the keys the brush is applied to.
        /// </summary>
        private PskKey m_formatPsk = null;
        private bool m_isAutoFit = false;

        /// <summary>
        /// Every assignment goes through this property so that the cursor shows a cross while a
        /// format source is held and the default cursor once it is cleared.
        /// </summary>
        private PskKey formatPsk
        {
            get
            {
                return m_formatPsk;
            }
            set
            {
                m_formatPsk = value;
                SetCursors();
            }
        }

        /// <summary>
        /// Content size in pixels from the last InitPresetkey; IsNeedAuto compares the control size
        /// against it.
        /// </summary>
        private int totwidth = 0, totheight = 0;

        /// <summary>
        /// Button under the mouse, set by pc_MouseMove and cleared when the mouse moves over the
        /// background; pc_MouseMove drags this button.
        /// </summary>
        private MyCheckButton m_CurrentBtn = null;

        /// <summary>
        /// Popup menu shown on right-click over a key; null until SetMenu is called, in which case
        /// no menu is shown.
        /// </summary>
        private PopupMenu m_menu;

        /// <summary>
        /// Static, so one value is shared by every instance; each new instance's constructor resets
        /// it to 2 for all of them, and ReDisplay stores it into KeyContent.
        /// </summary>
        static public int ShowMode = 2;   //1:在"列布局"中的2个图形中间显示文字, 2:在"列布局"中的2个图形上面显示文字
        /// <summary>
        /// Guard that makes a nested InitPresetkey call return at once while a build is already in
        /// progress.
        /// </summary>
        private bool isEndLoad = true;

        /// <summary>
        /// Set by pc_MouseDown in the pressed button's client coordinates, and compared against
        /// MouseMove positions on that same button.
        /// </summary>
        private Point nowPt = new Point(0, 0); //鼠标按下时的坐标.
        #endregion

        #region 构造函数
        public ctlPresetkeyLoad()
        {
            // Form-level keyboard and close handlers are attached later in the Load handler,
            // because the hosting form does not exist yet at construction time.
            InitializeComponent();
            BackColor = Color.White;
            Load += new EventHandler(ctlPresetkeyLoad_Load);
            MouseClick += new MouseEventHandler(ctlPresetkeyLoad_MouseClick);
            ShowMode = 2;
        }
        #endregion

        #region 公有方法

        #region 调用全屏幕编辑 传值，以及改变传入的值

        // 设置一个或多个的属性
        public void SetStyle(PskKey psk)
        {
            // Copies font, colour, alignment, border and background from psk to each selected key;
            // TextWordWrap stays unchanged, unlike with the format brush. SaveData runs even when
            // nothing is selected.
            SuspendLayout();
            if (m_lstSelected != null && m_lstSelected.Count > 0)
            {
                foreach (MyCheckButton btn in m_lstSelected)
                {
                    PskKey pp = btn.Tag as PskKey;
                    if (pp == null)
                    {
                        continue;
                    }
                    pp.FontFamily = psk.FontFamily;
                    pp.FontWeight = psk.FontWeight;
                    pp.FontSize = psk.FontSize;
                    pp.FontColor = psk.FontColor;
                    pp.TextAlign = psk.TextAlign;
                    pp.BorderStyle = psk.BorderStyle;
                    pp.BorderColor = psk.BorderColor;
                    pp.BackgroundColor = psk.BackgroundColor;
                    btn.Invalidate();
                }
            }
            ResumeLayout(false);
            SaveData();
        }

        public void Delete()
        {
            // Clears the content (type, destination and title) of the selected keys but keeps
            // their format; has no effect when nothing is selected.
            DeleteSelect(m_lstSelected);
        }

        public PskKey GetSelectedPsk()
        {
            // Returns a key only when exactly one button is selected; with zero or several
            // selected it returns null.
            if (m_lstSelected == null || m_lstSelected.Count != 1)
            {
                return null;
            }
            PskKey pp = m_lstSelected[0].Tag as PskKey;
            return pp;
        }

        /// <summary>
        /// 切换是否适应屏幕并重新加载按钮
        /// </summary>
        /// <param name="caption"></param>
        public void ReInit(string caption)
        {
            // The caption is compared with the translated fit-to-screen label, so auto-fit turns
            // on for any other caption. GetValue must run before Controls.Clear because the
            // rebuild takes existing content from PskPages[0].PskKeys.
            m_isAutoFit = caption != LanguageTranslate.GetText("ui_presetkey_fit_to_screen");

            GetValue();
            Controls.Clear();
            InitPresetkey(m_PskKeyboard);
        }

        /// <summary>
        /// 全屏幕编辑时 编辑某一个元素
        /// </summary>
        public void EditOne()
        {
            // Opens the edit dialog only when exactly one key is selected.
            if (m_lstSelected == null || m_lstSelected.Count != 1)
            {
                return;
            }
            ShowEditPlu(m_lstSelected[0]);
        }

        /// <summary>
        /// 全屏幕编辑时 锁定为自定义按钮
        /// </summary>
        /// <param name="isLock"></param>
        public void LockKey(bool isLock)
        {
            // Locking or unlocking also wipes the key's content (type 0, empty destination and
            // title). When unlocking, the loop stops at the first selected key that is not locked,
            // so keys after it in m_lstSelected stay as they were.
            if (m_lstSelected == null || m_lstSelected.Count <= 0)
            {
                return;
            }
            SuspendLayout();
            foreach (MyCheckButton btn in m_lstSelected)
            {
                PskKey pp = btn.Tag as PskKey;
                if (pp == null)
                {
                    continue;
                }

                if (pp.IsLocked == 0 && !isLock)
                {
                    break;
                }
                pp.IsLocked = isLock ? (short)1 : (short)0;
                pp.KeyType = 0;
                pp.KeyDest = "";
                pp.KeyTitle = "";
                btn.Invalidate();
            }
            ResumeLayout(false);
        }

        /// <summary>
        ///  全屏幕编辑时 清除所选元素的格式
        /// </summary>
        public void ClearFormat()
        {
            // Resets the format of each selected key to the SetDefaltFormat values and keeps its
            // content; SaveData is not called here.
            if (m_lstSelected == null || m_lstSelected.Count <= 0)
            {
                return;
            }
            SuspendLayout();
            foreach (MyCheckButton btn in m_lstSelected)
            {
                PskKey pp = btn.Tag as PskKey;
                if (pp == null)
                {
                    continue;
                }

                SetDefaltFormat(pp);
                btn.Invalidate();
            }
            ResumeLayout(false);
        }

        /// <summary>
        /// 刷新控件
        /// </summary>
        public void ReDisplay()
        {
            // Repaints every child, so every button redraws with the current ShowMode, then stores
            // ShowMode in KeyContent and raises SaveDataEvent.
            foreach (Control ctl in this.Controls)
            {
                ctl.Invalidate();
            }

            m_PskKeyboard.KeyContent = ShowMode;
            SaveData();
        }

        #endregion

        //自动填充
        public void AutoInPut(List<PskKey> lst)
        {
            // Places the given keys, in list order, into empty free slots. A slot is used only if
            // its key is editable, is not a macro key (KeyDataType 1), is not locked and has an
            // empty KeyDest. Stops early once the list runs out.
            if (lst == null || lst.Count <= 0)
            {
                return;
            }

            // Grid sizes come from the first page, and the loops below turn their 0-based counters
            // into the 1-based numbers that getBtn matches.
            int rowCount = m_PskKeyboard.PskPages[0].KeyboardTypeDetail.RowCount;
            int columnCount = m_PskKeyboard.PskPages[0].KeyboardTypeDetail.ViewColumnCount;
            int index = 0;

            //从左上角开始
            if (m_PskKeyboard.LayerCount == 2)
            {
                // With two layers, the AutoLayer value read through IniOperator picks the fill
                // order. Any value other than "1" or "2", including a missing one, falls through
                // to the layer-by-layer order.
                string autoType = IniOperator.GetPrivateProfileString1("PskSet", "AutoLayer");

                if (autoType == "1")//一个在上一个在下
                {
                    // Row by row, and in each row all of layer 1 from left to right before layer
                    // 2. With 2 columns the order is r1c1f1, r1c2f1, r1c1f2, r1c2f2, then row 2.
                    for (int i = 0; i < rowCount; i++)
                    {
                        for (int j = 0; j < m_PskKeyboard.LayerCount; j++)
                        {
                            //每一行
                            for (int k = 0; k < columnCount; k++)
                            {
                                MyCheckButton btn = getBtn(i + 1, k + 1, j + 1);
                                if (btn == null)
                                {
                                    continue;
                                }
                                PskKey pp = btn.Tag as PskKey;
                                if (pp == null || pp.IsEditable != (short)1 || pp.KeyDataType == (short)1 || pp.IsLocked == (short)1 || !string.IsNullOrEmpty(pp.KeyDest))
                                {
                                    continue;
                                }

                                FillKey(lst[index], btn);
                                index++;
                                if (index == lst.Count)
                                {
                                    // All input keys are placed, so save and stop; slots further
                                    // on stay untouched.
                                    SaveData();
                                    return;
                                }
                            }
                        }
                    }
                }
                else if (autoType == "2")//一个在左一个在右
                {
                    // Row by row and column by column, alternating layers. With 2 columns the
                    // order is r1c1f1, r1c1f2, r1c2f1, r1c2f2.
                    for (int i = 0; i < rowCount; i++)
                    {
                        for (int k = 0; k < columnCount; k++)
                        {
                            //每一行
                            for (int j = 0; j < m_PskKeyboard.LayerCount; j++)
                            {
                                MyCheckButton btn = getBtn(i + 1, k + 1, j + 1);
                                if (btn == null)
                                {
                                    continue;
                                }

                                PskKey pp = btn.Tag as PskKey;
                                if (pp == null || pp.IsEditable != (short)1 || pp.KeyDataType == (short)1 || pp.IsLocked == (short)1 || !string.IsNullOrEmpty(pp.KeyDest))
                                {
                                    continue;
                                }

                                FillKey(lst[index], btn);
                                index++;
                                if (index == lst.Count)
                                {
                                    SaveData();
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Fills every row of layer 1 first and only then moves on to layer 2.
                    for (int j = 0; j < m_PskKeyboard.LayerCount; j++)
                    {
                        for (int i = 0; i < rowCount; i++)
                        {
                            //每一行
                            for (int k = 0; k < columnCount; k++)
                            {
                                MyCheckButton btn = getBtn(i + 1, k + 1, j + 1);
                                if (btn == null)
                                {
                                    continue;
                                }

                                PskKey pp = btn.Tag as PskKey;
                                if (pp == null || pp.IsEditable != (short)1 || pp.KeyDataType == (short)1 || pp.IsLocked == (short)1 || !string.IsNullOrEmpty(pp.KeyDest))
                                {
                                    continue;
                                }

                                FillKey(lst[index], btn);
                                index++;
                                if (index == lst.Count)
                                {
                                    SaveData();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Single-layer keyboards are filled row by row through layer 1 only.
                for (int i = 0; i < rowCount; i++)
                {
                    //每一行
                    for (int k = 0; k < columnCount; k++)
                    {
                        MyCheckButton btn = getBtn(i + 1, k + 1, 1);
                        if (btn == null)
                        {
                            continue;
                        }

                        PskKey pp = btn.Tag as PskKey;
                        if (pp == null || pp.IsEditable != (short)1 || pp.KeyDataType == (short)1 || pp.IsLocked == (short)1 || !string.IsNullOrEmpty(pp.KeyDest))
                        {
                            continue;
                        }

                        FillKey(lst[index], btn);
                        index++;
                        if (index == lst.Count)
                        {
                            SaveData();
                            return;
                        }
                    }
                }
            }

            // Reached when the input has more keys than there are free slots; the extra keys are
            // dropped and what was placed is saved.
            SaveData();
        }

        public void AutoInsert(List<PskKey> lst)
        {
            // Needs at least one selected button, and only the first one is used as the insertion
            // point. A macro key as the start, or an empty list, makes the method do nothing.
            MyCheckButton selectBtn = (MyCheckButton)m_lstSelected[0];
            PskKey psk = selectBtn.Tag as PskKey;
            if (lst == null || lst.Count <= 0 || psk == null || psk.KeyDataType ==(short)1)
            {
                return;
            }
            int rowCount = m_PskKeyboard.PskPages[0].KeyboardTypeDetail.RowCount;
            int columnCount = m_PskKeyboard.PskPages[0].KeyboardTypeDetail.ViewColumnCount;
            int index = 0;
            // lst1 begins with the keys to insert and collects each overwritten slot's old
            // content, so every value moves forward by lst.Count slots. Example: inserting A,B
            // before old contents X,Y,Z gives A,B,X; Y and Z remain in lst1 and are not placed
            // anywhere.
            List<PskKey> lst1 = new List<PskKey>();
            lst1.AddRange(lst);
            if (m_PskKeyboard.LayerCount == 2)
            {
                string autoType = IniOperator.GetPrivateProfileString1("PskSet", "AutoLayer");

                if (autoType == "1") //一个在上一个在下
                {
                    for (int i = psk.RowNo; i <= rowCount; i++)
                    {
                        for (int j = 1; j <= m_PskKeyboard.LayerCount; j++)
                        {
                            //每一行
                            for (int k =1; k <= columnCount; k++)
                            {
                                // Skips the slots that come before the selected key in this fill
                                // order, so insertion begins exactly at the selected key.
                                if (i == psk.RowNo && (j < psk.LayerNo || (j == psk.LayerNo && k < psk.ColumnNo)))
                                {
                                    continue;
                                }
                                MyCheckButton btn = getBtn(i, k, j);
                                if (btn == null)
                                {
                                    continue;
                                }
                                PskKey pp = btn.Tag as PskKey;
                                // Unlike AutoInPut, slots that already have content are not
                                // skipped here: their content is moved forward instead.
                                if (pp == null || pp.IsEditable != (short)1 || pp.KeyDataType == (short)1 || pp.IsLocked == (short)1)
                                {
                                    continue;
                                }
                                // Copies only the content fields of the slot before FillKey
                                // overwrites the same PskKey object; format stays with the slot.
                                PskKey pp1 = new PskKey
                                {
                                    KeyType = pp.KeyType,
                                    KeyDest = pp.KeyDest,
                                    KeyTitle = pp.KeyTitle
                                };
                                lst1.Add(pp1);
                                FillKey(lst1[index], btn);
                                index++;
                            }
                        }
                    }
                }
                else if (autoType == "2") //一个在左一个在右
                {
                    for (int i = psk.RowNo; i <= rowCount; i++)
                    {
                        for (int k = 1; k <= columnCount; k++)
                        {
                            //每一行
                            for (int j = 1; j <= m_PskKeyboard.LayerCount; j++)
                            {
                                if (i == psk.RowNo && (k < psk.ColumnNo || (k == psk.ColumnNo && j < psk.LayerNo)))
                                {
                                    continue;
                                }
                                MyCheckButton btn = getBtn(i, k, j);
                                if (btn == null)
                                {
                                    continue;
                                }
                                PskKey pp = btn.Tag as PskKey;
                                if (pp == null || pp.IsEditable != (short)1 || pp.KeyDataType == (short)1 || pp.IsLocked == (short)1)
                                {
                                    continue;
                                }
                                PskKey pp1 = new PskKey
                                {
                                    KeyType = pp.KeyType,
                                    KeyDest = pp.KeyDest,
                                    KeyTitle = pp.KeyTitle
                                };
                                lst1.Add(pp1);
                                FillKey(lst1[index], btn);
                                index++;
                            }
                        }
                    }
                }
                else //前一半后一半
                {
                    // Layer-by-layer order: starts at the selected key's layer and goes on to the
                    // last layer, covering every row and column of each layer.
                    for (int j = psk.LayerNo; j <= m_PskKeyboard.LayerCount; j++)
                    {
                        for (int i = 1; i <= rowCount; i++)
                        {
                            //每一行
                            for (int k = 1; k <= columnCount; k++)
                            {
                                if (j == psk.LayerNo && (i < psk.RowNo || (i == psk.RowNo && k < psk.ColumnNo)))
                                {
                                    continue;
                                }
                                MyCheckButton btn = getBtn(i, k, j);
                                if (btn == null)
                                {
                                    continue;
                                }
                                PskKey pp = btn.Tag as PskKey;
                                if (pp == null || pp.IsEditable != (short)1 || pp.KeyDataType == (short)1 || pp.IsLocked == (short)1)
                                {
                                    continue;
                                }
                                PskKey pp1 = new PskKey
                                {
                                    KeyType = pp.KeyType,
                                    KeyDest = pp.KeyDest,
                                    KeyTitle = pp.KeyTitle
                                };
                                lst1.Add(pp1);
                                FillKey(lst1[index], btn);
                                index++;
                            }
                        }
                    }
                }
            }
            else
            {
                // A single-layer keyboard moves content forward row by row from the selected key
                // to the last cell.
                for (int i = psk.RowNo; i <= rowCount; i++)
                {
                    //每一行
                    for (int k =1; k <= columnCount; k++)
                    {
                        if (i == psk.RowNo && k < psk.ColumnNo)
                        {
                            continue;
                        }
                        MyCheckButton btn = getBtn(i, k, 1);
                        if (btn == null)
                        {
                            continue;
                        }
                        PskKey pp = btn.Tag as PskKey;
                        if (pp == null || pp.IsEditable != (short)1 || pp.KeyDataType == (short)1 || pp.IsLocked == (short)1)
                        {
                            continue;
                        }
                        PskKey pp1 = new PskKey
                        {
                            KeyType = pp.KeyType,
                            KeyDest = pp.KeyDest,
                            KeyTitle = pp.KeyTitle
                        };
                        lst1.Add(pp1);
                        FillKey(lst1[index], btn);
                        index++;
                    }
                }
            }

            // Saves once, after every slot from the start point to the end of the grid has been
            // shifted.
            SaveData();
        }


        #region FormatBrush 复制格式

        /*  格式运算
         *  0:格式刷关闭
         *  1:选择式格式刷
         *  2:复制格式
         */
        public void FormatBrush(int operateMode)
        {
            // Mode 1 works as a toggle: if any brush mode is active, this call turns the brush off
            // and drops the source instead of starting again.
            if (operateMode == (int)1) //复制格式_选择式格式刷
            {
                //在不勾选按钮状态下单次格式复制操作后清空格式选择项
                if (m_brushOperate != 0)
                {
                    m_brushOperate = 0;
                    formatPsk = null;
                    return;
                }
            }

            // Any other request, including 0 and 2, is stored as is. The source is taken only when
            // exactly one key is selected, otherwise the earlier formatPsk is kept, and SetSelect
            // applies the brush only while formatPsk is not null.
            m_brushOperate = operateMode;

            if (m_lstSelected != null && m_lstSelected.Count == 1)
            {
                formatPsk = m_lstSelected[0].Tag as PskKey;
            }
        }

        #endregion

        #region SetCursors 改变游标
        private void SetCursors()
        {
            // The cross cursor shows that a brush source is held, even if m_brushOperate has since
            // been set to 0.
            if (formatPsk == null)
            {
                Cursor = Cursors.Default;
                return;
            }
            Cursor = Cursors.Cross;
        }
        #endregion

        #endregion

        #region 私有方法
        private void SaveData()
        {
            // Sends null for both sender and args, so handlers cannot tell which control raised
            // it.
            if (SaveDataEvent != null)
            {
                SaveDataEvent(null, null);
            }
        }

        private void ctlPresetkeyLoad_MouseClick(object sender, MouseEventArgs e)
        {
            // Fires only for clicks on the control's empty background, since clicks on child
            // buttons go to the buttons; clears every selection and reports the change.
            if (m_lstSelected == null || m_lstSelected.Count <= 0)
            {
                return;
            }

            SuspendLayout();
            foreach (MyCheckButton btn in m_lstSelected)
            {
                btn.Selected = false;
                btn.Invalidate();
            }
            m_lstSelected = null;

            if (SelectedChange != null)
            {
                SelectedChange(null, null);
            }
            ResumeLayout(false);
        }

        private void ctlPresetkeyLoad_Load(object sender, EventArgs e)
        {
            // At design time, or when the control is not yet on a form, no keyboard or mouse-move
            // handlers are attached.
            if (DesignMode || FindForm() == null)
            {
                return;
            }

            // KeyPreview lets the form see Delete, Enter, Escape, arrow keys and Ctrl+A before the
            // focused child does, so the shortcuts work whichever control has focus.
            FindForm().KeyPreview = true;
            FindForm().KeyDown += new KeyEventHandler(ctlPresetkeyLoad_KeyDown);
            FindForm().KeyUp += ctlPresetkeyLoad_KeyUp;
            MouseMove += new MouseEventHandler(ctlPresetkeyLoad_MouseMove);
            FindForm().FormClosing += ctlPresetkeyLoad_FormClosing;
        }

        /// <summary>
        /// Content is saved once more while the hosting form closes.
        /// </summary>
        private void ctlPresetkeyLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Arrow keys move a single selection through SetCheckButton (0 up, 1 down, 2 left, 3
        /// right). Left is matched on KeyCode, so it works with modifier keys held; the others use
        /// KeyData and match only when pressed alone.
        /// </summary>
        private void ctlPresetkeyLoad_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                if (m_lstSelected != null && m_lstSelected.Count == 1)
                {
                    SetCheckButton(m_lstSelected[0], 2);
                    return;
                }
            }
            else if (e.KeyData == Keys.Right)
            {
                if (m_lstSelected != null && m_lstSelected.Count == 1)
                {
                    SetCheckButton(m_lstSelected[0], 3);
                    return;
                }
            }
            else if (e.KeyData == Keys.Up)
            {
                if (m_lstSelected != null && m_lstSelected.Count == 1)
                {
                    SetCheckButton(m_lstSelected[0], 0);
                    return;
                }
            }
            else if (e.KeyData == Keys.Down)
            {
                if (m_lstSelected != null && m_lstSelected.Count == 1)
                {
                    SetCheckButton(m_lstSelected[0], 1);
                }
            }
        }

        void ctlPresetkeyLoad_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete clears content, Enter edits the single selected key, Escape turns the brush
            // off, and Ctrl+A selects every key.
            if (e.KeyData == Keys.Delete)
            {
                DeleteSelect(m_lstSelected);
            }
            else if (e.KeyData == Keys.Enter)
            {
                EditOne();
            }
            else if (e.KeyData == Keys.Escape)
            {
                m_brushOperate = 0;
                formatPsk = null;
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                // Builds a new list of every MyCheckButton, disabled ones included, and drops the
                // old list without clearing its Selected flags first.
                m_lstSelected = new List<MyCheckButton>();
                foreach (Control ctl in this.Controls)
                {
                    MyCheckButton btn = ctl as MyCheckButton;
                    if (btn == null)
                    {
                        continue;
                    }
                    btn.Selected = true;
                    m_lstSelected.Add(btn);
                    btn.Invalidate();
                }

                //触发菜单显示
                if (SelectedChange != null)
                {
                    SelectedChange(null, null);
                }
            }
        }

        /// <summary>
        /// 检出例运算 操作0上，1下，2左，3右
        /// </summary>
        /// <param name="currentBtn"></param>
        /// <param name="operate"></param>
        private void SetCheckButton(MyCheckButton currentBtn, int operate)
        {
            // Works out the neighbour's layer, row and column from the current key, then looks the
            // neighbour up among the buttons; if no button has those numbers, the selection does
            // not change.
            if (currentBtn == null)
            {
                return;
            }
            PskKey pp = currentBtn.Tag as PskKey;
            if (pp == null)
            {
                return;
            }
            int layerindex = 0;
            int rowindex = 0;
            int columnindex = 0;
            // Up on a two-layer keyboard: layer 2 goes to layer 1 in the same row, and layer 1
            // goes to layer 2 of the row above.
            if (operate == 0)
            {
                //判断当前按钮是不是最右上角
                if (m_PskKeyboard.LayerCount == 2)
                {
                    if (pp.LayerNo == 2)
                    {
                        layerindex = 1;
                        rowindex = pp.RowNo;
                        columnindex = pp.ColumnNo;
                    }
                    else
                    {
                        if (pp.RowNo == 0)
                        {
                            return;
                        }
                        layerindex = 2;
                        rowindex = pp.RowNo - 1;
                        columnindex = pp.ColumnNo;
                    }
                }
                else
                {
                    if (pp.RowNo != 0)
                    {
                        layerindex = 1;
                        rowindex = pp.RowNo - 1;
                        columnindex = pp.ColumnNo;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else if (operate == 1)
            {
                //判断当前按钮是不是最右下角
                if (m_PskKeyboard.LayerCount == 2)
                {
                    // Down mirrors Up: layer 1 goes to layer 2 in the same row, and layer 2 goes
                    // to layer 1 of the next row unless it is already on the last row.
                    if (pp.LayerNo == 1)
                    {
                        layerindex = 2;
                        rowindex = pp.RowNo;
                        columnindex = pp.ColumnNo;
                    }
                    else
                    {
                        if (pp.RowNo == m_PskKeyboard.PskPages[0].KeyboardTypeDetail.RowCount)
                        {
                            return;
                        }
                        layerindex = 1;
                        rowindex = pp.RowNo + 1;
                        columnindex = pp.ColumnNo;
                    }
                }
                else
                {
                    if (pp.RowNo != m_PskKeyboard.PskPages[0].KeyboardTypeDetail.RowCount)
                    {
                        layerindex = 1;
                        rowindex = pp.RowNo + 1;
                        columnindex = pp.ColumnNo;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else if (operate == 2)
            {
                //判断当前按钮是不是最左
                if (m_PskKeyboard.LayerCount == 2)
                {
                    // Left from column 1 wraps to the last column of the previous slot in reading
                    // order. Example: row 3 column 1 layer 1 goes to row 2 column ViewColumnCount
                    // layer 2; from layer 2 it goes to layer 1 in the same row.
                    if (pp.ColumnNo == 1)
                    {
                        if (pp.LayerNo == 2)
                        {
                            layerindex = 1;
                            rowindex = pp.RowNo;
                            columnindex = m_PskKeyboard.PskPages[0].KeyboardTypeDetail.ViewColumnCount;
                        }
                        else
                        {
                            layerindex = 2;
                            rowindex = pp.RowNo - 1;
                            columnindex = m_PskKeyboard.PskPages[0].KeyboardTypeDetail.ViewColumnCount;
                        }
                    }
                    else
                    {
                        layerindex = pp.LayerNo;
                        rowindex = pp.RowNo;
                        columnindex = pp.ColumnNo - 1;
                    }
                }
                else
                {
                    if (pp.ColumnNo == 1)
                    {
                        layerindex = pp.LayerNo;
                        rowindex = pp.RowNo - 1;
                        columnindex = m_PskKeyboard.PskPages[0].KeyboardTypeDetail.ViewColumnCount;
                    }
                    else
                    {
                        layerindex = pp.LayerNo;
                        rowindex = pp.RowNo;
                        columnindex = pp.ColumnNo - 1;
                    }
                }
            }
            else if (operate == 3)
            {
                //判断当前按钮是不是最右边
                if (m_PskKeyboard.LayerCount == 2)
                {
                    // Right from the last column wraps to column 1 of the next slot: layer 1 goes
                    // to layer 2 in the same row, and layer 2 goes to layer 1 of the next row.
                    if (pp.ColumnNo == m_PskKeyboard.PskPages[0].KeyboardTypeDetail.ViewColumnCount)
                    {
                        if (pp.LayerNo == 2)
                        {
                            layerindex = 1;
                            rowindex = pp.RowNo + 1;
                            columnindex = 1;
                        }
                        else
                        {
                            layerindex = 2;
                            rowindex = pp.RowNo;
                            columnindex = 1;
                        }
                    }
                    else
                    {
                        layerindex = pp.LayerNo;
                        rowindex = pp.RowNo;
                        columnindex = pp.ColumnNo + 1;
                    }
                }
                else
                {
                    if (pp.ColumnNo == m_PskKeyboard.PskPages[0].KeyboardTypeDetail.ViewColumnCount)
                    {
                        layerindex = pp.LayerNo;
                        rowindex = pp.RowNo + 1;
                        columnindex = 1;
                    }
                    else
                    {
                        layerindex = pp.LayerNo;
                        rowindex = pp.RowNo;
                        columnindex = pp.ColumnNo + 1;
                    }
                }
            }
            // Searches the buttons by coordinates; SetSelect then follows the Ctrl state, so
            // holding Ctrl adds the neighbour to the selection or removes it.
            MyCheckButton selBtn = null;
            foreach (Control ctl in this.Controls)
            {
                MyCheckButton btn = ctl as MyCheckButton;
                if (btn == null)
                {
                    continue;
                }
                PskKey psk = btn.Tag as PskKey;
                if (psk == null)
                {
                    continue;
                }
                if (psk.LayerNo == layerindex && psk.ColumnNo == columnindex && psk.RowNo == rowindex)
                {
                    selBtn = btn;
                    break;
                }
            }
            if (selBtn != null)
            {
                SetSelect(selBtn);
            }
        }

        private void ctlPresetkeyLoad_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving over the background forgets the hovered button, so a later drag must begin on
            // a button.
            m_CurrentBtn = null;
        }

        /// <summary>
        /// 将键值填入按钮
        /// </summary>
        /// <param name="psk"></param>
        /// <param name="ctl"></param>
        private void FillKey(PskKey psk, MyCheckButton ctl)
        {
            // Copies content only (type, destination and title) into the button's own PskKey and
            // keeps that key's format; a button without a PskKey tag is left alone.
            PskKey pp = ctl.Tag as PskKey;
            if (pp == null)
            {
                return;
            }
            pp.KeyType = psk.KeyType;
            pp.KeyDest = psk.KeyDest;
            pp.KeyTitle = psk.KeyTitle;
            ctl.Invalidate();
        }

        private MyCheckButton getBtn(int row, int colun, int layer)
        {
            // Linear search by 1-based row, column and layer; returns the first match, or null
            // when nothing matches.
            foreach (Control ctl in Controls)
            {
                MyCheckButton btn = ctl as MyCheckButton;

                PskKey pp = ctl.Tag as PskKey;
                if (pp != null && pp.ColumnNo == colun && pp.RowNo == row && pp.LayerNo == layer)
                {
                    return btn;
                }
            }
            return null;
        }

        public List<PskKey> GetValue()
        {
            // Returns null before any keyboard is loaded. Otherwise it gathers the keys with
            // IsEditable 1 in the order of Controls, so non-editable keys and labels are not
            // saved.
            if (m_PskKeyboard == null)
            {
                return null;
            }

            List<PskKey> lstPsk = new List<PskKey>();
            foreach (Control ctl in this.Controls)
            {
                PskKey pp = ctl.Tag as PskKey;
                if (pp == null || pp.IsEditable != (short)1)
                {
                    continue;
                }
                lstPsk.Add(pp);
            }

            // Creates page 1 when the keyboard has no pages, so the assignment below always has a
            // first page to write to.
            if (m_PskKeyboard.PskPages == null || m_PskKeyboard.PskPages.Count <= 0)
            {
                m_PskKeyboard.PskPages = new List<PskPage>();
                PskPage pp1 = new PskPage { PageNo = 1, PageName = "", IsGroup = 0 };
                pp1.Keyboard = m_PskKeyboard;
                m_PskKeyboard.PskPages.Add(pp1);

            }

            // Replaces the first page's key list completely and points each key back to that page.
            m_PskKeyboard.PskPages[0].PskKeys = lstPsk;
            foreach (PskKey pp in lstPsk)
            {
                pp.PskPage = m_PskKeyboard.PskPages[0];
            }

            return (lstPsk);
        }

        public void SetMenu(PopupMenu menu)
        {
            // The menu is not owned here; it is only shown at the cursor on right-click.
            m_menu = menu;
        }

        //获取键盘参数
        public PskKeyboard GetPskKeyboard()
        {
            // Copies the current button state into the keyboard before returning it, so callers
            // get the latest edits.
            GetValue();
            return m_PskKeyboard;
        }

        #region NativeMethods

        /// <summary>
        /// Win32 GetDeviceCaps, which MillimetersToPixelsWidth uses to read the screen's physical
        /// width and its width in pixels.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int Index);


        /// <summary>
        /// Horizontal pixels per millimetre of the display behind a temporary panel's device
        /// context. Example: 1920 pixels over 508 mm gives about 3.78.
        /// </summary>
        public static float MillimetersToPixelsWidth()
        {
            Panel temp = new Panel();

            const int HORZSIZE = 4;     /* Horizontal size in millimeters           */
            const int HORZRES = 8;      /* Horizontal width in pixels               */


            Graphics g = Graphics.FromHwnd(temp.Handle);
            IntPtr desktop = g.GetHdc();

            int horzSize = GetDeviceCaps(desktop, HORZSIZE);
            int horzRes = GetDeviceCaps(desktop, HORZRES);

            g.ReleaseHdc(desktop);

            return horzRes / (float)horzSize;
        }

        #endregion

        /// <summary>
        /// Builds every label and button from data and returns true when the content fits inside
        /// the control, meaning both its width and height are larger. Later key edits look keys up
        /// in PskPages[0], so data needs at least one page with a KeyboardTypeDetail.
        /// </summary>
        public bool InitPresetkey(PskKeyboard data)
        {
            if (!isEndLoad)
            {
                return true;
            }
            // Set before building and restored after, so a nested call made during the build
            // returns true without rebuilding.
            isEndLoad = false;
            m_PskKeyboard = data;
            int rowPerLayer = 23;       //按键上边的留白
            int columnPerLayer = 20;    //按键左边的留白
            
            int layer = data.LayerCount;


            const float mmScale = 3.795f;
            // Sizes use the fixed mmScale factor, and KeyHeight is split across the layers so that
            // all layers of a cell together fill one key height.
            float height = (float)data.PskPages[0].KeyboardTypeDetail.KeyHeight * mmScale / layer;
            float width = (float)data.PskPages[0].KeyboardTypeDetail.KeyWidth * mmScale;
            float lineSpacing = (float)data.PskPages[0].KeyboardTypeDetail.LineSpacing * mmScale;
            float columnSpacing = (float)data.PskPages[0].KeyboardTypeDetail.ColumnSpacing * mmScale;
            int rowCount = data.PskPages[0].KeyboardTypeDetail.RowCount;
            int viewColun = data.PskPages[0].KeyboardTypeDetail.ViewColumnCount;
            // Auto-fit uses spacing of 10 and a usable area of at least 500 by 500. Example:
            // 800x600, 4 rows, 2 layers, 8 columns gives height (600-23-30-20)/8 = 65.875 and
            // width (800-20-70-20)/8 = 86.25.
            if (m_isAutoFit)
            {
                int pmini = 500;
                int pArminiheight = 500;
                int pwidth = Width < pmini ? pmini : Width;
                int pheight = Height < pArminiheight ? pArminiheight : Height;

                columnSpacing = 10;
                lineSpacing = 10;
                height = (pheight - rowPerLayer - (lineSpacing) * (rowCount - 1) - 20) / (rowCount * layer);
                width = (pwidth - columnPerLayer - (columnSpacing) * (viewColun - 1) - 20) / viewColun;
            }

            float btnX = 0, btnY = 0;
            // Clearing removes the old buttons and the row and column number labels, so the whole
            // grid is rebuilt from scratch.
            Controls.Clear();
            SuspendLayout();
            for (int i = 0; i < rowCount; i++)
            {
                for (int j = 0; j < viewColun; j++)
                {
                    int keyNo = 0;
                    bool isEnabled = false;
                    short isEditable = 1; //可编辑     
                    short keyDataType = 0;

                    // A matching PskKeyNumDefine sets the cell's editability, data type and key
                    // number; with defines present, a cell that matches none keeps keyNo 0 and
                    // stays editable.
                    if (data.KeyboardType.PskKeyNumDefines != null && data.KeyboardType.PskKeyNumDefines.Count > 0)
                    {
                        foreach (PskKeyNumDefine pp in data.KeyboardType.PskKeyNumDefines)
                        {
                            if (i + 1 == pp.RowNo && j + 1 == pp.ColumnNo)
                            {
                                isEditable = pp.IsEditable;
                                keyDataType = pp.KeyDataType;

                                // A define with IsEnabled 0 sets the local isEnabled flag, which
                                // makes the cell be skipped entirely, with no buttons and no
                                // labels.
                                if (pp.IsEnabled == 0)
                                {
                                    isEnabled = true;
                                    break;
                                }
                                keyNo = pp.KeyNo;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Without defines, keys are numbered in reading order; for example row
                        // index 1, column index 2 with 8 columns gives 1*8+2+1 = 11.
                        keyNo = i * viewColun + j + 1;
                    }

                    if (isEnabled)
                    {
                        continue;
                    }
                    // Cell origin: each row step covers one line spacing plus all the layers'
                    // heights. Example: width 80, spacing 10, j=2 gives btnX = 20+2*90 = 200.
                    btnX = columnPerLayer + j * (columnSpacing + width);
                    btnY = rowPerLayer + i * (lineSpacing + height * layer);


                    // Column numbers go into the top margin above the first row, and row numbers
                    // into the left margin next to the first column.
                    if (i == 0)
                    {
                        LabelControl lbl = new LabelControl();
                        lbl.Margin = new Padding(0, 0, 0, 0);
                        lbl.Text = (j + 1).ToString();
                        lbl.Location = new Point((int)(btnX + (width - 6) / 2), (rowPerLayer - lbl.Height) / 2);
                        this.Controls.Add(lbl);
                    }

                    if (j == 0)
                    {
                        LabelControl lbl = new LabelControl();
                        lbl.Margin = new Padding(0, 0, 0, 0);
                        lbl.Text = (i + 1).ToString();
                        lbl.Location = new Point((columnPerLayer - 6) / 2, (int)(btnY + ((height * layer) - lbl.Height) / 2));
                        this.Controls.Add(lbl);
                    }

                    // Layers of a cell are stacked downward, one key height apart, and each gets
                    // its own button named by row, column and layer.
                    for (int k = 0; k < layer; k++)
                    {
                        MyCheckButton pc = new MyCheckButton
                        {
                            Size = new Size((int)width, (int)height),
                            Name = string.Format("r{0}c{1}f{2}", i + 1, j + 1, k + 1),
                            Margin = new Padding(0, 0, 0, 0),
                            Location = new Point((int)btnX, (int)(btnY + height * k)),
                            AllowDrop = true,
                        };
                        pc.MouseUp += new MouseEventHandler(pc_MouseUp);
                        pc.MouseMove += new MouseEventHandler(pc_MouseMove);
                        pc.DragEnter += new DragEventHandler(pc_DragEnter);
                        pc.DragDrop += new DragEventHandler(pc_DragDrop);
                        pc.MouseDown += new MouseEventHandler(pc_MouseDown);
                        pc.MouseClick += new MouseEventHandler(pc_MouseClick);
                        pc.MouseDoubleClick += new MouseEventHandler(pc_MouseDoubleClick);

                        // A fresh PskKey is created for each slot. Content, lock state and format
                        // are copied from a stored key with the same coordinates; with no stored
                        // key, only the default format is set.
                        PskKey psk1 = GetPskKeyByRowColumnFloor(i + 1, j + 1, k + 1);
                        PskKey psk = new PskKey
                        {
                            RowNo = i + 1,
                            ColumnNo = j + 1,
                            LayerNo = k + 1
                        };
                        if (psk1 == null)
                        {
                            SetDefaltFormat(psk);
                        }
                        else
                        {
                            psk.IsLocked = psk1.IsLocked;
                            psk.KeyType = psk1.KeyType;
                            psk.KeyDest = psk1.KeyDest;
                            psk.KeyTitle = psk1.KeyTitle;
                            psk.FontFamily = psk1.FontFamily;
                            psk.FontWeight = psk1.FontWeight;
                            psk.FontSize = psk1.FontSize;
                            psk.FontColor = psk1.FontColor;
                            psk.TextAlign = psk1.TextAlign;
                            psk.TextWordWrap = psk1.TextWordWrap;
                            psk.BorderStyle = psk1.BorderStyle;
                            psk.BorderColor = psk1.BorderColor;
                            psk.BackgroundColor = psk1.BackgroundColor;
                        }

                        // Editability, data type and number always come from the keyboard type,
                        // not from the stored key, and buttons that are not editable are disabled.
                        psk.IsEditable = isEditable;
                        psk.KeyDataType = keyDataType;
                        psk.KeyNo = keyNo;
                        pc.Tag = psk;
                        pc.Enabled = !(isEditable == 0);
                        this.Controls.Add(pc);
                    }
                }
            }

            ResumeLayout(false);
            isEndLoad = true;
            // btnX and btnY still hold the last placed cell's position, so these totals reach just
            // past the last cell and set the scroll area.
            totwidth = (int)(btnX + columnSpacing + width);
            totheight = (int)(btnY + lineSpacing + height * layer);
            AutoScrollMinSize = new Size(totwidth, totheight);
            SaveData();
            if (Width > totwidth && Height > totheight)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the control is bigger than the content from the last InitPresetkey in both
        /// width and height.
        /// </summary>
        public bool IsNeedAuto()
        {
            if (Width > totwidth && Height > totheight)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Default format used for new slots and by ClearFormat; the key's content is left as it
        /// is.
        /// </summary>
        private void SetDefaltFormat(PskKey psk)
        {
            psk.FontFamily = "Arial";
            psk.FontWeight = "Regular";
            psk.FontSize = 9;
            psk.FontColor = "255,0,0,0";
            psk.TextAlign = "Left";
            psk.TextWordWrap = 1;
            psk.BorderStyle = "true";
            psk.BorderColor = "255,0,0,0";
            psk.BackgroundColor = "255,255,255,255";
        }

        /// <summary>
        /// A right-click shows the popup menu if one is set; both left and right clicks then select
        /// the clicked button.
        /// </summary>
        void pc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (m_menu != null) //右键菜单
                {
                    m_menu.ShowPopup(Control.MousePosition);
                }
            }

            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                MyCheckButton pc = sender as MyCheckButton;
                SetSelect(pc);
            }
        }

        /// <summary>
        /// With Ctrl held, the button is toggled in or out of the selection and the brush is not
        /// applied. Otherwise it becomes the only selected key and takes the brush format if a
        /// brush is active. SelectedChange fires in both cases.
        /// </summary>
        private void SetSelect(MyCheckButton btn)
        {
            //按下了ctrl 走这个分支
            if ((Control.ModifierKeys & Keys.Control) != 0)
            {
                AddInSelect(btn);
            }
            else
            {
                if (m_lstSelected == null)
                {
                    m_lstSelected = new List<MyCheckButton>();
                }
                SuspendLayout();
                foreach (MyCheckButton pc in m_lstSelected)
                {
                    pc.Selected = false;
                    pc.Invalidate();
                }
                ResumeLayout(false);
                m_lstSelected.Clear();
                btn.Selected = true;
                m_lstSelected.Add(btn);

                // Applies all nine format fields, word wrap included, from the brush source to the
                // clicked key.
                if (formatPsk != null && m_brushOperate != 0) //0:格式刷关闭,1:选择式格式刷,2:复制格式
                {
                    PskKey psk = btn.Tag as PskKey;
                    if (psk != null)
                    {
                        psk.FontFamily = formatPsk.FontFamily;
                        psk.FontWeight = formatPsk.FontWeight;
                        psk.FontSize = formatPsk.FontSize;
                        psk.FontColor = formatPsk.FontColor;
                        psk.TextAlign = formatPsk.TextAlign;
                        psk.TextWordWrap = formatPsk.TextWordWrap;
                        psk.BorderStyle = formatPsk.BorderStyle;
                        psk.BorderColor = formatPsk.BorderColor;
                        psk.BackgroundColor = formatPsk.BackgroundColor;
                        // Mode 1 is used once: the brush turns itself off after the first key;
                        // mode 2 keeps going until Escape or FormatBrush(1).
                        if (m_brushOperate == 1) //0:格式刷关闭,1:选择式格式刷,2:复制格式
                        {
                            m_brushOperate = 0; //格式刷关闭
                            formatPsk = null;
                        }

                        SaveData();
                    }
                }
                btn.Invalidate();
            }

            if (SelectedChange != null)
            {
                SelectedChange(null, null);
            }
        }

        /// <summary>
        /// Toggles by matching row, column and layer rather than by button reference; when the key
        /// is already selected it is removed and unmarked, otherwise it is added and marked.
        /// </summary>
        private void AddInSelect(MyCheckButton btn)
        {
            if (btn == null)
            {
                return;
            }
            PskKey tempKey = btn.Tag as PskKey;
            if (tempKey == null)
            {
                return;
            }

            if (m_lstSelected == null)
            {
                m_lstSelected = new List<MyCheckButton>();
            }

            bool isFind = false;
            for (int i = m_lstSelected.Count - 1; i >= 0; i--)
            {
                PskKey psk = m_lstSelected[i].Tag as PskKey;
                if (psk == null)
                {
                    continue;
                }
                if (tempKey.RowNo == psk.RowNo && tempKey.ColumnNo == psk.ColumnNo && tempKey.LayerNo == psk.LayerNo)
                {
                    isFind = true;
                    m_lstSelected.RemoveAt(i);
                    break;
                }
            }
            if (!isFind)
            {
                btn.Selected = true;
                m_lstSelected.Add(btn);
                btn.Invalidate();
            }
            else
            {
                //删除
                btn.Selected = false;
                btn.Invalidate();
            }
        }

        /// <summary>
        /// True for columns 2 to 6 of row 4 and for columns 1 to 7 of every row after 4; false for
        /// rows before 4 and for any other column.
        /// </summary>
        private bool IsInHideArea(int rowIndex, int columnIndex)
        {
            if (rowIndex == 4)
            {
                if (columnIndex >= 2 && columnIndex <= 6)
                {
                    return true;
                }
            }
            else if (rowIndex > 4)
            {
                if (columnIndex >= 1 && columnIndex <= 7)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Resets content to type 0 with empty destination and title, keeps format, and saves. The
        /// method returns as soon as it reaches a button without a PskKey, so no save happens in
        /// that case.
        /// </summary>
        private void DeleteSelect(List<MyCheckButton> lst)
        {
            if (lst == null || lst.Count <= 0)
            {
                return;
            }
            foreach (MyCheckButton btn in lst)
            {
                PskKey psk = btn.Tag as PskKey;
                if (psk == null)
                {
                    return;
                }
                psk.KeyType = 0;
                psk.KeyDest = "";
                psk.KeyTitle = "";
                btn.Invalidate();
            }
            SaveData();
        }

        /// <summary>
        /// Finds the stored key for 1-based row, column and layer (floor) in the first page;
        /// returns null when there are no pages, no keys or no match.
        /// </summary>
        private PskKey GetPskKeyByRowColumnFloor(int row, int column, int floor)
        {
            if (m_PskKeyboard == null || m_PskKeyboard.PskPages == null || m_PskKeyboard.PskPages.Count <= 0 || m_PskKeyboard.PskPages[0].PskKeys == null || m_PskKeyboard.PskPages[0].PskKeys.Count <= 0)
            {
                return null;
            }
            foreach (PskKey psk in m_PskKeyboard.PskPages[0].PskKeys)
            {
                if (psk.RowNo == row && psk.ColumnNo == column && psk.LayerNo == floor)
                {
                    return psk;
                }
            }
            return null;
        }

        /// <summary>
        /// A drag starts only when all of these hold: the left button was pressed on this button,
        /// the mouse has moved more than offset pixels, Ctrl is not held, exactly one key is
        /// selected, the key has both destination and title, and the brush is off.
        /// </summary>
        void pc_MouseMove(object sender, MouseEventArgs e)
        {
            m_CurrentBtn = sender as MyCheckButton;

            // 仅仅对鼠标左键按下时，进行判断。
            bool flag = false;
            const int offset = 5;   //拖曳的最低位移量. 
            // Any axis counts on its own: a press at (10,10) and a move to (16,10) is 6 pixels,
            // which is more than 5, so a drag can start.
            if (((e.X - nowPt.X) > offset) || ((nowPt.X - e.X) > offset) || ((e.Y - nowPt.Y) > offset) || ((nowPt.Y - e.Y) > offset))
            {
                flag = true;
            }

            // Holding Ctrl cancels the pending press, so a Ctrl-click used for multi-select never
            // becomes a drag.
            if ((Control.ModifierKeys & Keys.Control) != 0)
            {
                m_IsMouseDown = false;
                return;
            }

            if (m_IsMouseDown)
            {
                if (flag)
                {
                    // Selection is set on MouseClick, which comes after release, so this count
                    // still reflects the selection from before the current press.
                    if (m_lstSelected == null || m_lstSelected.Count != 1)
                    {
                        return;
                    }
                    
                    // Clears the pressed flag before the checks below, so each press can start at
                    // most one drag attempt.
                    m_IsMouseDown = !m_IsMouseDown;

                    if (m_CurrentBtn == null)
                    {
                        return;
                    }

                    PskKey psk = m_CurrentBtn.Tag as PskKey;
                    if (psk == null || string.IsNullOrEmpty(psk.KeyDest) || string.IsNullOrEmpty(psk.KeyTitle))
                    {
                        return;
                    }
                    //格式复制中不执行
                    if (m_brushOperate != 0) //0:格式刷关闭,1:选择式格式刷,2:复制格式
                    {
                        return;
                    }

                    // The button itself is the drag data, and pc_DragDrop reads it back by type to
                    // tell an internal move apart from an external Hashtable.
                    m_CurrentBtn.DoDragDrop(m_CurrentBtn, DragDropEffects.Link);
                }
            }
        }

        void pc_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the pending press, so mouse movement without a held button never starts a drag.
            m_IsMouseDown = false;
        }

        /// <summary>
        /// 弹出编辑窗口
        /// </summary>
        /// <param name="pc"></param>
        private void ShowEditPlu(MyCheckButton pc)
        {
            // Picks the dialog from the key's state. A locked key only has its title edited, a key
            // with KeyDataType 1 gets the macro-string editor, and any other key gets the data
            // selector.
            if (pc == null)
            {
                return;
            }

            PskKey psk = pc.Tag as PskKey;
            if (psk == null)
            {
                return;
            }

            if (psk.IsLocked == 0)
            {
                if (psk.KeyDataType == (short)1)    //返回字串
                {
                    ctlNewOthers ctlOther = new ctlNewOthers();
                    ctlOther.IsNeedVx = true;
                    ctlOther.InitData(psk, PskKeyTypeEnum.MacroString, m_PskKeyboard.KeyboardType.Id);
                    Form form = CommonMethods.CreateForm(ctlOther, LanguageTranslate.GetText("ui_presetkey_edit_presetkey"));
                    form.MaximizeBox = false;
                    form.MinimizeBox = false;
                    form.FormBorderStyle = FormBorderStyle.FixedDialog;
                    form.Size = new Size(300, 240);
                    DialogResult dr = form.ShowDialog();
                    // Cancelling removes the "VKey(x)" value that pc_DragDrop puts in before
                    // opening this dialog, so no unfinished placeholder is left behind; any other
                    // value is kept.
                    if (dr != DialogResult.OK)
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

                    // When SetValue reports false, the key's content is cleared and saved through
                    // DeleteSelect.
                    if (!ctlOther.SetValue(psk))
                    {
                        DeleteSelect(new List<MyCheckButton>() { pc });
                        return;
                    }

                    // A destination containing "VKey(" is refused on layer 2; the key is cleared
                    // and nothing is saved here.
                    if (psk.LayerNo == 2 && psk.KeyDest.Contains("VKey("))
                    {
                        psk.KeyType = 0;
                        psk.KeyDest = "";
                        psk.KeyTitle = "";
                        pc.Invalidate();
                        return;
                    }
                    pc.Invalidate();
                }
                else    //返回键盘码
                {
                    // The dialog receives whether the keyboard type uses function keys, the
                    // FolderNo and the keyboard type id.
                    ctlDataSelect ctlData = new ctlDataSelect(m_PskKeyboard.KeyboardType.UseFuncKey == 1, FolderNo, m_PskKeyboard.KeyboardType.Id);

                    // A MacroString type with no destination has its type set to null before the
                    // selector is filled with this key.
                    if (psk.KeyType == (int)PskKeyTypeEnum.MacroString && psk.KeyDest == null)
                    {
                        psk.KeyType = null;
                    }

                    ctlData.InitData(psk);
                    Form form = CommonMethods.CreateForm(ctlData, LanguageTranslate.GetText("ui_presetkey_edit_presetkey"));
                    form.MaximizeBox = false;
                    form.MinimizeBox = false;
                    form.FormBorderStyle = FormBorderStyle.FixedDialog;
                    form.Size = new Size(300, 240);
                    DialogResult dr = form.ShowDialog();
                    if (dr != DialogResult.OK)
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
                    if (!ctlData.SetValue(psk))
                    {
                        DeleteSelect(new List<MyCheckButton>() { pc });
                        return;
                    }
                    pc.Invalidate();
                }
            }
            else
            {
                // For a locked key only the title is edited; confirming with an empty title clears
                // the whole key.
                ctlEditText editText = new ctlEditText();
                editText.SelectText = psk.KeyTitle;
                Form form = CommonMethods.CreateForm(editText, LanguageTranslate.GetText("ui_presetkey_edit_presetkey"));
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.Size = new Size(300, 200);
                DialogResult dr = form.ShowDialog();
                if (dr != DialogResult.OK)
                {
                    return;
                }
                if (string.IsNullOrEmpty(editText.SelectText))
                {
                    DeleteSelect(new List<MyCheckButton>() { pc });
                    return;
                }
                psk.KeyTitle = editText.SelectText;
                pc.Invalidate();
            }
            // Reached only after a successful edit; cancel and clear paths have already returned,
            // and DeleteSelect saves on its own.
            SaveData();
        }

        /// <summary>
        /// Takes focus on any button press; only a left press records the start point and arms a
        /// drag.
        /// </summary>
        void pc_MouseDown(object sender, MouseEventArgs e)
        {
            Focus();
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            nowPt = e.Location;         //记忆这次按下的坐标
            m_IsMouseDown = true;
        }

        /// <summary>
        /// Accepts whatever effect the source allows; the drag started by pc_MouseMove allows Link.
        /// </summary>
        void pc_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        /// <summary>
        /// 鼠标双击
        /// </summary>
        void pc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click opens the editor, and it first disarms the pending drag
            // press.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            m_IsMouseDown = false;
            MyCheckButton pc = sender as MyCheckButton;
            ShowEditPlu(pc);
        }

        /// <summary>
        /// 拖拽松开鼠标时，交换按钮
        /// </summary>
        void pc_DragDrop(object sender, DragEventArgs e)
        {
            // Puts the dropped content into the target key. The source is either another key
            // button, whose content is moved and cleared, or an external Hashtable with "type",
            // "no" and "name" entries. Locked targets reject every drop.
            bool isVkey = false;
            MyCheckButton pc = sender as MyCheckButton;

            if (pc == null)
                return;

            PskKey psk = pc.Tag as PskKey;
            if (psk == null || psk.IsLocked == 1)
                return;

            // Macro-string targets accept only type 3 content, whether it comes from a button or
            // from a Hashtable.
            isVkey = (psk.KeyDataType == (short)1);


            if (e.Data == null)
                return;

            Hashtable ht = new Hashtable();

            //判定拖into的控件是从哪来.
            MyCheckButton pcF = (MyCheckButton)e.Data.GetData(typeof(MyCheckButton));

            if (pcF != null)
            {
                PskKey pskf = pcF.Tag as PskKey;
                if (pskf == null)
                {
                    return;
                }

                if (isVkey)
                {
                    if (!pskf.KeyType.HasValue || pskf.KeyType != 3)
                    {
                        return;
                    }
                }

                ht["type"] = pskf.KeyType;
                ht["no"] = pskf.KeyDest;
                ht["name"] = pskf.KeyTitle;

                // The source button is cleared and saved before the target is checked further, so
                // later checks can leave the content in neither key.
                DeleteSelect(new List<MyCheckButton>() { pcF });
            }
            else
            {
                // Data that is neither a key button nor a Hashtable gives null here, and the drop
                // is ignored.
                ht = (Hashtable)e.Data.GetData(typeof(Hashtable));
            }
            if (ht == null)
            {
                return;
            }

            short ss = 0;
            // A type that cannot be parsed leaves ss at 0, and content type 0 is stored.
            short.TryParse(ht["type"].ToString(), out ss);

            if (isVkey && ss != 3)
            {
                return;
            }

            psk.KeyType = (int)ss;
            if (psk == null || ht["no"] == null)
            {
                return;
            }

            // Layer 2 refuses "VKey(" destinations, the same rule ShowEditPlu applies.
            if (psk.LayerNo == 2 && ht["no"].ToString().Contains("VKey("))
            {
                return;
            }
            psk.KeyDest = ht["no"].ToString();
            psk.KeyTitle = ht["name"].ToString();
            // The "VKey(x)" placeholder opens the editor so the user can fill it in, and
            // cancelling there clears it again; other drops select the target and save.
            if (ht["no"].ToString() == "VKey(x)")
            {
                ShowEditPlu(pc);
            }
            else
            {
                SetSelect(pc);
                SaveData();
            }
        }
        #endregion
    }
}
