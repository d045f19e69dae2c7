using System.Windows.Forms;
using JSeoHelper.WinForm;
using Xunit;

namespace JSeoHelper.Tests
{
    public class DomainInfoFormTests
    {
        [Theory]
        [InlineData("http://www.chayuan.example/", "Domain Name: chayuan.example\r\nRegistrar: Example Registrar Ltd.")]
        [InlineData("www.nothere.example", "未查询到域名信息，可能原因：域名未注册，请尝试通过其他渠道查询")]
        public void ShowsTheWhoisTextOfTheDomainWithoutWww(string domain, string expected)
        {
            DomainInfoForm form = new DomainInfoForm(FormDriver.MainWindow);
            FormDriver.Find<ComboBox>(form, "txtDomain").Text = domain;
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            Assert.Contains(expected, FormDriver.Find<TextBox>(form, "txtResult").Text);
            Assert.True(FormDriver.Find<Control>(form, "btnSearch").Enabled);
            form.Close();
        }
    }
}
