/*
 * Borderless splash window that stretches a resource image over its client area. It shows the
 * program's software details in a borderless text box that takes no tab stop.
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
    public class frmSPLASH : System.Windows.Forms.Form
    {
        public frmSPLASH() : base()
        {
            InitializeComponent();
        }
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TextBox textBox1;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPLASH));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(195, 267);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(181, 13);
            this.textBox1.TabIndex = 1;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "XXX";
            // 
            // frmSPLASH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VelmeRix.Properties.Resources.ase_logo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(504, 291);
            this.Controls.Add(this.textBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSPLASH";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OBBEBEX Control System";
            this.Load += new System.EventHandler(frmSPLASH_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region "Form Events"

        /// <summary>
        /// Handles the forms Load event
        /// </summary>
        private void frmSPLASH_Load(object sender, System.EventArgs e)
        {
            // Read once at load, so the designer's placeholder XXX is replaced by
            // frmAUTOSCAN.SoftwareDetails as it stands at that moment. Later changes to that value
            // do not reach the splash.
            textBox1.Text = frmAUTOSCAN.SoftwareDetails;
        }
        #endregion




    }
} // END OF NAMESPACE VelmeRix
