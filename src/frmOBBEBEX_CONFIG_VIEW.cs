using System.Drawing;
using System.Windows.Forms;

namespace VelmeRix
{
    public partial class frmOBBEBEX_CONFIG_VIEW : Form
    {
        //EEPROM data to show in the viewer
        static string cEEPROM_DATA_ALL;

        //EEPROM data to show in the viewer
        public static string EEPROM_DATA_ALL
        {
            // Read only once, in the Load handler; set it before showing the viewer, as later
            // changes do not reach the text box.
            get { return cEEPROM_DATA_ALL; }
            set { cEEPROM_DATA_ALL = value; }
        }

        public frmOBBEBEX_CONFIG_VIEW()
        {
            InitializeComponent();
        }

        private void btnCLOSE_VIEWER_Click(object sender, System.EventArgs e)
        {
            //Close Form
            this.Close();
        }

        //Position the viewer and fill it with the EEPROM data
        private void frmOBBEBEX_CONFIG_VIEW_Load(object sender, System.EventArgs e)
        {
            //Flag to Indicate to other Forms a Dialog box is open
            clsSYSTEM.VIEW_OPEN = true;
            //Place Screen on the Parent center
            int POSITION_X = 0;
            int POSITION_Y = 0;
            // If reading either parent center value throws, that axis stays at 0.
            try { POSITION_X = clsSYSTEM.Parent_Pos_CNTR_X - (this.Width / 2); }
            catch { }
            try { POSITION_Y = clsSYSTEM.Parent_Pos_CNTR_Y - (this.Height / 2); }
            catch { }
            Location = new Point(POSITION_X, POSITION_Y);
            //Place EEPROM data in viewer
            tbEEPROM_DATA.Text = EEPROM_DATA_ALL;
        }

        //Indicate a Dialog box is closed
        private void frmOBBEBEX_CONFIG_VIEW_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Flag to Indicate to other Forms a Dialog box is closed
            clsSYSTEM.VIEW_OPEN = false;
        }

        /// <summary>
        /// This and the Shown handler are empty but subscribed in InitializeComponent; deleting
        /// them needs those lines removed too.
        /// </summary>
        private void frmOBBEBEX_CONFIG_VIEW_Paint(object sender, PaintEventArgs e)
        {
        }

        private void frmOBBEBEX_CONFIG_VIEW_Shown(object sender, System.EventArgs e)
        {
        }

    }
}
