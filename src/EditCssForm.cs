/*
 * Lets the user edit a style sheet as free text: the constructor fills a multiline box with the
 * given sheet, and OK or Cancel set the form's DialogResult. Enter types a new line rather than
 * closing the form, and Escape maps to Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BrireTor
{
    public class EditCssForm : Form
    {
        //  Class level variable declarations
        private System.ComponentModel.IContainer components;
        private Button okButton;
        private Button cancelButton;
        private TextBox cssTextBox;

        /// <summary>
        /// The style sheet as the user left it.
        /// </summary>
        public String NewStyle
        {
            get
            {
                // Reads the box each time it is called, so after Cancel it still returns the
                // edited text; check the dialog result before using it.
                return cssTextBox.Text;
            }
        }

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
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.cssTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(12, 257);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(93, 257);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // cssTextBox
            // 
            this.cssTextBox.AcceptsReturn = true;
            this.cssTextBox.Location = new System.Drawing.Point(12, 12);
            this.cssTextBox.Multiline = true;
            this.cssTextBox.Name = "cssTextBox";
            this.cssTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cssTextBox.Size = new System.Drawing.Size(400, 239);
            this.cssTextBox.TabIndex = 0;
            // 
            // EditCssForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(424, 292);
            this.Controls.Add(this.cssTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "EditCssForm";
            this.Text = "Edit CSS";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public EditCssForm(String pStyleSheet)
        {
            InitializeComponent();
            // Set after InitializeComponent, since cssTextBox is null until then.
            cssTextBox.Text = pStyleSheet;
        }
    }
}
