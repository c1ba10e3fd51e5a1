/*
 * Writes a DataTable's rows to a file in one of three shapes: a spreadsheet, a delimited text
 * file, or a one-column list. The spreadsheet and text writers take an ordered field list. Each
 * field's Name picks the DataTable column and its Caption becomes the header, so the file's column
 * order follows the list rather than the table. Each method builds the whole output in memory,
 * then creates or overwrites the file at path.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Lanvinix.operateHelper;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Lanvinix.BasicInfo.BasicInfoExport
{
    /// <summary>
    /// 把记录写成 Excel、文本或单列清单文件, 返回写入的行数
    /// </summary>
    public static class DataExport
    {
        /// <summary>
        /// 首行为字段中文名; .xlsx 用 XSSF, 其余用 HSSF (.xls)
        /// </summary>
        public static int ToExcel(DataTable dt, List<filedData> fields, string path)
        {
            IWorkbook wb;
            // The extension test ignores case, so "a.XLSX" also gets the XSSF workbook; any other
            // extension, or none, gets the .xls format.
            if (Path.GetExtension(path).ToLower() == ".xlsx")
            {
                wb = new XSSFWorkbook();
            }
            else
            {
                wb = new HSSFWorkbook();
            }
            ISheet sheet = wb.CreateSheet("Sheet1");
            IRow head = sheet.CreateRow(0);
            for (int j = 0; j < fields.Count; j++)
            {
                head.CreateCell(j).SetCellValue(fields[j].Caption);
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Data rows start at sheet row 1 because row 0 holds the captions; every value is
                // stored as text, and DBNull becomes an empty cell.
                IRow row = sheet.CreateRow(i + 1);
                for (int j = 0; j < fields.Count; j++)
                {
                    row.CreateCell(j).SetCellValue(dt.Rows[i][fields[j].Name].ToString());
                }
            }
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                wb.Write(fs);
            }
            return dt.Rows.Count;
        }

        /// <summary>
        /// 首行为字段中文名; .csv 用逗号分隔, 其余用制表符
        /// </summary>
        public static int ToText(DataTable dt, List<filedData> fields, string path)
        {
            bool csv = Path.GetExtension(path).ToLower() == ".csv";
            string sep = csv ? "," : "\t";
            List<string> lines = new List<string>();
            List<string> cells = new List<string>();
            foreach (filedData f in fields)
            {
                cells.Add(f.Caption);
            }
            lines.Add(string.Join(sep, cells.ToArray()));
            foreach (DataRow dr in dt.Rows)
            {
                cells.Clear();
                foreach (filedData f in fields)
                {
                    string v = dr[f.Name].ToString();
                    // Only CSV values holding a comma, quote or newline are wrapped; inner quotes
                    // are doubled, so He said "hi" becomes "He said ""hi""". Tab-separated output
                    // is written unquoted.
                    if (csv && v.IndexOfAny(new char[] { ',', '"', '\n' }) >= 0)
                    {
                        v = "\"" + v.Replace("\"", "\"\"") + "\"";
                    }
                    cells.Add(v);
                }
                lines.Add(string.Join(sep, cells.ToArray()));
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
            return dt.Rows.Count;
        }

        /// <summary>
        /// 只写一列的非空值, 一行一个
        /// </summary>
        public static int ToList(DataTable dt, string column, string path)
        {
            List<string> lines = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                // Values are trimmed, and blank ones are dropped, so rows "a", " ", "b " write two
                // lines, "a" and "b".
                string v = dr[column].ToString().Trim();
                if (v != "")
                {
                    lines.Add(v);
                }
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
            // Unlike the other two writers, this returns the number of lines written, not the
            // number of table rows.
            return lines.Count;
        }
    }
}
