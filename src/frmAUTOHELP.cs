/*
 * Modal help window for the automatic hardware detection step. frmHWD's Help button shows it with
 * ShowDialog and disposes it afterwards. Its explanatory text is set in the Load handler rather
 * than in the designer code, and OK closes the window. With ControlBox turned off the title bar
 * has no close button, so OK is the button the form offers for closing.
 */
using System.Diagnostics;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;

namespace VelmeRix
{
    public class frmAUTOHELP : System.Windows.Forms.Form
    {
        public frmAUTOHELP() : base()
        {
            InitializeComponent();
        }
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and only
            // base.Dispose releases the controls.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnHELP_OK;

        private System.Windows.Forms.TextBox textBox1;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAUTOHELP));
            this.btnHELP_OK = new System.Windows.Forms.Button();
            this.btnHELP_OK.Click += new System.EventHandler(btnHELP_OK_Click);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnHELP_OK
            // 
            this.btnHELP_OK.Location = new System.Drawing.Point(486, 355);
            this.btnHELP_OK.Name = "btnHELP_OK";
            this.btnHELP_OK.Size = new System.Drawing.Size(75, 23);
            this.btnHELP_OK.TabIndex = 0;
            this.btnHELP_OK.Text = "OK";
            this.btnHELP_OK.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(29, 26);
            this.textBox1.MaximumSize = new System.Drawing.Size(532, 300);
            this.textBox1.MinimumSize = new System.Drawing.Size(532, 300);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(532, 300);
            this.textBox1.TabIndex = 1;
            // 
            // frmAUTOHELP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 401);
            this.ControlBox = false;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnHELP_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAUTOHELP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Automatic Hardware Detection Help";
            this.Load += new System.EventHandler(frmAUTOHELP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region "Button Event Procedures"

        /// <summary>
        /// Close on a form shown with ShowDialog ends the modal loop but does not dispose the form,
        /// which is why frmHWD calls Dispose after ShowDialog returns.
        /// </summary>
        private void btnHELP_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "Form Events"

        /// <summary>
        /// Runs when the form loads and fills the multiline box with the help text. The box is
        /// fixed at 532 by 300 pixels by its minimum and maximum sizes.
        /// </summary>
        private void frmAUTOHELP_Load(object sender, EventArgs e)
        {
            textBox1.Text = "The automatic hardware detection process will look at each COM port of this PC in turn, attempting to establish communication with the Midano Ixvomex OBBEBEX/MCE, Mifare Module and Gemcore Module." + Environment.NewLine + Environment.NewLine + "Once the process has completed the hardware found and its specific settings will be displayed." + Environment.NewLine + Environment.NewLine + "These results are also saved as a text file on your hard drive located in the 'ASE' folder on your 'C:' drive. The name of the text file is 'OBBEBEX_MCE Config.txt'." + Environment.NewLine + Environment.NewLine + "To ensure that this process executes correctly it is important to ensure that each hardware component is correctly connected to the PC and powered on." + Environment.NewLine + Environment.NewLine + "If USB to serial adaptors are being used please ensure their drivers are correctly installed and that they are functioning correctly before running this process.";

        }
        #endregion
    }
} // END OF NAMESPACE VELMERIX
