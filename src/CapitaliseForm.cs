/*
 * Shows a small fixed dialog where the user picks upper, lower or proper case and applies it to a
 * grid supplied by the caller. The OK handler passes that grid to Tools.Capitalise with the chosen
 * method, closes the dialog and then reports the count that the call returns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BrireTor
{
    public class CapitaliseForm : Form
    {
        //  Class level variable declarations
        private System.ComponentModel.IContainer components;
        private Button okButton;
        private Label label3;
        private Button cancelButton;
        private DataGridView myDataGridView;
        private RadioButton uppercaseRadioButton;
        private RadioButton lowecaseRadioButton;
        private RadioButton propercaseRadioButton;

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
            this.label3 = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.uppercaseRadioButton = new System.Windows.Forms.RadioButton();
            this.lowecaseRadioButton = new System.Windows.Forms.RadioButton();
            this.propercaseRadioButton = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(12, 113);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(31, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Capitalisation";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(93, 113);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // uppercaseRadioButton
            // 
            this.uppercaseRadioButton.AutoSize = true;
            this.uppercaseRadioButton.Checked = true;
            this.uppercaseRadioButton.Location = new System.Drawing.Point(49, 39);
            this.uppercaseRadioButton.Name = "uppercaseRadioButton";
            this.uppercaseRadioButton.Size = new System.Drawing.Size(90, 17);
            this.uppercaseRadioButton.TabIndex = 7;
            this.uppercaseRadioButton.TabStop = true;
            this.uppercaseRadioButton.Text = "UPPERCASE";
            this.uppercaseRadioButton.UseVisualStyleBackColor = true;
            // 
            // lowecaseRadioButton
            // 
            this.lowecaseRadioButton.AutoSize = true;
            this.lowecaseRadioButton.Location = new System.Drawing.Point(49, 62);
            this.lowecaseRadioButton.Name = "lowecaseRadioButton";
            this.lowecaseRadioButton.Size = new System.Drawing.Size(70, 17);
            this.lowecaseRadioButton.TabIndex = 8;
            this.lowecaseRadioButton.Text = "lowecase";
            this.lowecaseRadioButton.UseVisualStyleBackColor = true;
            // 
            // propercaseRadioButton
            // 
            this.propercaseRadioButton.AutoSize = true;
            this.propercaseRadioButton.Location = new System.Drawing.Point(49, 85);
            this.propercaseRadioButton.Name = "propercaseRadioButton";
            this.propercaseRadioButton.Size = new System.Drawing.Size(83, 17);
            this.propercaseRadioButton.TabIndex = 9;
            this.propercaseRadioButton.Text = "Proper Case";
            this.propercaseRadioButton.UseVisualStyleBackColor = true;
            // 
            // CapitaliseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(187, 148);
            this.Controls.Add(this.propercaseRadioButton);
            this.Controls.Add(this.lowecaseRadioButton);
            this.Controls.Add(this.uppercaseRadioButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CapitaliseForm";
            this.Text = "Capitalisation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The grid is not placed on this form; the dialog only keeps a reference to the caller's
        /// grid so that OK can change its cells.
        /// </summary>
        public CapitaliseForm(DataGridView pMyDataGridView)
        {
            InitializeComponent();
            myDataGridView = pMyDataGridView;
        }

        /// <summary>
        /// Close the GUI with a Cancel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Capitalise the file as instructed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Starts at -1 so the completion message appears only after a capitalise call has run.
            // The count from Tools is the number of non-null cells it rewrote, limited to the
            // selected cells when any are selected.
            int counter = -1;
            Tools tools = new Tools(myDataGridView);

            if (uppercaseRadioButton.Checked == true)
            {
                counter = tools.Capitalise(Tools.CapitaliseMethod.UPPER_CASE);
                this.Close();
            }
            else if (lowecaseRadioButton.Checked == true)
            {
                counter = tools.Capitalise(Tools.CapitaliseMethod.LOWER_CASE);
                this.Close();
            }
            else if (propercaseRadioButton.Checked == true)
            {
                counter = tools.Capitalise(Tools.CapitaliseMethod.PROPER_CASE);
                this.Close();
            }
            else
            {
                MessageBox.Show("Please select a radio button from the list");
            }

            if (counter > -1)
            {
                MessageBox.Show("Capitalise complete.\n\n" + counter + " cells changed");
            }
        }
    }
}
