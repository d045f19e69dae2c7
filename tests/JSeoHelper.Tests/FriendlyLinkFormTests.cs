/*
 * Runs FriendlyLinkForm's search on a site's page and reads the resulting XPTable grid one column
 * at a time. It checks the links found, the values in their other columns and the count label. A
 * search counts as finished once loadPanel is hidden.
 */
using System.Linq;
using System.Windows.Forms;
using JSeoHelper.WinForm;
using XPTable.Models;
using Xunit;

namespace JSeoHelper.Tests
{
    public class FriendlyLinkFormTests
    {
        /// <summary>
        /// Returns the text of cell index from every row in the table's row order, so a whole
        /// column compares as one array.
        /// </summary>
        private static string[] Column(FriendlyLinkForm form, int index)
        {
            return FormDriver.Find<Table>(form, "table").TableModel.Rows.Select(r => r.Cells[index].Text).ToArray();
        }

        [Fact]
        public void ChecksEachLinkOfThePageForALinkBack()
        {
            FriendlyLinkForm form = new FriendlyLinkForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtUrl").Text = "www.youlian.example";
            // ClickAndWait returns false if loadPanel is still visible when its timeout runs out,
            // which fails the test instead of hanging it.
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            Assert.Equal(new[] { "http://www.chayuan.example/", "http://www.lvyou.example/", "http://www.shuma.example/",
                "http://www.meishi.example/", "http://www.jiaju.example/" }, Column(form, 0));
            Assert.Equal(new[] { "友情链接", "友链平台", "[无]", "友情链接", "[无]" }, Column(form, 1));
            Assert.Equal(new[] { "5", "3", "6", "2", "3" }, Column(form, 2));
            Assert.Equal(new[] { "7", "3", "3", "2", "2" }, Column(form, 3));
            Assert.Equal("共检测5个链接", FormDriver.Find<Label>(form, "labCount").Text);
            // After the run, the search button's caption is expected to read 查询 again.
            Assert.Equal("查询", FormDriver.Find<Control>(form, "btnSearch").Text);
            form.Close();
        }

        /// <summary>
        /// web.txt 中 www.zhuangxiu.example 只链向 http://www.jiaju.example/anli(1/，百度未收录该网址，故无最近收录日期
        /// </summary>
        [Fact]
        public void ALinkWithABracketInItsPathIsCheckedToo()
        {
            FriendlyLinkForm form = new FriendlyLinkForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtUrl").Text = "www.zhuangxiu.example";
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            Assert.Equal(new[] { "http://www.jiaju.example/anli(1/" }, Column(form, 0));
            // The date column shows the all-zero placeholder text when no date is found for the
            // link.
            Assert.Equal(new[] { "[0000-00-00]" }, Column(form, 4));
            form.Close();
        }

        [Fact]
        public void APageWithoutLinksEndsAtOnceWithNoRows()
        {
            FriendlyLinkForm form = new FriendlyLinkForm(FormDriver.MainWindow);
            // A full URL with a scheme is accepted here, where the other tests give a bare host
            // name.
            FormDriver.Find<ComboBox>(form, "txtUrl").Text = "http://www.jiaju.example/";
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            Assert.Empty(Column(form, 0));
            // With no links, the label still reports a count of 0, and no rows are added.
            Assert.Equal("共检测0个链接", FormDriver.Find<Label>(form, "labCount").Text);
            form.Close();
        }
    }
}
