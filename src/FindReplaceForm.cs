/*
 * A Find and Replace window over a DataGridView that does no searching itself. Each button passes
 * the two text boxes and, where used, the two check boxes to one FindReplacer, so every action
 * shares its place in the grid. The form only reports outcomes in message boxes. Find Next is the
 * accept button, so Enter in either text box searches.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BrireTor
{
    public class FindReplaceForm : Form
    {
        //  Class level variable declarations
        private System.ComponentModel.IContainer components;
        private Label findWhatLabel;
        private Label replaceWithLabel;
        private TextBox findWhatTextBox;
        private TextBox replaceWithTextBox;
        private CheckBox matchCaseCheckBox;
        private CheckBox matchEntireFieldCheckBox;
        private Button findNextButton;
        private Button replaceButton;
        private Button replaceAllButton;
        private Button closeButton;

        // One FindReplacer for the life of the form, so each Find Next carries on from the last
        // match.
        private FindReplacer findReplacer;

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
            this.findWhatLabel = new System.Windows.Forms.Label();
            this.replaceWithLabel = new System.Windows.Forms.Label();
            this.findWhatTextBox = new System.Windows.Forms.TextBox();
            this.replaceWithTextBox = new System.Windows.Forms.TextBox();
            this.matchCaseCheckBox = new System.Windows.Forms.CheckBox();
            this.matchEntireFieldCheckBox = new System.Windows.Forms.CheckBox();
            this.findNextButton = new System.Windows.Forms.Button();
            this.replaceButton = new System.Windows.Forms.Button();
            this.replaceAllButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // findWhatLabel
            // 
            this.findWhatLabel.AutoSize = true;
            this.findWhatLabel.Location = new System.Drawing.Point(12, 15);
            this.findWhatLabel.Name = "findWhatLabel";
            this.findWhatLabel.Size = new System.Drawing.Size(56, 13);
            this.findWhatLabel.TabIndex = 10;
            this.findWhatLabel.Text = "Find what:";
            // 
            // replaceWithLabel
            // 
            this.replaceWithLabel.AutoSize = true;
            this.replaceWithLabel.Location = new System.Drawing.Point(12, 41);
            this.replaceWithLabel.Name = "replaceWithLabel";
            this.replaceWithLabel.Size = new System.Drawing.Size(72, 13);
            this.replaceWithLabel.TabIndex = 11;
            this.replaceWithLabel.Text = "Replace with:";
            // 
            // findWhatTextBox
            // 
            this.findWhatTextBox.Location = new System.Drawing.Point(100, 12);
            this.findWhatTextBox.Name = "findWhatTextBox";
            this.findWhatTextBox.Size = new System.Drawing.Size(200, 20);
            this.findWhatTextBox.TabIndex = 0;
            // 
            // replaceWithTextBox
            // 
            this.replaceWithTextBox.Location = new System.Drawing.Point(100, 38);
            this.replaceWithTextBox.Name = "replaceWithTextBox";
            this.replaceWithTextBox.Size = new System.Drawing.Size(200, 20);
            this.replaceWithTextBox.TabIndex = 1;
            // 
            // matchCaseCheckBox
            // 
            this.matchCaseCheckBox.AutoSize = true;
            this.matchCaseCheckBox.Location = new System.Drawing.Point(15, 70);
            this.matchCaseCheckBox.Name = "matchCaseCheckBox";
            this.matchCaseCheckBox.Size = new System.Drawing.Size(82, 17);
            this.matchCaseCheckBox.TabIndex = 2;
            this.matchCaseCheckBox.Text = "Match case";
            this.matchCaseCheckBox.UseVisualStyleBackColor = true;
            // 
            // matchEntireFieldCheckBox
            // 
            this.matchEntireFieldCheckBox.AutoSize = true;
            this.matchEntireFieldCheckBox.Location = new System.Drawing.Point(15, 93);
            this.matchEntireFieldCheckBox.Name = "matchEntireFieldCheckBox";
            this.matchEntireFieldCheckBox.Size = new System.Drawing.Size(110, 17);
            this.matchEntireFieldCheckBox.TabIndex = 3;
            this.matchEntireFieldCheckBox.Text = "Match entire field";
            this.matchEntireFieldCheckBox.UseVisualStyleBackColor = true;
            // 
            // findNextButton
            // 
            this.findNextButton.Location = new System.Drawing.Point(315, 10);
            this.findNextButton.Name = "findNextButton";
            this.findNextButton.Size = new System.Drawing.Size(75, 23);
            this.findNextButton.TabIndex = 4;
            this.findNextButton.Text = "Find Next";
            this.findNextButton.UseVisualStyleBackColor = true;
            this.findNextButton.Click += new System.EventHandler(this.findNextButton_Click);
            // 
            // replaceButton
            // 
            this.replaceButton.Location = new System.Drawing.Point(315, 39);
            this.replaceButton.Name = "replaceButton";
            this.replaceButton.Size = new System.Drawing.Size(75, 23);
            this.replaceButton.TabIndex = 5;
            this.replaceButton.Text = "Replace";
            this.replaceButton.UseVisualStyleBackColor = true;
            this.replaceButton.Click += new System.EventHandler(this.replaceButton_Click);
            // 
            // replaceAllButton
            // 
            this.replaceAllButton.Location = new System.Drawing.Point(315, 68);
            this.replaceAllButton.Name = "replaceAllButton";
            this.replaceAllButton.Size = new System.Drawing.Size(75, 23);
            this.replaceAllButton.TabIndex = 6;
            this.replaceAllButton.Text = "Replace All";
            this.replaceAllButton.UseVisualStyleBackColor = true;
            this.replaceAllButton.Click += new System.EventHandler(this.replaceAllButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(315, 97);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 7;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // FindReplaceForm
            // 
            this.AcceptButton = this.findNextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 132);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.replaceAllButton);
            this.Controls.Add(this.replaceButton);
            this.Controls.Add(this.findNextButton);
            this.Controls.Add(this.matchEntireFieldCheckBox);
            this.Controls.Add(this.matchCaseCheckBox);
            this.Controls.Add(this.replaceWithTextBox);
            this.Controls.Add(this.findWhatTextBox);
            this.Controls.Add(this.replaceWithLabel);
            this.Controls.Add(this.findWhatLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FindReplaceForm";
            this.Text = "Find and Replace";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public FindReplaceForm(DataGridView pMyDataGridView)
        {
            InitializeComponent();
            // The grid is handed on and not kept; the form never reads it directly.
            findReplacer = new FindReplacer(pMyDataGridView);
        }

        /// <summary>
        /// Select the next matching cell. After the last match the search starts again from the top.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void findNextButton_Click(object sender, EventArgs e)
        {
            // A null result is the only case reported; a found item is not used here.
            if (findReplacer.Find(findWhatTextBox.Text, matchCaseCheckBox.Checked, matchEntireFieldCheckBox.Checked) == null)
            {
                MessageBox.Show("No more matches found.\n\nThe next search starts again from the top.");
            }
        }

        /// <summary>
        /// Replace the text in the one selected cell.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void replaceButton_Click(object sender, EventArgs e)
        {
            // Replace gets no match-case or entire-field flags, unlike Find and ReplaceAll, so
            // those check boxes do not change what it does.
            findReplacer.Replace(findWhatTextBox.Text, replaceWithTextBox.Text);
        }

        private void replaceAllButton_Click(object sender, EventArgs e)
        {
            // The count ReplaceAll returns is shown as cells changed, and the message appears even
            // when it is zero.
            int counter = findReplacer.ReplaceAll(findWhatTextBox.Text, replaceWithTextBox.Text, matchCaseCheckBox.Checked, matchEntireFieldCheckBox.Checked);
            MessageBox.Show("Replace all complete.\n\n" + counter + " cells changed");
        }

        /// <summary>
        /// Close the GUI.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, EventArgs e)
        {
            // Closing a form opened with Show also disposes it, and the next menu click builds a
            // new form and a new FindReplacer, so the search position is not kept.
            this.Close();
        }
    }
}
