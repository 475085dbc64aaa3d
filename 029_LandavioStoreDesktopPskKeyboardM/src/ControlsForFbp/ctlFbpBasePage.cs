/*
 * Builds the row of a caption and page buttons for either the category or the group level of the
 * FBP view, chosen by isGroup, and paints a blue frame around it while m_isFocus is true.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp
{
    /// <summary>
    /// The category row or the group row of the FBP view: a caption and the page buttons
    /// (ctlFbpPskPageSet1), framed in blue while the region has the focus.
    /// </summary>
    public class ctlFbpBasePage : XtraUserControl
    {
        /// <summary>
        /// Read only by the Paint handler, so a change shows after the panel next repaints.
        /// </summary>
        public bool m_isFocus = false;
        public TableLayoutPanel tableLayoutPanel1;
        public ctlFbpPskPageSet ctlFbpPskPageSet1;
        private LabelControl lblTitle;

        public ctlFbpBasePage(bool isGroup)
        {
            tableLayoutPanel1 = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 1, Padding = new Padding(2) };
            // The caption column is fixed at 90 pixels; the page buttons take all remaining width.
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            lblTitle = new LabelControl() { Dock = DockStyle.Fill };
            lblTitle.Text = LanguageTranslate.GetText(isGroup ? "ui_presetkey_group" : "ui_presetkey_category");
            ctlFbpPskPageSet1 = new ctlFbpPskPageSet() { Dock = DockStyle.Fill };
            tableLayoutPanel1.Controls.Add(lblTitle, 0, 0);
            tableLayoutPanel1.Controls.Add(ctlFbpPskPageSet1, 1, 0);
            tableLayoutPanel1.Paint += tableLayoutPanel1_Paint;
            Controls.Add(tableLayoutPanel1);
        }

        void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            if (m_isFocus)
            {
                // A 2-pixel pen at offset 1, with the size reduced by 2, keeps the frame inside
                // the panel's edges.
                e.Graphics.DrawRectangle(new Pen(Color.Blue, 2), 1, 1, tableLayoutPanel1.Width - 2, tableLayoutPanel1.Height - 2);
            }
        }
    }
}
