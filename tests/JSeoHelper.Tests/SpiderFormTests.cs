/*
 * Fetches a GB2312 page through the spider form and checks the single result box, which holds the
 * Title, Keywords, Description and Body sections separated by blank lines.
 */
using System.Windows.Forms;
using JSeoHelper.WinForm;
using Xunit;

namespace JSeoHelper.Tests
{
    public class SpiderFormTests
    {
        [Fact]
        public void ShowsMetaAndBodyTextOfAGb2312Page()
        {
            SpiderForm form = new SpiderForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtUrl").Text = "http://www.youlian.example/";
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            string text = FormDriver.Find<TextBox>(form, "txtResult").Text;
            Assert.StartsWith("Title：友情链接交换平台\r\n\r\nKeywords：友情链接\r\n\r\nDescription：各类网站友情链接。\r\n\r\nBody：", text);
            Assert.Contains("以下网站与本站交换了友情链接。", text);
            Assert.Contains("家居装修网", text);
            // Finding no '<' anywhere shows that the body section holds text with the HTML tags
            // removed.
            Assert.DoesNotContain("<", text);
            form.Close();
        }
    }
}
