using System.Diagnostics;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace VelmeRix
{
    /// <summary>
    /// Asks how the hardware settings are to be found. Each button closes the modal form with its
    /// own DialogResult (Manual=No, Previous=Ignore, Auto=OK). It also records frmAUTOSCAN's
    /// MANUALcnst, PREVIOUScnst or AUTOcnst in clsSYSTEM.Configuration_Selection_Type.
    /// </summary>
    public class frmSTARTUPSELECTION : System.Windows.Forms.Form
    {

        public frmSTARTUPSELECTION() : base()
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

        private System.Windows.Forms.Button btnMANUAL_CFG;
        private System.Windows.Forms.Button btnPREVIOUS_CFG;

        private System.Windows.Forms.Button btnAUTO_CFG;
        private System.Windows.Forms.Label label1;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSTARTUPSELECTION));
            this.btnMANUAL_CFG = new System.Windows.Forms.Button();
            this.btnMANUAL_CFG.Click += new System.EventHandler(btnMANUAL_CFG_Click);
            this.btnPREVIOUS_CFG = new System.Windows.Forms.Button();
            this.btnPREVIOUS_CFG.Click += new System.EventHandler(btnPREVIOUS_CFG_Click);
            this.btnAUTO_CFG = new System.Windows.Forms.Button();
            this.btnAUTO_CFG.Click += new System.EventHandler(btnAUTO_CFG_Click);
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnMANUAL_CFG
            // 
            this.btnMANUAL_CFG.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnMANUAL_CFG.Location = new System.Drawing.Point(35, 117);
            this.btnMANUAL_CFG.Name = "btnMANUAL_CFG";
            this.btnMANUAL_CFG.Size = new System.Drawing.Size(85, 55);
            this.btnMANUAL_CFG.TabIndex = 0;
            this.btnMANUAL_CFG.Text = "Configure &Manually";
            this.btnMANUAL_CFG.UseVisualStyleBackColor = true;
            // 
            // btnPREVIOUS_CFG
            // 
            this.btnPREVIOUS_CFG.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnPREVIOUS_CFG.Location = new System.Drawing.Point(141, 117);
            this.btnPREVIOUS_CFG.Name = "btnPREVIOUS_CFG";
            this.btnPREVIOUS_CFG.Size = new System.Drawing.Size(85, 55);
            this.btnPREVIOUS_CFG.TabIndex = 1;
            this.btnPREVIOUS_CFG.Text = "Load &Previous";
            this.btnPREVIOUS_CFG.UseVisualStyleBackColor = true;
            // 
            // btnAUTO_CFG
            // 
            this.btnAUTO_CFG.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAUTO_CFG.Location = new System.Drawing.Point(247, 117);
            this.btnAUTO_CFG.Name = "btnAUTO_CFG";
            this.btnAUTO_CFG.Size = new System.Drawing.Size(85, 55);
            this.btnAUTO_CFG.TabIndex = 2;
            this.btnAUTO_CFG.Text = "Search &Automatically";
            this.btnAUTO_CFG.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 18);
            this.label1.MaximumSize = new System.Drawing.Size(300, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Intro Text Here";
            // 
            // frmSTARTUPSELECTION
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(367, 204);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAUTO_CFG);
            this.Controls.Add(this.btnPREVIOUS_CFG);
            this.Controls.Add(this.btnMANUAL_CFG);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSTARTUPSELECTION";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.Load += new System.EventHandler(frmSTARTUPSELECTION_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region "Form Events"

        private void frmSTARTUPSELECTION_Load(object sender, EventArgs e)
        {
            // Cleared first so that text from an earlier load cannot survive a failed read.
            clsSYSTEM.SetUpFileREAD = "";
            // READ SYSTEM CONFIG

            StreamReader SR;
            try // Read config file
            {
                SR = new StreamReader(@"C:\ASE\config.ini");
                clsSYSTEM.SetUpFileREAD = SR.ReadToEnd();
                SR.Close();
                SR.Dispose();
            }
            catch
            {
                // No File Found
                btnPREVIOUS_CFG.Enabled = false;
                // "OBBEBEX" has no commas, so the count below also keeps Previous disabled.
                clsSYSTEM.SetUpFileREAD = "OBBEBEX";
            }

            // COUNT COMMAS, MUST BE 15, SAME NUMBER OF VARIABLE IN CONFIG!
            string cntCommas = clsSYSTEM.SetUpFileREAD;
            int counter = 0;
            // Counts the commas in the whole file. Example: "OBBEBEX,9600,N" gives 2, so Previous is
            // disabled.
            while(cntCommas.Length > 0)
            {
                if(cntCommas.Substring(0, 1) == ",")
                {
                    counter = counter + 1;
                }
                cntCommas = cntCommas.Remove(0, 1);
            }

            // Remove Previous Settings if the File Read is Bad
            if(counter != 15)
            {
                btnPREVIOUS_CFG.Enabled = false;
            }
            // Length is tested first so that Substring cannot throw on a file shorter than 7
            // characters.
            if(clsSYSTEM.SetUpFileREAD.Length < 7 || clsSYSTEM.SetUpFileREAD.Substring(0, 7) != "OBBEBEX")
            {
                btnPREVIOUS_CFG.Enabled = false;
            }
            label1.Text = "Before proceeding the software needs to know what hardware you are using and how it is connected it to the PC." + Environment.NewLine + Environment.NewLine + "Please select which method you would like to use to determine this information.";
        }
        private void button1_Click(object sender, EventArgs e)
        {
            clsSYSTEM.HardwareConfigDone = !clsSYSTEM.HardwareConfigDone;
        }

        private void btnMANUAL_CFG_Click(object sender, EventArgs e)
        {
            clsSYSTEM.Configuration_Selection_Type = frmAUTOSCAN.MANUALcnst;
        }

        private void btnPREVIOUS_CFG_Click(object sender, EventArgs e)
        {
            clsSYSTEM.Configuration_Selection_Type = frmAUTOSCAN.PREVIOUScnst;
        }

        private void btnAUTO_CFG_Click(object sender, EventArgs e)
        {
            clsSYSTEM.Configuration_Selection_Type = frmAUTOSCAN.AUTOcnst;
        }

        #endregion


    }
} // END OF NAMESPACE VelmeRix
