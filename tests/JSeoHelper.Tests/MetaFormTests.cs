/*
 * Runs MetaForm on a page and compares the result text box, which lists the labelled title,
 * keywords and description, separated by blank lines and ending each line with CRLF.
 */
using System.Windows.Forms;
using JSeoHelper.WinForm;
using Xunit;

namespace JSeoHelper.Tests
{
    public class MetaFormTests
    {
        [Fact]
        public void ShowsTitleKeywordsAndDescriptionOfThePage()
        {
            MetaForm form = new MetaForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtUrl").Text = "http://www.chayuan.example/";
            // The search counts as finished once loadPanel hides.
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            Assert.Equal("Title：茶园网 - 中国茶叶门户\r\n\r\nKeywords：茶叶,绿茶,龙井\r\n\r\n"
                + "Description：茶园网提供茶叶资讯、龙井与碧螺春名茶介绍和茶叶商城。\r\n", FormDriver.Find<TextBox>(form, "txtResult").Text);
            Assert.True(FormDriver.Find<Control>(form, "btnSearch").Enabled);
            form.Close();
        }

        [Fact]
        public void ShowsATitleThatSpansTwoLines()
        {
            MetaForm form = new MetaForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtUrl").Text = "http://www.zhuangxiu.example/";
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            // A line break inside the page's title is kept as a bare \n, while the form's own line
            // ends are \r\n.
            Assert.StartsWith("Title：装修论坛\n小户型专区\r\n", FormDriver.Find<TextBox>(form, "txtResult").Text);
            form.Close();
        }
    }
}
