/*
 * The main window loads a CSV file into a DataTable bound to the grid. It then enables the menu
 * items that export the table as HTML, open Find and Replace, URL encode cells or capitalise them.
 * Opening is the only place DataSource is set, and the other handlers cast it back to a DataTable,
 * which is why those items start disabled. Export builds an HTML table string, lets ExportHtmlForm
 * style it, and saves the resulting page through Tools.SaveTextFile. Each tool handler builds its
 * helper around the same grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Web;

namespace BrireTor
{
    public class MainForm : Form
    {
        //  Class level variable declarations
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem exportAsHtmlToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem findAndReplaceToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem urlEncodeToolStripMenuItem;
        private ToolStripMenuItem capitaliseToolStripMenuItem;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private DataGridView myDataGridView;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAsHtmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findAndReplaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.urlEncodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.capitaliseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.myDataGridView = new System.Windows.Forms.DataGridView();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.exportAsHtmlToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // exportAsHtmlToolStripMenuItem
            // 
            this.exportAsHtmlToolStripMenuItem.Enabled = false;
            this.exportAsHtmlToolStripMenuItem.Name = "exportAsHtmlToolStripMenuItem";
            this.exportAsHtmlToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.exportAsHtmlToolStripMenuItem.Text = "Export as &HTML...";
            this.exportAsHtmlToolStripMenuItem.Click += new System.EventHandler(this.exportAsHtmlToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findAndReplaceToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // findAndReplaceToolStripMenuItem
            // 
            this.findAndReplaceToolStripMenuItem.Enabled = false;
            this.findAndReplaceToolStripMenuItem.Name = "findAndReplaceToolStripMenuItem";
            this.findAndReplaceToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.findAndReplaceToolStripMenuItem.Text = "&Find and Replace...";
            this.findAndReplaceToolStripMenuItem.Click += new System.EventHandler(this.findAndReplaceToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.urlEncodeToolStripMenuItem,
            this.capitaliseToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // urlEncodeToolStripMenuItem
            // 
            this.urlEncodeToolStripMenuItem.Enabled = false;
            this.urlEncodeToolStripMenuItem.Name = "urlEncodeToolStripMenuItem";
            this.urlEncodeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.urlEncodeToolStripMenuItem.Text = "&URL Encode";
            this.urlEncodeToolStripMenuItem.Click += new System.EventHandler(this.urlEncodeToolStripMenuItem_Click);
            // 
            // capitaliseToolStripMenuItem
            // 
            this.capitaliseToolStripMenuItem.Enabled = false;
            this.capitaliseToolStripMenuItem.Name = "capitaliseToolStripMenuItem";
            this.capitaliseToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.capitaliseToolStripMenuItem.Text = "&Capitalise...";
            this.capitaliseToolStripMenuItem.Click += new System.EventHandler(this.capitaliseToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "HTML files (*.html)|*.html|All files (*.*)|*.*";
            // 
            // myDataGridView
            // 
            this.myDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataGridView.Location = new System.Drawing.Point(0, 24);
            this.myDataGridView.Name = "myDataGridView";
            this.myDataGridView.Size = new System.Drawing.Size(784, 537);
            this.myDataGridView.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.myDataGridView);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "BrireTor";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Open a CSV file: the first line gives the column names, each further line a row.
        /// The table is validated before it is shown in the grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current table and menu state as they were.
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Built fresh on each open, so a failed read returns before the grid's current table
            // is replaced.
            DataTable myDataTable = new DataTable();

            try
            {
                // An empty file gives no lines, so lines[0] throws and the catch below reports it.
                string[] lines = File.ReadAllLines(openFileDialog.FileName);

                // An empty name gets a default from Columns.Add, so "Name,,Note" gives columns
                // Name, Column1 and Note, while a repeated name throws and aborts the open.
                foreach (string columnName in lines[0].Split(','))
                {
                    myDataTable.Columns.Add(columnName);
                }

                // A short line leaves its last cells empty.
                for (int i = 1; i < lines.Length; i++)
                {
                    // A line with more fields than columns throws, so header "Name,Note" with line
                    // "ann,a,b" stops the whole load at the catch.
                    myDataTable.Rows.Add(lines[i].Split(','));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while opening file.\n\n" + ex.Message);
                return;
            }

            // Bound straight to the DataTable, as Tools and FindReplacer cast it back.
            myDataGridView.DataSource = Tools.Validate(myDataTable);

            // Enabled only once a table is bound, since each of these handlers relies on the grid
            // having one.
            exportAsHtmlToolStripMenuItem.Enabled = true;
            findAndReplaceToolStripMenuItem.Enabled = true;
            urlEncodeToolStripMenuItem.Enabled = true;
            capitaliseToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Export the table as a styled HTML page, saved where the user chooses.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportAsHtmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so the page holds what the grid shows.
            myDataGridView.EndEdit();

            // This cast needs DataSource to be a DataTable, as set on open; any other source type
            // throws InvalidCastException.
            DataTable myDataTable = (DataTable)myDataGridView.DataSource;
            StringBuilder table = new StringBuilder();

            // The export styles address "thead td" for the headings and "tr td" for the cells.
            table.Append("<table>\n<thead><tr>");
            foreach (DataColumn column in myDataTable.Columns)
            {
                // Both names and cell text are HTML encoded, so "a<b" is written as "a&lt;b" and
                // cannot break the markup.
                table.Append("<td>" + HttpUtility.HtmlEncode(column.ColumnName) + "</td>");
            }
            table.AppendLine("</tr></thead>");

            foreach (DataRow row in myDataTable.Rows)
            {
                table.Append("<tr>");
                // ItemArray follows column order, so each cell lands under its heading; an empty
                // cell left by a short line prints as "" because DBNull.ToString gives an empty
                // string.
                foreach (object value in row.ItemArray)
                {
                    table.Append("<td>" + HttpUtility.HtmlEncode(value.ToString()) + "</td>");
                }
                table.AppendLine("</tr>");
            }
            table.Append("</table>");

            ExportHtmlForm exportForm = new ExportHtmlForm(table.ToString());

            // The save dialog opens only after the export form returns OK, so cancelling either
            // one writes nothing.
            if (exportForm.ShowDialog() == DialogResult.OK && saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Tools.SaveTextFile(saveFileDialog.FileName, exportForm.HTML);
            }

            // Disposed here because a form shown with ShowDialog is not disposed when it closes.
            exportForm.Dispose();
        }

        /// <summary>
        /// Open Find and Replace without blocking, so cells can still be picked in the grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void findAndReplaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is not kept, so each click opens another window with its own search
            // position.
            new FindReplaceForm(myDataGridView).Show(this);
        }

        /// <summary>
        /// URL encode the selected cells, or every cell when none is selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void urlEncodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new helper is built around the grid on each click, and its count is shown even
            // when zero.
            int counter = new Tools(myDataGridView).UrlEncode();
            MessageBox.Show("URL encode complete.\n\n" + counter + " cells changed");
        }

        private void capitaliseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CapitaliseForm capitaliseForm = new CapitaliseForm(myDataGridView);
            capitaliseForm.ShowDialog();
            // Needed because ShowDialog does not dispose the form on close.
            capitaliseForm.Dispose();
        }
    }
}
