using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrireTor.Tests
{
    /// <summary>
    /// Works the program as a user would: a timer, ticking inside each modal loop, waits for the
    /// next expected window and acts on it. A window that is not expected, or one that never
    /// comes, ends the wait after five seconds, closing any modal window left open, so no test
    /// hangs; the test then fails.
    /// </summary>
    class User : IDisposable
    {
        private readonly Queue<KeyValuePair<string, Action<Form>>> steps = new Queue<KeyValuePair<string, Action<Form>>>();
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly List<string> csvFiles = new List<string>();
        private int waited;
        private bool timedOut;

        public readonly MainForm Main = new MainForm();
        public readonly DataGridView Grid;

        public User()
        {
            Main.Show();
            Grid = Control<DataGridView>(Main, "myDataGridView");
            timer.Tick += timer_Tick;
            timer.Start();
        }

        public DataTable Table
        {
            get { return (DataTable)Grid.DataSource; }
        }

        public User Answer(string formName, Action<Form> act)
        {
            steps.Enqueue(new KeyValuePair<string, Action<Form>>(formName, act));
            return this;
        }

        /// <summary>
        /// Expects a message box, keeps its text in messages and closes it.
        /// </summary>
        public User AnswerMessage(List<string> messages)
        {
            return Answer("MessageBoxForm", box =>
            {
                messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            });
        }

        /// <summary>
        /// Expects a file dialog, types the file name and presses its Open or Save button.
        /// </summary>
        public User AnswerFile(string fileName)
        {
            return Answer("DialogForm", dialog =>
            {
                All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        /// <summary>
        /// Expects the File > Open dialog and picks a new CSV file with the given text.
        /// </summary>
        public User Csv(string csv)
        {
            string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllText(fileName, csv);
            csvFiles.Add(fileName);
            return AnswerFile(fileName);
        }

        /// <summary>
        /// Opens a CSV file that raises no question.
        /// </summary>
        public void Open(string csv)
        {
            Csv(csv);
            Click("openToolStripMenuItem");
        }

        public void Click(string menuItemName)
        {
            Main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.Cast<ToolStripItem>())
                .First(i => i.Name == menuItemName).PerformClick();
        }

        public void Select(params int[] rowsAndColumns)
        {
            Grid.ClearSelection();
            for (int i = 0; i < rowsAndColumns.Length; i += 2)
            {
                Grid.Rows[rowsAndColumns[i]].Cells[rowsAndColumns[i + 1]].Selected = true;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            Form form = steps.Count == 0 ? null : Application.OpenForms.Cast<Form>()
                .LastOrDefault(f => f.Visible && f.GetType().Name == steps.Peek().Key);

            if (form != null)
            {
                // Posted to the window, so that the tick ends before the act opens another
                // modal window, which this timer then answers in turn.
                waited = 0;
                form.BeginInvoke(steps.Dequeue().Value, form);
            }
            else if (++waited > 50)
            {
                timedOut = true;
                steps.Clear();
                foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    modal.Close();
                }
            }
        }

        public static T Control<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public void Dispose()
        {
            timer.Dispose();
            Main.Dispose();
            csvFiles.ForEach(File.Delete);
            Assert.False(timedOut || steps.Count > 0, "A window was not answered, or an expected one never came.");
        }
    }
}
