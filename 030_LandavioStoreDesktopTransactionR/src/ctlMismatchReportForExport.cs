using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    /// <summary>
    /// 交易日志导出报表: a title line, the column captions, then one line of cells a row of the table.
    /// </summary>
    public class ctlMismatchReportForExport : XtraReport
    {
        private const float CellWidth = 100F;
        private const float CellHeight = 25F;

        /// <summary>
        /// Lays the table out on one detail band; an empty title adds no line.
        /// </summary>
        public void Init(DataTable dt, string title)
        {
            DetailBand detail = new DetailBand();
            float y = 0;
            if (!string.IsNullOrEmpty(title))
            {
                detail.Controls.Add(new XRLabel() { Text = title, LocationF = new PointF(0, y), SizeF = new SizeF(CellWidth * 4, CellHeight) });
                y += CellHeight;
            }
            if (dt != null)
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    detail.Controls.Add(NewCell(dt.Columns[i].ColumnName, i, y));
                }
                foreach (DataRow row in dt.Rows)
                {
                    y += CellHeight;
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        detail.Controls.Add(NewCell(row[i].ToString(), i, y));
                    }
                }
            }
            detail.HeightF = y + CellHeight;
            this.Bands.Add(detail);
        }

        private XRLabel NewCell(string text, int column, float y)
        {
            return new XRLabel() { Text = text, LocationF = new PointF(column * CellWidth, y), SizeF = new SizeF(CellWidth, CellHeight), Borders = DevExpress.XtraPrinting.BorderSide.All };
        }
    }
}
