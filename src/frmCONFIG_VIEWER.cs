using System;
using System.Windows.Forms;
using System.IO;

namespace VelmeRix
{
    public partial class frmCONFIG_VIEWER : Form
    {
        /// <summary>
        /// Static, so the joined text outlives one viewer and lives on until a save clears it. A
        /// later open rebuilds it from the file read in Load.
        /// </summary>
        static string Config_Data;

        public frmCONFIG_VIEWER()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Close button event
        /// </summary>
        private void btnCLOSE_VIEWER_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Form load event handler
        /// </summary>
        private void frmCONFIG_VIEWER_Load(object sender, EventArgs e)
        {
            // The flag is set as the form loads and cleared in FormClosed, so other code can tell
            // whether a viewer is open.
            clsSYSTEM.VIEW_OPEN = true;

            int Form_X_Pos = 0;
            int Form_Y_Pos = 0;

            // Centres the form on the parent's stored centre point. For example, a centre X of 600
            // and a width of 534 gives X = 333. If the subtraction throws, the catch leaves X at
            // 0.
            try { Form_X_Pos = clsSYSTEM.Parent_Pos_CNTR_X - (this.Width / 2); }
            catch { }
            try { Form_Y_Pos = clsSYSTEM.Parent_Pos_CNTR_Y - (this.Height / 2); }
            catch { }
            // Setting Location here overrides the CenterScreen start position set in the designer.
            this.Location = new System.Drawing.Point(Form_X_Pos, Form_Y_Pos);

            // A missing or unreadable log file leaves the text empty, and the EEPROM section below
            // is still added.
            try
            {
                StreamReader myFileLOAD = new StreamReader("C:\\ASE\\OBBEBEX_MCE Config.txt");
                Config_Data = myFileLOAD.ReadToEnd();
                myFileLOAD.Close();
                myFileLOAD.Dispose();
            }
            catch
            {
                Config_Data = "";
            }
            // The EEPROM block is always added after the log, so the text ends up as the log, a
            // header, then frmOBBEBEX_CONFIG_VIEW.EEPROM_DATA_ALL.
            Config_Data = Config_Data + Environment.NewLine + Environment.NewLine;
            Config_Data = Config_Data + "OBBEBEX USER EEPROM DATA," + Environment.NewLine;
            Config_Data = Config_Data + "---------------------------------------------," + Environment.NewLine + Environment.NewLine;
            Config_Data = Config_Data + frmOBBEBEX_CONFIG_VIEW.EEPROM_DATA_ALL;
            tbCONFIG_VIEW.Text = Config_Data;

        }
        /// <summary>
        /// Form save click event handler
        /// </summary>
        private void btnSAVE_CONFIG_Click(object sender, EventArgs e)
        {
            string File2Save2;
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

            SaveFileDialog1.Title = "Save As";
            SaveFileDialog1.Filter = "Text File (*.txt)|*.txt";
            SaveFileDialog1.FilterIndex = 1;
            SaveFileDialog1.OverwritePrompt = true;

            // Any result other than Cancel counts as a save, including closing the dialog by other
            // means that do not return Cancel.
            if (SaveFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                File2Save2 = SaveFileDialog1.FileName;

                StreamWriter myFileSAVE = new StreamWriter(File2Save2);

                // The saved file ends with its own path and the local time of the save, each after
                // a blank line.
                myFileSAVE.WriteLine(Config_Data + Environment.NewLine + Environment.NewLine + File2Save2 + Environment.NewLine + Environment.NewLine + System.DateTime.Now.ToString());

                myFileSAVE.Close();
                myFileSAVE.Dispose();
                // The text is cleared after a save. Closing with OK leaves it in place until the
                // viewer loads again.
                Config_Data = "";
                Close();
            }

        }

        /// <summary>
        /// Form close event handle
        /// </summary>
        private void frmCONFIG_VIEWER_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsSYSTEM.VIEW_OPEN = false;
        }

    }
}
