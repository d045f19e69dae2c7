using System.Windows.Forms;
using JSeoHelper.WinForm;
using XPTable.Models;
using Xunit;

namespace JSeoHelper.Tests
{
    public class DomainDelFormTests
    {
        [Theory]
        [InlineData(2, "meishi.example,laodian.example")]
        [InlineData(4, "youlian.example")]
        public void ListsTheDomainsThatExpireOnTheChosenDay(int day, string domains)
        {
            DomainDelForm form = new DomainDelForm(FormDriver.MainWindow);
            ComboBox txtDate = FormDriver.Find<ComboBox>(form, "txtDate");
            Assert.Equal("今天到期域名", txtDate.Text);
            txtDate.SelectedIndex = day;
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            string shown = "";
            foreach (Row row in FormDriver.Find<Table>(form, "table").TableModel.Rows)
            {
                shown += (shown == "" ? "" : ",") + row.Cells[1].Text;
            }
            Assert.Equal(domains, shown);
            Assert.Equal(txtDate.Text + "共有" + domains.Split(',').Length + "个", FormDriver.Find<Label>(form, "labelInfo").Text);
            form.Close();
        }
    }
}
