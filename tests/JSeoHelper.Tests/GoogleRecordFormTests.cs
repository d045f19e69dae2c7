/*
 * Tests GoogleRecordForm's listing of a domain's pages within a chosen period, each test running
 * in a fresh Config copy from ConfigCopy. Open fills in the domain, the count and the unit; each
 * test then clicks search and waits for loadPanel to hide. The test compares the date column with
 * dates computed from today, so the expectations hold whatever day the tests run.
 */
using System;
using System.Windows.Forms;
using DevComponents.Editors;
using JSeoHelper.WinForm;
using XPTable.Models;
using Xunit;

namespace JSeoHelper.Tests
{
    /// <summary>
    /// web.txt 中 www.chayuan.example 的 7 个网页距今 1,3,10,20,40,45,400 天
    /// </summary>
    public class GoogleRecordFormTests : ConfigCopy
    {
        private static GoogleRecordForm Open(int num, int unit)
        {
            GoogleRecordForm form = new GoogleRecordForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtDomain").Text = "www.chayuan.example";
            FormDriver.Find<IntegerInput>(form, "txtNum").Value = num;
            // unit is an index into the txtDate list; the cases show that 2 gives 月 and 3 gives 年.
            FormDriver.Find<ComboBox>(form, "txtDate").SelectedIndex = unit;
            return form;
        }

        /// <summary>表格“收录日期”列，与距今 daysAgo 天的日期比较</summary>
        private static void AssertDates(Form form, string daysAgo)
        {
            // Every date on both sides is followed by a semicolon, so the row count and row order
            // are compared too.
            string shown = "", expected = "";
            foreach (Row row in FormDriver.Find<Table>(form, "table").TableModel.Rows)
            {
                shown += row.Cells[3].Text + ";";
            }
            foreach (string d in daysAgo.Split(','))
            {
                // The yyyy-M-d format drops leading zeros in month and day, which matches the
                // table's text.
                expected += DateTime.Today.AddDays(-int.Parse(d)).ToString("yyyy-M-d") + ";";
            }
            Assert.Equal(expected, shown);
        }

        /// <summary>
        /// One month keeps the pages 1, 3, 10 and 20 days old and drops those 40, 45 and 400 days
        /// old; two years keeps all seven.
        /// </summary>
        [Theory]
        [InlineData(1, 2, "1月", "1,3,10,20")]
        [InlineData(2, 3, "2年", "1,3,10,20,40,45,400")]
        public void ListsTheDomainsPagesOfThePeriodNewestFirst(int num, int unit, string label, string daysAgo)
        {
            GoogleRecordForm form = Open(num, unit);
            Assert.True(FormDriver.ClickAndWait(form, "btnGoogleRecordSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            Assert.Equal(label + "内在Google共收录" + daysAgo.Split(',').Length + "个页面", FormDriver.Find<Label>(form, "labelInfo").Text);
            AssertDates(form, daysAgo);
            form.Close();
        }

        /// <summary>
        /// web.txt 中 www.wenku.example 有 25 个网页，距今 14,28,…,350 天；每页 20 条，在页列表中选第 2 页列出最旧的 5 个
        /// </summary>
        [Fact]
        public void PickingPageTwoListsTheRemainingPages()
        {
            // Open(1, 3) asks for one year, which covers every wenku page, the oldest being 350
            // days old.
            GoogleRecordForm form = Open(1, 3);
            FormDriver.Find<ComboBox>(form, "txtDomain").Text = "www.wenku.example";
            Assert.True(FormDriver.ClickAndWait(form, "btnGoogleRecordSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            TableModel model = FormDriver.Find<Table>(form, "table").TableModel;
            ComboBox txtPageNo = FormDriver.Find<ComboBox>(form, "txtPageNo");
            // 25 pages at 20 per page give 20 rows now and a page list of 2 entries.
            Assert.Equal(20, model.Rows.Count);
            Assert.Equal(2, txtPageNo.Items.Count);
            // Selecting index 1 starts the page-two query straight away, with no button click;
            // that page holds the 5 rows 294 to 350 days old.
            txtPageNo.SelectedIndex = 1;
            // 查询未完时页列表与按钮一样不可用，不能再选一页另起一个查询
            Assert.False(txtPageNo.Enabled);
            Assert.True(FormDriver.WaitUntil(() => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            AssertDates(form, "294,308,322,336,350");
            Assert.True(txtPageNo.Enabled);
            form.Close();
        }
    }
}
