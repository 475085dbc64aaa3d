/*
 * Draws a scrollable day-by-day timeline of each scale's online status, with one 960-pixel band
 * per calendar date found in the logs, hour ticks along the top, and one colored row per scale.
 * Init keeps the enabled scales and loads every online-status log through MyModule. It then adds a
 * log stamped now for each scale with a known status and invalidates the control. OnPaint rebuilds
 * the date list from the logs, draws the header, fills each row between consecutive logs of that
 * scale, and sets the scroll range; GetIndex maps a log's date to its band. Nothing is drawn until
 * Init has supplied scales and logs.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    public class ScaleOnlineReport : DevExpress.XtraEditors.XtraUserControl
    {
        #region 变量定义

        #region 参数设置
        /// <summary>
        /// Pixel width of one calendar day; 960 / 24 gives 40 pixels per hour tick.
        /// </summary>
        int oneDayWidth = 960;
        /// <summary>
        /// Left offset of the timeline start; also half the width of each date label box.
        /// </summary>
        int leftMargin = 20;
        /// <summary>
        /// Height of the header band; the main axis is drawn at this y and scale rows start below
        /// it.
        /// </summary>
        int titleHeight = 20;
        /// <summary>
        /// Vertical gap kept above and below each filled bar within its row.
        /// </summary>
        int lineMargin = 3;
        /// <summary>
        /// Row height per scale; row n begins at titleHeight + n * oneHeight.
        /// </summary>
        int oneHeight = 25;
        /// <summary>
        /// Bar colors by status value: 1 is online, 0 offline and -1 uncertain; any other non-null
        /// value falls back to the online color.
        /// </summary>
        System.Drawing.Color onlineColor = Color.Green;
        System.Drawing.Color offlineColor = Color.Red;
        System.Drawing.Color notColor = Color.FromArgb(255, 153, 0);//不确定颜色,橙色
        #endregion

        /// <summary>
        /// Scales drawn as rows, in the order given to Init.
        /// </summary>
        List<Domain.Entity.Scale> m_lstScales;
        /// <summary>
        /// Loaded logs plus the entries stamped now; a log's LastOnlineStatus colors the interval
        /// that ends at that log.
        /// </summary>
        List<Domain.Entity.ScaleOnlineLog> m_lstScaleOnlineLog;
        /// <summary>
        /// Distinct calendar dates in order of first appearance in the logs; rebuilt on every paint
        /// and searched by GetIndex.
        /// </summary>
        List<DateTime> m_lstTimes;

        /// <summary>
        /// Lets OnPaint jump to the right end of the scroll range only once.
        /// </summary>
        bool m_isFirst = true;
        #endregion

        #region 初始化
        public ScaleOnlineReport()
        {
            this.BackColor = Color.White;
        }
        #endregion

        #region 初始化显示
        /// <summary>
        /// 初始化显示
        /// </summary>
        public void Init(List<Domain.Entity.Scale> lstScales)
        {
            if (lstScales != null && lstScales.Count > 0)
            {
                // Only enabled scales (IsEnabled == 1) get rows.
                lstScales = lstScales.Where(p => p.IsEnabled == 1).ToList();
            }
            this.m_lstScales = lstScales;

            // Logs are reloaded on every call, so each Init reflects what LoadAllScaleOnlineLog
            // currently returns.
            this.m_lstScaleOnlineLog = MyModule.Instance.LoadAllScaleOnlineLog();
            if (m_lstScaleOnlineLog == null)
            {
                m_lstScaleOnlineLog = new List<ScaleOnlineLog>();
            }

            // One shared timestamp so every added entry lands at the same x.
            DateTime now = DateTime.Now;
            foreach (var item in lstScales)
            {
                if (item.OnlineStatus == null)
                {
                    continue;
                }
                // This entry closes the scale's last segment at the current time, colored with its
                // present status; scales whose status is null get no such closing segment.
                var newItem = new ScaleOnlineLog()
                {
                    CheckDatetime = now,
                    OnlineStatus = (int)item.OnlineStatus,
                    LastOnlineStatus = item.OnlineStatus,
                    LogMoment = 0,
                };
                newItem.Scale = item;
                m_lstScaleOnlineLog.Add(newItem);
            }

            // Invalidate schedules OnPaint instead of drawing here.
            this.Invalidate();
        }

        #endregion

        #region 重载，绘制自定义控件
        protected override void OnPaint(PaintEventArgs e)
        {
            // Scroll offset, zero or negative, added to every x so the drawing moves with the
            // scrollbar.
            int allScroll = this.AutoScrollPosition.X;

            if (m_lstScales == null || m_lstScales.Count <= 0
                || m_lstScaleOnlineLog == null || m_lstScaleOnlineLog.Count <= 0)
            {
                return;
            }

            #region 获取时间戳
            m_lstTimes = new List<DateTime>();
            foreach (var item in m_lstScaleOnlineLog)
            {
                DateTime oneTime = item.CheckDatetime.Date;
                if (!m_lstTimes.Contains(oneTime))
                {
                    m_lstTimes.Add(oneTime);
                }
            }
            #endregion

            #region 绘制timeline
            //绘制timeline
            Graphics g = e.Graphics;

            //第一条主线,从左侧开始
            Point startPoint = new Point(leftMargin + allScroll, titleHeight);
            // The axis spans one oneDayWidth per date, e.g. 3 dates give 2880 pixels starting at x
            // = 20.
            Point endPoint = new Point(startPoint.X + m_lstTimes.Count * oneDayWidth, titleHeight);
            Color drawColor = Color.Black;
            g.DrawLine(new Pen(new SolidBrush(drawColor)), startPoint, endPoint);

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            int oneLineHeight = 8;//每条虚线的高度

            //每24个小时是一个dayLine
            int oneHourWidth = oneDayWidth / 24;
            int littleHeight = 4;//刻度高度
            // For each day a tall tick and date label mark the day start, then 23 hour ticks
            // labeled 1:00 to 23:00 follow at 40-pixel steps; the day tick itself stands for 0:00.
            for (int i = 0; i < m_lstTimes.Count; i++)
            {
                Point oneDayLinetop = new Point(startPoint.X + i * oneDayWidth, startPoint.Y);
                Point oneDayLinebottom = new Point(oneDayLinetop.X, oneDayLinetop.Y - oneLineHeight);
                g.DrawLine(new Pen(new SolidBrush(drawColor)), oneDayLinetop, oneDayLinebottom);
                //绘制时间
                Rectangle rect = new Rectangle(oneDayLinetop.X - leftMargin, oneDayLinetop.Y - titleHeight, leftMargin * 2, titleHeight - oneLineHeight);
                g.DrawString(GetDateStr( m_lstTimes[i]), this.Font, new SolidBrush(drawColor), rect, sf);
                //绘制24个小时
                for (int j = 1; j <= 23; j++)
                {
                    Point oneHourdowntop = new Point(oneDayLinetop.X + j * oneHourWidth, titleHeight);
                    Point oneHourdownbottom = new Point(oneHourdowntop.X, oneHourdowntop.Y - littleHeight);
                    g.DrawLine(new Pen(new SolidBrush(drawColor)), oneHourdowntop, oneHourdownbottom);
                    Rectangle timeRect = new Rectangle(oneHourdowntop.X - oneHourWidth / 2, 0, oneHourWidth, titleHeight - littleHeight);
                    g.DrawString(j + ":00", this.Font, new SolidBrush(Color.Green), timeRect, sf);
                }
            }

            //最后绘制右侧线
            Point endtop = new Point(startPoint.X + (m_lstTimes.Count) * oneDayWidth, startPoint.Y);
            Point endbottom = new Point(endtop.X, endtop.Y - oneLineHeight);
            g.DrawLine(new Pen(new SolidBrush(drawColor)), endtop, endbottom);
            Rectangle endrect = new Rectangle(endtop.X - leftMargin, endtop.Y - titleHeight, leftMargin * 2, titleHeight - oneLineHeight);
            // The closing tick marks the end of the last band, so it carries the date of the day
            // after the last date.
            g.DrawString(GetDateStr(m_lstTimes[m_lstTimes.Count - 1].AddDays(1)), this.Font, new SolidBrush(drawColor), endrect, sf);
            #endregion

            //为每台秤绘制在线状态
            int index = -1;
            foreach (var scale in m_lstScales)
            {
                int lastTime = leftMargin + allScroll;
                index++;
                // Logs are matched to this row by scale Id and walked in list order; each bar runs
                // from the previous log's x to the current one.
                var oneScaleOnlineLogLst = m_lstScaleOnlineLog.Where(p => p.Scale.Id == scale.Id).ToList();
                if (oneScaleOnlineLogLst != null && oneScaleOnlineLogLst.Count > 0)
                {
                    foreach (var item in oneScaleOnlineLogLst)
                    {
                        int curIndex = GetIndex(item.CheckDatetime);
                        if (curIndex >= 0)
                        {
                            // x is seconds since midnight * 960 / 86400 plus the band start.
                            // Example: 12:00:00 on the second date with no scroll gives 43200 *
                            // 960 / 86400 = 480, plus 960 + 20, so x = 1460.
                            int x = (item.CheckDatetime.Hour * 3600 + item.CheckDatetime.Minute * 60 + item.CheckDatetime.Second) * oneDayWidth / (3600 * 24) + allScroll + curIndex * oneDayWidth + leftMargin;
                            //当前状态为上次的状态
                            if (item.LastOnlineStatus != null && item.LogMoment != 1)
                            {
                                // Entries with LogMoment 1 or a null LastOnlineStatus draw nothing
                                // but still move lastTime forward.
                                Color thisColor = onlineColor;
                                if (item.LastOnlineStatus == 0)
                                {
                                    thisColor = offlineColor;
                                }
                                else if (item.LastOnlineStatus == 1)
                                {
                                    thisColor = onlineColor;
                                }
                                else if (item.LastOnlineStatus == -1)
                                {
                                    thisColor = notColor;
                                }
                                // lastTime still at the row start means this is the scale's first
                                // dated log, which has no earlier point to draw from.
                                if (lastTime != leftMargin + allScroll)
                                {
                                    // The bar spans lastTime to x and is inset by lineMargin
                                    // within its row: y = 20 + index * 25 + 3, height 19.
                                    Rectangle curRect = new Rectangle(lastTime, titleHeight + (index) * oneHeight + lineMargin, x - lastTime, oneHeight - 2 * lineMargin);
                                    g.FillRectangle(new SolidBrush(thisColor), curRect);
                                }
                            }
                            // Updated for every dated log, whether or not a bar was drawn.
                            lastTime = x;
                        }
                    }
                }
            }

            //设置滚动条
            this.AutoScrollMinSize = new Size(m_lstTimes.Count * oneDayWidth + 2 * leftMargin, 100);
            // The scroll width covers all bands plus both margins; on the first paint the position
            // is set to 10000, which WinForms limits to the scroll range, so the right end comes
            // into view.
            if (m_isFirst)
            {
                this.m_isFirst = false;
                this.AutoScrollPosition = new Point(10000, 0);
            }
        }
        #endregion

        /// <summary>
        /// Linear search for a date's band; returns -1 when the date is not in m_lstTimes, and the
        /// row loop skips such logs.
        /// </summary>
        private int GetIndex(DateTime time)
        {
            int i = 0;
            foreach (var item in m_lstTimes)
            {
                if (item == time.Date)
                {
                    return i;
                }
                i++;
            }
            return -1;
        }
        //根据时间戳，获取绘制的时间串
        private string GetTimeStr(DateTime dt)
        {
            // Hour without padding and minutes with two digits, e.g. 9:05.
            return dt.Hour + ":" + dt.ToString("mm");
        }

        private string GetDateStr(DateTime dt)
        {
            // Month and day without padding, e.g. 7 March gives 3.7.
            return dt.Month + "." + dt.Day;
        }
    }
}
