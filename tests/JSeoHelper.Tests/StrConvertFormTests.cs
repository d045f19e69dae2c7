/*
 * Runs each of the form's six conversion buttons on a typed source text and compares the result
 * box with the expected output.
 */
using System.Windows.Forms;
using JSeoHelper.WinForm;
using Xunit;

namespace JSeoHelper.Tests
{
    public class StrConvertFormTests
    {
        [Theory]
        [InlineData("btnStoT", "西湖龙井", "西湖龍井")]
        [InlineData("btnTtoS", "西湖龍井", "西湖龙井")]
        [InlineData("btnToFXZ", "花开", "芲幵")]
        [InlineData("btnToPY", "龙井茶", "LongJingCha")]
        [InlineData("btnToSBC", "SEO 1", "ＳＥＯ　１")]
        [InlineData("btnToDBC", "ＳＥＯ　１", "SEO 1")]
        public void ConvertsTheTypedText(string button, string source, string expected)
        {
            StrConvertForm form = new StrConvertForm(FormDriver.MainWindow);
            FormDriver.Find<TextBox>(form, "txtSource").Text = source;
            // The wait condition is constant true, so no form state is awaited; the assertion
            // rests on ClickAndWait's own result.
            Assert.True(FormDriver.ClickAndWait(form, button, () => true));
            Assert.Equal(expected, FormDriver.Find<TextBox>(form, "txtResult").Text);
            form.Close();
        }
    }
}
