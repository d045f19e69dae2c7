using System.Linq;
using System.Windows.Forms;
using JSeoHelper.WinForm;
using Xunit;

namespace JSeoHelper.Tests
{
    public class KeyDensityFormTests
    {
        // longjing.html's text (tags removed) is 52 characters long and holds 龙井 three times;
        // a page the stand-in does not have gives no text, so every density is 0.
        [Theory]
        [InlineData("http://www.chayuan.example/news/longjing.html", "龙井@茶叶", "龙井 3 11.54%|茶叶 0 0.00%")]
        [InlineData("http://www.chayuan.example/news/none.html", "龙井", "龙井 0 0.00%")]
        public void ShowsCountAndDensityOfEachKeyword(string url, string keys, string expected)
        {
            KeyDensityForm form = new KeyDensityForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtUrl").Text = url;
            FormDriver.Find<TextBox>(form, "txtKey").Text = keys;
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            XPTable.Models.Table table = FormDriver.Find<XPTable.Models.Table>(form, "table");
            Assert.Equal(expected, string.Join("|", table.TableModel.Rows.Select(r => string.Join(" ", r.Cells.Select(c => c.Text)))));
            form.Close();
        }
    }
}
