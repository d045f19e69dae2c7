/*
 * Exports the keyword ranking ListView to an Excel workbook through Office automation.
 * ExistsRegedit offers a separate registry check for whether Excel is installed. In the sheet, row
 * 1 holds a title with the site and page range, row 2 the column headers, and each ListView row
 * follows from row 3 on.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;

namespace JSeoHelper.Utils
{
    /// <summary>
    /// Excel 导出工具类
    /// </summary>
    class ExcelUtil
    {
        /// <summary>
        /// 是否安装了 Excel（注册表 HKEY_CLASSES_ROOT\Excel.Application）
        /// </summary>
        public bool ExistsRegedit()
        {
            // Excel registers this class name when it is installed, so a missing key means
            // automation cannot start.
            RegistryKey key = Registry.ClassesRoot.OpenSubKey("Excel.Application");
            if (key == null)
            {
                return false;
            }
            key.Close();
            return true;
        }

        /// <summary>
        /// 把关键字排名结果导出为 Excel 2003 文件（工作目录下的 fileName.xls）
        /// </summary>
        /// <param name="fileName">文件名（不含扩展名）</param>
        /// <param name="keyList">排名结果列表</param>
        /// <param name="url">网站</param>
        /// <param name="beginPage">开始页</param>
        /// <param name="endPage">结束页</param>
        public bool ExportKeyRankExcel2003(string fileName, ListView keyList, string url, string beginPage, string endPage)
        {
            // Declared outside the try so the finally block can shut Excel down.
            Excel.Application app = null;
            try
            {
                app = new Excel.Application();
                Excel.Workbook wb = app.Workbooks.Add(Type.Missing);
                Excel.Worksheet ws = (Excel.Worksheet)wb.Worksheets[1];

                // 标题行
                ws.Cells[1, 1] = "网站：" + url + "  查询页数：第" + beginPage + "页至第" + endPage + "页";

                // 列头
                for (int i = 0; i < keyList.Columns.Count; i++)
                {
                    ws.Cells[2, i + 1] = keyList.Columns[i].Text;
                }

                // 关键字与各引擎排名
                for (int r = 0; r < keyList.Items.Count; r++)
                {
                    for (int c = 0; c < keyList.Items[r].SubItems.Count; c++)
                    {
                        // Excel cells are 1-based, so item 0, sub-item 0 lands in row 3, column 1.
                        ws.Cells[r + 3, c + 1] = keyList.Items[r].SubItems[c].Text;
                    }
                }

                // The path is relative to the current working directory, which need not be the
                // program folder.
                wb.SaveAs(Path.Combine(Directory.GetCurrentDirectory(), fileName + ".xls"));
                // false closes the workbook without a save prompt, since it was just saved.
                wb.Close(false);
                return true;
            }
            catch
            {
                // Any failure, including Excel being absent, is reported only as false.
                return false;
            }
            finally
            {
                if (app != null)
                {
                    // Runs on both success and failure so no Excel process is left running.
                    app.Quit();
                }
            }
        }
    }
}
