/*
 * Drives the page-count form end to end: it types a full URL, clicks search, waits for the loading
 * panel to hide, then reads the six result labels and the search button.
 */
using System.Windows.Forms;
using JSeoHelper.WinForm;
using Xunit;

namespace JSeoHelper.Tests
{
    public class RecordFormTests
    {
        [Fact]
        public void ShowsThePageCountOfEachOfTheSixEngines()
        {
            RecordForm form = new RecordForm(FormDriver.MainWindow);
            // 输入完整网址，窗体去掉 http:// 与末尾的 / 后再查询
            FormDriver.Find<ComboBox>(form, "txtDomain").Text = "http://www.chayuan.example/";
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            // web.txt 中 www.chayuan.example 有 7 个网页，六个搜索引擎都答 7
            for (int i = 1; i <= 6; i++)
            {
                // The labels are named labResult1 through labResult6, one per engine, so the loop
                // index builds each name.
                Assert.Equal("7", FormDriver.Find<Label>(form, "labResult" + i).Text);
            }
            Assert.True(FormDriver.Find<Control>(form, "btnSearch").Enabled);
            form.Close();
        }
    }
}
