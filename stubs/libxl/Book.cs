// Stand-in for the LibXL Excel library (libxl namespace): the members that 032 ExcelOperator and
// 012 ctlExportWizard call, handing the work on to NPOI. XmlBook is an .xlsx workbook, BinBook an .xls one.
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace libxl
{
    public abstract class Book
    {
        protected IWorkbook workbook;

        protected Book(IWorkbook workbook)
        {
            this.workbook = workbook;
        }

        protected abstract IWorkbook Open(Stream stream);

        public void load(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                workbook = Open(stream);
            }
        }

        public void save(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }

        /// <summary>
        /// LibXL's licence key for the library itself; NPOI needs none.
        /// </summary>
        public void setKey(string name, string key)
        {
        }

        public int sheetCount()
        {
            return workbook.NumberOfSheets;
        }

        public Sheet getSheet(int index)
        {
            return new Sheet(workbook.GetSheetAt(index));
        }

        public Sheet addSheet(string name)
        {
            return new Sheet(workbook.CreateSheet(name));
        }

        /// <summary>
        /// Adds a cell style to the book.
        /// </summary>
        public void addFormat()
        {
            workbook.CreateCellStyle();
        }
    }

    public class XmlBook : Book
    {
        public XmlBook() : base(new XSSFWorkbook()) { }

        protected override IWorkbook Open(Stream stream)
        {
            return new XSSFWorkbook(stream);
        }
    }

    public class BinBook : Book
    {
        public BinBook() : base(new HSSFWorkbook()) { }

        protected override IWorkbook Open(Stream stream)
        {
            return new HSSFWorkbook(stream);
        }
    }
}
