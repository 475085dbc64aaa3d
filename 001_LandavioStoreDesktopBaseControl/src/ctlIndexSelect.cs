/*
 * A pager bar that wraps an IndexSelect navigator with a page-number box, a page-size combo, a
 * confirm image and text labels. Navigator moves, a change of page size, Enter in the page box and
 * a click on the image all end in indexSelect1_IndexChanged, which re-raises this control's
 * IndexChanged. The control's own handlers compute start = page size × (page − 1) and write it
 * straight into the navigator. SetCount passes the total to the navigator and rebuilds the page
 * number, page count and range labels. It also stores totpageCount, which the Enter handler uses
 * as the upper limit for the typed page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Landavio.Store.Desktop.BaseControl
{
    public partial class ctlIndexSelect : DevExpress.XtraEditors.XtraUserControl
    {
        #region 定义事件
        /// <summary>
        /// Receives navigator clicks relayed from indexSelect1 and the page jumps raised by this
        /// control's own handlers; all of them go out through indexSelect1_IndexChanged.
        /// </summary>
        private EventHandler<ItemSelectedArgs> m_IndexSelectEvent;

        //定义事件
        public event EventHandler<ItemSelectedArgs> IndexChanged
        {
            add { m_IndexSelectEvent += value; }
            remove { m_IndexSelectEvent -= value; }
        }
        #endregion
        /// <summary>
        /// 总页数
        /// </summary>
        private long totpageCount = 1;
        public ctlIndexSelect()
        {
            InitializeComponent();
            labelControl3.Text = LanguageTranslate.GetText("ui_common_di");    
            labelControl1.Text = LanguageTranslate.GetText("ui_common_items_per_page");
            newTextBox2.SetNumberText(0, 0, 0);
            comboBoxEdit1.Text = indexSelect1.PageSize.ToString();
            // HideTextEditor keeps the user from typing into the combo, so the text the handlers
            // read comes from the listed values.
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit1.Properties.Items.Add(1000);
            this.comboBoxEdit1.Properties.Items.Add(2000);
            this.comboBoxEdit1.Properties.Items.Add(3000);
            this.comboBoxEdit1.Properties.Items.Add(5000);
            // This selection runs before the SelectedIndexChanged handler is attached below, so
            // startup raises no IndexChanged. indexSelect1.PageSize takes the combo text only when
            // a later handler reads it.
            comboBoxEdit1.SelectedIndex = 0;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            this.newTextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.newTextBox2_KeyPress);
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            this.indexSelect1.IndexChanged += new EventHandler<ItemSelectedArgs>(indexSelect1_IndexChanged);
            // Initial labels for zero items: page 0, total pages 0, range 0-0.
            this.SetCount(0);
            pictureEdit1.Image = Landavio.Store.Desktop.Common.CommonImage.GetImage(ImageType.btn_OK);

        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new page size always goes back to page 1, so the start becomes PageSize * 0 = 0.
            newTextBox2.Text = "1";
            // The constructor arguments are placeholders; BeginIndex and PageSize are overwritten
            // below.
            ItemSelectedArgs _arg = new ItemSelectedArgs(1,50);
            indexSelect1.PageSize = Convert.ToInt32((comboBoxEdit1.Text.Trim()));
            _arg.PageSize = indexSelect1.PageSize;
            indexSelect1.m_StartIndex = _arg.PageSize * ((Convert.ToInt64(newTextBox2.Text.Trim()) - 1) < 0 ? 0 : Convert.ToInt64(newTextBox2.Text.Trim()) - 1);
            _arg.BeginIndex = indexSelect1.m_StartIndex;
            // Calls the relay directly with a null sender, so subscribers get null rather than the
            // navigator. The labels are not refreshed here; that waits for a later SetCount.
            indexSelect1_IndexChanged(null, _arg);
        }

        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            Refrush();
        }

        /// <summary>
        /// Reads and writes the inner navigator's page size; nothing on screen changes until
        /// SetCount runs.
        /// </summary>
        public int PageSize
        {
            get
            {
                return indexSelect1.PageSize;
            }
            set
            {
                indexSelect1.PageSize = value;
            }
        }

        /// <summary>
        /// 设置开始位置
        /// </summary>
        /// <param name="beginIndex"></param>
        public void SetBeginIndex(long beginIndex)
        {
            // Writes the navigator's field directly, with no clamping, button update or event;
            // SetCount later reads it to compute the page number and the range label.
            indexSelect1.m_StartIndex = beginIndex;
        }
        /// <summary>
        /// 回车键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newTextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Key code 13 is Enter.
            if (e.KeyChar == 13)
            {
              
                if (string.IsNullOrEmpty(newTextBox2.Text))
                {
                    newTextBox2.Text = "1";
                }
                // totpageCount comes from the last SetCount call; a page beyond it is pulled back
                // to the last page.
                if (Convert.ToInt64(newTextBox2.Text.Trim()) > totpageCount)
                {
                    newTextBox2.Text = totpageCount.ToString();
                }
                ItemSelectedArgs _arg = new ItemSelectedArgs(1,50);
                indexSelect1.PageSize = Convert.ToInt32((comboBoxEdit1.Text.Trim()));
                _arg.PageSize = indexSelect1.PageSize;
                // Start = page size × (page − 1), with pages below 1 treated as page 1: page 3
                // with size 1000 gives 2000, and page 0 gives 0.
                indexSelect1.m_StartIndex = _arg.PageSize * ((Convert.ToInt64(newTextBox2.Text.Trim()) - 1) < 0 ? 0 : Convert.ToInt64(newTextBox2.Text.Trim()) - 1);
                _arg.BeginIndex = indexSelect1.m_StartIndex;
                indexSelect1_IndexChanged(null, _arg);
            }

        }
        /// <summary>
        /// 设置总数量
        /// </summary>
        /// <param name="count"></param>
        public void SetCount(long count)
        {
            // Updates the navigator's total and button states first; the rest of this method
            // rebuilds this control's labels.
            this.indexSelect1.SetCount(count);
            long _pageNo = 1;
            totpageCount = 1;
            // The current page is the 1-based ceiling of (start+1)/pageSize: start 100 with size
            // 50 gives 101/50+1 = 3, and start 99 gives 100/50 = 2.
            _pageNo =(indexSelect1.m_StartIndex + 1) % indexSelect1.PageSize == 0 ? (indexSelect1.m_StartIndex + 1) / indexSelect1.PageSize : (indexSelect1.m_StartIndex + 1) / indexSelect1.PageSize + 1;
            if (count <= 0)
            {
                _pageNo = 0;
            }
            // Total pages is the ceiling of count/pageSize: 120 items at 50 per page give 3, 100
            // give 2 and 0 give 0.
            if (count % indexSelect1.PageSize == 0)
            {
                totpageCount = count / indexSelect1.PageSize;
            }
            else
            {
                totpageCount = count / indexSelect1.PageSize + 1;
            }
            newTextBox2.SetNumberText(0, totpageCount, 0);
            newTextBox2.Text = _pageNo.ToString();
            labelControl4.Text = string.Format("{0}  {1} {2} {0}", LanguageTranslate.GetText("ui_common_page"), LanguageTranslate.GetText("ui_common_of"), totpageCount);
            // Range label: start 100, size 50 and count 120 show 101-120. The end is capped at
            // count, and the beginning stays 0 when there are no items.
            long endindex = indexSelect1.m_StartIndex + indexSelect1.PageSize;
            if (endindex >= count)
            {
                endindex = count;
            }
            long beginIndex = 0;
            if (count > 0)
            {
                beginIndex = indexSelect1.m_StartIndex + 1;
            }
            labelControl2.Text = string.Format("{0} {1}-{2} {3} {4} {5}", LanguageTranslate.GetText("ui_presetkey_display"), beginIndex, endindex, LanguageTranslate.GetText("ui_common_total"), count, LanguageTranslate.GetText("ui_common_items"));
        }

        /// <summary>
        /// 设置显示内容
        /// </summary>
        public void SetVisible()
        {
            // Leaves only the navigator, the page box, the page-count label and the confirm image
            // visible.
            this.labelControl1.Visible = false;
            this.comboBoxEdit1.Visible = false;
            this.labelControl2.Visible = false;
        }

        /// <summary>
        /// 访问某页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Refrush();
            }
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void Refrush()
        {
            ItemSelectedArgs _arg = new ItemSelectedArgs(1,50);
            if (string.IsNullOrEmpty(comboBoxEdit1.Text))
            {
                comboBoxEdit1.SelectedIndex = 0;
            }
            indexSelect1.PageSize = Convert.ToInt32((comboBoxEdit1.Text.Trim()));
            // If the typed page would start at or beyond the total, it goes back to page 1. With
            // 120 items and size 50, page 4 needs index 150, so it resets, while page 3 keeps
            // start 100. With Count 0 every page resets to 1.
            if (indexSelect1.Count <=  indexSelect1.PageSize*(Convert.ToInt64(newTextBox2.Text.Trim()) - 1))
            {
                newTextBox2.Text = "1";
            }
            _arg.PageSize = indexSelect1.PageSize;
            indexSelect1.m_StartIndex = _arg.PageSize * ((Convert.ToInt64(newTextBox2.Text.Trim()) - 1) <0?0: Convert.ToInt64(newTextBox2.Text.Trim()) - 1);

            _arg.BeginIndex = indexSelect1.m_StartIndex;
            indexSelect1_IndexChanged(null, _arg);
        }


        /// <summary>
        /// Relays the incoming sender unchanged: the navigator when it raised the event, or null
        /// from this control's own handlers.
        /// </summary>
        private void indexSelect1_IndexChanged(object sender, ItemSelectedArgs e)
        {
            //事件触发
            if (m_IndexSelectEvent != null)
            {
                this.m_IndexSelectEvent(sender, e);
            }
        }
    }
}
