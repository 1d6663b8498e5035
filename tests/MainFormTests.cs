/*
 * Checks the main form's menu commands end to end: opening a CSV with its validation questions and
 * its errors, URL encoding, and capitalising cells. Each test queues the windows it expects, in
 * the order they will appear, before the click that opens them. It then reads the resulting table
 * and grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrireTor.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void Open_RemovesEmptyColumnsAskingOnce()
        {
            List<string> questions = new List<string>();

            using (User user = new User())
            {
                // The Empty column holds only an empty string and a single space, and Blank holds
                // only empty strings, so both count as empty. One question covers both columns,
                // and choosing Option2 removes them.
                user.Csv("Name,Empty,Blank,City\nann,,,york\nbob, ,,leeds\n").Answer("ValidationForm", form =>
                {
                    questions.Add(User.Control<Label>(form, "textLabel").Text);
                    ((ValidationForm)form).Option2.Checked = true;
                    User.Control<Button>(form, "okButton").PerformClick();
                });
                user.Click("openToolStripMenuItem");

                Assert.Equal(new[] { "Name", "City" }, user.Table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new object[] { "bob", "leeds" }, user.Table.Rows[1].ItemArray);
                // The grid follows the table once the two columns are dropped, so City is now
                // column 1 of the grid.
                Assert.Equal("york", user.Grid.Rows[0].Cells[1].Value);
                Assert.Single(questions);
                Assert.Contains("column(s)", questions[0]);
            }
        }

        [Fact]
        public void Open_ShortLineLeavesLastValueMissingAndItsRowCanBeRemoved()
        {
            using (User user = new User())
            {
                // The blank cell flags its column too (fewer than 100 rows): keep the column.
                user.Csv("Name,City\nann,york\nbob\n")
                    .Answer("ValidationForm", form => User.Control<Button>(form, "okButton").PerformClick());
                // The row question comes after the column question, and the queue answers them in
                // that order. Option2 here drops the row whose City is missing, which leaves only
                // ann.
                user.Answer("ValidationForm", form =>
                {
                    Assert.Contains("missing data", User.Control<Label>(form, "textLabel").Text);
                    ((ValidationForm)form).Option2.Checked = true;
                    User.Control<Button>(form, "okButton").PerformClick();
                });
                user.Click("openToolStripMenuItem");

                Assert.Equal(2, user.Table.Columns.Count);
                Assert.Equal(new object[] { "ann", "york" }, user.Table.Rows.Cast<System.Data.DataRow>().Single().ItemArray);
            }
        }

        [Fact]
        public void Open_UnreadableFileShowsErrorAndKeepsTheGrid()
        {
            List<string> messages = new List<string>();

            using (User user = new User())
            {
                // The data row has two fields under a one-column header, and opening it fails with
                // an error. Nothing was loaded before, so the grid still has no data source.
                user.Csv("Name\nann,york\n").AnswerMessage(messages);
                user.Click("openToolStripMenuItem");

                Assert.StartsWith("Error while opening file.\n\n", messages.Single());
                Assert.Null(user.Grid.DataSource);
            }
        }

        [Fact]
        public void UrlEncode_ChangesSelectedCellsOrAllWhenNoneSelected()
        {
            List<string> messages = new List<string>();

            using (User user = new User())
            {
                user.Open("Name,Note\nann smith,a&b\nbob,c d\n");

                // Only the Note cell of the first row is selected, so its & becomes %26 and the
                // Name cell is left alone.
                user.Select(0, 1);
                user.AnswerMessage(messages);
                user.Click("urlEncodeToolStripMenuItem");

                Assert.Equal("URL encode complete.\n\n1 cells changed", messages[0]);
                Assert.Equal(new object[] { "ann smith", "a%26b" }, user.Table.Rows[0].ItemArray);

                // With nothing selected, every cell is processed. The count is 4 over two rows of
                // two, although bob encodes to itself. The space in c d becomes a plus.
                user.Grid.ClearSelection();
                user.AnswerMessage(messages);
                user.Click("urlEncodeToolStripMenuItem");

                Assert.Equal("URL encode complete.\n\n4 cells changed", messages[1]);
                Assert.Equal(new object[] { "bob", "c+d" }, user.Table.Rows[1].ItemArray);
            }
        }

        [Theory]
        [InlineData("uppercaseRadioButton", "ANN SMITH")]
        [InlineData("lowecaseRadioButton", "ann smith")]
        [InlineData("propercaseRadioButton", "Ann Smith")]
        public void Capitalise_ChangesSelectedCells(string radioButtonName, string expected)
        {
            List<string> messages = new List<string>();

            using (User user = new User())
            {
                // The value sMITH shows that proper case lowers the rest of each word rather than
                // only raising its first letter.
                user.Open("Name,City\nann sMITH,york\n");

                user.Select(0, 0);
                // The Capitalise window is queued before the message, because it opens first and
                // the message follows its OK.
                user.Answer("CapitaliseForm", form =>
                {
                    User.Control<RadioButton>(form, radioButtonName).Checked = true;
                    User.Control<Button>(form, "okButton").PerformClick();
                });
                user.AnswerMessage(messages);
                user.Click("capitaliseToolStripMenuItem");

                Assert.Equal("Capitalise complete.\n\n1 cells changed", messages.Single());
                Assert.Equal(new object[] { expected, "york" }, user.Table.Rows[0].ItemArray);
            }
        }
    }
}
