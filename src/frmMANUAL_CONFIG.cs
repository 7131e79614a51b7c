/*
 * Dialog where the operator enables the OBBEBEX dispenser, the Mifare reader and the Gemcore
 * device and chooses a serial port for each, plus baud rate, parity and stop bits for the OBBEBEX.
 * Each checkbox enables its lists, and unchecking one also clears that device's stored port name
 * at once. On load, clsSYSTEM.Configuration_Selection_Type decides whether the port lists are
 * filled and whether a comma-separated setup string preselects devices and settings. OK reads the
 * selections into static fields of clsOBBEBEX, clsMIFARE and clsGEMCORE and checks that no two
 * checked devices share a port; only then does the dialog close with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VelmeRix
{
    public partial class frmMANUAL_CONFIG : Form
    {
        public frmMANUAL_CONFIG()
        {
            InitializeComponent();
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancel closes without setting OK. Port names already cleared by unchecking a box stay
        /// cleared, but nothing new is stored.
        /// </summary>
        private void btnCANCEL_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unchecking clears only the port list's selection. The baud, parity and stop bit lists
        /// keep their values but are disabled, and btnOK_Click does not read them while the box is
        /// unchecked.
        /// </summary>
        private void chkOBBEBEX_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOBBEBEX.Checked)
            {
                cbOBBEBEX_PORTNAME.Enabled = true;
                cbOBBEBEX_BAUDRATE.Enabled = true;
                cbOBBEBEX_PARITY.Enabled = true;
                cbOBBEBEX_STOPBITS.Enabled = true;
            }
            else
            {
                cbOBBEBEX_PORTNAME.Enabled = false;
                cbOBBEBEX_BAUDRATE.Enabled = false;
                cbOBBEBEX_PARITY.Enabled = false;
                cbOBBEBEX_STOPBITS.Enabled = false;

                clsOBBEBEX.OBBEBEX_PortName = "";
                cbOBBEBEX_PORTNAME.SelectedIndex = -1;
                cbOBBEBEX_PORTNAME.Text = "Select";
            }

        }

        /// <summary>
        /// Follows the OBBEBEX pattern, here for the single Mifare port list.
        /// </summary>
        private void chkMIFARE_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMIFARE.Checked)
            {
                cbMIFARE_PORTNAME.Enabled = true;
            }
            else
            {
                cbMIFARE_PORTNAME.Enabled = false;
                clsMIFARE.MIFARE_PortName = "";
                cbMIFARE_PORTNAME.SelectedIndex = -1;
                cbMIFARE_PORTNAME.Text = "Select";
            }

        }

        private void chkGEMCORE_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGEMCORE.Checked)
            {
                cbGEMCORE_PORTNAME.Enabled = true;
            }
            else
            {
                cbGEMCORE_PORTNAME.Enabled = false;
                clsGEMCORE.GEMCORE_PortName = "";
                cbGEMCORE_PORTNAME.SelectedIndex = -1;
                cbGEMCORE_PORTNAME.Text = "Select";
            }
        }

        /// <summary>
        /// Adds each name from GetPortNames to all three lists, so the lists share the same string
        /// objects, and the reference comparisons in btnOK_Click rely on that. With no ports the
        /// loop body never runs, and a second call would add every port again.
        /// </summary>
        private void FindPorts()
        {
            string[] PortNames = System.IO.Ports.SerialPort.GetPortNames();

            int i = PortNames.Length;
            int i2 = 0;
            for(; i != 0;i--)
            {
                cbOBBEBEX_PORTNAME.Items.Add(PortNames[i2]);
                cbMIFARE_PORTNAME.Items.Add(PortNames[i2]);
                cbGEMCORE_PORTNAME.Items.Add(PortNames[i2]);
                i2++;
            }
            // Setting Sorted sorts the items already added, so the ports appear in string order,
            // e.g. COM10 before COM2.
            cbOBBEBEX_PORTNAME.Sorted = true;
            cbMIFARE_PORTNAME.Sorted = true;
            cbGEMCORE_PORTNAME.Sorted = true;
        }

        /// <summary>
        /// PREVIOUScnst preloads a saved setup and MANUALcnst only lists the ports; for any other
        /// mode the port lists stay empty, so a checked device can't have its port chosen.
        /// </summary>
        private void frmMANUAL_CONFIG_Load(object sender, EventArgs e)
        {
            // This mode parses clsSYSTEM.SetUpFileREAD, which must hold a string before the form
            // loads; a null value would throw when Length is read.
            if (clsSYSTEM.Configuration_Selection_Type == frmAUTOSCAN.PREVIOUScnst)
            {
                int i = 0;
                string FileDataStr = clsSYSTEM.SetUpFileREAD;
                string TempString = "";
                // Only text followed by a comma is stored, so a last field with no trailing comma
                // is dropped, and more than 15 commas would index past the array.
                string[] ConfigStringArray = new string[15];
                // Example: "OBBEBEX,COM1,9600,None,One," fills slots 0 to 4 and leaves the rest null.
                // A slot that stays null simply fails the tag tests below.
                while (FileDataStr.Length != 0)
                {
                    if (FileDataStr.Substring(0, 1) != "," )
                    {
                        TempString += FileDataStr.Substring(0, 1);
                    }
                    else
                    {
                        ConfigStringArray[i] = TempString;
                        TempString = "";
                        i++;
                    }
                    FileDataStr = FileDataStr.Remove(0, 1);
                }//while
                // setup the available ports Combo Box
                FindPorts();

                // Slots 0 to 4 hold the OBBEBEX tag and its port, baud, parity and stop bits, slots 5
                // and 6 the Mifare tag and port, and slots 10 and 11 the Gemcore tag and port.
                // Reading the file in any other layout needs these indexes changed together.
                if (ConfigStringArray[0] == "OBBEBEX")
                {
                    chkOBBEBEX.Checked = true;
                    // The box is unchecked only when all four lookups fail. With one to three
                    // failures it stays checked, and the lists that found no match keep showing
                    // "Select".
                    int iErrCount = 0;
                    int FoundIndex = -1;

                    // IndexOf matches by string value, so a saved "COM3" is found only if that
                    // port is present now.
                    FoundIndex = cbOBBEBEX_PORTNAME.Items.IndexOf(ConfigStringArray[1]);
                    if (FoundIndex != -1)
                    {
                        cbOBBEBEX_PORTNAME.SelectedIndex = FoundIndex;
                    }
                    else
                    {
                        iErrCount++;
                    }
                    FoundIndex = -1;
                    FoundIndex = cbOBBEBEX_BAUDRATE.Items.IndexOf(ConfigStringArray[2]);
                    if (FoundIndex != -1)
                    {
                        cbOBBEBEX_BAUDRATE.SelectedIndex = FoundIndex;
                    }
                    else
                    {
                        iErrCount++;
                    }
                    FoundIndex = -1;
                    FoundIndex = cbOBBEBEX_PARITY.Items.IndexOf(ConfigStringArray[3]);
                    if (FoundIndex != -1)
                    {
                        cbOBBEBEX_PARITY.SelectedIndex = FoundIndex;
                    }
                    else
                    {
                        iErrCount++;
                    }
                    FoundIndex = -1;
                    FoundIndex = cbOBBEBEX_STOPBITS.Items.IndexOf(ConfigStringArray[4]);
                    if (FoundIndex != -1)
                    {
                        cbOBBEBEX_STOPBITS.SelectedIndex = FoundIndex;
                    }
                    else
                    {
                        iErrCount++;
                    }
                    if (iErrCount >= 4)
                    {
                        // Unchecking runs the handler again, which disables the lists and clears
                        // clsOBBEBEX.OBBEBEX_PortName.
                        chkOBBEBEX.Checked = false;
                    }
                }//OBBEBEX

                // Unlike the OBBEBEX block, a missing Mifare port leaves the box checked with
                // nothing selected, so OK will then report the port setting as incorrect.
                if (ConfigStringArray[5] == "MIF")
                {
                    chkMIFARE.Checked = true;
                    int FoundIndex = -1;

                    FoundIndex = cbMIFARE_PORTNAME.Items.IndexOf(ConfigStringArray[6]);
                    if (FoundIndex != -1)
                    {
                        cbMIFARE_PORTNAME.SelectedIndex = FoundIndex;
                    }
                }// MIF

                // The Gemcore block behaves the same way as the Mifare block, using slots 10 and
                // 11.
                if (ConfigStringArray[10] == "GEM")
                {
                    chkGEMCORE.Checked = true;

                    int FoundIndex = -1;

                    FoundIndex = cbGEMCORE_PORTNAME.Items.IndexOf(ConfigStringArray[11]);
                    if (FoundIndex != -1)
                    {
                        cbGEMCORE_PORTNAME.SelectedIndex = FoundIndex;
                    }
                }//Gemcore
            }
            else if (clsSYSTEM.Configuration_Selection_Type == frmAUTOSCAN.MANUALcnst)
            {
                FindPorts();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This is set to the field about to be read, so when SelectedItem is null and ToString
            // throws, the catch names that field. Fields read before the failure have already been
            // written to the static settings.
            string ConfigFaultDetail = "";
            if (chkOBBEBEX.Checked)
            {
                try
                {
                    ConfigFaultDetail = "OBBEBEX Comm Port";
                    clsOBBEBEX.OBBEBEX_PortName = cbOBBEBEX_PORTNAME.SelectedItem.ToString();
                    ConfigFaultDetail = "OBBEBEX Baud Rate";
                    clsOBBEBEX.OBBEBEX_BaudRate = cbOBBEBEX_BAUDRATE.SelectedItem.ToString();
                    ConfigFaultDetail = "OBBEBEX Parity";
                    clsOBBEBEX.OBBEBEX_Parity = cbOBBEBEX_PARITY.SelectedItem.ToString();
                    ConfigFaultDetail = "OBBEBEX Stop Bits";
                    clsOBBEBEX.OBBEBEX_StopBits = cbOBBEBEX_STOPBITS.SelectedItem.ToString();

                    ConfigFaultDetail = "";
                    // The selected flag is set only after all four values have been read.
                    clsOBBEBEX.OBBEBEX_Manual_Config_Selected = true;
                }
                catch
                {
                    // The dialog stays open so the operator can correct the named field, and no
                    // later device is read.
                    MessageBox.Show("The " + ConfigFaultDetail + " setting appears to be incorrect. Please check and try again.", ConfigFaultDetail + " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // With no OBBEBEX chosen the operator must confirm before the Mifare and Gemcore
                // settings are read.
                DialogResult MessDig = MessageBox.Show("There is no OBBEBEX Hardware selected. Do You want to proceed?", "OBBEBEX Not Selected", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (MessDig == DialogResult.No)
                {
                    return;
                }
            }
            if (chkMIFARE.Checked)
            {
                try
                {
                    ConfigFaultDetail = "Mifare Comm Port";
                    clsMIFARE.MIFARE_PortName = cbMIFARE_PORTNAME.SelectedItem.ToString();

                    ConfigFaultDetail = "";
                    clsMIFARE.Mifare_Manual_Config_Selected = true;
                }
                catch
                {
                    MessageBox.Show("The " + ConfigFaultDetail + " setting appears to be incorrect. Please check and try again.", ConfigFaultDetail + " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // This compares object references; the port lists hold the same string objects
                // from one GetPortNames array, so the same port name gives equal references. When
                // OBBEBEX is unchecked its SelectedItem is null, so nothing clashes.
                if (cbOBBEBEX_PORTNAME.SelectedItem == cbMIFARE_PORTNAME.SelectedItem)
                {
                    MessageBox.Show("The Ports selected for the OBBEBEX & Mifare appear to be the same. Please correct and try again.", "Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The Mifare values were already stored above, so after a rejected clash
                    // clsMIFARE.MIFARE_PortName still holds the clashing port.
                    return;
                }
            }
            if (chkGEMCORE.Checked)
            {
                try
                {
                    ConfigFaultDetail = "Gemcore Comm Port";
                    clsGEMCORE.GEMCORE_PortName = cbGEMCORE_PORTNAME.SelectedItem.ToString();
                    ConfigFaultDetail = "";
                    clsGEMCORE.Gemcore_Manual_Config_Selected = true;
                }
                catch
                {
                    MessageBox.Show("The " + ConfigFaultDetail + " setting appears to be incorrect. Please check and try again.", ConfigFaultDetail + " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // This is reached only after the Gemcore port was read, so its SelectedItem is not
                // null. A device whose list was reset or never selected has a null SelectedItem
                // and cannot match.
                if (cbOBBEBEX_PORTNAME.SelectedItem == cbGEMCORE_PORTNAME.SelectedItem)
                {
                    MessageBox.Show("The Ports selected for the OBBEBEX & Gemcore appear to be the same. Please correct and try again.", "Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (cbMIFARE_PORTNAME.SelectedItem == cbGEMCORE_PORTNAME.SelectedItem)
                {
                    MessageBox.Show("The Ports selected for the Mifare & Gemcore appear to be the same. Please correct and try again.", "Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Reached only when every checked device has a port and no checked pair of devices
            // shares one.
            OK_TO_MOVE_ON();
        }

        private void OK_TO_MOVE_ON()
        {
            // Gives the caller of ShowDialog the result OK, which marks the settings as accepted.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
