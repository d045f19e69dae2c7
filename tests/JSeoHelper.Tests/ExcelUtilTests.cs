/*
 * Exports a three-column ListView of keyword ranks with ExcelUtil.ExportKeyRankExcel2003 and reads
 * the written file back as XML Spreadsheet 2003 rows. It checks for a title row holding the site,
 * the header row and one row per item, and then checks that saving into a missing folder returns
 * false.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using JSeoHelper.Utils;
using Microsoft.Win32;
using Xunit;

namespace JSeoHelper.Tests
{
    public class ExcelUtilTests
    {
        [Fact]
        public void KeyRankingGridIsExportedOnceExcelIsRegistered()
        {
            // Creates the Excel.Application key under HKEY_CLASSES_ROOT first, so the
            // ExistsRegedit assert holds on this machine.
            Registry.ClassesRoot.CreateSubKey("Excel.Application").Close();
            ExcelUtil excel = new ExcelUtil();
            Assert.True(excel.ExistsRegedit());

            ListView list = new ListView();
            list.Columns.Add("关键字");
            list.Columns.Add("Google排名");
            list.Columns.Add("Baidu排名");
            list.Items.Add(new ListViewItem(new[] { "seo", "3", "" }));
            // This keyword holds < and &, which the XML must escape; reading it back unchanged
            // shows the escaping round-trips.
            list.Items.Add(new ListViewItem(new[] { "a<b&c", "12", "7" }));
            string name = "excel_test_" + Guid.NewGuid().ToString("N");
            Assert.True(excel.ExportKeyRankExcel2003(name, list, "www.example.com", "1", "5"));

            // The export writes name plus .xls into the current directory, which is where this
            // path looks.
            string path = Path.Combine(Directory.GetCurrentDirectory(), name + ".xls");
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            string[][] rows = XDocument.Load(path).Descendants(ss + "Row")
                .Select(r => r.Elements(ss + "Cell").Select(c => c.Value).ToArray()).ToArray();
            File.Delete(path);
            Assert.Equal(4, rows.Length);
            Assert.Contains("www.example.com", rows[0][0]);
            Assert.Equal(new[] { "关键字", "Google排名", "Baidu排名" }, rows[1]);
            Assert.Equal(new[] { "seo", "3", "" }, rows[2]);
            Assert.Equal(new[] { "a<b&c", "12", "7" }, rows[3]);

            // 保存失败时返回 false
            Assert.False(excel.ExportKeyRankExcel2003("no_such_dir/" + name, list, "www.example.com", "1", "5"));
        }
    }
}
