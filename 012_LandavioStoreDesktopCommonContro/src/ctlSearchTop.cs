/*
 * Builds the search editors above a list and turns what they hold into search conditions. Init
 * disposes the old editors, adds a caption and an editor for each filter field, puts the icon
 * panel last and returns the total width. GetValue reads each editor back through ICommonCtl,
 * using the DataFields kept in its Tag, and ClearControl empties them. The range editors ctlArea,
 * ctlAreaDate and ctlDateAndAreaDate fill a whole DataFieldDto, while the others give a single
 * value. m_lstCtls holds the editors, not their labels, and the properties, GetValue and
 * ClearControl all work from it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The search bar above a list: one captioned editor per field with FilterType 1 (built by
    /// CommonCtlHelper.GetSearchCtl), the search buttons, and up to three database icons.
    /// </summary>
    public class ctlSearchTop : XtraUserControl
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        public ctlSearchButtones ctlSearchButtones1;
        /// <summary>
        /// Holds the editors only, in field order; the captions exist only inside flowLayoutPanel1.
        /// </summary>
        private List<Control> m_lstCtls = new List<Control>();

        public ctlSearchTop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The report date editor of the bar, or null when the bar has none.
        /// </summary>
        public ctlReportDate ReportDateCtl
        {
            // When several match, the first in field order is returned.
            get { return m_lstCtls.OfType<ctlReportDate>().FirstOrDefault(); }
        }

        /// <summary>
        /// The first date range editor of the bar, or null when the bar has none.
        /// </summary>
        public ctlAreaDate AreaDateCtl
        {
            get { return m_lstCtls.OfType<ctlAreaDate>().FirstOrDefault(); }
        }

        /// <summary>
        /// Builds the editors and returns the width the bar needs.
        /// </summary>
        public int Init(List<DataFields> lstDataFields)
        {
            flowLayoutPanel1.SuspendLayout();
            // Old editors are disposed before the list is rebuilt, so Init can be called again.
            foreach (Control ctl in m_lstCtls)
            {
                ctl.Dispose();
            }
            m_lstCtls.Clear();
            flowLayoutPanel1.Controls.Clear();
            if (lstDataFields != null)
            {
                // Only fields with FilterType 1 and IsCommonVisible 1 get an editor. When
                // GetSearchCtl returns null, the field is dropped along with its caption.
                foreach (DataFields field in lstDataFields.Where(p => p.FilterType == 1 && p.IsCommonVisible == 1))
                {
                    Control ctl = CommonCtlHelper.GetSearchCtl(field);
                    if (ctl == null)
                    {
                        continue;
                    }
                    LabelControl lbl = new LabelControl() { Text = field.CaptionName, Anchor = AnchorStyles.Left, Margin = new Padding(8, 8, 3, 3) };
                    flowLayoutPanel1.Controls.Add(lbl);
                    flowLayoutPanel1.Controls.Add(ctl);
                    m_lstCtls.Add(ctl);
                }
            }
            // Re-added every time, because Controls.Clear above removed it; it always ends up last
            // in the row.
            flowLayoutPanel1.Controls.Add(flowLayoutPanel2);
            flowLayoutPanel1.ResumeLayout(true);
            // Sums each child's width plus its horizontal margins, captions and icon panel
            // included. For example, a caption 60 wide with margins 8 and 3 adds 71.
            int width = 0;
            foreach (Control ctl in flowLayoutPanel1.Controls)
            {
                width += ctl.Width + ctl.Margin.Horizontal;
            }
            return width;
        }

        /// <summary>
        /// Shows the icons of the scale, history and importing databases that the page rows name.
        /// </summary>
        public void InitBtn(string scaleDbIcons, string historyDbIcons, string importingDbIcons)
        {
            flowLayoutPanel2.Controls.Clear();
            // The order is scale, history, importing. Empty names are skipped, so between none and
            // three icons are shown.
            foreach (string icon in new string[] { scaleDbIcons, historyDbIcons, importingDbIcons })
            {
                if (string.IsNullOrEmpty(icon))
                {
                    continue;
                }
                PictureEdit pic = new PictureEdit() { Size = new Size(24, 24), Image = IconHelper.GetImage(icon) };
                flowLayoutPanel2.Controls.Add(pic);
            }
        }

        /// <summary>
        /// One DataFieldDto per editor that holds a value, or null when an editor refuses its
        /// input (the first such editor gets the focus).
        /// </summary>
        public List<DataFieldDto> GetValue()
        {
            List<DataFieldDto> lst = new List<DataFieldDto>();
            foreach (Control ctl in m_lstCtls)
            {
                DataFields df = ctl.Tag as DataFields;
                ICommonCtl common = ctl as ICommonCtl;
                if (df == null || common == null)
                {
                    continue;
                }
                DataFieldDto dto = new DataFieldDto();
                dto.FieldName = df.FieldName;
                dto.CaptionName = df.CaptionName;
                dto.FieldType = df.ValueType;
                // A null SearchMode searches with Like.
                dto.SearchMethod = df.SearchMode == null ? FieldsSearchMode.Like : (FieldsSearchMode)df.SearchMode;
                // Range editors write DataValueFrom and DataValueTo into the dto itself, which is
                // kept when either end is set.
                if (ctl is ctlArea || ctl is ctlAreaDate || ctl is ctlDateAndAreaDate)
                {
                    object obj = dto;
                    if (!common.GetValue(ref obj))
                    {
                        common.SetFocus();
                        // Returns null rather than a partial list, so the caller can tell that the
                        // input was refused.
                        return null;
                    }
                    if (dto.DataValueFrom != null || dto.DataValueTo != null)
                    {
                        lst.Add(dto);
                    }
                    continue;
                }
                object value = null;
                if (!common.GetSingleValue(df.FieldName, ref value))
                {
                    common.SetFocus();
                    return null;
                }
                // Null values and values whose text is empty are left out, so a cleared editor
                // adds no condition.
                if (value != null && value.ToString() != "")
                {
                    dto.DataValue = value;
                    lst.Add(dto);
                }
            }
            return lst;
        }

        public void ClearControl()
        {
            foreach (Control ctl in m_lstCtls)
            {
                ICommonCtl common = ctl as ICommonCtl;
                // Range editors are reset with an empty DataFieldDto. ctlDateAndAreaDate is left
                // as it is, and a control without ICommonCtl is skipped.
                if (ctl is ctlArea || ctl is ctlAreaDate)
                {
                    common.SetValue(new DataFieldDto());
                }
                else if (common != null && !(ctl is ctlDateAndAreaDate))
                {
                    common.SetSingleValue("");
                }
            }
        }

        /// <summary>
        /// flowLayoutPanel1 does not wrap, so all the editors stay on one row to the left of the
        /// buttons, which are docked right.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.ctlSearchButtones1 = new ctlSearchButtones();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Margin = new Padding(3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // ctlSearchButtones1
            // 
            this.ctlSearchButtones1.Dock = DockStyle.Right;
            this.ctlSearchButtones1.Name = "ctlSearchButtones1";
            this.ctlSearchButtones1.Size = new Size(420, 32);
            // 
            // ctlSearchTop
            // 
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.ctlSearchButtones1);
            this.Name = "ctlSearchTop";
            this.Size = new Size(800, 34);
            this.ResumeLayout(false);
        }
    }
}
