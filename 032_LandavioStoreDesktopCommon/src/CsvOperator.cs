/*
 * Converts between a DataTable and comma-separated text on disk. SaveCSV writes a header line of
 * column names, then one line per row, quoting cells where needed. OpenCSV reads the first line as
 * column names and every later line as a row of strings. The two methods share no state, and each
 * opens and closes its own file stream.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;

namespace Landavio.Store.Desktop.Common
{
    public class CsvOperator
    {
        public static void SaveCSV(DataTable dt, string fullPath)
        {
            FileInfo fi = new FileInfo(fullPath);
            // A missing target folder is created, so fullPath may point into a directory that does
            // not exist yet; FileMode.Create then overwrites any existing file.
            if (!fi.Directory.Exists)
            {
                fi.Directory.Create();
            }
            FileStream fs = new System.IO.FileStream(fullPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.ASCII);
            string data = "";
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // Column names are written as they are, without the quoting that cell values get
                // below.
                data += dt.Columns[i].ColumnName.ToString();
                if (i < dt.Columns.Count - 1)
                {
                    data += ",";
                }
            }
            sw.WriteLine(data);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                data = "";
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    string str = dt.Rows[i][j].ToString();
                    // Quotes are doubled first and the cell is wrapped afterwards, so He said
                    // "hi", ok becomes "He said ""hi"", ok".
                    str = str.Replace("\"", "\"\"");

                    if (str.Contains(',') || str.Contains('"') || str.Contains('\r') || str.Contains('\n')) //含逗号 引号 换行符的需要放到引号中
                        str = string.Format("\"{0}\"", str);

                    data += str;
                    if (j < dt.Columns.Count - 1)
                    {
                        data += ",";
                    }
                }
                sw.WriteLine(data);
            }
            sw.Close();
            fs.Close();
        }


        /// <summary>
        /// 读取CSV文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static DataTable OpenCSV(string filePath)
        {
            Encoding encoding = Encoding.GetEncoding(filePath);
            DataTable dt = new DataTable();
            FileStream fs = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            StreamReader sr = new StreamReader(fs, encoding);

            //记录每次读取的一行记录
            string strLine = "";
            //记录每行记录中的各字段内容
            string[] aryLine = null;
            string[] tableHead = null;
            //标示列数
            int columnCount = 0;
            //标示是否是读取的第一行
            bool IsFirst = true;
            //逐行读取CSV中的数据
            while ((strLine = sr.ReadLine()) != null)
            {
                if (IsFirst == true)
                {
                    // The header line fixes columnCount, and its split pieces become the column
                    // names.
                    tableHead = strLine.Split(',');
                    IsFirst = false;
                    columnCount = tableHead.Length;
                    //创建列
                    for (int i = 0; i < columnCount; i++)
                    {
                        DataColumn dc = new DataColumn(tableHead[i]);
                        dt.Columns.Add(dc);
                    }
                }
                else
                {
                    aryLine = strLine.Split(',');
                    DataRow dr = dt.NewRow();
                    // Each data line must yield at least columnCount fields, otherwise indexing
                    // aryLine throws; any fields beyond columnCount are dropped.
                    for (int j = 0; j < columnCount; j++)
                    {
                        dr[j] = aryLine[j];
                    }
                    dt.Rows.Add(dr);
                }
            }
            // The sort is set only when at least one data line was read. It orders the DefaultView
            // as text by the first column, while the rows in dt keep file order. An empty file
            // returns a table with no columns.
            if (aryLine != null && aryLine.Length > 0)
            {
                dt.DefaultView.Sort = tableHead[0] + " " + "asc";
            }

            sr.Close();
            fs.Close();
            return dt;
        }
    }
}
