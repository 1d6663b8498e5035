namespace BrireTor
{
    partial class ExportHtmlForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.previewGroupBox = new System.Windows.Forms.GroupBox();
            this.headingsGroupBox = new System.Windows.Forms.GroupBox();
            this.headingTextColourPanel = new System.Windows.Forms.Panel();
            this.headingBackgroundColourPanel = new System.Windows.Forms.Panel();
            this.headingTextStyleComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tableGroupBox = new System.Windows.Forms.GroupBox();
            this.borderSizeComboBox = new System.Windows.Forms.ComboBox();
            this.cellPaddingComboBox = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cellsGroupBox = new System.Windows.Forms.GroupBox();
            this.cellTextColourPanel = new System.Windows.Forms.Panel();
            this.cellBackgroundPanel = new System.Windows.Forms.Panel();
            this.cellTextStyleComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.editCssButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.previewGroupBox.SuspendLayout();
            this.headingsGroupBox.SuspendLayout();
            this.tableGroupBox.SuspendLayout();
            this.cellsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(217, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Export as HTML";
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(15, 19);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(540, 270);
            this.webBrowser.TabIndex = 6;
            // 
            // previewGroupBox
            // 
            this.previewGroupBox.Controls.Add(this.webBrowser);
            this.previewGroupBox.Location = new System.Drawing.Point(12, 157);
            this.previewGroupBox.Name = "previewGroupBox";
            this.previewGroupBox.Size = new System.Drawing.Size(571, 298);
            this.previewGroupBox.TabIndex = 7;
            this.previewGroupBox.TabStop = false;
            this.previewGroupBox.Text = "Preview";
            // 
            // headingsGroupBox
            // 
            this.headingsGroupBox.Controls.Add(this.headingTextColourPanel);
            this.headingsGroupBox.Controls.Add(this.headingBackgroundColourPanel);
            this.headingsGroupBox.Controls.Add(this.headingTextStyleComboBox);
            this.headingsGroupBox.Controls.Add(this.label5);
            this.headingsGroupBox.Controls.Add(this.label6);
            this.headingsGroupBox.Controls.Add(this.label7);
            this.headingsGroupBox.Location = new System.Drawing.Point(179, 35);
            this.headingsGroupBox.Name = "headingsGroupBox";
            this.headingsGroupBox.Size = new System.Drawing.Size(186, 95);
            this.headingsGroupBox.TabIndex = 9;
            this.headingsGroupBox.TabStop = false;
            this.headingsGroupBox.Text = "Headings";
            // 
            // headingTextColourPanel
            // 
            this.headingTextColourPanel.BackColor = System.Drawing.Color.Black;
            this.headingTextColourPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.headingTextColourPanel.Location = new System.Drawing.Point(75, 19);
            this.headingTextColourPanel.Name = "headingTextColourPanel";
            this.headingTextColourPanel.Size = new System.Drawing.Size(101, 20);
            this.headingTextColourPanel.TabIndex = 5;
            this.headingTextColourPanel.Click += new System.EventHandler(this.headingTextColourPanel_Click);
            this.headingTextColourPanel.BackColorChanged += new System.EventHandler(this.ColourPanel_BackColorChanged);
            // 
            // headingBackgroundColourPanel
            // 
            this.headingBackgroundColourPanel.BackColor = System.Drawing.Color.White;
            this.headingBackgroundColourPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.headingBackgroundColourPanel.Location = new System.Drawing.Point(75, 42);
            this.headingBackgroundColourPanel.Name = "headingBackgroundColourPanel";
            this.headingBackgroundColourPanel.Size = new System.Drawing.Size(101, 20);
            this.headingBackgroundColourPanel.TabIndex = 4;
            this.headingBackgroundColourPanel.Click += new System.EventHandler(this.headingBackgroundColourPanel_Click);
            this.headingBackgroundColourPanel.BackColorChanged += new System.EventHandler(this.ColourPanel_BackColorChanged);
            // 
            // headingTextStyleComboBox
            // 
            this.headingTextStyleComboBox.FormattingEnabled = true;
            this.headingTextStyleComboBox.Items.AddRange(new object[] {
            "Normal",
            "Bold",
            "Italic",
            "Bold Italic"});
            this.headingTextStyleComboBox.Location = new System.Drawing.Point(75, 65);
            this.headingTextStyleComboBox.Name = "headingTextStyleComboBox";
            this.headingTextStyleComboBox.Size = new System.Drawing.Size(101, 21);
            this.headingTextStyleComboBox.TabIndex = 3;
            this.headingTextStyleComboBox.Text = "Normal";
            this.headingTextStyleComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Text Style:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Background:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Text Colour:";
            // 
            // tableGroupBox
            // 
            this.tableGroupBox.Controls.Add(this.borderSizeComboBox);
            this.tableGroupBox.Controls.Add(this.cellPaddingComboBox);
            this.tableGroupBox.Controls.Add(this.label10);
            this.tableGroupBox.Controls.Add(this.label8);
            this.tableGroupBox.Location = new System.Drawing.Point(12, 35);
            this.tableGroupBox.Name = "tableGroupBox";
            this.tableGroupBox.Size = new System.Drawing.Size(135, 95);
            this.tableGroupBox.TabIndex = 10;
            this.tableGroupBox.TabStop = false;
            this.tableGroupBox.Text = "Table";
            // 
            // borderSizeComboBox
            // 
            this.borderSizeComboBox.FormattingEnabled = true;
            this.borderSizeComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.borderSizeComboBox.Location = new System.Drawing.Point(78, 15);
            this.borderSizeComboBox.Name = "borderSizeComboBox";
            this.borderSizeComboBox.Size = new System.Drawing.Size(48, 21);
            this.borderSizeComboBox.TabIndex = 6;
            this.borderSizeComboBox.Text = "0";
            this.borderSizeComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // cellPaddingComboBox
            // 
            this.cellPaddingComboBox.FormattingEnabled = true;
            this.cellPaddingComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cellPaddingComboBox.Location = new System.Drawing.Point(78, 44);
            this.cellPaddingComboBox.Name = "cellPaddingComboBox";
            this.cellPaddingComboBox.Size = new System.Drawing.Size(48, 21);
            this.cellPaddingComboBox.TabIndex = 4;
            this.cellPaddingComboBox.Text = "0";
            this.cellPaddingComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Cell Padding:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Border Size:";
            // 
            // cellsGroupBox
            // 
            this.cellsGroupBox.Controls.Add(this.cellTextColourPanel);
            this.cellsGroupBox.Controls.Add(this.cellBackgroundPanel);
            this.cellsGroupBox.Controls.Add(this.cellTextStyleComboBox);
            this.cellsGroupBox.Controls.Add(this.label1);
            this.cellsGroupBox.Controls.Add(this.label2);
            this.cellsGroupBox.Controls.Add(this.label4);
            this.cellsGroupBox.Location = new System.Drawing.Point(397, 35);
            this.cellsGroupBox.Name = "cellsGroupBox";
            this.cellsGroupBox.Size = new System.Drawing.Size(186, 95);
            this.cellsGroupBox.TabIndex = 10;
            this.cellsGroupBox.TabStop = false;
            this.cellsGroupBox.Text = "Table Cells";
            // 
            // cellTextColourPanel
            // 
            this.cellTextColourPanel.BackColor = System.Drawing.Color.Black;
            this.cellTextColourPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cellTextColourPanel.Location = new System.Drawing.Point(75, 19);
            this.cellTextColourPanel.Name = "cellTextColourPanel";
            this.cellTextColourPanel.Size = new System.Drawing.Size(101, 20);
            this.cellTextColourPanel.TabIndex = 5;
            this.cellTextColourPanel.Click += new System.EventHandler(this.cellTextColourPanel_Click);
            this.cellTextColourPanel.BackColorChanged += new System.EventHandler(this.ColourPanel_BackColorChanged);
            // 
            // cellBackgroundPanel
            // 
            this.cellBackgroundPanel.BackColor = System.Drawing.Color.White;
            this.cellBackgroundPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cellBackgroundPanel.Location = new System.Drawing.Point(75, 42);
            this.cellBackgroundPanel.Name = "cellBackgroundPanel";
            this.cellBackgroundPanel.Size = new System.Drawing.Size(101, 20);
            this.cellBackgroundPanel.TabIndex = 4;
            this.cellBackgroundPanel.Click += new System.EventHandler(this.cellBackgroundPanel_Click);
            this.cellBackgroundPanel.BackColorChanged += new System.EventHandler(this.ColourPanel_BackColorChanged);
            // 
            // cellTextStyleComboBox
            // 
            this.cellTextStyleComboBox.FormattingEnabled = true;
            this.cellTextStyleComboBox.Items.AddRange(new object[] {
            "Normal",
            "Bold",
            "Italic",
            "Bold Italic"});
            this.cellTextStyleComboBox.Location = new System.Drawing.Point(75, 65);
            this.cellTextStyleComboBox.Name = "cellTextStyleComboBox";
            this.cellTextStyleComboBox.Size = new System.Drawing.Size(101, 21);
            this.cellTextStyleComboBox.TabIndex = 3;
            this.cellTextStyleComboBox.Text = "Normal";
            this.cellTextStyleComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Text Style:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Background:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Text Colour:";
            // 
            // editCssButton
            // 
            this.editCssButton.Location = new System.Drawing.Point(427, 136);
            this.editCssButton.Name = "editCssButton";
            this.editCssButton.Size = new System.Drawing.Size(75, 23);
            this.editCssButton.TabIndex = 11;
            this.editCssButton.Text = "Edit CSS";
            this.editCssButton.UseVisualStyleBackColor = true;
            this.editCssButton.Click += new System.EventHandler(this.editCssButton_Click);
            // 
            // exportButton
            // 
            this.exportButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.exportButton.Location = new System.Drawing.Point(508, 136);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(75, 23);
            this.exportButton.TabIndex = 12;
            this.exportButton.Text = "Export";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // ExportHtmlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 462);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.editCssButton);
            this.Controls.Add(this.cellsGroupBox);
            this.Controls.Add(this.tableGroupBox);
            this.Controls.Add(this.headingsGroupBox);
            this.Controls.Add(this.previewGroupBox);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ExportHtmlForm";
            this.Text = "Export as HTML";
            this.Load += new System.EventHandler(this.ExportHtmlForm_Load);
            this.previewGroupBox.ResumeLayout(false);
            this.headingsGroupBox.ResumeLayout(false);
            this.headingsGroupBox.PerformLayout();
            this.tableGroupBox.ResumeLayout(false);
            this.tableGroupBox.PerformLayout();
            this.cellsGroupBox.ResumeLayout(false);
            this.cellsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.GroupBox previewGroupBox;
        private System.Windows.Forms.GroupBox headingsGroupBox;
        private System.Windows.Forms.Panel headingTextColourPanel;
        private System.Windows.Forms.Panel headingBackgroundColourPanel;
        private System.Windows.Forms.ComboBox headingTextStyleComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox tableGroupBox;
        private System.Windows.Forms.ComboBox borderSizeComboBox;
        private System.Windows.Forms.ComboBox cellPaddingComboBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox cellsGroupBox;
        private System.Windows.Forms.Panel cellTextColourPanel;
        private System.Windows.Forms.Panel cellBackgroundPanel;
        private System.Windows.Forms.ComboBox cellTextStyleComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button editCssButton;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
