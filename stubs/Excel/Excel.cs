// Stands in for the Microsoft Office Excel interop library: the members ExcelUtil calls. It keeps the
// cells and SaveAs writes the workbook as an Excel 2003 XML Spreadsheet (SpreadsheetML).
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>
        /// Does nothing here; Excel's Quit ends the Excel application.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add(object Template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private Sheets worksheets = new Sheets();

        public Sheets Worksheets
        {
            get { return worksheets; }
        }

        /// 写成 SpreadsheetML 文件
        public void SaveAs(object Filename)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<?mso-application progid=\"Excel.Sheet\"?>\r\n");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\r\n");
            sb.Append("<Worksheet ss:Name=\"Sheet1\">\r\n<Table>\r\n");
            foreach (KeyValuePair<int, SortedDictionary<int, object>> row in worksheets.Sheet1.Cells.Rows)
            {
                sb.Append("<Row ss:Index=\"" + row.Key + "\">");
                foreach (KeyValuePair<int, object> cell in row.Value)
                {
                    // Every value is stored as a String cell, whereas Excel keeps a number given
                    // to a cell as a number.
                    sb.Append("<Cell ss:Index=\"" + cell.Key + "\"><Data ss:Type=\"String\">"
                        + SecurityElement.Escape(Convert.ToString(cell.Value)) + "</Data></Cell>");
                }
                sb.Append("</Row>\r\n");
            }
            sb.Append("</Table>\r\n</Worksheet>\r\n</Workbook>\r\n");
            File.WriteAllText(Filename.ToString(), sb.ToString(), Encoding.UTF8);
        }

        public void Close(object SaveChanges)
        {
        }
    }

    public class Sheets
    {
        internal Worksheet Sheet1 = new Worksheet();

        /// 只有一张工作表
        public object this[object Index]
        {
            // Any index gives the one sheet, while Excel looks a sheet up by number or name and
            // throws if there is none.
            get { return Sheet1; }
        }
    }

    public class Worksheet
    {
        private Range cells = new Range();

        public Range Cells
        {
            get { return cells; }
        }
    }

    public class Range
    {
        internal SortedDictionary<int, SortedDictionary<int, object>> Rows = new SortedDictionary<int, SortedDictionary<int, object>>();

        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                int row = Convert.ToInt32(RowIndex);
                if (!Rows.ContainsKey(row))
                {
                    Rows[row] = new SortedDictionary<int, object>();
                }
                Rows[row][Convert.ToInt32(ColumnIndex)] = value;
            }
        }
    }
}
