/*
 * Drives the reverse-link form the same way as the page-count test: a full URL goes into the
 * domain box, the search runs until the loading panel hides, and each of the six engine labels
 * must then show 4.
 */
using System.Windows.Forms;
using JSeoHelper.WinForm;
using Xunit;

namespace JSeoHelper.Tests
{
    public class ReverseLinkFormTests
    {
        [Fact]
        public void ShowsTheLinkCountOfEachOfTheSixEngines()
        {
            ReverseLinkForm form = new ReverseLinkForm(FormDriver.MainWindow);
            // 输入完整网址，窗体去掉 http:// 与末尾的 / 后再查询
            FormDriver.Find<ComboBox>(form, "txtDomain").Text = "http://www.chayuan.example/";
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            // web.txt 中有 4 个网页链向 www.chayuan.example（本站首页、lvyou、shuma、youlian）
            for (int i = 1; i <= 6; i++)
            {
                Assert.Equal("4", FormDriver.Find<Label>(form, "labResult" + i).Text);
            }
            // The search button must be enabled again after the query finishes.
            Assert.True(FormDriver.Find<Control>(form, "btnSearch").Enabled);
            form.Close();
        }
    }
}
