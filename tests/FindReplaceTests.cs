/*
 * Drives the Find and Replace dialog through the User helper. Each test opens a small CSV and
 * opens the dialog from the menu, then types the search and replacement text. It presses the
 * dialog's buttons and checks which grid cells end up selected, what the table holds and which
 * message boxes appear. Each expected message box is queued with AnswerMessage before the click
 * that raises it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrireTor.Tests
{
    public class FindReplaceTests
    {
        /// <summary>
        /// The dialog is taken as the main form's only owned form, so it stays open beside the
        /// grid. Single throws if the dialog is missing or a second owned form is open.
        /// </summary>
        private static Form OpenFindReplace(User user, string csv, string findWhat, string replaceWith)
        {
            user.Open(csv);
            user.Click("findAndReplaceToolStripMenuItem");
            Form form = user.Main.OwnedForms.Single();
            User.Control<TextBox>(form, "findWhatTextBox").Text = findWhat;
            User.Control<TextBox>(form, "replaceWithTextBox").Text = replaceWith;
            return form;
        }

        /// <summary>
        /// Renders the selection as "row,column" pairs joined by semicolons, and gives an empty
        /// string when nothing is selected. Row 0 is the first data row, because the CSV header
        /// becomes the column names.
        /// </summary>
        private static string Selected(User user)
        {
            return string.Join(";", user.Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex + "," + c.ColumnIndex));
        }

        [Fact]
        public void FindNext_FindsAdjacentMatchesThenWrapsToTheTop()
        {
            List<string> messages = new List<string>();
            List<string> found = new List<string>();

            using (User user = new User())
            {
                Form form = OpenFindReplace(user, "A,B,C\nx,x,y\ny,x,x\n", "x", "");
                user.AnswerMessage(messages);

                // The data rows are x,x,y and y,x,x, so the first four clicks find the matches row
                // by row, left to right. The fifth click finds none, clears the selection and
                // raises the one queued message. The sixth click starts again from the top.
                for (int i = 0; i < 6; i++)
                {
                    User.Control<Button>(form, "findNextButton").PerformClick();
                    found.Add(Selected(user));
                }

                Assert.Equal(new[] { "0,0", "0,1", "1,1", "1,2", "", "0,0" }, found);
                Assert.StartsWith("No more matches found.", messages.Single());
            }
        }

        [Theory]
        [InlineData(true, false, "0,2")]
        [InlineData(false, true, "0,1")]
        [InlineData(true, true, "0,3")]
        public void FindNext_HonoursMatchCaseAndMatchEntireField(bool matchCase, bool matchEntireField, string expected)
        {
            using (User user = new User())
            {
                // The row Xa,X,xa,x puts each kind of match in its own column. Match case alone
                // skips Xa and X and finds xa in column 2. Entire field alone skips Xa and finds X
                // in column 1. Both together need exactly x, in column 3.
                Form form = OpenFindReplace(user, "A,B,C,D\nXa,X,xa,x\n", "x", "");
                User.Control<CheckBox>(form, "matchCaseCheckBox").Checked = matchCase;
                User.Control<CheckBox>(form, "matchEntireFieldCheckBox").Checked = matchEntireField;

                User.Control<Button>(form, "findNextButton").PerformClick();

                Assert.Equal(expected, Selected(user));
            }
        }

        [Fact]
        public void Replace_ChangesOnlyTheOneSelectedCell()
        {
            List<string> messages = new List<string>();

            using (User user = new User())
            {
                Form form = OpenFindReplace(user, "A,B\nxax,x\n", "x", "z");
                Button replaceButton = User.Control<Button>(form, "replaceButton");

                user.Select(0, 0, 0, 1);
                user.AnswerMessage(messages);
                replaceButton.PerformClick();

                user.Grid.ClearSelection();
                user.AnswerMessage(messages);
                replaceButton.PerformClick();

                Assert.StartsWith("Only once cell's contents can be replaced at a time.", messages[0]);
                Assert.StartsWith("No cell is selected for replacement.", messages[1]);
                Assert.Equal(new object[] { "xax", "x" }, user.Table.Rows[0].ItemArray);

                // No message is queued here, so a box from a successful replace would stall until
                // the wait times out and Dispose fails the test. Both x in the selected cell
                // change, and the other cell stays as it was.
                user.Select(0, 0);
                replaceButton.PerformClick();

                Assert.Equal(new object[] { "zaz", "x" }, user.Table.Rows[0].ItemArray);
            }
        }

        [Fact]
        public void ReplaceAll_ChangesEveryMatchAndReportsTheCount()
        {
            List<string> messages = new List<string>();

            using (User user = new User())
            {
                Form form = OpenFindReplace(user, "A,B,C\nx,x,y\ny,x,x\n", "x", "z");

                // Replace All starts from the top, not from where Find Next stopped.
                User.Control<Button>(form, "findNextButton").PerformClick();
                User.Control<Button>(form, "findNextButton").PerformClick();
                user.AnswerMessage(messages);

                // Find Next has left cell 0,1 selected, yet all four x cells become z, including
                // cell 0,0 before it.
                User.Control<Button>(form, "replaceAllButton").PerformClick();

                Assert.Equal("Replace all complete.\n\n4 cells changed", messages.Single());
                Assert.Equal(new object[] { "z", "z", "y" }, user.Table.Rows[0].ItemArray);
                Assert.Equal(new object[] { "y", "z", "z" }, user.Table.Rows[1].ItemArray);
            }
        }
    }
}
