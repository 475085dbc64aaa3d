/*
 * Pages through a record set by start index rather than by row. The four tagged custom buttons,
 * built once the handle exists, move the start by whole pages. Every move goes through the private
 * SetData, which clamps the start, page size and total, refreshes which buttons are enabled, and
 * can raise IndexChanged with the new start and the number of items on the page. Callers set the
 * total and position with SetCount, SetData, SetIndex or SetValueOnly. ctlIndexSelect writes
 * m_StartIndex directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.BaseControl
{
    /// <summary>
    /// 数据源分页控件
    /// </summary>
    public class IndexSelect : DataNavigator
    {
        #region 定义事件



        /// <summary>
        /// Backing delegate for IndexChanged. OnIndexChanged invokes it only when it is non-null,
        /// so with no subscribers a page move still updates state and buttons but notifies nobody.
        /// </summary>
        private EventHandler<ItemSelectedArgs> m_IndexSelectEvent;

        //定义事件
        public event EventHandler<ItemSelectedArgs> IndexChanged
        {
            add { m_IndexSelectEvent += value; }
            remove { m_IndexSelectEvent -= value; }
        }
        #endregion
        #region 属性
        /// <summary>
        /// 当前页数量
        /// </summary>
        private int m_PageSize = 50;
        /// <summary>
        /// 当前页数量
        /// </summary>
        public int PageSize
        {
            get { return m_PageSize; }
            set { m_PageSize = value; }
        }

        /// <summary>
        /// 开始位置
        /// </summary>
        public long m_StartIndex = 0;
        /// <summary>
        /// 开始项的序号
        /// </summary>
        public long StartIndex
        {
            get
            {
                // m_StartIndex is a public field that ctlIndexSelect writes directly, so a
                // negative value can reach it; reads through this property report 0 instead.
                if (m_StartIndex < 0)
                {
                    return 0;
                }
                else
                {
                    return m_StartIndex;
                }
            }
        }

        /// <summary>
        /// 总记录数量
        /// </summary>
        private long m_Count = 0;
        /// <summary>
        /// 总记录数量
        /// </summary>
        public long Count
        {
            get { return m_Count; }
        }
        /// <summary>
        /// 结束项的序号
        /// </summary>
        public long EndIndex
        {
            // EndIndex is start plus page size and is not capped at Count: start 100, page 50 and
            // total 120 give 150.
            get { return m_StartIndex + m_PageSize; }
        }
        /// <summary>
        /// 大小
        /// </summary>
        private Size _size = new Size(160, 21);
        #endregion

        #region 构造函数
        public IndexSelect()
            : base()
        {
            // The custom buttons are only built once the handle exists, so setup waits for
            // HandleCreated; until then UpdateControl returns early.
            this.HandleCreated += new EventHandler(IndexSelect_HandleCreated);
            Size = _size;
        }
        /// <summary>
        /// 初始化变量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IndexSelect_HandleCreated(object sender, EventArgs e)
        {
            #region 隐藏自己想让它隐藏的按钮   
            // Clearing first drops any custom buttons added elsewhere, such as in a designer file,
            // so only the four built below remain.
            this.Buttons.CustomButtons.Clear();
            this.ShowToolTips = true;//有工具提示
            // The built-in buttons are hidden because paging is driven by the four tagged custom
            // buttons, which move by whole pages.
            this.Buttons.CancelEdit.Visible = false;
            this.Buttons.EndEdit.Visible = false;
            this.Buttons.PrevPage.Visible = false;
            this.Buttons.Append.Visible = false;
            this.Buttons.NextPage.Visible = false;
            this.Buttons.Remove.Visible = false;
            this.Buttons.Prev.Visible = false;
            this.Buttons.First.Visible = false;
            this.Buttons.Next.Visible = false;
            this.Buttons.Last.Visible = false;
            #endregion
            #region 初始化按键
            //第一页
            this.bt_IndexSelect_First1 = this.Buttons.CustomButtons.Add();
            // IndexSelect_ButtonClick compares this Tag string to pick the action, so it must
            // match the literals there exactly.
            this.bt_IndexSelect_First1.Tag = "first";
            this.bt_IndexSelect_First1.ImageIndex = 0;
            this.bt_IndexSelect_First1.Hint = LanguageTranslate.GetText("ui_common_first_page");
            //前一页
            this.bt_IndexSelect_left1 = this.Buttons.CustomButtons.Add();
            this.bt_IndexSelect_left1.Tag = "left";
            this.bt_IndexSelect_left1.ImageIndex = 2;
            this.bt_IndexSelect_left1.Hint = LanguageTranslate.GetText("ui_presetkey_up");
            //下一页
            this.bt_IndexSelect_right1 = this.Buttons.CustomButtons.Add();
            this.bt_IndexSelect_right1.Tag = "right";
            this.bt_IndexSelect_right1.ImageIndex = 3;
            this.bt_IndexSelect_right1.Hint = LanguageTranslate.GetText("ui_common_next");
            //最后一页
            this.bt_IndexSelect_Last1 = this.Buttons.CustomButtons.Add();
            this.bt_IndexSelect_Last1.Tag = "last";
            this.bt_IndexSelect_Last1.ImageIndex = 5;
            this.bt_IndexSelect_Last1.Hint = LanguageTranslate.GetText("ui_common_last_page");
            //事件
            this.ButtonClick += new NavigatorButtonClickEventHandler(IndexSelect_ButtonClick);
            // Sets the initial enabled state from the page fields now that the buttons exist.
            UpdateControl();
            #endregion
        }
        #endregion

        #region  控件
        public Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                // The setter ignores the value passed in and always applies the 160x21 default, so
                // the control keeps that size whatever a caller or designer assigns.
                base.Size = _size;
            }
        }

        #endregion

        #region 按钮事件
        /// <summary>
        /// 按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IndexSelect_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            #region 按钮事件
            try
            {
                // Each branch computes the wanted start index and hands it to SetData, which
                // clamps it and raises IndexChanged.
                if (e.Button.Tag.ToString() == "first")//首页
                {
                    SetData(0, m_PageSize, m_Count, true);
                }
                else if (e.Button.Tag.ToString() == "left")//向左
                {
                    // A step back past the beginning goes negative and SetData clamps it: start 30
                    // with page 50 gives -20, which becomes 0.
                    SetData(m_StartIndex - m_PageSize, m_PageSize, m_Count, true);
                }
                else if (e.Button.Tag.ToString() == "right")//向右
                {
                    SetData(m_StartIndex + m_PageSize, m_PageSize, m_Count, true);
                }
                else if (e.Button.Tag.ToString() == "last")//尾页
                {
                    // Start of the last page. With 120 items and page 50 the remainder is 20, so
                    // start = (120/50)*50 = 100. With 100 items the remainder is 0, so start = 100
                    // - 50 = 50. A zero page size throws here, and the empty catch leaves the
                    // state unchanged.
                    long _j = m_Count % m_PageSize;
                    long _z = _j == 0 ? m_Count - m_PageSize : (m_Count / m_PageSize) * m_PageSize;
                    SetData(_z, m_PageSize, m_Count, true);
                }
            }
            catch
            {
            }
            #endregion
        }
        /// <summary>
        /// 设置总数量
        /// </summary>
        /// <param name="count"></param>
        public void SetCount(long count)
        {
            // Stores the total and refreshes button states only; it raises no event.
            this.m_Count = count;
            this.UpdateControl();//更新按钮
        }
        #endregion

        #region 数据发生变化
        /// <summary>
        /// Public entry point that always raises IndexChanged.
        /// </summary>
        public void SetData(long start, int pageSize, long count)
        {
            SetData(start, pageSize, count, true);
        }
        /// <summary>
        /// The argument order here is total, start, page size, unlike SetData; the uint page size
        /// is cast to int.
        /// </summary>
        public void SetIndex(long itemCount, long startIndex, uint pageCount)
        {
            SetData(startIndex, (int)pageCount, itemCount);
        }
        public void SetIndex(long itemCount, long startIndex, uint pageCount, bool bEvent)
        {
            SetData(startIndex, (int)pageCount, itemCount, bEvent);
        }
        /// <summary>
        /// Same update as SetIndex but without raising IndexChanged.
        /// </summary>
        public void SetValueOnly(long itemCount, long startIndex, uint pageCount)
        {
            SetData(startIndex, (int)pageCount, itemCount, false);
        }
        /// <summary>
        /// 改变显示状态
        /// </summary>
        public void UpdateControl()
        {
            try
            {
                // The buttons stay null until HandleCreated runs.
                if (this.bt_IndexSelect_First1 == null)
                {
                    return;
                }
                // The back buttons need at least one item before the current start.
                this.bt_IndexSelect_First1.Enabled = this.bt_IndexSelect_left1.Enabled = m_StartIndex > 0;
                // The forward buttons need at least one item after the current page: with start 0
                // and page 50 they are enabled for 51 items but not for 50.
                this.bt_IndexSelect_Last1.Enabled = this.bt_IndexSelect_right1.Enabled = m_StartIndex + m_PageSize + 1 <= m_Count;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 激活事件
        /// </summary>
        /// <param name="sender"></param>
        public virtual void OnIndexChanged(object sender)
        {
            try
            {
                //事件触发
                if (m_IndexSelectEvent != null)
                {
                    // Number of items reported for the current page. With start 0, page 50 and
                    // total 20 it gives 20. With start 100, page 50 and total 120 it first gives
                    // 20, then, because 20 <= 100, it becomes 50.
                    int count = m_PageSize;
                    if (m_StartIndex + count > m_Count)
                    {
                        count = (int)(m_Count - m_StartIndex);
                    }
                    //小于或等于时还是返回单页数量
                    if (count <= m_StartIndex)
                    {
                        count = m_PageSize;
                    }
                    //返回数据
                    this.m_IndexSelectEvent(this, new ItemSelectedArgs(m_StartIndex, count));
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 通过设置当前记录和每页记录数改变当前显示的记录
        /// </summary>
        /// <param name="start">当前记录</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">总记录数</param>
        private void SetData(long start, int pageSize, long count, bool bEvent)
        {
            try
            {
                if (start < 0)
                    start = 0;
                // The start is capped at the last item index: start 150 with 120 items becomes
                // 119. With 0 items the cap makes it -1, and the check below turns that back into
                // 0.
                if (start >= count - 1)
                    start = count - 1;
                // A non-positive page size falls back to 50, the same value as the field's
                // default.
                if (pageSize <= 0)
                    pageSize = 50;
                m_StartIndex = start;
                m_PageSize = pageSize;
                m_Count = count;
                if (m_StartIndex < 0)
                {
                    m_StartIndex = 0;
                }
                //改变显示状态
                UpdateControl();
                // 更新页码
                SetCount(0);
                // 激发事件
                if (bEvent)
                {
                    // When bEvent is false, as in SetValueOnly, the notification is skipped.
                    this.OnIndexChanged(this);
                }
            }
            catch
            {
            }
        }
        #endregion
        #region 
        #region
        #region 
        #region 第一页按钮
        /// <summary>
        /// 第一页按钮
        /// </summary>
        private NavigatorCustomButton bt_IndexSelect_First1;
        #endregion 第一页按钮
        #region 上一页
        /// <summary>
        /// 上一页
        /// </summary>
        private NavigatorCustomButton bt_IndexSelect_left1;
        #endregion 上一页
        #region 尾页
        /// <summary>
        /// 尾页
        /// </summary>
        private NavigatorCustomButton bt_IndexSelect_Last1;
        #endregion 尾页
        #region 下一页
        /// <summary>
        /// 下一页
        /// </summary>
        private NavigatorCustomButton bt_IndexSelect_right1;
        #endregion 下一页
        #endregion
        #endregion
        #endregion 
    }
}
