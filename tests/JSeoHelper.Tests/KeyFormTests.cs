/*
 * Tests KeyForm's keyword-rank search. One theory fills in the site, the keywords 茶 and 龙井 joined
 * by @, a page range and only the Google and Baidu boxes, then reads the rank grid and the site
 * history. The other theory checks that a missing site, keyword or engine is refused with a
 * message box and that no search starts. Config/Configuration.xml is read first and written back
 * in finally.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using JSeoHelper.WinForm;
using Xunit;

namespace JSeoHelper.Tests
{
    public class KeyFormTests
    {
        [Theory]
        [InlineData("www.chayuan.example", 1, 10, "茶 1 1|龙井 1 1")]
        [InlineData("www.lvyou.example", 1, 10, "茶 8 8|龙井 4 4")]
        [InlineData("www.jiaju.example", 2, 3, "茶 12 12|龙井 无 无")]
        public void ShowsEachKeywordsRankOnTheChosenEngines(string url, int begin, int end, string rows)
        {
            // The search saves the site and keywords in Config/Configuration.xml; other tests copy it.
            string config = File.ReadAllText("Config/Configuration.xml");
            KeyForm form = new KeyForm(FormDriver.MainWindow);
            try
            {
                ComboBox urlBox = FormDriver.Find<ComboBox>(form, "txtKeyUrl");
                urlBox.Text = url;
                FormDriver.Find<TextBox>(form, "txtKeyKey").Text = "茶@龙井";
                FormDriver.Find<IntegerInput>(form, "txtKeyPageBegin").Value = begin;
                FormDriver.Find<IntegerInput>(form, "txtKeyPageEnd").Value = end;
                // Every engine box is set explicitly, so the chosen engines, and with them the
                // grid's columns, do not depend on the form's starting state.
                foreach (string engine in new[] { "Google", "Baidu", "Yahoo", "Live", "Sogou", "Youdao", "GoogleEn", "GoogleTw", "YahooEn", "YahooTw" })
                {
                    FormDriver.Find<CheckBox>(form, "txtKey" + engine).Checked = engine == "Google" || engine == "Baidu";
                }
                Button search = FormDriver.Find<Button>(form, "btnKeySearchKey");
                // The search counts as finished when the button caption returns to 开始查询.
                Assert.True(FormDriver.ClickAndWait(form, "btnKeySearchKey", () => search.Text == "开始查询"));

                ListView list = FormDriver.Find<ListView>(form, "keyList");
                Assert.Equal(new[] { "关键字", "Google排名", "Baidu排名" }, list.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                // Each row joins its cells with spaces in the order keyword, Google, Baidu; in the
                // jiaju case, with pages 2 to 3, 龙井 shows 无 in both cells.
                Assert.Equal(rows, string.Join("|", list.Items.Cast<ListViewItem>()
                    .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)))));
                // The site searched is now in the history drop-down.
                Assert.Contains(url, urlBox.Items.Cast<object>().Select(o => urlBox.GetItemText(o)));
            }
            finally
            {
                form.Close();
                // Restoring the file in finally keeps the saved site and keywords out of later
                // tests, even when an assert fails.
                File.WriteAllText("Config/Configuration.xml", config);
            }
        }
    
        /// <summary>
        /// Each case leaves out one input: a site of one space, a keyword of one space, or no
        /// engine ticked, so a lone space must count as empty.
        /// </summary>
        [Theory]
        [InlineData(" ", "茶", true, "请输入您要查询的网址")]
        [InlineData("www.chayuan.example", " ", true, "请输入您要查询的关键字")]
        [InlineData("www.chayuan.example", "茶", false, "请至少选择一个搜索引擎")]
        public void RefusesASearchWithoutItsInputs(string url, string key, bool engines, string message)
        {
            KeyForm form = new KeyForm(FormDriver.MainWindow);
            try
            {
                FormDriver.Find<ComboBox>(form, "txtKeyUrl").Text = url;
                FormDriver.Find<TextBox>(form, "txtKeyKey").Text = key;
                foreach (string engine in new[] { "Google", "Baidu", "Yahoo", "Live", "Sogou", "Youdao", "GoogleEn", "GoogleTw", "YahooEn", "YahooTw" })
                {
                    FormDriver.Find<CheckBox>(form, "txtKey" + engine).Checked = engines;
                }
                // ClickForMessage answers the box with OK and returns its text; an empty string
                // would mean that no box appeared.
                Assert.Equal(message, FormDriver.ClickForMessage(form, "btnKeySearchKey"));
                // The caption still reads 开始查询, so the refused click left the form out of its
                // running state.
                Assert.Equal("开始查询", FormDriver.Find<Button>(form, "btnKeySearchKey").Text);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
