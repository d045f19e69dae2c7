using System.Windows.Forms;
using JSeoHelper.WinForm;
using XPTable.Models;
using Xunit;

namespace JSeoHelper.Tests
{
    public class BaiduIndexFormTests
    {
        [Fact]
        public void ShowsOneRowOfIndexFiguresPerKeyword()
        {
            BaiduIndexForm form = new BaiduIndexForm(FormDriver.MainWindow);
            // 空关键字跳过; 没有指数的关键字各项为空
            FormDriver.Find<TextBox>(form, "txtKey").Text = "茶叶@@ 龙井 @无此词";
            Assert.True(FormDriver.ClickAndWait(form, "btnSearch", () => !FormDriver.Find<Control>(form, "loadPanel").Visible));
            TableModel model = FormDriver.Find<Table>(form, "table").TableModel;
            Assert.Equal(3, model.Rows.Count);
            Assert.Equal(new[] { "茶叶", "5230", "128", "5012", "12%", "110", "-3%" }, Cells(model.Rows[0], 7));
            Assert.Equal(new[] { "龙井", "1840", "35" }, Cells(model.Rows[1], 3));
            Assert.Equal(new[] { "无此词", "", "", "" }, Cells(model.Rows[2], 4));
            Assert.Equal(15, model.Rows[2].Cells.Count);
            Assert.True(FormDriver.Find<Control>(form, "btnSearch").Enabled);
            form.Close();
        }

        private static string[] Cells(Row row, int count)
        {
            string[] texts = new string[count];
            for (int i = 0; i < count; i++)
            {
                texts[i] = row.Cells[i].Text;
            }
            return texts;
        }
    }
}
