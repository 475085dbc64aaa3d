/*
 * Checks that ExcelOperator reads a sheet chosen by number as plain text, and that the
 * CommonMethods helpers refuse or strip characters not allowed in file names. The workbook is
 * built with NPOI in a temp file and deleted afterwards.
 */
using System.Data;
using System.IO;
using Landavio.Store.Desktop.Common;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Landavio.Store.Desktop.Tests
{
    public class DesktopCommonTests
    {
        [Fact]
        public void ExcelToDS_ReadsEveryCellOfTheChosenSheetAsText()
        {
            string path = Path.Combine(Path.GetTempPath(), "landavio-import-" + System.Guid.NewGuid().ToString("N") + ".xlsx");
            XSSFWorkbook workbook = new XSSFWorkbook();
            // A first sheet ahead of "Plu" shows the sheet number is one-based: 2 reads "Plu", not
            // "Notes".
            workbook.CreateSheet("Notes").CreateRow(0).CreateCell(0).SetCellValue("x");
            NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("Plu");
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            header.CreateCell(0).SetCellValue("PluNo");
            header.CreateCell(1).SetCellValue("Name");
            header.CreateCell(2).SetCellValue("Weighed");
            NPOI.SS.UserModel.IRow row = sheet.CreateRow(1);
            // Row 1 leaves column 1 empty and row 2 sets only column 1, so the gaps must read back
            // as "".
            row.CreateCell(0).SetCellValue(101);
            row.CreateCell(2).SetCellValue(true);
            sheet.CreateRow(2).CreateCell(1).SetCellValue("Apples");
            using (FileStream stream = File.Create(path))
            {
                workbook.Write(stream);
            }
            try
            {
                Assert.Equal(2, ExcelOperator.GetSheetCount(path));
                string errText;
                DataTable table = ExcelOperator.ExcelToDS(path, 2, out errText);
                Assert.Equal(3, table.Rows.Count);
                Assert.Equal(3, table.Columns.Count);
                Assert.Equal(new object[] { "PluNo", "Name", "Weighed" }, table.Rows[0].ItemArray);
                // The number 101 reads as "101" and the boolean as "True"; the header's three
                // cells set the column count.
                Assert.Equal(new object[] { "101", "", "True" }, table.Rows[1].ItemArray);
                Assert.Equal(new object[] { "", "Apples", "" }, table.Rows[2].ItemArray);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FileNames_ForbiddenCharactersAreRefusedOrStripped()
        {
            // An empty result means the name passes; any other text is the refusal message.
            Assert.Equal("", CommonMethods.IsFileNameOkByPath("/backup/store.bak"));
            Assert.NotEqual("", CommonMethods.IsFileNameOk("store?.bak"));
            // The slash is stripped from "a/b", and a name already ending in the extension does
            // not get it twice.
            Assert.Equal(@"C:\out\ab.csv", CommonMethods.TranferFileName(@"C:\out", "a/b", ".csv"));
            Assert.Equal(@"C:\out\plu.csv", CommonMethods.TranferFileName(@"C:\out", "plu.csv", ".csv"));
        }
    }
}
