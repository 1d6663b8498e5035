/*
 * Asks the user a question set through TextLabel and offers two choices as public radio buttons,
 * Option1 and Option2. The caller sets their text and reads their Checked state. OK is the accept
 * button and the only button on the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BrireTor
{
    public class ValidationForm : Form
    {
        //  Class level variable declarations
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only OK gives DialogResult.OK; closing with the window's close box gives Cancel.
        /// </summary>
        private Button okButton;
        private Label textLabel;
        /// <summary>
        /// Option1 starts checked, and both share the form as their container, so checking one
        /// unchecks the other.
        /// </summary>
        public RadioButton Option1;
        public RadioButton Option2;

        /// <summary>
        /// The question shown above the two options.
        /// </summary>
        public string TextLabel
        {
            set
            {
                textLabel.Text = value;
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
            this.textLabel = new System.Windows.Forms.Label();
            this.Option1 = new System.Windows.Forms.RadioButton();
            this.Option2 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(12, 121);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // textLabel
            // 
            this.textLabel.Location = new System.Drawing.Point(12, 9);
            this.textLabel.Name = "textLabel";
            this.textLabel.Size = new System.Drawing.Size(336, 55);
            this.textLabel.TabIndex = 3;
            // 
            // Option1
            // 
            this.Option1.AutoSize = true;
            this.Option1.Checked = true;
            this.Option1.Location = new System.Drawing.Point(30, 67);
            this.Option1.Name = "Option1";
            this.Option1.Size = new System.Drawing.Size(200, 17);
            this.Option1.TabIndex = 0;
            this.Option1.TabStop = true;
            this.Option1.UseVisualStyleBackColor = true;
            // 
            // Option2
            // 
            this.Option2.AutoSize = true;
            this.Option2.Location = new System.Drawing.Point(30, 90);
            this.Option2.Name = "Option2";
            this.Option2.Size = new System.Drawing.Size(200, 17);
            this.Option2.TabIndex = 1;
            this.Option2.UseVisualStyleBackColor = true;
            // 
            // ValidationForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 156);
            this.Controls.Add(this.Option2);
            this.Controls.Add(this.Option1);
            this.Controls.Add(this.textLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ValidationForm";
            this.Text = "Validation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ValidationForm()
        {
            InitializeComponent();
        }
    }
}
