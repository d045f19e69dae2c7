using System;
using System.Reflection;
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
            FormDriver.Find<ComboBox>(form, "txtDate").SelectedIndex = unit;
            return form;
        }

        /// <summary>表格“收录日期”列，与距今 daysAgo 天的日期比较</summary>
        private static void AssertDates(Form form, string daysAgo)
        {
            string shown = "", expected = "";
            foreach (Row row in FormDriver.Find<Table>(form, "table").TableModel.Rows)
            {
                shown += row.Cells[3].Text + ";";
            }
            foreach (string d in daysAgo.Split(','))
            {
                expected += DateTime.Today.AddDays(-int.Parse(d)).ToString("yyyy-M-d") + ";";
            }
            Assert.Equal(expected, shown);
        }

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
        /// 选第 1 页即查询 start=0（每页 20 条），列出全部 7 个网页。Mono 的下拉列表选中项时不发 TextChanged，
        /// 这里代它发出，如同 .NET 上用户选页。
        /// </summary>
        [Fact]
        public void PageOneStartsAtTheFirstResult()
        {
            GoogleRecordForm form = Open(2, 3);
            form.Show();
            ComboBox txtPageNo = FormDriver.Find<ComboBox>(form, "txtPageNo");
            txtPageNo.Items.Add(1);
            txtPageNo.SelectedIndex = 0;
            typeof(Control).GetMethod("OnTextChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txtPageNo, new object[] { EventArgs.Empty });
            Assert.True(FormDriver.WaitUntil(() => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            AssertDates(form, "1,3,10,20,40,45,400");
            form.Close();
        }
    }
}
