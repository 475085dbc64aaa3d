// Stand-in for the LibXL Excel library (libxl namespace): a worksheet over an NPOI ISheet.
// Rows and columns are 0-based; lastRow() and lastCol() are one past the last used row and column.
using NPOI.SS.UserModel;

namespace libxl
{
    /// <summary>
    /// Maps LibXL-style worksheet calls onto an NPOI ISheet. Reads look up the row, then the cell,
    /// and give an empty type, zero, false or null when either is missing. Writes create the row
    /// and the cell as needed. A formula cell reports the type of its cached result.
    /// </summary>
    public enum CellType
    {
        CELLTYPE_EMPTY,
        CELLTYPE_NUMBER,
        CELLTYPE_STRING,
        CELLTYPE_BOOLEAN,
        CELLTYPE_BLANK,
        CELLTYPE_ERROR
    }

    public class Sheet
    {
        private readonly ISheet sheet;

        internal Sheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public string name
        {
            get { return sheet.SheetName; }
        }

        public int lastRow()
        {
            return sheet.PhysicalNumberOfRows == 0 ? 0 : sheet.LastRowNum + 1;
        }

        public int lastCol()
        {
            int last = 0;
            for (int i = 0; i < lastRow(); i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null && row.LastCellNum > last)
                {
                    last = row.LastCellNum;
                }
            }
            return last;
        }

        private ICell GetCell(int row, int col)
        {
            IRow r = sheet.GetRow(row);
            return r == null ? null : r.GetCell(col);
        }

        private ICell CreateCell(int row, int col)
        {
            IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
            return r.GetCell(col) ?? r.CreateCell(col);
        }

        public CellType cellType(int row, int col)
        {
            ICell cell = GetCell(row, col);
            if (cell == null)
            {
                return CellType.CELLTYPE_EMPTY;
            }
            NPOI.SS.UserModel.CellType type = cell.CellType == NPOI.SS.UserModel.CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case NPOI.SS.UserModel.CellType.Numeric:
                    return CellType.CELLTYPE_NUMBER;
                case NPOI.SS.UserModel.CellType.String:
                    return CellType.CELLTYPE_STRING;
                case NPOI.SS.UserModel.CellType.Boolean:
                    return CellType.CELLTYPE_BOOLEAN;
                case NPOI.SS.UserModel.CellType.Error:
                    return CellType.CELLTYPE_ERROR;
                default:
                    return CellType.CELLTYPE_BLANK;
            }
        }

        public double readNum(int row, int col)
        {
            ICell cell = GetCell(row, col);
            return cell == null ? 0 : cell.NumericCellValue;
        }

        public bool isDate(int row, int col)
        {
            ICell cell = GetCell(row, col);
            return cell != null && DateUtil.IsCellDateFormatted(cell);
        }

        public bool readBool(int row, int col)
        {
            ICell cell = GetCell(row, col);
            return cell != null && cell.BooleanCellValue;
        }

        public string readStr(int row, int col)
        {
            ICell cell = GetCell(row, col);
            return cell == null ? null : cell.StringCellValue;
        }

        public void writeStr(int row, int col, string value)
        {
            CreateCell(row, col).SetCellValue(value);
        }

        public void writeNum(int row, int col, double value)
        {
            CreateCell(row, col).SetCellValue(value);
        }
    }
}
