/*
 * Checks the world-rank form's four result labels for a known site and for an unknown one, entered
 * with and without a scheme.
 */
using System.Windows.Forms;
using JSeoHelper.WinForm;
using Xunit;

namespace JSeoHelper.Tests
{
    public class WorldRankFormTests
    {
        /// <summary>
        /// Each row gives the domain, then the PR, Alexa, Sogou and China rank texts expected in
        /// labResult1 through labResult4.
        /// </summary>
        [Theory]
        [InlineData("http://www.chayuan.example/", "5", "35210", "6", "812")]
        // A site the services know nothing of: PR -1 shows 0, no Alexa/ChinaRank figure shows 无数据.
        [InlineData("www.laodian.example", "0", "无数据", "0", "无数据")]
        public void ShowsPrAlexaSogouAndChinaRank(string domain, string pr, string alexa, string sogou, string china)
        {
            WorldRankForm form = new WorldRankForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtDomain").Text = domain;
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            // The four labels are compared as one array, so a mismatch shows all four values
            // together.
            Assert.Equal(new[] { pr, alexa, sogou, china }, new[] { FormDriver.Find<Label>(form, "labResult1").Text,
                FormDriver.Find<Label>(form, "labResult2").Text, FormDriver.Find<Label>(form, "labResult3").Text,
                FormDriver.Find<Label>(form, "labResult4").Text });
            // For both rows, search must be enabled again once the query ends.
            Assert.True(FormDriver.Find<Control>(form, "btnSearch").Enabled);
            form.Close();
        }
    }
}
