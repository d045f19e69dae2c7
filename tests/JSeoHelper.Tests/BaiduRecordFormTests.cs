using System;
using System.IO;
using System.Windows.Forms;
using JSeoHelper.WinForm;
using XPTable.Models;
using Xunit;

namespace JSeoHelper.Tests
{
    /// <summary>
    /// 查询会把域名记入 Config/JData.mdb 的 t_record，故在临时文件夹中的副本上运行，不改动其他测试所用的数据库
    /// </summary>
    public class BaiduRecordFormTests : ConfigCopy
    {
        /// <summary>
        /// web.txt 中 www.chayuan.example 的 7 个网页距今 1,3,10,20,40,45,400 天；首次查询（未选页）即列出第 1 页全部结果
        /// </summary>
        [Theory]
        [InlineData(1, "1星期", "1,3")]
        [InlineData(4, "所有时间", "1,3,10,20,40,45,400")]
        public void ListsTheDomainsPagesOfThePeriodNewestFirst(int period, string label, string daysAgo)
        {
            BaiduRecordForm form = new BaiduRecordForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtDomain").Text = "www.chayuan.example";
            FormDriver.Find<ComboBox>(form, "txtDate").SelectedIndex = period;
            Assert.True(FormDriver.ClickAndWait(form, "btnBaiduRecordSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            string[] days = daysAgo.Split(',');
            Assert.Equal(label + "内在百度共收录" + days.Length + "个页面", FormDriver.Find<Label>(form, "labelInfo").Text);
            string shown = "", expected = "";
            foreach (Row row in FormDriver.Find<Table>(form, "table").TableModel.Rows)
            {
                shown += row.Cells[3].Text + ";";
            }
            foreach (string d in days)
            {
                expected += DateTime.Today.AddDays(-int.Parse(d)).ToString("yyyy-M-d") + ";";
            }
            Assert.Equal(expected, shown);
            form.Close();
            // 查过的域名记入历史，再打开时列在域名框中
            form = new BaiduRecordForm(FormDriver.MainWindow);
            Assert.True(FormDriver.Find<ComboBox>(form, "txtDomain").Items.Contains("www.chayuan.example"));
            form.Dispose();
        }

        /// <summary>
        /// web.txt 中 www.wenku.example 有 25 个网页 (文库文档1..25，从新到旧)；每页 20 条，在页列表中选第 2 页列出后 5 个
        /// </summary>
        [Fact]
        public void PickingPageTwoListsTheRemainingPages()
        {
            BaiduRecordForm form = new BaiduRecordForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtDomain").Text = "www.wenku.example";
            FormDriver.Find<ComboBox>(form, "txtDate").SelectedIndex = 4;
            Assert.True(FormDriver.ClickAndWait(form, "btnBaiduRecordSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            TableModel model = FormDriver.Find<Table>(form, "table").TableModel;
            ComboBox txtPageNo = FormDriver.Find<ComboBox>(form, "txtPageNo");
            Assert.Equal(20, model.Rows.Count);
            Assert.Equal(2, txtPageNo.Items.Count);
            txtPageNo.SelectedIndex = 1;
            // 查询未完时页列表与按钮一样不可用，不能再选一页另起一个查询
            Assert.False(txtPageNo.Enabled);
            Assert.True(FormDriver.WaitUntil(() => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            string shown = "";
            foreach (Row row in model.Rows)
            {
                shown += row.Cells[1].Text + ";";
            }
            Assert.Equal("文库文档21;文库文档22;文库文档23;文库文档24;文库文档25;", shown);
            Assert.True(txtPageNo.Enabled);
            form.Close();
        }
    }
}
