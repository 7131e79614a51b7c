/*
 * Pre-detection dialog that tells the user to connect and power on the hardware, then lets them
 * start the search, cancel or read help. Search and Cancel close the modal form through their
 * DialogResult values, Yes and Cancel, and the caller acts on that result. Search also clears the
 * manual-configuration flags of the three devices, so those flags already read false when the
 * caller sees Yes. Help opens frmAUTOHELP modally on top of this form.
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
    public class frmHWD : System.Windows.Forms.Form
    {
        public frmHWD() : base()
        {
            InitializeComponent();
        }

        #region "Form Events"

        private void frmHWD_Load(object sender, EventArgs e)
        {
            // The instruction text is built at load with explicit line breaks. The label has
            // AutoSize on, so it grows to fit the text in place of the designer's placeholder.
            lblAUTO_INST1.Text = "Please follow these steps to ensure hardware is correctly detected during" + Environment.NewLine + "the automatic detection process." + Environment.NewLine + Environment.NewLine + Environment.NewLine + "1. Please ensure the hardware is correctly connected to the PC" + Environment.NewLine + Environment.NewLine + "2. Please ensure all hardware is switched on" + Environment.NewLine + Environment.NewLine + "3. Click Search for Hardware to start the process";
        }
        private void btnHELP_AUTO_Click(object sender, EventArgs e)
        {
            frmAUTOHELP frmHELP = new frmAUTOHELP();
            frmHELP.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here once the
            // help window returns.
            frmHELP.Dispose();
        }
        private void btnSEARCH_AUTO_Click(object sender, EventArgs e)
        {
            // Nothing here starts a search. This handler only resets the three flags, and the
            // button's DialogResult closes the form.
            clsOBBEBEX.OBBEBEX_Manual_Config_Selected = false;
            clsMIFARE.Mifare_Manual_Config_Selected = false;
            clsGEMCORE.Gemcore_Manual_Config_Selected = false;
        }
        #endregion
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

        private System.Windows.Forms.Button btnCNCL_AUTO;
        private System.Windows.Forms.Button btnHELP_AUTO;
        private System.Windows.Forms.Button btnSEARCH_AUTO;
        private System.Windows.Forms.Label lblAUTO_INST1;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHWD));
            this.btnCNCL_AUTO = new System.Windows.Forms.Button();
            this.btnHELP_AUTO = new System.Windows.Forms.Button();
            this.btnHELP_AUTO.Click += new System.EventHandler(btnHELP_AUTO_Click);
            this.btnSEARCH_AUTO = new System.Windows.Forms.Button();
            this.btnSEARCH_AUTO.Click += new System.EventHandler(btnSEARCH_AUTO_Click);
            this.lblAUTO_INST1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCNCL_AUTO
            // 
            this.btnCNCL_AUTO.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCNCL_AUTO.Location = new System.Drawing.Point(39, 178);
            this.btnCNCL_AUTO.Name = "btnCNCL_AUTO";
            this.btnCNCL_AUTO.Size = new System.Drawing.Size(85, 55);
            this.btnCNCL_AUTO.TabIndex = 2;
            this.btnCNCL_AUTO.Text = "Cancel";
            this.btnCNCL_AUTO.UseVisualStyleBackColor = true;
            // 
            // btnHELP_AUTO
            // 
            this.btnHELP_AUTO.Location = new System.Drawing.Point(177, 178);
            this.btnHELP_AUTO.Name = "btnHELP_AUTO";
            this.btnHELP_AUTO.Size = new System.Drawing.Size(85, 55);
            this.btnHELP_AUTO.TabIndex = 3;
            this.btnHELP_AUTO.Text = "Help";
            this.btnHELP_AUTO.UseVisualStyleBackColor = true;
            // 
            // btnSEARCH_AUTO
            // 
            this.btnSEARCH_AUTO.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnSEARCH_AUTO.Location = new System.Drawing.Point(315, 178);
            this.btnSEARCH_AUTO.Name = "btnSEARCH_AUTO";
            this.btnSEARCH_AUTO.Size = new System.Drawing.Size(85, 55);
            this.btnSEARCH_AUTO.TabIndex = 4;
            this.btnSEARCH_AUTO.Text = "Search for Hardware";
            this.btnSEARCH_AUTO.UseVisualStyleBackColor = true;
            // 
            // lblAUTO_INST1
            // 
            this.lblAUTO_INST1.AutoSize = true;
            this.lblAUTO_INST1.Location = new System.Drawing.Point(36, 31);
            this.lblAUTO_INST1.Name = "lblAUTO_INST1";
            this.lblAUTO_INST1.Size = new System.Drawing.Size(40, 13);
            this.lblAUTO_INST1.TabIndex = 5;
            this.lblAUTO_INST1.Text = "Inst #1";
            // 
            // frmHWD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 261);
            this.ControlBox = false;
            this.Controls.Add(this.lblAUTO_INST1);
            this.Controls.Add(this.btnSEARCH_AUTO);
            this.Controls.Add(this.btnHELP_AUTO);
            this.Controls.Add(this.btnCNCL_AUTO);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHWD";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Automatic Hardware Detection";
            this.Load += new System.EventHandler(frmHWD_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
} // END OF NAMESPACE VelmeRix
