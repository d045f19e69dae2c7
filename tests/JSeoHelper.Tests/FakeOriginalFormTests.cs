/*
 * Drives FakeOriginalForm through its buttons while a timer answers each modal window, typing a
 * path into the file dialog's editable combo box and pressing its accept button, so that word-list
 * files and a SQLite database can be loaded. One test loads a filter list, a replace list and a
 * two-row article table, then runs the replacement with simplified-to-traditional conversion on
 * and reads the rewritten Content column back. The other test checks how the list files are parsed
 * into the two lists.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using JSeoHelper.WinForm;
using Mono.Data.Sqlite;
using Xunit;

namespace JSeoHelper.Tests
{
    public class FakeOriginalFormTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temp folder for the list files and the database.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "jseo-fake-" + Guid.NewGuid().ToString("N"));
        private readonly FakeOriginalForm form = new FakeOriginalForm(FormDriver.MainWindow);

        public FakeOriginalFormTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The form is closed before its folder is deleted, because the folder holds the
            // database the form opened.
            form.Close();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Clicks the button and answers the modal window it opens as a person would: the file
        /// dialog gets the file name typed in (a new file holding text), a message box its OK.
        /// </summary>
        private void ClickAnswering(string button, string fileName, string text, Func<bool> done)
        {
            string path = Path.Combine(dir, fileName);
            // A null text writes nothing: the database is created by the test itself, and the
            // replace run passes an empty name, so only the folder path is typed.
            if (text != null)
            {
                File.WriteAllText(path, text);
            }
            // This System.Windows.Forms timer ticks on the UI thread, even inside the modal loop
            // that the clicked button enters, so it can answer that dialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal)
                    {
                        foreach (Control c in open.Controls)
                        {
                            ComboBox box = c as ComboBox;
                            // Only an editable drop-down combo box is taken as the file-name
                            // field, and only the dialog's top-level controls are searched for it.
                            if (box != null && box.DropDownStyle == ComboBoxStyle.DropDown)
                            {
                                box.Text = path;
                            }
                        }
                        // The accept button confirms either the file dialog or a message box;
                        // return stops after the first modal form in a tick.
                        open.AcceptButton.PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            Assert.True(FormDriver.ClickAndWait(form, button, done));
            timer.Dispose();
        }

        [Fact]
        public void RewritesTheChosenColumnAsTheListsAndOptionsSay()
        {
            string db = Path.Combine(dir, "site.mdb");
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + db))
            {
                conn.Open();
                new SqliteCommand("CREATE TABLE article (ArticleID INTEGER PRIMARY KEY, Content TEXT);"
                    + "INSERT INTO article VALUES (1, '西湖龙井茶广告很好'), (2, '龙井茶' || char(10) || '广告');", conn).ExecuteNonQuery();
            }
            ClickAnswering("btnInputFilterStr", "filter.txt", "广告\n", () => true);
            // The file holds a literal backslash-n, which the form turns into a real line break so
            // that it matches the newline stored in row 2.
            ClickAnswering("btnInputReplaceStr", "replace.txt", "很好→非常好\n茶\\n→茶，\n", () => true);
            // The asserts below show that opening the database picks the table article and its
            // primary key ArticleID without further input.
            ClickAnswering("btnOpenDatabase", "site.mdb", null, () => true);
            Assert.Equal("article", FormDriver.Find<ComboBox>(form, "txtDatabaseTable").Text);
            FormDriver.Find<ComboBox>(form, "txtDatabaseField").SelectedItem = "Content";
            Assert.Equal("ArticleID", FormDriver.Find<ComboBox>(form, "txtDatabaseKeyField").Text);
            FormDriver.Find<CheckBox>(form, "txtIsStoT").Checked = true;

            // The run counts as finished once the execute button is enabled again; the timer
            // answers any message box shown along the way.
            ClickAnswering("btnExecuteReplace", "", null, () => FormDriver.Find<Control>(form, "btnExecuteReplace").Enabled);

            ArrayList contents = new ArrayList();
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + db))
            {
                conn.Open();
                SqliteDataReader reader = new SqliteCommand("SELECT Content FROM article ORDER BY ArticleID", conn).ExecuteReader();
                while (reader.Read())
                {
                    contents.Add(reader[0]);
                }
            }
            // Row 1 loses 广告, 很好 becomes 非常好 and 龙 becomes 龍; row 2 loses 广告, and 茶 plus the
            // newline becomes 茶，, so the line break is gone.
            Assert.Equal(new ArrayList { "西湖龍井茶非常好", "龍井茶，" }, contents);
        }

        [Fact]
        public void WordListFilesSkipBlankLinesUnescapeAndSplitOnTheArrow()
        {
            // Blank lines are dropped, a line of only two spaces is kept as it is, and the escaped
            // \r becomes a real carriage return.
            ClickAnswering("btnInputFilterStr", "filter.txt", "广告\r\n\r\n  \r\na\\rb\r\n", () => true);
            // 甲→乙→丙 keeps only its first two parts, and a line with no arrow becomes a pair with
            // an empty replacement.
            ClickAnswering("btnInputReplaceStr", "replace.txt", "甲→乙→丙\n\n无箭头\n", () => true);
            ArrayList shown = new ArrayList();
            // Filter items and then replace pairs, each pair joined as find|replace, go into one
            // list, so order and parsing are checked by one assert.
            foreach (ListViewItem item in FormDriver.Find<ListView>(form, "filterListView").Items)
            {
                shown.Add(item.Text);
            }
            foreach (ListViewItem item in FormDriver.Find<ListView>(form, "replaceListView").Items)
            {
                shown.Add(item.SubItems[0].Text + "|" + item.SubItems[1].Text);
            }
            Assert.Equal(new ArrayList { "广告", "  ", "a\rb", "甲|乙", "无箭头|" }, shown);
        }
    }
}
