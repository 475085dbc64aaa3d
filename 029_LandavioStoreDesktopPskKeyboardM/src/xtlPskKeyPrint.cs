/*
 * Builds a printable, landscape DevExpress report of one keyboard layout: each key on the first
 * page becomes one or more XRLabel controls, placed at absolute positions in the Detail band and
 * framed by dash-dot cut and fold guides with scissors and fold icons. The caller constructs it
 * with a display mode and then calls Initialize, which stores the keyboard in m_PskKeyboard and
 * calls PrintOne once, or twice side by side for keyboard type "0015". PrintOne walks the rows and
 * columns and skips cells that PskKeyNumDefines mark as disabled or not editable. It gets each
 * key's text, number and styling from the row/column/layer lookup helpers, and returns the x
 * position of its right cut line. Initialize uses that position to place the second copy and to
 * choose A3 over A4.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    /// <summary>
    /// xtl_pskkey_print 的摘要说明。
    /// </summary>
    public class xtlPskKeyPrint : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        /// <summary>
        /// Container band that holds Detail; PrintOne adds every generated control to Detail, not
        /// to detailBand1.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        /// <summary>
        /// Keyboard being printed, set by Initialize. PrintOne and all lookup helpers read it, so
        /// Initialize must run before any drawing.
        /// </summary>
        PskKeyboard m_PskKeyboard;

        /// <summary>
        /// Chooses how numeric keys are labelled: 0 shows the name, 1 shows the KeyDest number, and
        /// any other value shows the number above the name. The constructor always overwrites this
        /// default.
        /// </summary>
        short m_displayMode = 2;

        /// <summary>
        /// Only stores the display mode; nothing is drawn until Initialize is called with data.
        /// </summary>
        public xtlPskKeyPrint(short displayMode)
        {
            InitializeComponent();
            m_displayMode = displayMode;
        }

        #region 生成报表

        /// <summary>
        /// Entry point after construction. A null keyboard leaves the report empty. Controls are
        /// appended to Detail on each call, so calling it twice on one instance draws on top of the
        /// earlier output.
        /// </summary>
        public void Initialize(Domain.Entity.PskKeyboard data)
        {
            if (data == null) return;
            m_PskKeyboard = data;
            this.Landscape = true;
            // The first copy starts at startX 0, so its grid begins at x = 80 plus the scaled left
            // margin.
            float t1 = PrintOne(0);
            if (data.KeyboardType.Id == "0015")
            {
                // Type "0015" gets a second copy to the right of the first: it starts 100 units
                // past the first copy's right cut line. For example, if the first call returns
                // 620, the second starts at 720 and its own xoffset becomes 800.
                t1 = PrintOne((int)t1 + 100);
            }

            // t1 is the right cut line of the last copy drawn. A single copy ending at 620 stays
            // on A4, while a doubled copy ending at 1240 switches to A3.
            if (t1 > 1100)
            {
                this.PaperKind = System.Drawing.Printing.PaperKind.A3;
            }
            else
            {
                this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            }
        }


        /// <summary>
        /// Scale applied to every KeyboardTypeDetail size: value * 393 / 100 gives report units.
        /// For example, KeyWidth 20 becomes 78.6 and MarginTop 10 becomes 39.3.
        /// </summary>
        decimal mrmm = new decimal(393);
        /// <summary>
        /// Draws one complete keyboard copy whose outer guides start at startX + 80. It returns x2,
        /// the x of the right vertical cut line, in the same absolute coordinates. Only PskPages[0]
        /// is read, so the keyboard must have at least one page with a KeyboardTypeDetail.
        /// </summary>
        private float PrintOne(int startX)
        {
            PskKeyboard data = m_PskKeyboard;
            int layercount = data.LayerCount;

            float xoffset = 80 + startX;
            float yoffset = 80;
            // top and left include the fixed 80-unit offsets, so key coordinates are absolute
            // within the band. With MarginTop 10, top = 39.3 + 80 = 119.3.
            decimal top = data.PskPages[0].KeyboardTypeDetail.MarginTop * mrmm / new decimal(100) + (decimal)yoffset;
            decimal left = data.PskPages[0].KeyboardTypeDetail.MarginLeft * mrmm / new decimal(100) + (decimal)xoffset;
            decimal height = data.PskPages[0].KeyboardTypeDetail.KeyHeight * mrmm / new decimal(100);
            decimal width = data.PskPages[0].KeyboardTypeDetail.KeyWidth * mrmm / new decimal(100);
            decimal rowspace = data.PskPages[0].KeyboardTypeDetail.LineSpacing * mrmm / new decimal(100);
            decimal colspace = data.PskPages[0].KeyboardTypeDetail.ColumnSpacing * mrmm / new decimal(100);
            int rows = data.PskPages[0].KeyboardTypeDetail.RowCount;
            int cols = data.PskPages[0].KeyboardTypeDetail.ColumnCount;

            // Shared by every label: 2 on the left, 1 on the right, and none at the top or bottom,
            // in PaddingInfo's left, right, top, bottom order.
            PaddingInfo padding = new PaddingInfo(2, 1, 0, 0);
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Grid indices are 0-based, while RowNo and ColumnNo in the defines and keys
                    // are 1-based, hence the i + 1 and j + 1 comparisons. A skipped cell leaves a
                    // blank gap, because positions come from the indices and not from a running
                    // count.
                    bool isDisable = false;
                    //enabled = false,to not display
                    if (data.KeyboardType.PskKeyNumDefines != null && data.KeyboardType.PskKeyNumDefines.Count > 0)
                    {
                        foreach (PskKeyNumDefine define in data.KeyboardType.PskKeyNumDefines)
                        {
                            if ((i + 1) == define.RowNo
                                && (j + 1) == define.ColumnNo)
                            {
                                // A matching define that is enabled and editable does not stop the
                                // loop, so a later define for the same cell can still disable it.
                                if (define.IsEnabled == 0 || define.IsEditable != 1)
                                {
                                    isDisable = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (isDisable)
                    {
                        continue;
                    }

                    // Cells are laid out on a fixed pitch. With left 119.3, width 78.6 and
                    // colspace 7.86, column j = 2 starts at 119.3 + 2 * 86.46 = 292.22.
                    decimal x = left + j * (colspace + width);
                    decimal y = top + i * (rowspace + height);
                    float w = (float)width;
                    // For type "0015", the first column is one unscaled unit narrower and moves
                    // right by the same 3.93. Its right edge stays at x + width, so only the left
                    // edge moves inward.
                    if (j == 0 && data.KeyboardType != null && data.KeyboardType.Id == "0015")//考试人工打字
                    {
                        w = (float)((data.PskPages[0].KeyboardTypeDetail.KeyWidth - 1) * mrmm / new decimal(100));
                        x = x + mrmm / new decimal(100);
                    }
                    // A layer count of 1 gives each key the full cell height. Any other value
                    // takes the else branch, which reads only layers 1 and 2 and stacks layer 1 in
                    // the top half and layer 2 in the bottom half.
                    if (layercount == 1)
                    {
                        string type = GetTypeByRowColumnFloor(i + 1, j + 1, 1);
                        string name = GetNameByRowColumnFloor(i + 1, j + 1, 1);
                        string name2 = "";
                        // Only Num keys depend on the display mode; other key types always show
                        // their name. GetTypeByRowColumnFloor returns an empty string for a
                        // missing key, which never matches, so empty cells keep the default name.
                        if (type == ((int)KeyType.Num).ToString())
                        {
                            if (m_displayMode == 0)//名称=名称
                            {
                                name = GetNameByRowColumnFloor(i + 1, j + 1, 1);
                            }
                            else if (m_displayMode == 1)//名称=编号
                            {
                                name = GetNoByRowColumnFloor(i + 1, j + 1, 1);
                            }
                            else//名称=编号,名称
                            {
                                name = GetNoByRowColumnFloor(i + 1, j + 1, 1);
                                name2 = GetNameByRowColumnFloor(i + 1, j + 1, 1);
                            }
                        }

                        // Defaults used when no key exists at this cell: the report font, white
                        // fill, blue text, a black border and centered text.
                        Font font = this.Font;
                        Color fillColor = System.Drawing.Color.White;
                        Color fontColor = System.Drawing.Color.Blue;
                        Color borderColor = System.Drawing.Color.Black;
                        TextAlignment textAlign = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        PskKey key = GetPskKey(i + 1, j + 1, 1);
                        if (key != null)
                        {
                            string fontFamily = key.FontFamily;
                            int fontSize = key.FontSize.Value;
                            // FontWeight must be the name of a FontStyle member, such as Bold, for
                            // Enum.Parse to succeed.
                            font = new Font(fontFamily, fontSize, (FontStyle)Enum.Parse(typeof(FontStyle), key.FontWeight));
                            // Any TextAlign other than Left or Right keeps MiddleCenter.
                            if (key.TextAlign == AlignEnum.Left.ToString())
                            {
                                textAlign = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                            }
                            else if (key.TextAlign == AlignEnum.Right.ToString())
                            {
                                textAlign = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            }

                            // GetColor maps an empty string to white. A key with no FontColor
                            // therefore gets white text, not the blue default. Border color is
                            // only replaced when one is given.
                            fillColor = GetColor(key.BackgroundColor);
                            fontColor = GetColor(key.FontColor);
                            if (!string.IsNullOrEmpty(key.BorderColor))
                            {
                                borderColor = GetColor(key.BorderColor);
                            }
                        }

                        // name2 is filled only in display mode 2 for Num keys. Without it, one
                        // label covers the whole cell.
                        if (string.IsNullOrEmpty(name2))
                        {
                            XRLabel l1 = new XRLabel();
                            l1.Multiline = true;
                            l1.Padding = padding;
                            l1.TextAlignment = textAlign;
                            l1.CanGrow = false;
                            // Borders are drawn when no key is stored for the cell, or when the
                            // key's BorderStyle is the string "true".
                            if (key == null || key.BorderStyle == "true")
                            {
                                l1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top |
                                DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                                l1.BorderColor = borderColor;
                            }
                            l1.LocationFloat = new DevExpress.Utils.PointFloat((float)x, (float)y);
                            l1.SizeF = new System.Drawing.SizeF(w, (float)height);
                            // Turning these style priorities off lets the label's own borders and
                            // alignment win over any report-level style.
                            l1.StylePriority.UseBorders = false;
                            l1.StylePriority.UseTextAlignment = false;
                            l1.Text = name;
                            l1.Font = font;
                            l1.ForeColor = fontColor;
                            l1.BackColor = fillColor;
                            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                                l1});
                        }
                        else
                        {
                            // Split cell: the number goes in the top half and the name in the
                            // bottom half. The top label omits its bottom border and the lower
                            // label omits its top border, so the two read as one framed key.
                            XRLabel l1 = new XRLabel();
                            l1.Multiline = true;
                            l1.Padding = padding;
                            l1.TextAlignment = textAlign;
                            l1.CanGrow = false;
                            if (key == null || key.BorderStyle == "true")
                            {
                                l1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top
                                | DevExpress.XtraPrinting.BorderSide.Right;
                                l1.BorderColor = borderColor;
                            }
                            l1.LocationFloat = new DevExpress.Utils.PointFloat((float)x, (float)y);
                            l1.SizeF = new System.Drawing.SizeF(w, (float)height / 2);
                            l1.StylePriority.UseBorders = false;
                            l1.StylePriority.UseTextAlignment = false;
                            l1.Text = name;
                            l1.Font = font;
                            l1.ForeColor = fontColor;
                            l1.BackColor = fillColor;

                            XRLabel l2 = new XRLabel();
                            l2.Multiline = true;
                            l2.Padding = padding;
                            l2.TextAlignment = textAlign;
                            l2.CanGrow = false;
                            if (key == null || key.BorderStyle == "true")
                            {
                                l2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom |
                                DevExpress.XtraPrinting.BorderSide.Right;
                                l2.BorderColor = borderColor;
                            }
                            // The lower half starts exactly height / 2 below y, so the two halves
                            // tile the cell with no overlap.
                            l2.LocationFloat = new DevExpress.Utils.PointFloat((float)x, (float)y + (float)height / 2);
                            l2.SizeF = new System.Drawing.SizeF(w, (float)height / 2);
                            l2.StylePriority.UseBorders = false;
                            l2.StylePriority.UseTextAlignment = false;
                            l2.Text = name2;
                            l2.Font = font;
                            l2.ForeColor = fontColor;
                            l2.BackColor = fillColor;
                            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                                l1,l2});
                        }
                    }
                    else
                    {
                        // Layer 2 keys are read for the bottom half of the same cell. Both layers
                        // share the cell's x, y and w.
                        string type1 = GetTypeByRowColumnFloor(i + 1, j + 1, 1);
                        string type2 = GetTypeByRowColumnFloor(i + 1, j + 1, 2);
                        string name1 = GetNameByRowColumnFloor(i + 1, j + 1, 1);
                        string name1_2 = "";
                        if (type1 == ((int)KeyType.Num).ToString())
                        {
                            if (m_displayMode == 0)//名称=名称
                            {
                                name1 = GetNameByRowColumnFloor(i + 1, j + 1, 1);
                            }
                            else if (m_displayMode == 1)//名称=编号
                            {
                                name1 = GetNoByRowColumnFloor(i + 1, j + 1, 1);
                            }
                            else//名称=编号,名称
                            {
                                name1 = GetNoByRowColumnFloor(i + 1, j + 1, 1);
                                name1_2 = GetNameByRowColumnFloor(i + 1, j + 1, 1);
                            }
                        }

                        Font font = this.Font;
                        Color fillColor = System.Drawing.Color.White;
                        Color fontColor = System.Drawing.Color.Blue;
                        Color borderColor = System.Drawing.Color.Black;
                        TextAlignment textAlign = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        PskKey key = GetPskKey(i + 1, j + 1, 1);
                        if (key != null)
                        {
                            string fontFamily = key.FontFamily;
                            // In two-layer mode each half uses a font 2 points smaller than the
                            // stored size, to fit the reduced height.
                            int fontSize = key.FontSize.Value - 2;
                            font = new Font(fontFamily, fontSize, (FontStyle)Enum.Parse(typeof(FontStyle), key.FontWeight));
                            if (key.TextAlign == AlignEnum.Left.ToString())
                            {
                                textAlign = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                            }
                            else if (key.TextAlign == AlignEnum.Right.ToString())
                            {
                                textAlign = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            }

                            fillColor = GetColor(key.BackgroundColor);
                            fontColor = GetColor(key.FontColor);
                            if (!string.IsNullOrEmpty(key.BorderColor))
                            {
                                borderColor = GetColor(key.BorderColor);
                            }
                        }

                        if (string.IsNullOrEmpty(name1_2))
                        {
                            // The layer-1 label takes the top half of the cell and keeps a full
                            // border. Its text alignment is set after the font rather than before,
                            // with the same effect.
                            XRLabel l1 = new XRLabel();
                            l1.Multiline = true;
                            l1.Padding = padding;
                            l1.CanGrow = false;
                            if (key == null || key.BorderStyle == "true")
                            {
                                l1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top |
                                DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                                l1.BorderColor = borderColor;
                            }
                            l1.LocationFloat = new DevExpress.Utils.PointFloat((float)x, (float)y);
                            l1.SizeF = new System.Drawing.SizeF(w, (float)height / 2);
                            l1.StylePriority.UseBorders = false;
                            l1.StylePriority.UseTextAlignment = false;
                            l1.Text = name1;
                            l1.Font = font;
                            l1.TextAlignment = textAlign;
                            l1.ForeColor = fontColor;
                            l1.BackColor = fillColor;
                            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                                l1});
                        }
                        else
                        {
                            // With number and name both shown, layer 1 splits its top half into
                            // two quarters. For a height of 78.6, the labels sit at y and y +
                            // 19.65, each 19.65 tall.
                            XRLabel l1 = new XRLabel();
                            l1.Multiline = true;
                            l1.Padding = padding;
                            l1.TextAlignment = textAlign;
                            l1.CanGrow = false;
                            if (key == null || key.BorderStyle == "true")
                            {
                                l1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top |
                                    DevExpress.XtraPrinting.BorderSide.Right;
                                l1.BorderColor = borderColor;
                            }
                            l1.LocationFloat = new DevExpress.Utils.PointFloat((float)x, (float)y);
                            l1.SizeF = new System.Drawing.SizeF(w, (float)height / 4);
                            l1.StylePriority.UseBorders = false;
                            l1.StylePriority.UseTextAlignment = false;
                            l1.Text = name1;
                            l1.Font = font;
                            l1.ForeColor = fontColor;
                            l1.BackColor = fillColor;

                            XRLabel l2 = new XRLabel();
                            l2.Multiline = true;
                            l2.Padding = padding;
                            l2.TextAlignment = textAlign;
                            l2.CanGrow = false;
                            if (key == null || key.BorderStyle == "true")
                            {
                                l2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom |
                                    DevExpress.XtraPrinting.BorderSide.Right;
                                l2.BorderColor = borderColor;
                            }
                            l2.LocationFloat = new DevExpress.Utils.PointFloat((float)x, (float)y + (float)height / 4);
                            l2.SizeF = new System.Drawing.SizeF(w, (float)height / 4);
                            l2.StylePriority.UseBorders = false;
                            l2.StylePriority.UseTextAlignment = false;
                            l2.Text = name1_2;
                            l2.Font = font;
                            l2.ForeColor = fontColor;
                            l2.BackColor = fillColor;
                            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                                l1,l2});
                        }

                        // Layer 2 repeats the layer-1 naming logic with floor 2. name2_2 starts
                        // empty, so += acts as a plain assignment.
                        string name2 = GetNameByRowColumnFloor(i + 1, j + 1, 2);
                        string name2_2 = "";
                        if (type2 == ((int)KeyType.Num).ToString())
                        {
                            if (m_displayMode == 0)//名称=名称
                            {
                                name2 = GetNameByRowColumnFloor(i + 1, j + 1, 2);
                            }
                            else if (m_displayMode == 1)//名称=编号
                            {
                                name2 = GetNoByRowColumnFloor(i + 1, j + 1, 2);
                            }
                            else//名称=编号,名称
                            {
                                name2 = GetNoByRowColumnFloor(i + 1, j + 1, 2);
                                name2_2 += GetNameByRowColumnFloor(i + 1, j + 1, 2);
                            }
                        }

                        // Styling is reset to the defaults before layer 2 is looked up, so a
                        // missing layer-2 key does not inherit layer 1's font or colors.
                        font = this.Font;
                        fillColor = System.Drawing.Color.White;
                        fontColor = System.Drawing.Color.Blue;
                        borderColor = System.Drawing.Color.Black;
                        textAlign = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        key = GetPskKey(i + 1, j + 1, 2);
                        if (key != null)
                        {
                            string fontFamily = key.FontFamily;
                            int fontSize = key.FontSize.Value - 2;
                            font = new Font(fontFamily, fontSize, (FontStyle)Enum.Parse(typeof(FontStyle), key.FontWeight));
                            if (key.TextAlign == AlignEnum.Left.ToString())
                            {
                                textAlign = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                            }
                            else if (key.TextAlign == AlignEnum.Right.ToString())
                            {
                                textAlign = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            }

                            fillColor = GetColor(key.BackgroundColor);
                            fontColor = GetColor(key.FontColor);
                            if (!string.IsNullOrEmpty(key.BorderColor))
                            {
                                borderColor = GetColor(key.BorderColor);
                            }
                        }

                        if (string.IsNullOrEmpty(name2_2))
                        {
                            // The single layer-2 label fills the bottom half. Its border omits the
                            // top edge, which the layer-1 label above already draws.
                            XRLabel l2 = new XRLabel();
                            l2.Multiline = true;
                            l2.Padding = padding;
                            l2.CanGrow = false;
                            if (key == null || key.BorderStyle == "true")
                            {
                                l2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom |
                                   DevExpress.XtraPrinting.BorderSide.Right;
                                l2.BorderColor = borderColor;
                            }
                            l2.LocationFloat = new DevExpress.Utils.PointFloat((float)x, (float)y + (float)height / 2);
                            l2.SizeF = new System.Drawing.SizeF(w, (float)height / 2);
                            l2.StylePriority.UseBorders = false;
                            l2.StylePriority.UseTextAlignment = false;
                            l2.Text = name2;
                            l2.Font = font;
                            l2.TextAlignment = textAlign;
                            l2.ForeColor = fontColor;
                            l2.BackColor = fillColor;
                            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                                l2});
                        }
                        else
                        {
                            // Number and name for layer 2 take the third and fourth quarters. The
                            // third-quarter label has only side borders, and the fourth closes the
                            // bottom, so the cell is framed once.
                            XRLabel l2 = new XRLabel();
                            l2.Multiline = true;
                            l2.Padding = padding;
                            l2.CanGrow = false;
                            if (key == null || key.BorderStyle == "true")
                            {
                                l2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
                                l2.BorderColor = borderColor;
                            }
                            l2.LocationFloat = new DevExpress.Utils.PointFloat((float)x, (float)y + (float)height / 2);
                            l2.SizeF = new System.Drawing.SizeF(w, (float)height / 4);
                            l2.StylePriority.UseBorders = false;
                            l2.StylePriority.UseTextAlignment = false;
                            l2.Text = name2;
                            l2.Font = font;
                            l2.TextAlignment = textAlign;
                            l2.ForeColor = fontColor;
                            l2.BackColor = fillColor;
                            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                                l2});

                            XRLabel l3 = new XRLabel();
                            l3.Multiline = true;
                            l3.Padding = padding;
                            l3.TextAlignment = textAlign;
                            l3.CanGrow = false;
                            if (key == null || key.BorderStyle == "true")
                            {
                                l3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom |
                                   DevExpress.XtraPrinting.BorderSide.Right;
                                l3.BorderColor = borderColor;
                            }
                            // The fourth quarter starts at y + 3/4 of height. For a height of 78.6
                            // that is y + 58.95.
                            l3.LocationFloat = new DevExpress.Utils.PointFloat((float)x, (float)y + (float)height / 2 + (float)height / 4);
                            l3.SizeF = new System.Drawing.SizeF(w, (float)height / 4);
                            l3.StylePriority.UseBorders = false;
                            l3.StylePriority.UseTextAlignment = false;
                            l3.Text = name2_2;
                            l3.Font = font;
                            l3.ForeColor = fontColor;
                            l3.BackColor = fillColor;
                            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                                l2,l3});
                        }
                    }
                }
            }

            //cut line
            {
                // Extra vertical room added below the grid before the bottom cut line. It is 20 by
                // default, 44 for type "0033" and 46 for type "0035".
                float textWidth = 20;
                if (data.KeyboardType.Id == "0033")//挑字
                {
                    textWidth = 44;
                }
                else if (data.KeyboardType.Id == "0035")//选字
                {
                    textWidth = 46;
                }
                // The right cut line mirrors the left margin on the far side of the grid. Because
                // left already contains xoffset, subtracting xoffset once gives xoffset + margin +
                // grid width + margin. For example, with xoffset 80, margin 39.3 and a 500-wide
                // grid, x2 = 658.6.
                float x2 = (float)(left * 2 + cols * width + colspace * (decimal)(cols - 1));
                x2 = x2 - (float)xoffset;

                {
                    //挑字对应区域的线
                    if (data.KeyboardType.Id == "0033" || data.KeyboardType.Id == "0035")
                    {
                        // For types "0033" and "0035", the right cut line is instead placed 5
                        // scaled units (19.65) past the grid's right edge, ignoring the left
                        // margin width.
                        x2 = (float)(left + 5 * (this.mrmm / 100) + cols * width + colspace * (decimal)(cols - 1));

                        //键盘底部虚线
                        XRLine topLine = new XRLine();
                        topLine.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        // The horizontal guide sits on the bottom edge of the fifth row (top + 5
                        // heights + 4 spacings). It spans from the outer left guide across the
                        // margin and the first six columns.
                        topLine.LocationF = new PointF((float)xoffset, (float)(top + 5 * height + 4 * rowspace));
                        topLine.SizeF = new SizeF((float)(data.PskPages[0].KeyboardTypeDetail.MarginLeft * (this.mrmm / 100) + 6 * width + 5 * colspace), 1);
                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { topLine });

                        //键盘左部虚线
                        XRLine topLine2 = new XRLine();
                        topLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        topLine2.LineDirection = LineDirection.BackSlant;
                        // The vertical guide sits on the right edge of the sixth column and runs
                        // from the top fold line down to the bottom of the fifth row. Together
                        // with the line above, it encloses the first six columns of the first five
                        // rows.
                        topLine2.LocationF = new PointF((float)(left + 6 * width + 5 * colspace), (float)yoffset);
                        topLine2.SizeF = new SizeF(1, (float)(data.PskPages[0].KeyboardTypeDetail.MarginTop * (this.mrmm / 100) + 5 * height + 4 * rowspace));
                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { topLine2 });
                    }

                    // The bottom cut line mirrors the top margin below the grid and then adds
                    // textWidth, the same way x2 mirrors the left margin.
                    float y2 = (float)(top * 2 + rows * height + rowspace * (decimal)(rows - 1));
                    y2 = y2 - (float)yoffset + textWidth;

                    //挑字区的线
                    {
                        // A 200-wide notch is drawn centered under the copy: 34-unit lines mark
                        // its two ends, and a bottom line joins them 34 units lower.
                        int offset1ty = 200;
                        int offset1h = 34;
                        int offset1x = 34;
                        // sizen is the width on each side of the notch, truncated to an integer.
                        // For x2 - xoffset = 700, sizen = (700 - 200) / 2 = 250.
                        int sizen = (int)(x2 - xoffset - offset1ty) / 2;

                        //top line
                        XRLine topLine7 = new XRLine();
                        topLine7.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        topLine7.LocationF = new PointF((float)xoffset, y2);
                        // The bottom cut line spans 2 * sizen + 200, which equals x2 - xoffset or
                        // falls short by one unit when truncation occurs.
                        topLine7.SizeF = new SizeF((float)(sizen + sizen + offset1ty), 1);

                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { topLine7 });

                        //终止竖线
                        XRLine finalLeft = new XRLine();
                        finalLeft.LineDirection = LineDirection.Vertical;
                        finalLeft.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        // The left end of the notch sits sizen past the left guide; the right end
                        // at 537 sits 200 - 34 further on, so the two 34-wide boxes occupy the
                        // notch's outer edges.
                        finalLeft.LocationF = new PointF(((float)xoffset + sizen), y2);
                        finalLeft.SizeF = new SizeF(offset1x, offset1h);

                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { finalLeft });

                        //起始线
                        XRLine finalRight = new XRLine();
                        finalRight.LineDirection = LineDirection.Horizontal;
                        finalRight.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        finalRight.LocationF = new PointF(((float)xoffset + sizen) + offset1ty - offset1x, y2);
                        finalRight.SizeF = new SizeF(offset1x, offset1h);

                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { finalRight });

                        //底部虚线
                        XRLine bottomLine7 = new XRLine();
                        bottomLine7.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        // The line joining the bottoms of the notch ends spans 200 - 2 * 34 = 132
                        // units, starting just inside the left end.
                        bottomLine7.LocationF = new PointF((float)xoffset + sizen + offset1x, y2 + offset1h);
                        bottomLine7.SizeF = new SizeF((float)(offset1ty - 2 * offset1x), 1);

                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { bottomLine7 });

                        //剪刀图标
                        XRPictureBox xrPictureBox13 = new DevExpress.XtraReports.UI.XRPictureBox();
                        xrPictureBox13.SizeF = new System.Drawing.SizeF(16, 16);
                        // The scissors icon is centered under that line: (200 - 68 - 16) / 2 = 58
                        // units in from its start, and 3 units below it.
                        xrPictureBox13.LocationF = new PointF((float)xoffset + sizen + offset1x + (offset1ty - 2 * offset1x - 16) / 2, y2 + offset1h + 3);
                        xrPictureBox13.Image = Landavio.Store.Common.IconHelper.GetImage(@"cut.png");
                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox13 });
                    }

                    {
                        //右侧 垂直虚线
                        int offset1h = 20;

                        XRLine leftLine5 = new XRLine();
                        leftLine5.LineDirection = LineDirection.BackSlant;
                        leftLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        // The right vertical cut line runs from y = 20, the top fold line, down to
                        // y2. A 1-wide BackSlant line renders as vertical.
                        leftLine5.LocationF = new PointF((float)x2, (float)offset1h);
                        leftLine5.SizeF = new SizeF((float)1, y2 - offset1h);

                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { leftLine5 });

                        XRPictureBox xrPictureBox6 = new DevExpress.XtraReports.UI.XRPictureBox();
                        xrPictureBox6.SizeF = new System.Drawing.SizeF(16, 16);
                        // Both scissors icons are vertically centered between yoffset and y2. With
                        // yoffset 80 and y2 600, they sit at 80 + (520 - 16) / 2 = 332.
                        xrPictureBox6.LocationF = new PointF((float)x2 + 3, (float)yoffset + (y2 - (float)yoffset - 16) / 2);
                        xrPictureBox6.Image = Landavio.Store.Common.IconHelper.GetImage(@"cut.png");
                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox6 });

                        //左侧 垂直虚线
                        XRLine leftLine3 = new XRLine();
                        leftLine3.LineDirection = LineDirection.BackSlant;
                        leftLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        leftLine3.LocationF = new PointF((float)xoffset, (float)offset1h);
                        leftLine3.SizeF = new SizeF((float)1, y2 - offset1h);

                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { leftLine3 });


                        XRPictureBox xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
                        xrPictureBox3.SizeF = new System.Drawing.SizeF(16, 16);
                        // The left icon is 19 units left of its line: 16 for the icon plus a
                        // 3-unit gap, mirroring the +3 on the right.
                        xrPictureBox3.LocationF = new PointF((float)xoffset - 19, (float)yoffset + (y2 - (float)yoffset - 16) / 2);
                        xrPictureBox3.Image = Landavio.Store.Common.IconHelper.GetImage(@"cut.png");
                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox3 });
                    }

                    {
                        //中间虚线
                        XRLine centerLine = new XRLine();
                        centerLine.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        // The fold line runs along yoffset, at the top edge of the printed margin
                        // area, from the left guide to the right cut line.
                        centerLine.LocationF = new PointF((float)xoffset, (float)yoffset);
                        centerLine.SizeF = new SizeF((float)(x2 - xoffset), 1);

                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { centerLine });

                        //顶部虚线
                        int offset3y = 20;
                        XRLine topLine = new XRLine();
                        topLine.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        // The outer top line sits at y = 20, where the two vertical cut lines also
                        // start, closing the frame.
                        topLine.LocationF = new PointF((float)xoffset, (float)offset3y);
                        topLine.SizeF = new SizeF((float)(x2 - xoffset), 1);

                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { topLine });

                        //折叠图标
                        XRPictureBox xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
                        xrPictureBox1.SizeF = new System.Drawing.SizeF(50, 50);
                        // The 50x50 fold icon is centered horizontally between left and x2, and
                        // vertically between the lines at 20 and 80: (80 - 20 - 50) / 2 + 20 = 25.
                        xrPictureBox1.LocationF = new System.Drawing.PointF((x2 - (float)left - xrPictureBox1.WidthF) / 2 + (float)left, (float)(yoffset - offset3y - xrPictureBox1.Height) / 2 + offset3y);
                        xrPictureBox1.Image = Landavio.Store.Common.IconHelper.GetImage(@"fold.png");
                        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox1 });
                    }
                }
                // The returned x2 is absolute and already includes startX, so Initialize can chain
                // a second copy and choose the paper size from it.
                return x2;
            }
        }

        /// <summary>
        /// 格式:a,r,g,b
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private Color GetColor(string s)
        {
            // Parses an "a,r,g,b" string. Empty or null gives white, and any other count of parts
            // gives black. A part that fails to parse becomes 0, so "255,x,0,255" gives opaque
            // blue. Parts outside 0–255 make Color.FromArgb throw.
            if (string.IsNullOrEmpty(s)) return System.Drawing.Color.White;
            string[] arr = s.Split(',');
            if (arr.Length != 4) return System.Drawing.Color.Black;
            string a = arr[0];
            string r = arr[1];
            string g = arr[2];
            string b = arr[3];
            int ia = 0;
            int ir = 0;
            int ig = 0;
            int ib = 0;
            int.TryParse(a, out ia);
            int.TryParse(r, out ir);
            int.TryParse(g, out ig);
            int.TryParse(b, out ib);
            return Color.FromArgb(ia, ir, ig, ib);
        }

        private string GetTypeByRowColumnFloor(int row, int column, int floor)
        {
            // Each lookup returns an empty result when the keyboard, its pages or the first page's
            // keys are missing or empty. Only PskPages[0] is searched, so keys on later pages are
            // never printed.
            if (m_PskKeyboard == null || m_PskKeyboard.PskPages == null || m_PskKeyboard.PskPages.Count <= 0
                || m_PskKeyboard.PskPages[0].PskKeys == null || m_PskKeyboard.PskPages[0].PskKeys.Count <= 0) return "";
            // The first key matching row, column and layer wins, so a duplicated position uses
            // whichever key comes first in the list.
            foreach (PskKey key in m_PskKeyboard.PskPages[0].PskKeys)
            {
                if (key.RowNo == row && key.ColumnNo == column && key.LayerNo == floor)
                {
                    // The key type is returned as text. Callers compare it with the Num enum value
                    // converted to a string.
                    return key.KeyType.ToString();
                }
            }
            return "";
        }

        private string GetNoByRowColumnFloor(int row, int column, int floor)
        {
            if (m_PskKeyboard == null || m_PskKeyboard.PskPages == null || m_PskKeyboard.PskPages.Count <= 0
                || m_PskKeyboard.PskPages[0].PskKeys == null || m_PskKeyboard.PskPages[0].PskKeys.Count <= 0) return "";
            foreach (PskKey key in m_PskKeyboard.PskPages[0].PskKeys)
            {
                if (key.RowNo == row && key.ColumnNo == column && key.LayerNo == floor)
                {
                    // Page keys never show a number, even in the number display modes, so their
                    // label in those modes is empty.
                    if (key.KeyType == (int)KeyType.Page)
                    {
                        return "";
                    }
                    // The displayed number is KeyDest; a null KeyDest gives an empty label.
                    return key.KeyDest == null ? "" : key.KeyDest.ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the key object itself, for its font, alignment, colors and border settings, or
        /// null when the cell has no key at that layer.
        /// </summary>
        private PskKey GetPskKey(int row, int column, int floor)
        {
            if (m_PskKeyboard == null || m_PskKeyboard.PskPages == null || m_PskKeyboard.PskPages.Count <= 0
               || m_PskKeyboard.PskPages[0].PskKeys == null || m_PskKeyboard.PskPages[0].PskKeys.Count <= 0) return null;
            foreach (PskKey key in m_PskKeyboard.PskPages[0].PskKeys)
            {
                if (key.RowNo == row && key.ColumnNo == column && key.LayerNo == floor)
                {
                    return key;
                }
            }
            return null;
        }

        private string GetNameByRowColumnFloor(int row, int column, int floor)
        {
            if (m_PskKeyboard == null || m_PskKeyboard.PskPages == null || m_PskKeyboard.PskPages.Count <= 0
                 || m_PskKeyboard.PskPages[0].PskKeys == null || m_PskKeyboard.PskPages[0].PskKeys.Count <= 0) return "";
            foreach (PskKey key in m_PskKeyboard.PskPages[0].PskKeys)
            {
                if (key.RowNo == row && key.ColumnNo == column && key.LayerNo == floor)
                {
                    // Page keys show their title passed through LanguageTranslate.GetText. Shift,
                    // Back and BackKeypad show the raw title, and every other type shows the title
                    // or an empty string when it is null.
                    if (key.KeyType == (int)KeyType.Page)//page
                    {
                        return LanguageTranslate.GetText(key.KeyTitle);
                    }
                    else if (key.KeyType == (int)KeyType.Shift)//shift
                    {
                        return key.KeyTitle.ToString();
                    }
                    else if (key.KeyType == (int)KeyType.Back)//退格
                    {
                        return key.KeyTitle.ToString();
                    }
                    else if (key.KeyType == (int)KeyType.BackKeypad)//返回键盘
                    {
                        return key.KeyTitle.ToString();
                    }
                    else
                    {
                        return key.KeyTitle == null ? "" : key.KeyTitle.ToString();
                    }
                }
            }
            return "";
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            topMarginBand1 = new TopMarginBand();
            detailBand1 = new DetailBand();
            bottomMarginBand1 = new BottomMarginBand();
            DetailReport = new DetailReportBand();
            Detail = new DetailBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // detailBand1
            // 
            this.detailBand1.Name = "detailBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 12F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.DetailReport.Expanded = false;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail
            // 
            this.Detail.HeightF = 938.5417F;
            this.Detail.Name = "Detail";
            // 
            // xtlPskKeyPrint
            // 

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.topMarginBand1,
                                this.detailBand1,
                                this.bottomMarginBand1,this.DetailReport});
            this.Margins = new System.Drawing.Printing.Margins(2, 100, 0, 12);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "13.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
