/*
 * Queries the same-server domain form for one site and, once loading ends, checks both the result
 * table and the summary label.
 */
using System.Windows.Forms;
using JSeoHelper.WinForm;
using XPTable.Models;
using Xunit;

namespace JSeoHelper.Tests
{
    public class ServerDomainFormTests
    {
        [Fact]
        public void ListsTheDomainsOnTheSameServerWithItsLocation()
        {
            ServerDomainForm form = new ServerDomainForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtDomain").Text = "http://www.lvyou.example/";
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            string shown = "";
            foreach (Row row in FormDriver.Find<Table>(form, "table").TableModel.Rows)
            {
                shown += row.Cells[0].Text + " " + row.Cells[1].Text + ";";
            }
            Assert.Equal("1 www.chayuan.example;2 www.lvyou.example;", shown);
            // The domain count in this label must agree with the two rows listed above.
            Assert.Equal("服务器所在地：浙江省杭州市 电信，该服务器上共有2个域名", FormDriver.Find<Label>(form, "labelInfo").Text);
            form.Close();
        }
    }
}
