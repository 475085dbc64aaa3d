/*
 * Shows the active search conditions as light-blue chips labelled with the caption plus "(×)",
 * wrapping them across lines. Each chip's rectangle is remembered during painting. Clicking a chip
 * removes its condition and the paired date or unit condition, redraws the control and raises
 * ReLoadEvent. The control hides itself whenever the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Domain.Business;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.CommonControl
{
    public class ctlSearchBottom : XtraUserControl
    {
        #region 事件
        /// <summary>
        /// 重新加载事件
        /// </summary>
        public event EventHandler ReLoadEvent;
        #endregion
        #region 变量
        /// <summary>
        /// 保存的数值组
        /// </summary>
        List<DataFieldDto> m_lst;
        /// <summary>
        /// 区域缓存
        /// </summary>
        Dictionary<Rectangle, DataFieldDto> dic;

        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ctlSearchBottom()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 取得界面中的值
        /// </summary>
        /// <returns></returns>
        public List<DataFieldDto> GetValue()
        {
            // Returns the same list passed to Init, so chip removals also change the caller's
            // list.
            return m_lst;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The hit-test cache is rebuilt on every paint so it matches the current layout.
            dic = null;//缓存清理

            Graphics g = e.Graphics;
            if (m_lst == null || m_lst.Count <= 0)
            {
                // With nothing to show, the control hides and raises ReLoadEvent from within
                // painting.
                this.Visible = false;
                if (ReLoadEvent != null)
                {
                    ReLoadEvent(null, null);
                }
                return;
            }
            Color ct = Color.LightBlue;
            Color cbg = Color.Black;

            int x = 3;
            int y = 0;

            int ctlh = 6;
            int ctlm = 20;
            int sp = 8;

            foreach (var item in m_lst)
            {
                string ty = item.CaptionName + "(×)";
                SizeF size = g.MeasureString(ty, this.Font);

                // A chip too wide even for a fresh line is skipped, so it is neither drawn nor
                // clickable.
                if (3 + (int)size.Width + sp > this.Width)
                {
                    continue;
                }
                if (x + ctlh + (int)size.Width + sp > this.Width)
                {
                    x = 3;
                    y = y + 18;
                }
                Rectangle rt1 = new Rectangle(x, y, (int)size.Width + sp, ctlm);
                // The 16 px background starts 2 px above the text rectangle.
                g.FillRectangle(new SolidBrush(ct), new Rectangle(rt1.X, rt1.Y - 2, rt1.Width, 16));
                g.DrawString(ty, this.Font, new SolidBrush(cbg), rt1);
                // The next chip starts after the text width, the 8 px padding and a 6 px gap.
                x = x + (int)size.Width + sp + ctlh;
                if (dic == null)
                {
                    dic = new Dictionary<Rectangle, DataFieldDto>();
                }
                dic.Add(rt1, item);
            }
            // The height grows to fit the last line: its y plus 20.
            this.Height = y + ctlm;
        }

        /// <summary>
        /// 初始化当前页面
        /// </summary>
        /// <param name="lst">当前查询集合</param>
        public void Init(List<DataFieldDto> lst)
        {
            m_lst = lst;
            if (m_lst == null || m_lst.Count <= 0)
            {
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
            }
            // Invalidate leads to OnPaint, which lays out the chips and rebuilds the hit areas.
            this.Invalidate();
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (dic == null)
            {
                return;
            }
            foreach (var item in dic)
            {
                if (IsInArea(e.X, e.Y, item.Key))
                {
                    // Removal, then the paired removal, then redraw and reload. The method returns
                    // at once because the cache is about to be rebuilt.
                    m_lst.Remove(item.Value);
                    //删除关联属性
                    RemoveRelation(item.Value);
                    Init(m_lst);
                    if (ReLoadEvent != null)
                    {
                        ReLoadEvent(null, null);
                    }
                    return;
                }
            }
            base.OnMouseClick(e);
        }
        /// <summary>
        /// 根据字段名，删除关联属性
        /// </summary>
        /// <param name="dto">数据对象</param>
        void RemoveRelation(DataFieldDto dto)
        {
            // Maps each date field to its unit field and back, so removing either one removes the
            // first matching partner.
            Dictionary<string, string> ty = new Dictionary<string, string>();
            ty.Add("BestBeforeDateUnit_", "BestBeforeDate");
            ty.Add("BestBeforeDate", "BestBeforeDateUnit_");
            ty.Add("PackedDateUnit_", "PackedDate");
            ty.Add("PackedDate", "PackedDateUnit_");
            ty.Add("SellByDateUnit_", "SellByDate");
            ty.Add("SellByDate", "SellByDateUnit_");

            ty.Add("CustomerDefineDateUnitA_", "CustomerDefineDateA");
            ty.Add("CustomerDefineDateA", "CustomerDefineDateUnitA_");
            ty.Add("CustomerDefineDateUnitB_", "CustomerDefineDateB");
            ty.Add("CustomerDefineDateB", "CustomerDefineDateUnitB_");

            if (m_lst == null || m_lst.Count <= 0)
                return;
            foreach (var item in ty)
            {
                if (item.Key == dto.FieldName)
                {
                    foreach (var item1 in m_lst)
                    {
                        if (item1.FieldName == item.Value)
                        {
                            m_lst.Remove(item1);
                            return;
                        }
                    }
                }
            }
        }
        bool IsInArea(int x, int y, Rectangle rect)
        {
            // Strict comparisons mean a click exactly on a chip's border does not count.
            if (x > rect.X && x < rect.X + rect.Width && y > rect.Y && y < rect.Y + rect.Height)
            {
                return true;
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ctlSearchBottom";
            this.ResumeLayout(false);
        }
    }

}
