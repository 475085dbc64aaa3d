/*
 * Reads Excel workbooks through the libxl Book and Sheet classes. Each method opens its own book
 * and registers the shared name and key. It picks the xlsx reader when the path contains "xlsx"
 * anywhere and the binary reader otherwise. Sheet numbers passed in start at 1 and are shifted to
 * libxl's 0-based index. No book is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using libxl;

namespace Landavio.Store.Desktop.Common
{
    public class ExcelOperator
    {
        /// <summary>
        /// Passed to setKey, together with libxlKey, on every book this class opens.
        /// </summary>
        public static string libxlName = "YOUR_LIBXL_NAME";
        public static string libxlKey = "YOUR_LIBXL_KEY";

        /// <summary>
        /// 得到Excel条数
        /// </summary>
        public static int GetExcelCount(string path, int index, int startIndex)
        {
            Book book = null;
            if (path.Contains("xlsx"))
            {
                book = new XmlBook();
            }
            else
            {
                book = new BinBook();
            }
            book.load(path);
            book.setKey(libxlName, libxlKey);
            Sheet sheet = null;
            sheet = book.getSheet(index - 1);
            // Counts rows from a start row: with lastRow() returning 10 and startIndex 2, the
            // result is 9.
            return sheet.lastRow() - startIndex + 1;
        }


        /// <summary>
        /// 将已读取的Excel加载到DataTable
        /// </summary>
        public static System.Data.DataTable ExcelToDS(string path, int index, out string errText)
        {
            // errText is set to an empty string and is not assigned again in this method.
            errText = "";
            Book book = null;
            if (path.Contains("xlsx"))
            {
                book = new XmlBook();
            }
            else
            {
                book = new BinBook();
            }
            book.load(path);
            System.Data.DataTable ds = new System.Data.DataTable();
            book.setKey(libxlName, libxlKey);
            Sheet sheet = null;
            sheet = book.getSheet(index - 1);
            // The columns get no names, so the DataTable assigns Column1, Column2 and so on. The
            // first sheet row is read as data, not as headers.
            for (int i = 0; i < sheet.lastCol(); i++)  //把标题栏先创建出来 
            {
                ds.Columns.Add();
            }
            // Each row from 0 up to lastRow() becomes one DataTable row, with one string per
            // column.
            for (int i = 0; i < sheet.lastRow(); i++)
            {
                List<string> list = new List<string>();
                for (int j = 0; j < sheet.lastCol(); j++)
                {
                    if (sheet.cellType(i, j) == CellType.CELLTYPE_NUMBER) //数值
                    {
                        double v = sheet.readNum(i, j);
                        // Numbers flagged as dates are converted from OLE Automation serial values
                        // to DateTime. Both dates and plain numbers are formatted with the current
                        // culture.
                        if (sheet.isDate(i, j))
                        {
                            DateTime dt = DateTime.FromOADate(v);
                            list.Add(dt.ToString());
                        }
                        else
                        {
                            list.Add(v.ToString());
                        }

                    }
                    else if (sheet.cellType(i, j) == CellType.CELLTYPE_EMPTY || sheet.cellType(i, j) == CellType.CELLTYPE_BLANK || sheet.cellType(i, j) == CellType.CELLTYPE_ERROR)//为空 空白 错误
                    {
                        // Empty, blank and error cells all become an empty string, so they cannot
                        // be told apart afterwards.
                        list.Add("");
                    }
                    else if (sheet.cellType(i, j) == CellType.CELLTYPE_BOOLEAN)//布尔值
                    {
                        list.Add(sheet.readBool(i, j).ToString());
                    }
                    else
                    {
                        list.Add(sheet.readStr(i, j));
                    }
                }

                ds.Rows.Add(list.ToArray());
            }


            return ds;
        }

        /// <summary>
        /// 得到sheet总数
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static int GetSheetCount(string path)
        {
            Book book = null;
            if (path.Contains("xlsx"))
            {
                book = new XmlBook();
            }
            else
            {
                book = new BinBook();
            }
            book.setKey(libxlName, libxlKey);
            book.load(path);
            book.sheetCount();
            return book.sheetCount();
        }

        public static string GetFirstSheetNameFromExcelFileName(string filepath, int numberSheetID)
        {
            Book book = null;
            if (filepath.Contains("xlsx"))
            {
                book = new XmlBook();
            }
            else
            {
                book = new BinBook();
            }
            book.setKey(libxlName, libxlKey);
            book.load(filepath);

            // numberSheetID counts from 1, so passing 1 returns the name of the first sheet.
            Sheet sheet = book.getSheet(numberSheetID - 1);
            return sheet.name;
        }
    }
}
