/*
 * Shows the keyboard's UI setting entries as a vertical stack of clickable tiles inside one
 * FlowLayoutPanel: a "plus" tile at the top, then one tile per PskUiSettingsValue loaded for the
 * current keyboard. Init stores the keyboard and calls Display, which reloads the data and
 * rebuilds every tile. Clicking selects tiles (Ctrl toggles), and the arrow keys move the
 * selection by row and column. Dragging a tile onto another tile, or onto the thin strip above
 * one, renumbers FuncKeyOrder for the span between them, saves those values and reloads the list.
 * Clicking the plus tile opens a modal editor, and the tiles are rebuilt if it returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using log4net;
using DevExpress.XtraEditors;
using System.Threading;
using System.Linq;
using DevExpress.XtraBars;
namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp
{
    public class ctlFbpPskSettingSet : DevExpress.XtraEditors.XtraUserControl
    {
        #region
        /// <summary>
        /// Static, so every instance of this control shares one current keyboard. The nested tile
        /// painter reads its scale type to choose translation keys, and LoadData, the save call and
        /// the editor dialog use its Id.
        /// </summary>
        private static Landavio.Store.Domain.Entity.PskKeyboard m_PskKeyboard = null;
        private PskKeyTypeEnum m_PskKeyTypeEnum = PskKeyTypeEnum.NewKey;
        private PskPage m_parentPage = null;
        private PskKeyboardTypeDetail m_PskKeyboardTypeDetail = null;
        private bool m_isGroup = false;
        private bool m_isMouseDown = false;
        private string m_matrixId = "";
        private string fileName = "";
        public int FolderNo = -1;
        private string m_pageType = "";
        /// <summary>
        /// True while no Display is running. Init and ShowEditPskSettings set it false around
        /// Display and return early if it is already false, so a rebuild cannot start inside
        /// another rebuild.
        /// </summary>
        private bool isEndLoad = true;
        private bool m_isDrag = false;
        private PskPage m_currentPskPage = null;
        private static Dictionary<int, List<PskKey>> m_dicSelectedPskKey = new Dictionary<int, List<PskKey>>();//已经选择的卡片集合
        /// <summary>
        /// Static like m_PskKeyboard. Arrow-key navigation reads its entry count as the number of
        /// layers and its last list to find the final row.
        /// </summary>
        private static Dictionary<int, List<PskKey>> m_dicPskKey = new Dictionary<int, List<PskKey>>();//所有卡片集合
        private Rectangle m_Rect = new Rectangle();//选择矩形
        /// <summary>
        /// Vertical scroll value seen at the last panel paint. When the current value differs, the
        /// drop strips are rebuilt.
        /// </summary>
        private int scrollValue = 0;


        #endregion

        /// <summary>
        /// Outer editor. Its m_isFocus gates keyboard navigation, and its barManager1 holds the
        /// "bbiEdit" menu item that right click enables or disables.
        /// </summary>
        private ctlFbpBasePskKey m_ctlFbpBasePskKey = null;


        private NewSettingCheckButton m_pressedBtn;//鼠标按下的那个卡片
        private NewSettingCheckButton m_CurrentFocusedBtn;
        private NewSettingCheckButton m_CurrentPaintBtn;

        /// <summary>
        /// Tiles currently selected, in the order they were added. Arrow navigation and starting a
        /// drag both act only when this holds exactly one tile.
        /// </summary>
        private List<NewSettingCheckButton> m_lstSelectedBtn;
        private List<Landavio.Store.Domain.Entity.PskKey> m_lstSelectedPskKey;
        /// <summary>
        /// Settings list from the last LoadData. It is replaced by Display and after each
        /// successful reorder save.
        /// </summary>
        private List<PskUiSettingsValue> m_pskUiSettingsValue;

        /// <summary>
        /// Tile under the mouse. It is set on every tile MouseMove and cleared by the control's own
        /// MouseMove. Both drop handlers pass it to DragPskSetting as the dragged source.
        /// </summary>
        private NewSettingCheckButton m_CurrentBtn = null;

        /// <summary>
        /// Clone of the dragged tile's setting. It is set when a drag starts and cleared on mouse
        /// up or drop.
        /// </summary>
        private PskUiSettingsValue m_dragPskKey = null;

        /// <summary>
        /// Layer, column, row and key counts used by arrow-key navigation. Moving past the first or
        /// last row of a layer steps m_curLayerNo.
        /// </summary>
        private int m_curLayerNo = 0;
        private int m_leftMargin = 0;
        private int m_singleColumnCount = 0;
        private int m_singleRowCount = 0;
        private int m_singleKeyCount = 0;

        /// <summary>
        /// The user control's own scrollbars are switched off so only the panel scrolls, and only
        /// vertically. Tiles stack top-down without wrapping. The auto-scroll timer ticks every 200
        /// ms but stays disabled until a drag starts.
        /// </summary>
        public ctlFbpPskSettingSet()
        {
            InitializeComponent();
            this.AutoScroll = false;
            this.HorizontalScroll.Enabled = false;
            this.HorizontalScroll.Visible = false;
            this.HorizontalScroll.Maximum = 0;
            this.VerticalScroll.Enabled = false;
            this.VerticalScroll.Visible = false;
            this.VerticalScroll.Maximum = 0;
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.HorizontalScroll.Enabled = false;
            flowLayoutPanel1.HorizontalScroll.Visible = false;
            flowLayoutPanel1.HorizontalScroll.Maximum = 0;
            flowLayoutPanel1.AutoSize = false;
            flowLayoutPanel1.WrapContents = false;
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel1.AllowDrop = true;
            m_timer.Tick += new EventHandler(m_timer_Tick);
            m_timer.Interval = 200;
            m_timer.Enabled = false;
            InitEvent();
        }

        public void Init(PskKeyboard pskKeyboard)
        {
            // The scroll reset runs even when a load in progress makes this call return early.
            flowLayoutPanel1.AutoScrollPosition = new Point(0, 0);
            if (!isEndLoad)
            {
                return;
            }
            isEndLoad = false;
            m_PskKeyboard = pskKeyboard;
            Display();
            isEndLoad = true;
        }

        /// <summary>
        /// Rebuilds every tile from fresh data. The plus tile is added first at child index 0 and
        /// each setting at i + 1, so a tile's index field equals its position in
        /// flowLayoutPanel1.Controls. DragPskSetting and the panel DragDrop both rely on that when
        /// they index Controls.
        /// </summary>
        private void Display()
        {
            m_pskUiSettingsValue = LoadData(m_PskKeyboard);
            flowLayoutPanel1.Controls.Clear();
            flowLayoutPanel1.VerticalScroll.Value = 0;
            flowLayoutPanel1.Location = new Point(0, 0);
            AddControl(0, null);//添加左上+号键
            for (int i = 0; i < m_pskUiSettingsValue.Count; i++)
            {
                AddControl(i + 1, m_pskUiSettingsValue[i]);
            }
            flowLayoutPanel1.AutoScrollMinSize = new Size(0, flowLayoutPanel1.Height);
        }

        #region 加载数据(重新GenerateData)
        /// <summary>
        /// 加载数据(重新GenerateData)
        /// </summary>
        private List<PskUiSettingsValue> LoadData(PskKeyboard pskKeyboard)
        {
            // The data comes through MyModule by the Id of the static m_PskKeyboard field, not the
            // parameter. The empty list created here is replaced by whatever that call returns.
            List<PskUiSettingsValue> result = new List<PskUiSettingsValue>();

            result = MyModule.Instance.LoadPskFunctionsValue(m_PskKeyboard.Id);

            return result;
        }

        #endregion

        /// <summary>
        /// Stores the popup shown on right click over a selection. While none is set, right click
        /// only changes the selection.
        /// </summary>
        public void SetMenu(PopupMenu menu)
        {
            m_menu = menu;
        }

        private PopupMenu m_menu = null;

        #region 事件处理时间
        /// <summary>
        /// Wires the keyboard, mouse, scroll, drag and paint events of the control and its panel;
        /// tile events are wired per tile in AddControl. Both the panel1_ and the flowLayoutPanel1_
        /// handlers are attached to the panel's Scroll and MouseWheel.
        /// </summary>
        private void InitEvent()
        {
            this.KeyUp += new KeyEventHandler(ctlFbpPskKeySet_KeyUp);
            this.KeyDown += new KeyEventHandler(ctlFbpPskKeySet_KeyDown);

            flowLayoutPanel1.Scroll += new ScrollEventHandler(panel1_Scroll);
            flowLayoutPanel1.MouseWheel += new MouseEventHandler(panel1_MouseWheel);
            this.MouseMove += new MouseEventHandler(ctlFbpPskKeySet_MouseMove);
            this.MouseClick += new MouseEventHandler(ctlFbpPskKeySet_MouseClick);
            flowLayoutPanel1.SizeChanged += new System.EventHandler(this.flowLayoutPanel1_SizeChanged);
            flowLayoutPanel1.MouseClick += new MouseEventHandler(flowLayoutPanel1_MouseClick);


            flowLayoutPanel1.DragEnter += new DragEventHandler(flowLayoutPanel1_DragEnter);
            flowLayoutPanel1.DragDrop += new DragEventHandler(flowLayoutPanel1_DragDrop);

            flowLayoutPanel1.MouseHover += new EventHandler(flowLayoutPanel1_MouseHover);
            flowLayoutPanel1.DragLeave += new EventHandler(flowLayoutPanel1_DragLeave);
            flowLayoutPanel1.DragOver += new DragEventHandler(flowLayoutPanel1_DragOver);
            flowLayoutPanel1.MouseDown += new MouseEventHandler(flowLayoutPanel1_MouseDown);
            flowLayoutPanel1.MouseEnter += new EventHandler(flowLayoutPanel1_MouseEnter);
            flowLayoutPanel1.MouseMove += new MouseEventHandler(flowLayoutPanel1_MouseMove);
            flowLayoutPanel1.MouseUp += new MouseEventHandler(flowLayoutPanel1_MouseUp);
            flowLayoutPanel1.MouseWheel += new MouseEventHandler(flowLayoutPanel1_MouseWheel);
            flowLayoutPanel1.Scroll += new ScrollEventHandler(flowLayoutPanel1_Scroll);
            flowLayoutPanel1.Click += new EventHandler(flowLayoutPanel1_Click);
            flowLayoutPanel1.CursorChanged += new EventHandler(flowLayoutPanel1_CursorChanged);
            flowLayoutPanel1.Invalidated += new InvalidateEventHandler(flowLayoutPanel1_Invalidated);

            flowLayoutPanel1.Layout += new LayoutEventHandler(flowLayoutPanel1_Layout);
            flowLayoutPanel1.LocationChanged += new EventHandler(flowLayoutPanel1_LocationChanged);
            flowLayoutPanel1.Move += new EventHandler(flowLayoutPanel1_Move);
            flowLayoutPanel1.Paint += new PaintEventHandler(flowLayoutPanel1_Paint);

        }

        /// <summary>
        /// Ticks during a drag to auto-scroll while the cursor sits in the top or bottom band.
        /// </summary>
        private System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Tiles are 76 by 76 px, and auto-scroll steps one tile height per tick. m_heiSpace * 4 =
        /// 20 px is the height of each drop strip and each scroll band.
        /// </summary>
        private int m_singleHeight = 76;
        private int m_singleWidth = 76;
        private int m_topMargin = 10;
        private int m_widSpace = 10;
        private int m_heiSpace = 5;


        //key:index
        private Dictionary<int, List<Rectangle>> m_dicLocation = new Dictionary<int, List<Rectangle>>();


        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            // The strips in m_dicLocation come from screen positions taken at a given scroll
            // value, so a scroll change since the last paint rebuilds them here.
            if (flowLayoutPanel1.VerticalScroll.Value != scrollValue)
            {
                SetdragRect();
                scrollValue = flowLayoutPanel1.VerticalScroll.Value;
            }
        }

        private void flowLayoutPanel1_Move(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_LocationChanged(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void flowLayoutPanel1_Invalidated(object sender, InvalidateEventArgs e)
        {

        }

        private void flowLayoutPanel1_CursorChanged(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void flowLayoutPanel1_MouseWheel(object sender, MouseEventArgs e)
        {

        }

        private void flowLayoutPanel1_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse over the panel ends the drag state and stops auto-scroll, the
            // same as a tile's MouseUp.
            m_isMouseDown = false;
            m_isDrag = false;
            m_dragPskKey = null;
            m_timer.Enabled = false;
        }

        private void flowLayoutPanel1_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void flowLayoutPanel1_MouseEnter(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void m_timer_Tick(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates, the same space SetdragRect uses for the
            // bands.
            Point pt = Cursor.Position;
            if (m_upRect.Contains(pt))
            {
                // Scrolls up one tile height, clamped at 0. For example, Value 50 with height 76
                // gives 0 rather than -26.
                flowLayoutPanel1.VerticalScroll.Value = flowLayoutPanel1.VerticalScroll.Value - m_singleHeight < 0 ? 0 : flowLayoutPanel1.VerticalScroll.Value - m_singleHeight;
                SetdragRect();
            }
            else if (m_bottomRect.Contains(pt))
            {
                // Scrolls down one tile height, clamped to Maximum. For example, Value 260 with
                // Maximum 300 gives 300 rather than 336.
                flowLayoutPanel1.VerticalScroll.Value = flowLayoutPanel1.VerticalScroll.Value + m_singleHeight > flowLayoutPanel1.VerticalScroll.Maximum ? flowLayoutPanel1.VerticalScroll.Maximum : flowLayoutPanel1.VerticalScroll.Value + m_singleHeight;
                SetdragRect();
            }
        }


        /// <summary>
        /// Bands 20 px tall, in screen coordinates, along the bottom and top edges of the panel.
        /// During a drag the timer scrolls while the cursor is in one of them.
        /// </summary>
        private Rectangle m_bottomRect;
        private Rectangle m_upRect;

        private void flowLayoutPanel1_DragOver(object sender, DragEventArgs e)
        {
            // Link is offered only when a source tile is known and the cursor is on a scroll band
            // or on a tile's drop strip. Every other position shows the no-drop cursor.
            Point curPt = Cursor.Position;
            bool isIn = false;
            if (m_CurrentBtn != null)
            {
                if (m_upRect.Contains(curPt))
                {
                    isIn = true;
                }
                else if (m_bottomRect.Contains(curPt))
                {
                    isIn = true;
                }
                else
                {
                    foreach (KeyValuePair<int, List<Rectangle>> kvp in m_dicLocation)
                    {
                        foreach (Rectangle rect in kvp.Value)
                        {
                            // Each strip was stored with the scroll value at build time
                            // subtracted, so the current value is added back before comparing with
                            // the cursor.
                            Rectangle curRect = new Rectangle(rect.X,
                                                                      rect.Y + flowLayoutPanel1.VerticalScroll.Value,
                                                                      rect.Width,
                                                                      rect.Height);

                            if (curRect.Contains(curPt))
                            {
                                isIn = true;
                            }
                        }
                    }
                }
            }

            if (isIn)
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void flowLayoutPanel1_DragLeave(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_MouseHover(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_DragDrop(object sender, DragEventArgs e)
        {
            // DragEventArgs X and Y are screen coordinates, the same space as the stored strips.
            Point pr = new Point(e.X, e.Y);

            // A drop on a strip places the dragged tile just before that strip's tile. The strip's
            // key is used as the target's child index, and DragPskSetting runs with isButton
            // false. A drop outside every strip changes nothing, but the drag state below is still
            // reset.
            foreach (KeyValuePair<int, List<Rectangle>> kvp in m_dicLocation)
            {
                foreach (Rectangle rect in kvp.Value)
                {
                    int rr = flowLayoutPanel1.VerticalScroll.Value;

                    Rectangle curRect = new Rectangle(rect.X,
                                                              rect.Y + flowLayoutPanel1.VerticalScroll.Value,
                                                              rect.Width,
                                                              rect.Height);
                    if (curRect.Contains(pr))
                    {
                        NewSettingCheckButton sourceButton = (flowLayoutPanel1.Controls[kvp.Key]) as NewSettingCheckButton;
                        DragPskSetting(sourceButton, m_CurrentBtn, false);
                        // This break leaves only the strip list of the current key; the outer loop
                        // goes on through the other keys.
                        break;
                    }
                }
            }

            m_isMouseDown = false;
            m_isDrag = false;
            m_dragPskKey = null;
            m_timer.Enabled = false;
        }

        private void flowLayoutPanel1_DragEnter(object sender, DragEventArgs e)
        {
            // Any effect the source allows is accepted here; DragOver then narrows it by cursor
            // position.
            Point curPt = Cursor.Position;
            Point pr = new Point(e.X, e.Y);
            e.Effect = e.AllowedEffect;
        }

        private void flowLayoutPanel1_MouseClick(object sender, MouseEventArgs e)
        {
            Point curPt = Cursor.Position;
            Point lastPt = new Point(e.X, e.Y);
            bool isA = m_upRect.Contains(curPt);
            bool isB = m_bottomRect.Contains(curPt);
        }

        private void ctlFbpPskKeySet_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are handled only while the outer editor reports focus.
            if (!m_ctlFbpBasePskKey.m_isFocus)
            {
                return;
            }
        }

        public void EditOne()
        {
            if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
            {

            }
        }

        private void DragPskSetting(NewSettingCheckButton toButton, NewSettingCheckButton fromButton, bool isButton)
        {
            // A drop with no known source tile, or a source with no setting, changes nothing.
            if (fromButton == null || fromButton.Tag == null)
            {
                return;
            }

            // Equal indices mean the tile was dropped onto itself, so nothing is renumbered.
            bool isSourceLow = false;//拖动的卡片Index是否大于目标index
            if (fromButton.index > toButton.index)
            {
                isSourceLow = true;
            }
            else if (fromButton.index < toButton.index)
            {
                isSourceLow = false;
            }
            else
            {
                return;
            }
            List<PskUiSettingsValue> lstPskValue = new List<PskUiSettingsValue>();

            // Moving up: the dragged tile goes first, followed by the tiles from the target up to
            // just before the source, and the whole span is renumbered from the target's position.
            // For example, from index 5 to index 2 builds [5, 2, 3, 4], which get indices 2, 3, 4,
            // 5, so the dragged tile takes index 2 and the others shift down one place.
            if (isSourceLow)
            {
                PskUiSettingsValue toPskKey = toButton.Tag as PskUiSettingsValue;
                List<NewSettingCheckButton> ctlNewSettingCheckButtons = new List<NewSettingCheckButton>();
                int newTo = toButton.index;
                ctlNewSettingCheckButtons.Add(fromButton);
                for (int i = newTo; i < fromButton.index; i++)
                {
                    NewSettingCheckButton pc = (flowLayoutPanel1.Controls[i]) as NewSettingCheckButton;
                    ctlNewSettingCheckButtons.Add(pc);
                }

                // Order numbers start at the target's old FuncKeyOrder and rise by one per tile in
                // the span. For example, if the target had order 7, the four tiles above get 7, 8,
                // 9, 10.
                int startNo = (int)toPskKey.FuncKeyOrder;
                for (int i = 0; i < ctlNewSettingCheckButtons.Count; i++)
                {
                    NewSettingCheckButton pc = ctlNewSettingCheckButtons[i];
                    pc.index = newTo + i;

                    PskUiSettingsValue fromPskKey = pc.Tag as PskUiSettingsValue;

                    fromPskKey.FuncKeyOrder = startNo + i;
                    lstPskValue.Add(fromPskKey);
                    // SetChildIndex moves the tile in the panel so that child position keeps
                    // matching the index field.
                    flowLayoutPanel1.Controls.SetChildIndex(pc, newTo + i);
                }
            }
            else
            {
                // Moving down: the span runs from the tile after the source up to newTo, with the
                // dragged tile appended last. The span is renumbered from the source's old index
                // and order.
                PskUiSettingsValue fromPskKey = fromButton.Tag as PskUiSettingsValue;
                List<NewSettingCheckButton> ctlNewSettingCheckButtons = new List<NewSettingCheckButton>();
                int newFrom = fromButton.index;
                int newTo = 0;
                // A drop on the tile itself (isButton true) lands after the target; a drop on the
                // strip above it lands before the target. For example, from 2 onto tile 5 gives
                // newTo 6 and list [3, 4, 5, 2] with indices 2 to 5. From 2 onto the strip above 5
                // gives newTo 5 and list [3, 4, 2] with indices 2 to 4.
                if (isButton)
                {
                    newTo = toButton.index + 1;
                }
                else
                {
                    newTo = toButton.index;
                }

                for (int i = newFrom + 1; i < newTo; i++)
                {
                    NewSettingCheckButton pc = (flowLayoutPanel1.Controls[i]) as NewSettingCheckButton;
                    ctlNewSettingCheckButtons.Add(pc);
                }
                ctlNewSettingCheckButtons.Add(fromButton);

                int startNo = (int) fromPskKey.FuncKeyOrder;
                for (int i = 0; i < ctlNewSettingCheckButtons.Count; i++)
                {
                    NewSettingCheckButton pc = ctlNewSettingCheckButtons[i];
                    pc.index = newFrom + i;

                    PskUiSettingsValue toPskKey = pc.Tag as PskUiSettingsValue;

                    toPskKey.FuncKeyOrder = startNo + i;
                    lstPskValue.Add(toPskKey);
                    flowLayoutPanel1.Controls.SetChildIndex(pc, newFrom + i);
                }
            }

            // Only the settings in the moved span are saved. On success the list is reloaded,
            // while the tiles stay where they are, because their Tags were already updated in
            // place.
            if (lstPskValue != null && lstPskValue.Count > 0)
            {
                if (UpdatePskUiSettingsValues(lstPskValue))
                {
                    m_pskUiSettingsValue = LoadData(m_PskKeyboard);
                }
            }
        }




        /// <summary>
        /// Arrow keys move a single selection through the tile grid via SetCheckButton. With no
        /// selection, or with several tiles selected, nothing happens.
        /// </summary>
        public void ctlFbpPskKeySet_KeyUp(object sender, KeyEventArgs e)
        {
            if (!m_ctlFbpBasePskKey.m_isFocus)
            {
                return;
            }
            // Left is matched by KeyCode, so it also fires with modifier keys held. Right, Up and
            // Down are matched by KeyData, so they fire only with no modifier.
            if (e.KeyCode == Keys.Left)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Left);
                }
            }
            else if (e.KeyData == Keys.Right)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Right);
                }
            }
            else if (e.KeyData == Keys.Up)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Up);
                }
            }
            else if (e.KeyData == Keys.Down)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Down);
                }
            }
        }

        /// <summary>
        /// 按上下左右键找到对应的按键
        /// </summary>
        /// <param name="currentBtn"></param>
        /// <param name="operate"></param>
        private void SetCheckButton(NewSettingCheckButton currentBtn, int operate)
        {
            // Works out the target row and column for the arrow, possibly stepping m_curLayerNo
            // into the previous or next layer, and then selects the tile at that position.
            if (currentBtn == null)
            {
                return;
            }

            int nRow = 0;
            int nColumn = 0;

            if (operate == (int)PskKeyEnum.Up)
            {
                // Up from row 0 moves to the last row of the previous layer. At row 0 of layer 0
                // nothing happens.
                if (currentBtn.rowNo == 0)
                {
                    if (m_curLayerNo == 0)
                    {
                        return;
                    }
                    m_curLayerNo -= 1;
                    nRow = m_singleRowCount - 1;
                }
                else
                {
                    nRow = currentBtn.rowNo - 1;
                }
                nColumn = currentBtn.columnNo;
            }
            else if (operate == (int)PskKeyEnum.Down)
            {
                // On the last layer, Down stops at the row that holds its final key. For example,
                // 7 keys in 3 columns gives lastKey 6, lastMod 0 and lastR 6 / 3 = 2, so a tile
                // already on row 2 stays put.
                if (m_curLayerNo == m_dicPskKey.Count - 1)
                {
                    int lastKey = m_dicPskKey.Last().Value.Count - 1;
                    int lastMod = lastKey % m_singleColumnCount;
                    int lastR = lastMod == m_singleColumnCount ? (lastKey / m_singleColumnCount + 1) : lastKey / m_singleColumnCount;
                    if (currentBtn.rowNo == lastR)
                    {
                        return;
                    }
                    nRow = currentBtn.rowNo + 1;
                }
                else if (currentBtn.rowNo == m_singleRowCount - 1)
                {
                    m_curLayerNo += 1;
                    nRow = 0;
                }
                else
                {
                    nRow = currentBtn.rowNo + 1;
                }
                nColumn = currentBtn.columnNo;
            }
            else if (operate == (int)PskKeyEnum.Left)
            {
                // Left wraps backwards. From row 0, column 0 it goes to the last cell of the
                // previous layer, or nowhere on layer 0. From column 0 of a later row it goes to
                // the last column of the row above.
                if (currentBtn.rowNo == 0 && currentBtn.columnNo == 0)
                {
                    if (m_curLayerNo == 0)
                    {
                        return;
                    }
                    nRow = m_singleRowCount - 1;
                    nColumn = m_singleColumnCount - 1;
                    m_curLayerNo -= 1;
                }
                else if (currentBtn.columnNo == 0)
                {
                    nRow = currentBtn.rowNo - 1;
                    nColumn = m_singleColumnCount - 1;
                }
                else
                {
                    nRow = currentBtn.rowNo;
                    nColumn = currentBtn.columnNo - 1;
                }
            }
            else if (operate == (int)PskKeyEnum.Right)
            {
                // On the last layer the plus tile is a dead end for Right. Otherwise the last
                // column wraps to column 0 of the next row, with no row limit. If no tile sits at
                // the computed cell, the search below finds nothing and the selection does not
                // move.
                if (m_curLayerNo == m_dicPskKey.Count - 1)
                {
                    if (currentBtn.isPlus)
                    {
                        return;
                    }
                    if (currentBtn.columnNo == m_singleColumnCount - 1)
                    {
                        nRow = currentBtn.rowNo + 1;
                        nColumn = 0;
                    }
                    else
                    {
                        nRow = currentBtn.rowNo;
                        nColumn = currentBtn.columnNo + 1;
                    }
                }
                else if (currentBtn.rowNo == m_singleRowCount - 1 && currentBtn.columnNo == m_singleColumnCount - 1)
                {
                    m_curLayerNo += 1;
                    nRow = 0;
                    nColumn = 0;
                }
                else if (currentBtn.columnNo == m_singleColumnCount - 1)
                {
                    nRow = currentBtn.rowNo + 1;
                    nColumn = 0;
                }
                else
                {
                    nRow = currentBtn.rowNo;
                    nColumn = currentBtn.columnNo + 1;
                }
            }

            // The first tile in child order whose row and column match wins. If none matches, the
            // selection stays as it was, even though m_curLayerNo may already have changed above.
            NewSettingCheckButton nButton = null;
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                NewSettingCheckButton newButton = c as NewSettingCheckButton;
                if (newButton != null)
                {
                    if (newButton.columnNo == nColumn && newButton.rowNo == nRow)
                    {
                        nButton = newButton;
                        break;
                    }
                }
            }
            if (nButton != null)
            {
                // Going through SetButttonStatus means that holding Ctrl toggles the found tile
                // into the selection instead of replacing it.
                SetButttonStatus(new List<NewSettingCheckButton>() { nButton }, true);
            }
        }

        private void panel1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void panel1_MouseWheel(object sender, MouseEventArgs e)
        {

        }

        private void ctlFbpPskKeySet_MouseClick(object sender, MouseEventArgs e)
        {
            Point curPt = Cursor.Position;
        }

        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            // Strip positions depend on the panel's screen bounds, so a resize rebuilds them. With
            // no settings loaded there are no tiles to build strips for.
            if (m_pskUiSettingsValue == null || m_pskUiSettingsValue.Count == 0)
            {
                return;
            }
            SetdragRect();
        }

        private void SetdragRect()
        {
            // Builds one 20 px drop strip across the full panel width just above the top of each
            // non-plus tile, stored in m_dicLocation under the tile's index. The plus tile gets no
            // strip, so nothing can be dropped before it. It also rebuilds the top and bottom
            // auto-scroll bands.
            Rectangle curRect = flowLayoutPanel1.ClientRectangle;
            curRect = flowLayoutPanel1.RectangleToScreen(curRect);
            m_dicLocation.Clear();
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                NewSettingCheckButton newButton = c as NewSettingCheckButton;
                if (newButton != null && !newButton.isPlus)
                {
                    Rectangle rect = newButton.ClientRectangle;
                    rect = newButton.RectangleToScreen(rect);

                    // Screen Y of the strip minus the current scroll value. For example, a tile
                    // top at screen Y 300 with scroll 40 stores Y 240; the hit test adds 40 back,
                    // covering Y 280 to 300.
                    Rectangle dragRect = new Rectangle(curRect.X, rect.Y - m_heiSpace * 4 - (flowLayoutPanel1.VerticalScroll.Value), curRect.Width, m_heiSpace * 4);
                    // Tile indices are distinct after Display, but the list form lets one index
                    // hold more than one strip.
                    if (m_dicLocation.ContainsKey(newButton.index))
                    {
                        m_dicLocation[newButton.index].Add(dragRect);
                    }
                    else
                    {
                        m_dicLocation.Add(newButton.index, new List<Rectangle>() { dragRect });
                    }
                }
            }
            m_bottomRect = new Rectangle(curRect.X, curRect.Bottom - m_heiSpace * 4, curRect.Width, m_heiSpace * 4);
            m_upRect = new Rectangle(curRect.X, curRect.Y, curRect.Width, m_heiSpace * 4);
        }


        private void ctlFbpPskKeySet_MouseMove(object sender, MouseEventArgs e)
        {

            // Mouse movement over the control itself, rather than over a tile, forgets the tile
            // last hovered, so a later drop has no source.
            m_CurrentBtn = null;
        }


        private void ClearAll()
        {
            flowLayoutPanel1.Controls.Clear();
        }

        public void SetLoseFocus()
        {
            // Removes every selection highlight and forgets the hovered tile, for example when the
            // editor loses focus.
            SetButttonStatus(m_lstSelectedBtn, false);
            m_CurrentBtn = null;
        }

        /// <summary>
        /// 设置控件状态,选中或非选中
        /// </summary>
        /// <param name="btnList"></param>
        /// <param name="isSelect"></param>
        private void SetButttonStatus(List<NewSettingCheckButton> btnList, bool isSelect)
        {
            // A null or empty list changes nothing.
            if (btnList == null || btnList.Count <= 0)
            {
                return;
            }
            if (isSelect)
            {
                // With Ctrl held, only the first tile in btnList is toggled into or out of the
                // selection through AddInSelect.
                if ((ModifierKeys & Keys.Control) != 0)
                {
                    //addInSelect
                    AddInSelect(btnList[0]);
                }
                else
                {
                    if (m_lstSelectedBtn == null)
                    {
                        m_lstSelectedBtn = new List<NewSettingCheckButton>();
                    }

                    // Without Ctrl, the old selection is unhighlighted and btnList[0] becomes the
                    // only selected tile. Any further entries in btnList are ignored.
                    this.SuspendLayout();
                    foreach (NewSettingCheckButton nButton in m_lstSelectedBtn)
                    {
                        nButton.isSelected = false;
                        nButton.Invalidate();
                    }
                    this.ResumeLayout(false);

                    m_lstSelectedBtn.Clear();
                    btnList[0].isSelected = true;
                    m_lstSelectedBtn.Add(btnList[0]);
                    btnList[0].Invalidate();
                }
            }
            else
            {
                // Deselecting unhighlights just the given tiles and then starts a new empty
                // selection list, even when btnList was only part of the old selection.
                foreach (NewSettingCheckButton nButton in btnList)
                {
                    nButton.isSelected = false;
                    nButton.Invalidate();
                }

                m_lstSelectedBtn = new List<NewSettingCheckButton>();
            }
        }

        private void AddInSelect(NewSettingCheckButton btn)
        {
            // Toggles one tile by PskKey Id. A tile whose Tag is not a PskKey, including the plus
            // tile with its null Tag, leaves the selection unchanged.
            if (btn == null)
            {
                return;
            }
            PskKey newPskKey = btn.Tag as PskKey;
            if (newPskKey == null)
            {
                return;
            }
            if (m_lstSelectedBtn == null)
            {
                m_lstSelectedBtn = new List<NewSettingCheckButton>();
            }
            bool isExists = false;
            // Scans from the end and removes the first entry with the same Id. That entry may be a
            // different tile object, but it is btn that gets unhighlighted.
            for (int i = m_lstSelectedBtn.Count - 1; i >= 0; i--)
            {
                PskKey pk = m_lstSelectedBtn[i].Tag as PskKey;
                if (pk != null && newPskKey.Id == pk.Id)
                {
                    isExists = true;
                    m_lstSelectedBtn.RemoveAt(i);
                    break;
                }
            }

            if (!isExists)
            {
                btn.isSelected = true;
                m_lstSelectedBtn.Add(btn);
                btn.Invalidate();
            }
            else
            {
                btn.isSelected = false;
                btn.Invalidate();
            }
        }

        /// <summary>
        /// Tile drawn entirely in OnPaint. index is its child position in the panel; rowNo and
        /// columnNo place it for arrow navigation; isPlus marks the add tile, whose Tag is null;
        /// isSelected switches the border style.
        /// </summary>
        public class NewSettingCheckButton : ScrollableControl, ICloneable
        {
            public bool isPlus = false;
            public int index = 0;
            public int columnNo = 0;//表示某个按键在某一排的第几个
            public int rowNo = 0;//表示某排按键所在的行数
            public int layerNo = 0;//表示某排按键有几层
            public bool isSelected = false;
            public bool isEdited = false;
            public bool isPressed = false;

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);

                Graphics g = e.Graphics;

                // Text is bold 10-pt Tahoma, centred both ways, white on a dark blue fill.
                Font textBrushFont = new Font("Tahoma", 10, FontStyle.Bold);
                StringAlignment stringAlignment = StringAlignment.Center;

                StringFormat textFormat = new StringFormat();
                textFormat.Alignment = stringAlignment;
                textFormat.LineAlignment = StringAlignment.Center;

                Color backgroundBrushcolor = Color.White;

                SolidBrush backgroundBrush = new SolidBrush(backgroundBrushcolor);

                SolidBrush lvTitleBackgroundBrush = new SolidBrush(Color.FromArgb(0, 68, 151));


                Color disableColor = Color.Gray;
                Pen ppppp = new Pen(disableColor);

                Pen selectPen = new Pen(Color.FromArgb(231, 149, 0), 2);
                selectPen.DashStyle = DashStyle.Dash;

                Rectangle backRect = new Rectangle(0, 0, this.Width, this.Height);

                // The fill is one pixel taller than the control, so it covers the whole client
                // area.
                g.FillRectangle(lvTitleBackgroundBrush, new Rectangle(0, 0, this.Width, this.Height + 1));

                string text = "";
                if (!isPlus)
                {
                    // A non-plus tile whose Tag is not a setting stops after the fill, with no
                    // border and no text.
                    PskUiSettingsValue pskKey = this.Tag as PskUiSettingsValue;
                    if (pskKey == null)
                    {
                        return;
                    }
                    // For the four desk scale types the translation key is the menu name with
                    // "_Desknet" appended. Other scale types use the menu name alone. The check
                    // reads the outer class's static m_PskKeyboard.
                    if (m_PskKeyboard.KeyboardType.ScaleType.Id.Equals(ScaleTypeIdEnum.Desknet.ToString())
                        || m_PskKeyboard.KeyboardType.ScaleType.Id.Equals(
                            ScaleTypeIdEnum.DesknetP.ToString())
                        || m_PskKeyboard.KeyboardType.ScaleType.Id.Equals(ScaleTypeIdEnum.DeskPlus.ToString())
                        || m_PskKeyboard.KeyboardType.ScaleType.Id.Equals(
                            ScaleTypeIdEnum.DeskPlusP.ToString()))
                    {
                        text = LanguageTranslate.GetText(pskKey.Menu.MenuName + "_" +
                                                         ScaleTypeIdEnum.Desknet.ToString());//钉板国际化 只在此类钉板格式下拼接按键类型
                    }
                    else
                    {
                        text = LanguageTranslate.GetText(pskKey.Menu.MenuName);
                    }
                }
                else
                {
                    text = LanguageTranslate.GetText("ui_psk_ui_setting");
                }

                // A selected tile gets a 2 px dashed orange border inset by one pixel. Otherwise
                // it gets a 1 px gray outline on its edge.
                if (isSelected)
                {
                    g.DrawRectangle(selectPen, new Rectangle(1, 1, backRect.Width - 2, backRect.Height - 2));
                }
                else
                {
                    g.DrawRectangle(ppppp, new Rectangle(0, 0, backRect.Width - 1, backRect.Height - 1));
                }

                g.DrawString(text,
                    textBrushFont,
                    backgroundBrush,
                    backRect, textFormat);
                g.Dispose();
            }

            public event KeyEventHandler TextBoxKeyDownEvent;

            /// <summary>
            /// MemberwiseClone makes a shallow copy: fields are copied, and any objects they
            /// reference are shared with the original.
            /// </summary>
            public object Clone()
            {
                return this.MemberwiseClone();
            }
        }

        private void pc_DragOver(object sender, DragEventArgs e)
        {
            // Hovering a dragged tile over any non-plus tile offers Link. The plus tile, or a drag
            // with no known source, shows no-drop.
            if (m_CurrentBtn != null)
            {
                NewSettingCheckButton btn = sender as NewSettingCheckButton;

                if (!btn.isPlus)
                {
                    e.Effect = DragDropEffects.Link;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// 增加一个label,用来测试剩余空间
        /// </summary>
        private void AddLabel()
        {
            DevExpress.XtraEditors.LabelControl label = new LabelControl();
            label.Text = "t";
            flowLayoutPanel1.Controls.Add(label);
        }

        private void pc_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Left);
                }
            }
            else if (e.KeyData == Keys.Right)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Right);
                }
            }
            else if (e.KeyData == Keys.Up)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Up);
                }
            }
            else if (e.KeyData == Keys.Down)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Down);
                }
            }
        }

        private void pc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Left);
                }
            }
            else if (e.KeyData == Keys.Right)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Right);
                }
            }
            else if (e.KeyData == Keys.Up)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Up);
                }
            }
            else if (e.KeyData == Keys.Down)
            {
                if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count == 1)
                {
                    SetCheckButton(m_lstSelectedBtn[0], (int)PskKeyEnum.Down);
                }
            }
        }

        private Point nowPt = new Point(0, 0);
        private void pc_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the press point in the pressed tile's coordinates. Only the left button arms
            // a drag.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            NewSettingCheckButton btn = sender as NewSettingCheckButton;
            if (btn == null)
            {
                return;
            }
            nowPt = e.Location;
            m_isMouseDown = true;
        }

        private void pc_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag state and stops auto-scroll, the same as the panel's MouseUp.
            m_isMouseDown = false;
            m_isDrag = false;
            m_dragPskKey = null;
            m_timer.Enabled = false;
        }

        private void pc_MouseMove(object sender, MouseEventArgs e)
        {
            // Every move records the hovered tile as m_CurrentBtn. A drag starts only once the
            // mouse has moved far enough while armed.
            m_CurrentBtn = sender as NewSettingCheckButton;
            bool isMove = false;

            int moveInternal = 5;
            // More than 5 px from the press point on either axis counts as a move. For example,
            // pressing at (10, 10) and moving to (16, 10) gives 6 > 5. e is in the hovered tile's
            // coordinates, while nowPt is in the pressed tile's.
            if (e.X - nowPt.X > moveInternal || nowPt.X - e.X > moveInternal || e.Y - nowPt.Y > moveInternal || nowPt.Y - e.Y > moveInternal)
            {
                isMove = true;
            }
            // Holding Ctrl disarms the drag, so Ctrl+click selection never starts one.
            if ((ModifierKeys & Keys.Control) != 0)
            {
                m_isMouseDown = false;
            }
            else
            {
                if (m_isMouseDown)
                {
                    if (isMove)
                    {
                        // Exactly one tile must be selected. The tile that is dragged, though, is
                        // m_CurrentBtn, the one under the mouse.
                        if (m_lstSelectedBtn == null || m_lstSelectedBtn.Count != 1)
                        {
                            return;
                        }
                        // Clearing the armed flag before DoDragDrop means one press starts at most
                        // one drag.
                        m_isMouseDown = !m_isMouseDown;
                        if (m_CurrentBtn == null)
                        {
                            return;
                        }
                        PskUiSettingsValue pskKey = m_CurrentBtn.Tag as PskUiSettingsValue;
                        if (pskKey == null)
                        {
                            return;
                        }
                        m_isDrag = true;
                        m_dragPskKey = pskKey.Clone() as PskUiSettingsValue;

                        m_timer.Enabled = true;

                        // The tile itself is the drag data. DoDragDrop returns only once the drop
                        // completes or is cancelled.
                        m_CurrentBtn.DoDragDrop(m_CurrentBtn, DragDropEffects.Link);
                    }
                }
            }
        }

        private void pc_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        private void pc_DragDrop(object sender, DragEventArgs e)
        {
            // Handles a drop onto a tile itself. A target without a setting, such as the plus
            // tile, cancels the drag state and moves nothing.
            m_isDrag = true;

            NewSettingCheckButton btn = sender as NewSettingCheckButton;
            if (btn == null)
            {
                return;
            }
            PskUiSettingsValue fromPskKey = btn.Tag as PskUiSettingsValue;
            if (fromPskKey == null)
            {
                m_isDrag = false;
                m_dragPskKey = null;

                m_timer.Enabled = false;
                return;
            }
            // With isButton true, a tile moved down lands just after the target, and a tile moved
            // up takes the target's position.
            DragPskSetting(btn, m_CurrentBtn, true);

            m_isDrag = false;
            m_dragPskKey = null;

            m_timer.Enabled = false;
        }

        private void pc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // A double click only disarms a pending drag.
            m_isMouseDown = false;
            NewSettingCheckButton btn = sender as NewSettingCheckButton;
        }

        private void pc_MouseClick(object sender, MouseEventArgs e)
        {
            NewSettingCheckButton btn = sender as NewSettingCheckButton;
            // The plus tile is selected while the editor dialog is open and deselected again once
            // the dialog closes, whatever its result. Its other mouse buttons do nothing.
            if (btn.isPlus)
            {
                if (e.Button == MouseButtons.Left)
                {
                    SetButttonStatus(new List<NewSettingCheckButton>() { btn }, true);

                    ShowEditPskSettings();

                    SetButttonStatus(m_lstSelectedBtn, false);
                }
            }
            else
            {
                // The middle button never changes the selection.
                if (e.Button != MouseButtons.Middle)
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        // A right click on a tile already in the selection keeps the whole
                        // selection, so the menu acts on it. A right click elsewhere selects that
                        // tile alone.
                        if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count > 0)
                        {
                            if (!m_lstSelectedBtn.Contains(btn))
                            {
                                btn.Focus();//选中新焦点
                                SetButttonStatus(new List<NewSettingCheckButton>() { btn }, true);
                            }
                        }
                        else
                        {
                            btn.Focus();//选中新焦点
                            SetButttonStatus(new List<NewSettingCheckButton>() { btn }, true);
                        }
                    }
                    else
                    {
                        btn.Focus();//选中新焦点
                        SetButttonStatus(new List<NewSettingCheckButton>() { btn }, true);
                    }
                }

                // The menu is shown after the selection has been updated. "bbiEdit" is disabled
                // when more than one tile is selected and enabled for exactly one.
                if (e.Button == MouseButtons.Right)
                {
                    if (m_lstSelectedBtn != null && m_lstSelectedBtn.Count > 0)
                    {
                        if (m_menu != null)
                        {
                            m_menu.ShowPopup(Cursor.Position);
                            if (m_lstSelectedBtn.Count > 1)
                            {
                                foreach (object o in m_ctlFbpBasePskKey.barManager1.Items)
                                {
                                    if (o is BarItem)
                                    {
                                        BarItem item = o as BarItem;
                                        if (item.Name == "bbiEdit")
                                        {
                                            item.Enabled = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                foreach (object o in m_ctlFbpBasePskKey.barManager1.Items)
                                {
                                    if (o is BarItem)
                                    {
                                        BarItem item = o as BarItem;
                                        if (item.Name == "bbiEdit")
                                        {
                                            item.Enabled = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


            }
        }

        private void ShowEditPskSettings()
        {
            // Opens the settings editor for the keyboard's Id and scale type in a fixed-border
            // modal form and rebuilds the tiles only when it returns OK.
            m_isMouseDown = false;
            ctlFbpConfigEdit ctlFbpConfigEdit = new ctlFbpConfigEdit();
            ctlFbpConfigEdit.Init(m_PskKeyboard.Id,m_PskKeyboard.KeyboardType.ScaleType.Id);

            
            Form frm = CommonMethods.CreateForm(ctlFbpConfigEdit, LanguageTranslate.GetText("ui_psk_ui_setting"));
            frm.MaximizeBox = true;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            // The width is capped at 1330 px: a totalWidth of 1500 gives 1330, while 900 stays
            // 900. The height is taken as reported.
            frm.Size = new Size(ctlFbpConfigEdit.totalWidth >= 1330 ? 1330 : ctlFbpConfigEdit.totalWidth,
                ctlFbpConfigEdit.totalHeight);
            frm.HorizontalScroll.Enabled = true;
            frm.VerticalScroll.Enabled = true;
            // Any result other than OK leaves the current tiles untouched.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // If a load is already running, the rebuild is skipped, the same guard Init uses.
            if (!isEndLoad)
            {
                return;
            }
            isEndLoad = false;
            Display();
            isEndLoad = true;
        }

        /// <summary>
        /// 删除按键,dapter设置为nul
        /// </summary>
        /// <param name="pskKeys"></param>
        private bool DeleteInDatabase(List<PskKey> pskKeys)
        {
            // The service reports failure through its out message. A non-empty message is shown as
            // a note box and the method returns false.
            string message = "";
            MyModule.Instance.DeletePskKeys(pskKeys.Select(p => p.Id).ToList(), out message);

            if (!string.IsNullOrEmpty(message))
            {
                XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        public bool UpdatePskUiSettingsValues(List<PskUiSettingsValue> pskValuesLst)
        {
            // Saves the given settings for the current keyboard. As with deletion, a non-empty out
            // message is shown and turns the result into false.
            string message = "";
            MyModule.Instance.SavePskUiSettingsValue(false, pskValuesLst,m_PskKeyboard.Id,out message);
            if (!string.IsNullOrEmpty(message))
            {
                XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        #endregion
        /// <summary>
        /// 添加动态控件
        /// </summary>
        /// <param name="controlIndex"></param>
        private void AddControl(int controlIndex, PskUiSettingsValue config)
        {
            // Builds one 76 by 76 tile. A null config makes it the plus tile. Name and index both
            // take controlIndex, which Display passes as the child position.
            NewSettingCheckButton pc = new NewSettingCheckButton();
            pc.Size = new Size(m_singleWidth, m_singleHeight);
            pc.AllowDrop = true;
            pc.Tag = config;
            pc.isPlus = config == null;
            pc.Name = controlIndex.ToString();
            NewSettingCheckButton spc = pc;
            spc.isSelected = false;

            spc.Visible = true;

            spc.index = controlIndex;

            int leftmargin = m_widSpace;
            int topmargin = m_heiSpace;
            // A new tile has row and column 0, so both extra margins apply: left 10 + m_leftMargin
            // (0) = 10 and top 5 + 10 = 15, giving a Margin of (10, 15, 10, 5).
            if (spc.columnNo == 0)
            {
                leftmargin = m_widSpace + m_leftMargin;
            }

            if (spc.rowNo == 0)
            {
                topmargin = m_heiSpace + m_topMargin;
            }

            spc.Margin = new Padding(leftmargin, topmargin, m_widSpace, m_heiSpace);

            // Each tile gets its own mouse, drag and key handlers; these drive selection, dragging
            // and arrow navigation.
            spc.MouseDown += new MouseEventHandler(pc_MouseDown);
            spc.MouseUp += new MouseEventHandler(pc_MouseUp);
            spc.MouseMove += new MouseEventHandler(pc_MouseMove);
            spc.DragEnter += new DragEventHandler(pc_DragEnter);
            spc.DragDrop += new DragEventHandler(pc_DragDrop);
            spc.DragOver += new DragEventHandler(pc_DragOver);
            spc.MouseClick += new MouseEventHandler(pc_MouseClick);
            spc.MouseDoubleClick += new MouseEventHandler(pc_MouseDoubleClick);
            spc.KeyDown += new KeyEventHandler(pc_KeyDown);
            spc.KeyUp += new KeyEventHandler(pc_KeyUp);

            flowLayoutPanel1.Controls.Add(spc);

            // Any integer % 1 is 0, so the first branch runs for every index and each tile gets a
            // flow break after it.
            if ((controlIndex + 1) % 1 == 0)
            {
                flowLayoutPanel1.SetFlowBreak(spc, true);
            }
            else
            {
                flowLayoutPanel1.SetFlowBreak(spc, false);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, if any, before the base control's own cleanup.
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
        /// Designer setup: one white FlowLayoutPanel docked to fill a 105 by 763 control, with
        /// font-based autoscaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(105, 763);
            this.flowLayoutPanel1.TabIndex = 1;
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ctlFbpPskSettingSet";
            this.Size = new System.Drawing.Size(105, 763);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
