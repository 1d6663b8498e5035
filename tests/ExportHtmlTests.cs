/*
 * Drives the export path end to end through the User helper. Export loads a two-row CSV, leaves a
 * cell in edit mode, and registers answers for the export form, the optional CSS editor, the save
 * dialog and message boxes. It then clicks the menu item and returns the saved page. The tests
 * check the commit of the pending edit, HTML encoding of cells and the style sheet the chosen
 * options produce.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrireTor.Tests
{
    public class ExportHtmlTests
    {
        /// <summary>
        /// A new GUID per instance, and xUnit builds one instance per test, so the two tests never
        /// share a file.
        /// </summary>
        private readonly string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".html");
        private readonly List<string> messages = new List<string>();

        /// <summary>
        /// Edits a cell and exports a small table through File > Export as HTML, styled by the
        /// given act, and returns the saved page.
        /// </summary>
        private string Export(Action<Form> style, Action<Form> editCss = null)
        {
            using (User user = new User())
            {
                user.Open("Name,Note\nann,a<b\nbob,x&y\n");

                // A cell left in edit mode, as when the user picks the menu while still typing.
                user.Grid.CurrentCell = user.Grid.Rows[0].Cells[0];
                user.Grid.BeginEdit(true);
                user.Grid.EditingControl.Text = "amy";

                // Answers are registered before the click below, which opens each dialog in turn.
                user.Answer("ExportHtmlForm", form =>
                {
                    style(form);
                    // The page is saved only if the export form returns OK, so this click has to
                    // close it that way.
                    User.Control<Button>(form, "exportButton").PerformClick();
                });
                if (editCss != null)
                {
                    user.Answer("EditCssForm", editCss);
                }
                // fileName answers the save dialog, and messages collects the message texts
                // checked below.
                user.AnswerFile(fileName).AnswerMessage(messages);

                user.Click("exportAsHtmlToolStripMenuItem");
            }

            // Without a desktop opener the page is saved but not opened.
            Assert.StartsWith("File saved, however unable to open.", messages.Single());
            // Read and deleted only once the message check passes; a failing assertion leaves the
            // temp file behind.
            string page = File.ReadAllText(fileName);
            File.Delete(fileName);
            return page;
        }

        [Fact]
        public void Export_SavesTheTableWithTheChosenStyles()
        {
            string page = Export(form =>
            {
                // Each choice shows up in the expected sheet below: border 2, padding 3px, bold
                // headings, italic cells and background #FF0000.
                User.Control<ComboBox>(form, "borderSizeComboBox").SelectedItem = "2";
                User.Control<ComboBox>(form, "cellPaddingComboBox").SelectedItem = "3";
                User.Control<ComboBox>(form, "headingTextStyleComboBox").SelectedItem = "Bold";
                User.Control<ComboBox>(form, "cellTextStyleComboBox").SelectedItem = "Italic";
                User.Control<Panel>(form, "cellBackgroundPanel").BackColor = Color.FromArgb(255, 0, 0);
            });

            Assert.Contains("<thead><tr><td>Name</td><td>Note</td></tr></thead>", page);
            // "amy" proves the edit left open was committed, and "a<b" must appear encoded as
            // "a&lt;b".
            Assert.Contains("<tr><td>amy</td><td>a&lt;b</td></tr>", page);
            Assert.Contains("<tr><td>bob</td><td>x&amp;y</td></tr>", page);
            // Line ends are turned into \n first, so the check holds whatever newline the page was
            // written with.
            Assert.Contains("<style type='text/css'>table { border: solid 2; }\ntd { padding: 3px; }\nthead td { font-weight: bold; }\n" +
                            "tr td { font-style: italic; }\ntd { background-color: #FF0000; }\n</style>", page.Replace("\r\n", "\n"));
        }

        [Fact]
        public void EditCss_ReplacesTheStyleSheet()
        {
            string page = Export(
                form =>
                {
                    User.Control<ComboBox>(form, "borderSizeComboBox").SelectedItem = "1";
                    User.Control<Button>(form, "editCssButton").PerformClick();
                },
                editCss =>
                {
                    TextBox cssTextBox = User.Control<TextBox>(editCss, "cssTextBox");
                    // The editor opens holding the sheet built from the chosen border size of 1.
                    Assert.Contains("table { border: solid 1; }", cssTextBox.Text);
                    cssTextBox.Text = "td { color: blue; }";
                    User.Control<Button>(editCss, "okButton").PerformClick();
                });

            // The edited text replaces the generated sheet whole, so none of the chosen styles
            // remain inside the style element.
            Assert.Contains("<style type='text/css'>td { color: blue; }</style>", page);
        }
    }
}
