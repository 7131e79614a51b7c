/*
 * Runs the hardware configuration dialog. It probes serial ports for OBBEBEX hardware, then a
 * Mifare reader, then a Gemcore reader, logs each step to the text box and records the port
 * settings it finds in clsSYSTEM.SetUpFile. In auto mode Load starts SEARCH_FOR_OBBEBEX on a
 * background thread, and the reader searches follow either from OBBEBEX_NotFound or, once the
 * hardware answers, through OBBEBEX_FOUND_mthd and OBBEBEX_RevChanged. Manual and
 * previous-configuration modes check only the chosen ports on the UI thread and finish in
 * End_Of_Manual_SetUp, which rebuilds the settings line. Load disables OK, the end of the search
 * chain enables it again, and OK then writes the diagnostic report and the settings line to disk.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Threading;


namespace VelmeRix
{
    public partial class frmAUTOSCAN : Form
    {
        //'--------------------------------------
        // Gemcore Protocol Control Characters
        //'-------------------------------------- 
        private const int STX = 2;
        private const int ETX = 3;
        private const int EOT = 4;
        private const int ENQ = 5;
        private const int ACK = 6;
        private const int DLE = 16;
        private const int NAK = 21;

        /// <summary>
        /// Values of clsSYSTEM.Configuration_Selection_Type. Load picks its branch from them,
        /// UpdateProgressBar draws only for AUTOcnst, OBBEBEX_RevChanged chooses between the auto
        /// and manual reader checks, and btnOK_Click names the setup type in the report.
        /// </summary>
        internal const int MANUALcnst = 1;
        internal const int PREVIOUScnst = 2;
        internal const int AUTOcnst = 3;


        //'-------------------------------------
        // setting delegate methods to enable use on this form from other forms
        //'-------------------------------------
        private delegate void set_OK_Button_callback(bool thisBUTTONstate);
        /// <summary>
        /// With set_OK_Button_callback above, these let each UI helper pass itself to Invoke with
        /// its own argument. A call made from the search thread then re-enters the same method on
        /// the UI thread, where InvokeRequired is false and the control is updated.
        /// </summary>
        private delegate void settextcallback(string text);
        private delegate void setvaluecallback(int thisvalue);

        /// <summary>
        /// Static and shared between the search methods: SEARCH_FOR_OBBEBEX computes it from its
        /// loop counters, and Search_for_MIFARE carries on from N*180, where N is
        /// clsSERIAL.NumberOfPorts.
        /// </summary>
        private static int progress = 0;
        private static string cSoftwareDetails;

        /// <summary>
        /// Inserted into the header of the report that btnOK_Click writes; if it was never set, the
        /// null concatenates as an empty string.
        /// </summary>
        public static string SoftwareDetails
        {
            get { return cSoftwareDetails; }
            set { cSoftwareDetails = value; }
        }
        /// <summary>
        /// Each flag is set once its search opens a port, and it decides whether the not-found path
        /// closes and disposes that port. None is set back to false in this class, so because they
        /// are static a true value carries into later runs of the dialog.
        /// </summary>
        private static bool OBBEBEX_PORT_HAS_BEEN_SETUP = false;
        private static bool GEMCORE_PORT_HAS_BEEN_SETUP = false;
        private static bool MIFARE_PORT_HAS_BEEN_SETUP = false;
        /// <summary>
        /// Set by Cancel: the searches stop at their next step, closing the port they had open, and
        /// nothing more is written to the closed dialog.
        /// </summary>
        private bool SEARCH_CANCELLED = false;

        public frmAUTOSCAN()
        {
            InitializeComponent();
        }


        private void tbAUTOPROG_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Each write replaces the whole text, so moving the caret to the end and scrolling to
            // it keeps the newest log line in view.
            tbAUTOPROG.SelectionStart = tbAUTOPROG.Text.Length;
            tbAUTOPROG.ScrollToCaret();
        }

        private void btnCNCL_Click(System.Object sender, System.EventArgs e)
        {
            // The flag is raised before Close so that the search thread's next check, and every UI
            // helper it calls, sees it. The thread itself is not stopped here; it runs on until
            // its loops test the flag.
            SEARCH_CANCELLED = true;
            this.Close();
        }

        /// <summary>
        /// A later run of this dialog must not reach a closed one through the shared events.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Removing a handler that was never added does nothing, so these lines need no check
            // for manual runs where OBBEBEX_FOUND_mthd never added the Variant and Rev handlers.
            clsSYSTEM.OBBEBEX_FOUND -= OBBEBEX_FOUND_mthd;
            clsOBBEBEX.VariantChanged -= OBBEBEX_VariantChanged;
            clsOBBEBEX.RevChanged -= OBBEBEX_RevChanged;
            base.OnFormClosed(e);
        }
        
        /// <summary>
        /// Appends one line: the first non-empty write sets the text, and later writes add a
        /// newline first. Example: after "Number of ports: 2", writing "" adds a line break, which
        /// gives the blank separator lines used throughout; an empty first write leaves the box
        /// empty. Control.Invoke waits until the UI thread has run the call, so lines appear in the
        /// order the search wrote them.
        /// </summary>
        private void Write_To_The_Config_Window(string thisTEXT)
        {
            if (SEARCH_CANCELLED) return;
            if (tbAUTOPROG.InvokeRequired)
            {
                settextcallback d = new settextcallback(Write_To_The_Config_Window);
                tbAUTOPROG.Invoke(d, new object[] { thisTEXT });
            }
            else
            {
                if (tbAUTOPROG.Text.Length != 0)
                    tbAUTOPROG.Text = tbAUTOPROG.Text + System.Environment.NewLine + thisTEXT;
                else
                    tbAUTOPROG.Text = thisTEXT;
            }
        }

        /// <summary>
        /// Enables or disables OK from any thread using the same Invoke pattern. The search chain
        /// calls it with true as its last step, which is what lets the user save.
        /// </summary>
        private void SET_OK_Button_Status(bool BUTTON_STATUS)
        {
            if (SEARCH_CANCELLED) return;
            if (btnOK.InvokeRequired)
            {
                set_OK_Button_callback d = new set_OK_Button_callback(SET_OK_Button_Status);
                btnOK.Invoke(d, new object[] { BUTTON_STATUS });
            }
            else
            {
                btnOK.Enabled = BUTTON_STATUS;
            }
        }

        /// <summary>
        /// Draws progress only in auto mode and clamps the value to clsSYSTEM.BarMax, so the
        /// growing Mifare step sums cannot push Value past Maximum, where ProgressBar would throw.
        /// A value of 0 hides the bar; Search_for_GEMCORE sends 0 when the auto run ends.
        /// </summary>
        private void UpdateProgressBar(int thisPROG)
        {
            if (SEARCH_CANCELLED) return;
            if (clsSYSTEM.Configuration_Selection_Type != AUTOcnst)
                return;

            if (thisPROG > clsSYSTEM.BarMax) thisPROG = clsSYSTEM.BarMax;
            if (progressBar1.InvokeRequired)
            {
                setvaluecallback d = new setvaluecallback(UpdateProgressBar);
                progressBar1.Invoke(d, new object[] { thisPROG });
            }
            else
            {
                progressBar1.Value = thisPROG;
                if (thisPROG == 0)
                    progressBar1.Visible = false;
                else
                    progressBar1.Visible = true;
            }
        }

        private void frmAUTOSCAN_Load(System.Object sender, System.EventArgs e)
        {
            // If FindPorts reports failure, Load returns before any branch runs, so OK keeps its
            // designer state (enabled) and no search starts.
            if (!clsSERIAL.FindPorts())
                return;
            
            if (clsSYSTEM.Configuration_Selection_Type == AUTOcnst)
            {
                // 'AUTO SEARCH AND DETECT'
                clsMIFARE.Mifare_Manual_Config_Selected = false;
                // The manual selections are static, so clearing them here means a later MANUAL or
                // PREVIOUS run of this dialog finds none chosen unless they are set again.
                clsOBBEBEX.OBBEBEX_Manual_Config_Selected = false;
                clsGEMCORE.Gemcore_Manual_Config_Selected = false;

                // OK stays disabled until Search_for_GEMCORE calls SET_OK_Button_Status(true) at
                // the end of the chain.
                btnOK.Enabled = false;
                clsSERIAL.FindPorts(); // needed to make sure there is access to the memory mapped data

                // One port gets 180 units in the OBBEBEX search: 12 baud steps of 15 each, which
                // is 3 attempts times 5 checks. Each port also adds 6 units of headroom for the
                // Mifare steps. With two ports the maximum is 2*180 + 2*6 = 372; the OBBEBEX
                // search ends at 360 and Mifare counts on from there.
                progressBar1.Maximum = (clsSERIAL.NumberOfPorts * 180) +  (clsSERIAL.NumberOfPorts * 6);
                // UpdateProgressBar clamps against BarMax, so BarMax has to equal Maximum.
                clsSYSTEM.BarMax = progressBar1.Maximum;
                progress = 0;

                Write_To_The_Config_Window("Number of ports: " + clsSERIAL.NumberOfPorts.ToString());
                Write_To_The_Config_Window("");
                // Counts down from the last index, so ports are listed last-first; the searches
                // and btnOK_Click use the same order.
                int PortCount = clsSERIAL.NumberOfPorts;
                while (PortCount > 0)
                {
                    PortCount--;
                    Write_To_The_Config_Window("Port Name: " + clsSERIAL.PortNames[PortCount]);
                }

                // Reset before the search because SEARCH_FOR_OBBEBEX reads this flag after its
                // loops to choose between keeping the port and the not-found path.
                clsSYSTEM.OBBEBEX_Acknowledged = false;
                // Attached before the thread starts, so the handler is in place from the first
                // enquiry; OnFormClosed removes it again.
                clsSYSTEM.OBBEBEX_FOUND += OBBEBEX_FOUND_mthd;

                // Load returns while the search runs, so the dialog stays responsive. As a
                // background thread it does not keep the process alive after the windows close.
                Thread OBBEBEX_Search_Background_Thread = new Thread(SEARCH_FOR_OBBEBEX);
                OBBEBEX_Search_Background_Thread.IsBackground = true;
                OBBEBEX_Search_Background_Thread.Start();
            }
            else if (clsSYSTEM.Configuration_Selection_Type == MANUALcnst)
            {
                // Unlike the auto path, these checks run synchronously inside Load, so every 50 ms
                // and 1 s wait passes before Load returns. The bar is hidden because
                // UpdateProgressBar draws only in auto mode.
                btnOK.Enabled = false;
                progressBar1.Visible = false;
                clsSERIAL.FindPorts(); // needed to make sure there is access to the memory mapped data
                // 'MANUAL SETUP select'
                if (clsOBBEBEX.OBBEBEX_Manual_Config_Selected)
                {
                    // OBBEBEX manual selected
                    clsSYSTEM.OBBEBEX_Acknowledged = false;
                    clsSYSTEM.OBBEBEX_FOUND += OBBEBEX_FOUND_mthd;
                    // When the controller answers, the reader checks run from OBBEBEX_RevChanged; they
                    // are called here only when no controller was found, so they do not run twice.
                    MANUAL_SEARCH_FOR_OBBEBEX();

                    // OBBEBEX_Present is still false if the port failed to open, or if no reply
                    // with SR came. A failed open leaves the flag at whatever value it already
                    // held.
                    if (clsOBBEBEX.OBBEBEX_Present == false)
                    {
                        Manual_Search_for_MIFARE();
                        Manual_Search_for_GEMCORE(); // 'ensure gemcore is turned off
                        End_Of_Manual_SetUp();
                    }

                }
                else if (clsMIFARE.Mifare_Manual_Config_Selected)
                {
                    // Reached only when OBBEBEX is not selected. Mifare is checked first; the
                    // Gemcore check returns at once unless Gemcore is also selected.
                    Manual_Search_for_MIFARE();
                    Manual_Search_for_GEMCORE(); // 'ensure gemcore is turned off
                    End_Of_Manual_SetUp();
                }
                else if (clsGEMCORE.Gemcore_Manual_Config_Selected)
                {
                    // Reached only when neither OBBEBEX nor Mifare is selected.
                    Manual_Search_for_GEMCORE();
                    End_Of_Manual_SetUp();
                }

            }
            else if (clsSYSTEM.Configuration_Selection_Type == PREVIOUScnst)
            {
               // Runs the same steps as the MANUAL branch. Which hardware is checked comes from
               // the manual selection flags already set, and OBBEBEX_RevChanged also takes its
               // manual path because the type is not AUTOcnst.
               btnOK.Enabled = false ;
               progressBar1.Visible = false ;
               clsSERIAL.FindPorts(); // needed to make sure there is access to the memory mapped data
               // 'PREVIOUS CONFIGURATION USED' select
               if (clsOBBEBEX.OBBEBEX_Manual_Config_Selected)
               {
                   // OBBEBEX manual selected
                   clsSYSTEM.OBBEBEX_Acknowledged = false;
                   clsSYSTEM.OBBEBEX_FOUND += OBBEBEX_FOUND_mthd;
                   MANUAL_SEARCH_FOR_OBBEBEX();

                   if (clsOBBEBEX.OBBEBEX_Present == false)
                   {
                       Manual_Search_for_MIFARE();
                       Manual_Search_for_GEMCORE(); // 'ensure gemcore is turned off
                       End_Of_Manual_SetUp();
                   }
               }
               else if (clsMIFARE.Mifare_Manual_Config_Selected)
               {
                   Manual_Search_for_MIFARE();
                   Manual_Search_for_GEMCORE(); // 'ensure gemcore is turned off
                   End_Of_Manual_SetUp();
               }
               else if (clsGEMCORE.Gemcore_Manual_Config_Selected)
               {
                   Manual_Search_for_GEMCORE();
                   End_Of_Manual_SetUp();
               }
            }
        }

        /// <summary>
        /// Tries up to 3 attempts of 5 enquiries, each enquiry followed by a 50 ms wait, so at
        /// least 750 ms pass before it gives up. The reply buffer is cleared once per attempt, not
        /// per enquiry, so answers can build up over an attempt's five checks. Success needs more
        /// than 10 characters that include SR.
        /// </summary>
        private void MANUAL_SEARCH_FOR_OBBEBEX()
        {
            // 'only opens the port selected - OBBEBEX is OBBEBEX_PortName variable
            if (!clsSERIAL.SetUpOBBEBEXPort(clsOBBEBEX.OBBEBEX_PortName, 99))
            {
                Write_To_The_Config_Window("");
                Write_To_The_Config_Window("Port: " + clsOBBEBEX.OBBEBEX_PortName + " Could not be opened");
                Write_To_The_Config_Window("OBBEBEX Hardware is unavailable");
                // If the port cannot be opened the method returns early and leaves OBBEBEX_Present as
                // it was; the caller then runs the reader checks if that flag is false.
                MessageBox.Show(clsOBBEBEX.OBBEBEX_PortName + " Can Not be opened", "OBBEBEX Comm Port Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //'Well done port opened
            OBBEBEX_PORT_HAS_BEEN_SETUP = true;  // set to true so it can be closed when exiting (if no OBBEBEX found).
            Write_To_The_Config_Window("");
            Write_To_The_Config_Window("Attempting to establish communications with OBBEBEX...");
            // Attached only after the port opens; the checks below read
            // clsSERIAL.SerialDataReceived1 rather than reading the port directly.
            clsSERIAL.OBBEBEX_Port.DataReceived += clsSERIAL.OBBEBEX_Port_DataReceived;
            for (int attempt = 3; attempt > 0; attempt--)
            {
                int check_count = 5;
                clsSERIAL.SerialDataReceived1 = "";
                while (check_count > 0)
                {
                    clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/S/R/ETX", clsHARDWARE.XOR, 1);
                    Thread.Sleep(50);
                    if (clsSERIAL.SerialDataReceived1.Length > 10)
                    {
                        //'Signal Received
                        int YY = clsSERIAL.SerialDataReceived1.IndexOf("SR");
                        // SR may appear anywhere in the buffer, not only at its start.
                        if (YY != -1) //'Yes a Signal was received for OBBEBEX/MCE
                        {
                            clsSERIAL.SerialDataReceived1 = "";
                            clsSYSTEM.OBBEBEX_Acknowledged = true; // 'to exit loop
                            // Setting attempt to 1 lets the for loop's decrement bring it to 0,
                            // and break leaves the inner while, so both loops end after this pass.
                            attempt = 1;    // 'to exit loop
                            check_count = 1; //'to exit loop
                            // The settings line holds port, baud, parity and stop bits, each
                            // followed by a comma; "OBBEBEX,,,,," keeps the same six-field shape when
                            // no controller is found, so later MIF and GEM entries stay in the
                            // same position.
                            clsSYSTEM.SetUpFile = "OBBEBEX," + clsSERIAL.OBBEBEX_Port.PortName.ToString() + "," + clsSERIAL.OBBEBEX_Port.BaudRate.ToString() + "," + clsSERIAL.OBBEBEX_Port.Parity + "," + clsSERIAL.OBBEBEX_Port.StopBits + ",";
                            break; // 'to exit loop
                        }
                    }
                    check_count--;
                }
            }

            // Reached when no attempt saw SR. The port is closed only if this search, or an
            // earlier one, opened it.
            if (clsSYSTEM.OBBEBEX_Acknowledged == false)
            {
                if (OBBEBEX_PORT_HAS_BEEN_SETUP)
                {
                    clsSERIAL.OBBEBEX_Port.Close();
                    clsSERIAL.OBBEBEX_Port.Dispose();
                }

                // "N/A" matches no real port name, so Search_for_MIFARE and Search_for_GEMCORE,
                // which skip the OBBEBEX port, try every port.
                clsSERIAL.OBBEBEX_Port.PortName = "N/A";
                Write_To_The_Config_Window("");
                Write_To_The_Config_Window("<<<  NO OBBEBEX HARDWARE FOUND  >>>");
                clsSYSTEM.SetUpFile = "OBBEBEX,,,,,";
                try_manual_again_exit("Communication with OBBEBEX hardware could not be established.", "OBBEBEX Error");
            }
        }

        /// <summary>
        /// Only shows a modal error box and returns; each caller carries on with its next step
        /// after the user closes it.
        /// </summary>
        private void try_manual_again_exit(string thisERROR_MESSAGE, string thisMESSAGE_TITLE)
        {
            MessageBox.Show(thisERROR_MESSAGE, thisMESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Runs on the background thread started by Load. Ports are tried from the last index down,
        /// and on each port baud index 12 down to 1, using the same 3-by-5 enquiry pattern as the
        /// manual search. A port with no answer costs 12*15 enquiries at 50 ms each, so at least 9
        /// s. A match ends all four loops; otherwise the port is closed and OBBEBEX_NotFound starts
        /// the reader searches.
        /// </summary>
        private void SEARCH_FOR_OBBEBEX()
        {
            // 'OBBEBEX search sets up a class that searches with  2 steps
            // 'first step is to look up the model number of OBBEBEX
            // 'then software version
            // 'this is run in the background

            clsSERIAL.PortsCannotBeOpened_OBBEBEX = " ";
            // The list starts as one space. btnOK_Click reports it only when Length is over 2,
            // that is, when at least one port name and its ", " were added.
            int PortCount = clsSERIAL.NumberOfPorts;
            Write_To_The_Config_Window("");
            Write_To_The_Config_Window("Searching for OBBEBEX/MCE Hardware...");
            while (PortCount > 0)
            {
                PortCount--;
                string COMPortName = clsSERIAL.PortNames[PortCount];
                // Baud index 12 down to 1 is passed to SetUpOBBEBEXPort, which picks the actual
                // settings for each step; 99 is passed instead for the single manual setting.
                int Baudcount = 12;
                Write_To_The_Config_Window("Searching: " + COMPortName.ToString());
                // The cancel flag is tested here and in the check loop, so after Cancel the
                // remaining attempts and ports pass without sending further enquiries.
                while (Baudcount > 0 && !SEARCH_CANCELLED)
                {
                    if (clsSERIAL.SetUpOBBEBEXPort(COMPortName, Baudcount))
                    {
                        //'Well done port opened
                        OBBEBEX_PORT_HAS_BEEN_SETUP = true;  // set to true so it can be closed when exiting (if no OBBEBEX found).
                        clsSERIAL.OBBEBEX_Port.DataReceived += clsSERIAL.OBBEBEX_Port_DataReceived;
                        for (int attempt = 3; attempt > 0; attempt--)
                        {
                            int check_count = 5;
                            clsSERIAL.SerialDataReceived1 = "";
                            while (check_count > 0 && !SEARCH_CANCELLED)
                            {
                                // Progress counts enquiries: (6 - check_count) gives 1 to 5, each
                                // used attempt adds 5, each finished baud step adds 15 and each
                                // finished port adds 180. Example with 2 ports: the first port
                                // tried is index 1, so its port term is 0. At Baudcount 1, attempt
                                // 1 and check_count 1 the sum is 5 + 10 + 165 = 180. The second
                                // port, index 0, adds 180, so the search ends at 360.
                                progress = 6 - check_count;
                                progress = progress + ((3 - attempt) * 5);
                                progress = progress + ((12 - Baudcount) * 15);
                                progress = progress + ((clsSERIAL.NumberOfPorts - (PortCount + 1)) * 180);
                                UpdateProgressBar(progress);
                                clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/S/R/ETX", clsHARDWARE.XOR, 1);
                                Thread.Sleep(50);
                                if (clsSERIAL.SerialDataReceived1.Length > 10)
                                {
                                    //'Signal Received
                                    int YY = clsSERIAL.SerialDataReceived1.IndexOf("SR");
                                    if (YY != -1) //'Yes a Signal was received for OBBEBEX/MCE
                                    {
                                        clsSERIAL.SerialDataReceived1 = "";
                                        clsSYSTEM.OBBEBEX_Acknowledged = true; // 'to exit loop
                                        attempt = 1;    // 'to exit loop
                                        check_count = 1; //'to exit loop
                                        // Baudcount 1 and PortCount 0 stop the outer loops:
                                        // Baudcount's decrement brings it to 0, and the port loop
                                        // tests PortCount > 0.
                                        Baudcount = 1;  // 'to exit loop
                                        PortCount = 0; // 'to exit loop
                                        clsSYSTEM.SetUpFile = "OBBEBEX," + clsSERIAL.OBBEBEX_Port.PortName.ToString() + "," + clsSERIAL.OBBEBEX_Port.BaudRate.ToString() + "," + clsSERIAL.OBBEBEX_Port.Parity + "," + clsSERIAL.OBBEBEX_Port.StopBits + ",";
                                        // Jumps to N*180, the value Search_for_MIFARE also starts
                                        // from, whichever port or baud step matched.
                                        UpdateProgressBar(clsSERIAL.NumberOfPorts * 180);
                                        break; // 'to exit loop
                                    }
                                }
                                check_count--;
                            }
                        }
                    }
                    else  // 'Could not open port
                    {
                        // One failed open skips the remaining baud steps for this port, so the
                        // port is added to PortsCannotBeOpened_OBBEBEX only once.
                        Baudcount = 1; // 'to exit loop
                        Write_To_The_Config_Window(COMPortName.ToString() + " Cannot Be Opened");
                        clsSERIAL.PortsCannotBeOpened_OBBEBEX = clsSERIAL.PortsCannotBeOpened_OBBEBEX + COMPortName.ToString() + ", ";
                    }
                    Baudcount--;
                }
            }
            // Without a match, the port is closed, its name set to "N/A" and the settings line
            // given the empty block; the reader searches start only if Cancel was not pressed.
            // With a match, nothing here runs, and the reader searches are left to
            // OBBEBEX_RevChanged.
            if (clsSYSTEM.OBBEBEX_Acknowledged == false)
            {
                if (OBBEBEX_PORT_HAS_BEEN_SETUP)
                {
                    clsSERIAL.OBBEBEX_Port.Close();
                    clsSERIAL.OBBEBEX_Port.Dispose();
                }
                clsSERIAL.OBBEBEX_Port.PortName = "N/A";
                clsSYSTEM.SetUpFile = "OBBEBEX,,,,,";
                if (!SEARCH_CANCELLED) OBBEBEX_NotFound();
            }
        }

        /// <summary>
        /// Handler for clsSYSTEM.OBBEBEX_FOUND. It sets model and revision to "---", so the report
        /// shows that until new values are stored, and marks the hardware present. It subscribes to
        /// the Variant and Rev change events before sending the model enquiry, so the handlers are
        /// in place for whatever follows; OBBEBEX_RevChanged then continues the chain.
        /// </summary>
        private void OBBEBEX_FOUND_mthd(object sender, System.EventArgs e)
        {
            Write_To_The_Config_Window("");
            clsOBBEBEX.OBBEBEX_Software_Version = "---";
            clsOBBEBEX.OBBEBEX_Variant = "---";
            clsOBBEBEX.OBBEBEX_Present = true;

            clsOBBEBEX.VariantChanged += OBBEBEX_VariantChanged;
            clsOBBEBEX.RevChanged += OBBEBEX_RevChanged;
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/C/R/ETX", clsHARDWARE.XOR, 1); // 'model enquiry
        }

        /// <summary>
        /// Called only from SEARCH_FOR_OBBEBEX when no match was found and Cancel was not pressed.
        /// Mifare runs before Gemcore because Search_for_GEMCORE finishes the run: it writes the
        /// completion banner, hides the bar and enables OK.
        /// </summary>
        private void OBBEBEX_NotFound()
        {
            Write_To_The_Config_Window("");
            Write_To_The_Config_Window("<<< NO OBBEBEX HARDWARE FOUND >>>");
            // This can run on the search thread, so OK is set through SET_OK_Button_Status.
            SET_OK_Button_Status(false);
            Search_for_MIFARE();
            Search_for_GEMCORE(); // 'Will write OK is enabled
        }

        private void OBBEBEX_VariantChanged(object sender, System.EventArgs e)
        {
            Write_To_The_Config_Window("Model: " + clsOBBEBEX.OBBEBEX_Variant);
        }

        /// <summary>
        /// Logs the revision and the open port's settings, then continues the chain. Auto mode runs
        /// the port-by-port reader searches; the other modes check only the chosen reader ports and
        /// close with End_Of_Manual_SetUp, which also enables OK.
        /// </summary>
        private void OBBEBEX_RevChanged(object sender, System.EventArgs e)
        {
            Write_To_The_Config_Window("Rev: " + clsOBBEBEX.OBBEBEX_Software_Version);
            Write_To_The_Config_Window("Port Name: " + clsSERIAL.OBBEBEX_Port.PortName.ToString());
            Write_To_The_Config_Window("Baud Rate: " + clsSERIAL.OBBEBEX_Port.BaudRate.ToString());
            Write_To_The_Config_Window("Parity: " + clsSERIAL.OBBEBEX_Port.Parity.ToString());
            Write_To_The_Config_Window("Stop Bits: " + clsSERIAL.OBBEBEX_Port.StopBits.ToString());
            if (clsSYSTEM.Configuration_Selection_Type == AUTOcnst)
            {
                Search_for_MIFARE();
                Search_for_GEMCORE(); // 'Will write OK is enabled
            }
            else
            {
                Manual_Search_for_MIFARE();
                Manual_Search_for_GEMCORE(); // 'Will write OK is enabled
                End_Of_Manual_SetUp();
            }
        }

        //'-------------------------------------------
        // MIFARE SEARCH CODE  
        //'------------------------------------------
        private void Search_for_MIFARE()
        {
            // Tries each port from the last index down, skipping the OBBEBEX port, with up to 3
            // "v" enquiries per port and a 1 s wait after each. progress starts at N*180 and grows
            // by a rising step that is 1, 2, 3 and so on across all attempts. With 2 ports the bar
            // reads 361, 363, 366. A port that cannot be opened adds step + 3. UpdateProgressBar
            // clamps the total to BarMax.
            int step = 0;
            clsSERIAL.PortsCannotBeOpened_MIFARE = " ";
            progress = clsSERIAL.NumberOfPorts * 180;
            UpdateProgressBar(progress);
            int PortCount = clsSERIAL.NumberOfPorts;
            int Counter = PortCount;
            string COMPortName = "";
            clsMIFARE.Mifare_Present = false;
            clsMIFARE.Search_for_Mifare = true; // 'to enable the search
            Write_To_The_Config_Window("");
            Write_To_The_Config_Window("Searching for Mifare Hardware...");
            // Search_for_Mifare is cleared on both the found and the not-found path, so in this
            // method the outer loop body runs once.
            while (clsMIFARE.Search_for_Mifare)
            {
                while (Counter != 0 && !SEARCH_CANCELLED)
                {
                    Counter--;
                    COMPortName = clsSERIAL.PortNames[Counter];
                    
                    // OBBEBEX_Port.PortName is either the port where OBBEBEX answered or "N/A", so
                    // only a port already used by that hardware is skipped.
                    if (COMPortName != clsSERIAL.OBBEBEX_Port.PortName) // 'no need to try same port as OBBEBEX 
                    {
                        Write_To_The_Config_Window("Searching: " + COMPortName.ToString());
                        if (clsSERIAL.SetUpMIFAREPort(COMPortName))
                        {
                            //'Well done port opened
                            MIFARE_PORT_HAS_BEEN_SETUP = true;// set to true so it can be closed when exiting (if no MIFARE found).
                            clsSERIAL.Mifare_Port.DataReceived += clsSERIAL.Mifare_Port_DataReceived_FUNCTION;
                            int attempt = 3;
                            while (attempt > 0 && !SEARCH_CANCELLED)
                            {
                                step++;
                                progress = progress + step;
                                UpdateProgressBar(progress);
                                clsSERIAL.SerialMifareDataReceived = "";
                                clsHARDWARE.CommunicateWith(clsHARDWARE.MIFARE, "v", clsHARDWARE.NO_CHK, 1);
                                Thread.Sleep(1000);
                                // A reply of 10 or more characters is long enough for Substring(0,
                                // 6) here and Substring(7, 3) below; the version is the three
                                // characters at positions 7, 8 and 9.
                                if (clsSERIAL.SerialMifareDataReceived.Length > 9)
                                {
                                    //'Word Received
                                    if (clsSERIAL.SerialMifareDataReceived.Substring(0, 6) == "Mifare")
                                    {
                                        clsMIFARE.Mifare_Present = true;
                                        clsMIFARE.Mifare_Port = COMPortName;
                                        clsMIFARE.Mifare_version = clsSERIAL.SerialMifareDataReceived.Substring(7, 3);
                                        clsMIFARE.Search_for_Mifare = false; // 'to exit loop
                                        Write_To_The_Config_Window("");
                                        Write_To_The_Config_Window("Mifare found on: " + clsMIFARE.Mifare_Port.ToString());
                                        Write_To_The_Config_Window("Mifare version: " + clsMIFARE.Mifare_version);
                                        // The MIF block is appended to what SEARCH_FOR_OBBEBEX
                                        // left in SetUpFile. The Mifare port is not closed here,
                                        // because btnOK_Click later reads its baud rate, parity
                                        // and stop bits.
                                        clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile + "MIF," + clsSERIAL.Mifare_Port.PortName.ToString() + "," + clsSERIAL.Mifare_Port.BaudRate.ToString() + "," + clsSERIAL.Mifare_Port.Parity + "," + clsSERIAL.Mifare_Port.StopBits + ",";
                                        attempt = 0; // 'to exit loop
                                        // attempt 0 ends the retry loop and Counter 0 ends the
                                        // port loop, so the first port that answers is the one
                                        // kept.
                                        Counter = 0; // 'to exit loop
                                    }
                                    else
                                    {
                                        attempt--;
                                    }
                                }
                                else
                                {
                                    attempt--;
                                }
                            }
                        }
                        else //  'Could not open port
                        {
                            Write_To_The_Config_Window(COMPortName.ToString() + " Cannot Be Opened");
                            clsSERIAL.PortsCannotBeOpened_MIFARE = clsSERIAL.PortsCannotBeOpened_MIFARE + COMPortName.ToString() + ", ";
                            // A port that cannot be opened still moves the bar: step grows by 3
                            // and the new step is added to progress.
                            step = step + 3;
                            progress = progress + step;
                            UpdateProgressBar(progress);
                        }
                    }
                }

                if (clsMIFARE.Mifare_Present == false)
                {
                    //'nothing found
                    Write_To_The_Config_Window("");
                    Write_To_The_Config_Window("<<< NO MIFARE HARDWARE FOUND >>>");
                    // The not-found placeholder here is "OBBEBEX,,,,," while the manual path and
                    // End_Of_Manual_SetUp use ",,,,,"; both keep the same field count.
                    clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile + "OBBEBEX,,,,,";
                    clsMIFARE.Mifare_Present = false;
                    clsMIFARE.Search_for_Mifare = false; // 'to exit loop
                    // Closes clsSERIAL.Mifare_Port only if a Mifare port was opened at some point;
                    // the flag is static, so it can be true from an earlier run.
                    if (MIFARE_PORT_HAS_BEEN_SETUP)
                    {
                        clsSERIAL.Mifare_Port.Close();
                        clsSERIAL.Mifare_Port.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Checks only clsMIFARE.MIFARE_PortName, with up to 3 "v" enquiries 1 s apart and the same
        /// reply rules as Search_for_MIFARE. Every caller runs End_Of_Manual_SetUp afterwards,
        /// which rebuilds SetUpFile from scratch, so the MIF text appended here is replaced. That
        /// call also sets clsMIFARE.Mifare_Port, which this method leaves unchanged.
        /// </summary>
        private void Manual_Search_for_MIFARE()
        {
            if (!clsMIFARE.Mifare_Manual_Config_Selected)
            {
                // 'not to be used
                return;
            }

            // 'Only port selected is checked
            Write_To_The_Config_Window("");
            Write_To_The_Config_Window("Attempting to establish communications with Mifare...");
            clsMIFARE.Mifare_Present = false;
            clsMIFARE.Search_for_Mifare = true; // 'to enable the search
            if (clsSERIAL.SetUpMIFAREPort(clsMIFARE.MIFARE_PortName))
            {
                //'Well done port opened
                MIFARE_PORT_HAS_BEEN_SETUP = true; // set to true so it can be closed when exiting (if no MIFARE found).
                clsSERIAL.Mifare_Port.DataReceived += clsSERIAL.Mifare_Port_DataReceived_FUNCTION;
                int attempt = 3;
                while (attempt > 0)
                {
                    clsSERIAL.SerialMifareDataReceived = "";
                    clsHARDWARE.CommunicateWith(clsHARDWARE.MIFARE, "v", clsHARDWARE.NO_CHK, 1);
                    Thread.Sleep(1000);
                    if (clsSERIAL.SerialMifareDataReceived.Length > 9)
                    {
                        //'Word Received
                        if (clsSERIAL.SerialMifareDataReceived.Substring(0, 6) == "Mifare")
                        {
                            clsMIFARE.Mifare_Present = true;
                            clsMIFARE.Mifare_version = clsSERIAL.SerialMifareDataReceived.Substring(7, 3);
                            clsMIFARE.Search_for_Mifare = false;
                            Write_To_The_Config_Window("");
                            Write_To_The_Config_Window("Mifare found on: " + clsMIFARE.MIFARE_PortName);
                            Write_To_The_Config_Window("Mifare version: " + clsMIFARE.Mifare_version);
                            clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile + "MIF," + clsSERIAL.Mifare_Port.PortName.ToString() + "," + clsSERIAL.Mifare_Port.BaudRate.ToString() + "," + clsSERIAL.Mifare_Port.Parity + "," + clsSERIAL.Mifare_Port.StopBits + ",";
                            attempt = 0; // 'to exit loop
                           
                        }
                        else
                        {
                            attempt--;
                        }
                    }
                    else
                    {
                        attempt--;
                    }
                }
            }
            else // 'Could not open port
            {
                // After this box the method falls through to the not-found block below, since
                // Mifare_Present is still false, so the user sees a second error box.
                try_manual_again_exit(clsMIFARE.MIFARE_PortName + " Could not be opened. Please Check and try again.", "Mifare Comm Port Error");
            }

            if (clsMIFARE.Mifare_Present == false)
            {
                Write_To_The_Config_Window("");
                Write_To_The_Config_Window("<<< NO MIFARE HARDWARE FOUND >>>");
                clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile + ",,,,,";
                clsMIFARE.Mifare_Present = false;
                clsMIFARE.Search_for_Mifare = false; // 'to exit loop
                if (MIFARE_PORT_HAS_BEEN_SETUP)
                {
                    clsSERIAL.Mifare_Port.Close();
                    clsSERIAL.Mifare_Port.Dispose();
                }
                try_manual_again_exit("Communication with Mifare Hardware Could Not be Estabilshed", "Mifare Error");
            }
        }

        //'-------------------------------------------
        // GEMCORE SEARCH CODE  
        //'------------------------------------------
        private void Search_for_GEMCORE()
        {
            clsSERIAL.PortsCannotBeOpened_GEMCORE = " ";
            int PortCount = clsSERIAL.NumberOfPorts;
            int Counter = PortCount;
            string COMPortName = "";
            clsGEMCORE.Gemcore_Present = false;
            clsGEMCORE.Search_for_Gemcore = true; // 'to enable the search
            clsSERIAL.GemcoreDataReceived = "";
            Write_To_The_Config_Window("");
            Write_To_The_Config_Window("Searching for Gemcore Hardware...");
            while (clsGEMCORE.Search_for_Gemcore)
            {
                while (Counter != 0 && !SEARCH_CANCELLED)
                {
                    Counter--;
                    COMPortName = clsSERIAL.PortNames[Counter];
                    if (COMPortName != clsSERIAL.OBBEBEX_Port.PortName) // 'no need to try same port as OBBEBEX 
                    {
                        Write_To_The_Config_Window("Searching: " + COMPortName.ToString());
                        if (clsSERIAL.SetUpGEMCOREPort(COMPortName))
                        {
                            //'Well done port opened
                            GEMCORE_PORT_HAS_BEEN_SETUP = true; // set to true so it can be closed when exiting (if no GEMCORE found).
                            clsSERIAL.GEMCORE_Port.DataReceived += clsSERIAL.Gemcore_Port_DataReceived_FUNCTION;
                            int attempt = 3;
                            while (attempt > 0 && !SEARCH_CANCELLED)
                            {
                                // Before each enquiry, the empty loop below spins, without
                                // sleeping or yielding, until clsSERIAL.Gemcore_PROC reads false.
                                clsSERIAL.SerialGemcoreDataReceived = "";
                                //'now wait until any current settings required by binvalid have completed
                                while (clsSERIAL.Gemcore_PROC)
                                {
                                    //'wait here until no longer processing this signal
                                }
                                clsHARDWARE.CommunicateWith(clsHARDWARE.GEMCORE, clsGEMCORE.CMD_GetFirmware, clsHARDWARE.XOR, 0);
                                Thread.Sleep(1000);
                                // More than 24 characters must be held before the reply is
                                // converted and searched for "GemCore".
                                if (clsSERIAL.GemcoreDataReceived.Length > 24)
                                {
                                    //'Signal Received - Convert to Text first removing 53 from the first part of the data string
                                    string Gemcore_Text_String = clsGEMCORE.Convert2Text(clsSERIAL.GemcoreDataReceived); //'In the range of space to ?
                                    int YY = Gemcore_Text_String.IndexOf("GemCore");
                                    if (YY != -1) //'Yes a Signal was received for GEMCORE
                                    {
                                        clsGEMCORE.Gemcore_Present = true;
                                        clsGEMCORE.Gemcore_Port = COMPortName;
                                        clsGEMCORE.Search_for_Gemcore = false; // 'to exit loop
                                        // Drops everything up to and including "GemCore" and the
                                        // character after it. With "GemCore" at index 0, Remove(0,
                                        // 8) leaves the text from position 8 on as the version.
                                        clsGEMCORE.Gemcore_Version = Gemcore_Text_String.Remove(0, YY + 8);
                                        Write_To_The_Config_Window("");
                                        Write_To_The_Config_Window("GemCore found on: " + clsGEMCORE.Gemcore_Port.ToString());
                                        Write_To_The_Config_Window("GemCore version: " + clsGEMCORE.Gemcore_Version);
                                        clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile + "GEM," + clsSERIAL.GEMCORE_Port.PortName.ToString() + "," + clsSERIAL.GEMCORE_Port.BaudRate.ToString() + "," + clsSERIAL.GEMCORE_Port.Parity + "," + clsSERIAL.GEMCORE_Port.StopBits + ",";
                                        attempt = 0; // 'to exit loop
                                        Counter = 0; // 'to exit loop
                                    }
                                    else
                                    {
                                        attempt--;
                                    }
                                }
                                else
                                {
                                    attempt--;
                                }
                            }
                        }
                        else // 'Could not open port
                        {
                            Write_To_The_Config_Window(COMPortName.ToString() + " Cannot Be Opened");
                            clsSERIAL.PortsCannotBeOpened_GEMCORE = clsSERIAL.PortsCannotBeOpened_GEMCORE + COMPortName.ToString() + ", ";
                        }
                    }
                }
                if (clsGEMCORE.Gemcore_Present == false)
                {
                    //'nothing found
                    Write_To_The_Config_Window("");
                    Write_To_The_Config_Window("<<< NO GEMCORE HARDWARE FOUND >>>");
                    // Five commas, the same count as a GEM block, so the settings line keeps three
                    // blocks of equal field count.
                    clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile + ",,,,,";
                    clsGEMCORE.Gemcore_Present = false;
                    clsGEMCORE.Search_for_Gemcore = false; // 'to exit loop
                    if (GEMCORE_PORT_HAS_BEEN_SETUP)
                    {
                        clsSERIAL.GEMCORE_Port.Close();
                        clsSERIAL.GEMCORE_Port.Dispose();
                    }
                }

            }
            // These lines run whether or not Gemcore was found, and UpdateProgressBar(0) hides the
            // bar before OK is enabled.
            Write_To_The_Config_Window("");
            Write_To_The_Config_Window("");
            Write_To_The_Config_Window("----------------------------------------------------------------------");
            Write_To_The_Config_Window(">>> AUTO CONFIGURATION COMPLETE <<<");
            Write_To_The_Config_Window("----------------------------------------------------------------------");
            UpdateProgressBar(0);
            SET_OK_Button_Status(true);

        }

        /// <summary>
        /// Checks only clsGEMCORE.GEMCORE_PortName, with the same 3 tries as Search_for_GEMCORE.
        /// Unlike the Mifare check, it appends no GEM block on success. End_Of_Manual_SetUp adds
        /// that block from clsSERIAL.GEMCORE_Port, so that port must still hold this connection.
        /// </summary>
        private void Manual_Search_for_GEMCORE()
        {
            if (!clsGEMCORE.Gemcore_Manual_Config_Selected)
            {
                //'not to be used
                return;
            }

            // 'Only port selected is checked
            Write_To_The_Config_Window("");
            Write_To_The_Config_Window("Attempting to establish communications with GemCore...");
            clsGEMCORE.Gemcore_Present = false;
            clsGEMCORE.Search_for_Gemcore = true; // 'to enable the search
            clsSERIAL.GemcoreDataReceived = "";
            if (clsSERIAL.SetUpGEMCOREPort(clsGEMCORE.GEMCORE_PortName))
            {
                //'Well done port opened
                GEMCORE_PORT_HAS_BEEN_SETUP = true; // set to true so it can be closed when exiting (if no GEMCORE found).
                clsSERIAL.GEMCORE_Port.DataReceived += clsSERIAL.Gemcore_Port_DataReceived_FUNCTION;
                int attempt = 3;
                while (attempt > 0)
                {
                    clsSERIAL.SerialGemcoreDataReceived = "";
                    //'now wait until any current settings required by binvalid have completed
                    while (clsSERIAL.Gemcore_PROC)
                    {
                        //'wait here until no longer processing this signal
                    }
                    clsHARDWARE.CommunicateWith(clsHARDWARE.GEMCORE, clsGEMCORE.CMD_GetFirmware, clsHARDWARE.XOR, 0);
                    Thread.Sleep(1000);
                    if (clsSERIAL.GemcoreDataReceived.Length > 24)
                    {
                        //'Signal Received - Convert to Text first removing 53 from the first part of the data string
                        string Gemcore_Text_String = clsGEMCORE.Convert2Text(clsSERIAL.GemcoreDataReceived); //'In the range of space to ?
                        int YY = Gemcore_Text_String.IndexOf("GemCore");
                        if (YY != -1) //'Yes a Signal was received for GEMCORE
                        {
                            clsGEMCORE.Gemcore_Present = true;
                            clsGEMCORE.Gemcore_Port = clsGEMCORE.GEMCORE_PortName;
                            clsGEMCORE.Search_for_Gemcore = false; // 'to exit loop
                            clsGEMCORE.Gemcore_Version = Gemcore_Text_String.Remove(0, YY + 8);
                            Write_To_The_Config_Window("");
                            Write_To_The_Config_Window("GemCore found on: " + clsGEMCORE.Gemcore_Port.ToString());
                            Write_To_The_Config_Window("GemCore version: " + clsGEMCORE.Gemcore_Version);
                            attempt = 0; // 'to exit loop
                        }
                        else
                        {
                            attempt--;
                        }
                    }
                    else
                    {
                        attempt--;
                    }
                }
            }
            else // 'Could not open port
            {
                // As in the Mifare check, a failed open is followed by a second, not-found box
                // below.
                try_manual_again_exit(clsGEMCORE.GEMCORE_PortName + " Could not be opened. Please Check and try again.", "Gemcore Comm Port Error");

            }

            if (clsGEMCORE.Gemcore_Present == false)
            {
                Write_To_The_Config_Window("");
                Write_To_The_Config_Window("<<< NO GEMCORE HARDWARE FOUND >>>");
                clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile + ",,,,,";
                clsGEMCORE.Gemcore_Present = false;
                clsGEMCORE.Search_for_Gemcore = false; // 'to exit loop
                if (GEMCORE_PORT_HAS_BEEN_SETUP)
                {
                    clsSERIAL.GEMCORE_Port.Close();
                    clsSERIAL.GEMCORE_Port.Dispose();
                }
                try_manual_again_exit("Communication with Gemcore Hardware Could Not be Estabilshed", "Gemcore Error");
            }
        }


        /// <summary>
        /// Builds the diagnostic report in clsSYSTEM.ConfigurationFile: a header, host details,
        /// setup type, the port list, then one section each for OBBEBEX, Mifare and Gemcore. It
        /// writes the report and clsSYSTEM.SetUpFile to two fixed files and closes the dialog. The
        /// sections read the live SerialPort objects, so each found device's port must still be the
        /// one its search opened.
        /// </summary>
        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            int PortCount = 0;
            int count = 0;
            // Each report line ends with a comma; the header includes SoftwareDetails.
            clsSYSTEM.ConfigurationFile = "Midano Ixvomex (Europe) Ltd," + System.Environment.NewLine + "---------------------------------------," + System.Environment.NewLine + System.Environment.NewLine + "OBBEBEX/MCE Diagnostic Data," + System.Environment.NewLine + System.Environment.NewLine + cSoftwareDetails + "," + System.Environment.NewLine + System.Environment.NewLine + "Tel: +44 (0) 1632 960000," + System.Environment.NewLine + System.Environment.NewLine;
            clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Date & Time: " + System.DateTime.Now.ToString() + "," + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
            clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Host / Computer System Information," + System.Environment.NewLine + "---------------------------------------------------------," + System.Environment.NewLine;
            clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Operating System: " + clsSYSTEM.SystemPlatform + System.Environment.NewLine + System.Environment.NewLine;
            clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Number of Com Ports: " + clsSERIAL.NumberOfPorts + "," + System.Environment.NewLine;
            clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine;

            // A selection type outside the three constants adds no setup-type line.
            switch (clsSYSTEM.Configuration_Selection_Type)
            {
                case MANUALcnst:
                    clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "SETUP TYPE: MANUAL,";
                    break;
                case PREVIOUScnst:
                    clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "SETUP TYPE: PREVIOUS CONFIG USED,";
                    break;
                case AUTOcnst:
                    clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "SETUP TYPE: AUTO SEARCH & DETECT,";
                    break;
            }

            clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine + System.Environment.NewLine;
            PortCount = clsSERIAL.NumberOfPorts;
            count = 1;
            // Ports are numbered from #1 while the names are read from the last index down. With
            // two ports, #1 is PortNames[1] and #2 is PortNames[0], the order the searches tried
            // them.
            while (PortCount > 0)
            {
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "#" + count + " Com Port Name: " + clsSERIAL.PortNames[PortCount - 1] + "," + System.Environment.NewLine;
                PortCount = PortCount - 1;
                count = count + 1;
            }

            clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine + System.Environment.NewLine + "OBBEBEX/MCE Configuration," + System.Environment.NewLine + "--------------------------------------," + System.Environment.NewLine;
            // Each section is chosen by its Present flag, not by the settings line.
            if (clsOBBEBEX.OBBEBEX_Present == true)
            {
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "OBBEBEX/MCE on Port: " + clsSERIAL.OBBEBEX_Port.PortName.ToString() + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Model: " + clsOBBEBEX.OBBEBEX_Variant + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Revision: " + clsOBBEBEX.OBBEBEX_Software_Version + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Baud Rate: " + clsSERIAL.OBBEBEX_Port.BaudRate.ToString() + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Parity: " + clsSERIAL.OBBEBEX_Port.Parity.ToString() + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Stop Bits: " + clsSERIAL.OBBEBEX_Port.StopBits.ToString() + "," + System.Environment.NewLine;
            }
            else
            {
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "NO OBBEBEX HARDWARE FOUND," + System.Environment.NewLine;
            }

            clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine + System.Environment.NewLine + "MIFARE Configuration," + System.Environment.NewLine + "-----------------------------------," + System.Environment.NewLine;
            if (clsMIFARE.Mifare_Present == true)
            {
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Mifare on Port: " + clsMIFARE.Mifare_Port + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Mifare Version: " + clsMIFARE.Mifare_version + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Baud Rate: " + clsSERIAL.Mifare_Port.BaudRate.ToString() + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Parity: " + clsSERIAL.Mifare_Port.Parity.ToString() + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Stop Bits: " + clsSERIAL.Mifare_Port.StopBits.ToString() + "," + System.Environment.NewLine;
            }
            else
            {
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "NO MIFARE FOUND," + System.Environment.NewLine;
            }

            clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine + System.Environment.NewLine + "GEMCORE Configuration," + System.Environment.NewLine + "----------------------------------------," + System.Environment.NewLine;
            if (clsGEMCORE.Gemcore_Present == true)
            {
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Gemcore on Port: " + clsGEMCORE.Gemcore_Port + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Gemcore Version: " + clsGEMCORE.Gemcore_Version + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Baud Rate: " + clsSERIAL.GEMCORE_Port.BaudRate.ToString() + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Parity: " + clsSERIAL.GEMCORE_Port.Parity.ToString() + "," + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "Stop Bits: " + clsSERIAL.GEMCORE_Port.StopBits.ToString() + "," + System.Environment.NewLine;
            }
            else
            {
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine;
                clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "NO GEMCORE FOUND," + System.Environment.NewLine;
            }

            clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine + System.Environment.NewLine + "Additional Info," + System.Environment.NewLine + "----------------------," + System.Environment.NewLine;
            // The lists of ports that could not be opened are filled only by the auto searches, so
            // they are reported only in auto mode. Each list starts as a single space and is
            // printed only when its Length exceeds 2; for example, " COM3, " has length 7.
            if (clsSYSTEM.Configuration_Selection_Type == AUTOcnst)
            {
                if (clsSERIAL.PortsCannotBeOpened_OBBEBEX.Length > 2)
                {
                    clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine;
                    clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "While searching for OBBEBEX/MCE Hardware these ports could not be opened" + clsSERIAL.PortsCannotBeOpened_OBBEBEX;
                }

                if (clsSERIAL.PortsCannotBeOpened_MIFARE.Length > 2)
                {
                    clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine;
                    clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "While searching for Mifare Hardware these ports could not be opened" + clsSERIAL.PortsCannotBeOpened_MIFARE;
                }

                if (clsSERIAL.PortsCannotBeOpened_GEMCORE.Length > 2)
                {
                    clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + System.Environment.NewLine;
                    clsSYSTEM.ConfigurationFile = clsSYSTEM.ConfigurationFile + "While searching for Gemcore Hardware these ports could not be opened" + clsSERIAL.PortsCannotBeOpened_GEMCORE;
                }
            }

            // StreamWriter given a path creates or overwrites the file. If the folder is missing
            // it throws, so the dialog is not closed and HardwareConfigDone stays unset.
            StreamWriter ConfigurationFile = new StreamWriter("C:\\ASE\\OBBEBEX_MCE Config.txt");
            ConfigurationFile.WriteLine(clsSYSTEM.ConfigurationFile);
            ConfigurationFile.Close();
            ConfigurationFile.Dispose();
            StreamWriter SetUpFile = new StreamWriter("C:\\ASE\\config.ini");
            SetUpFile.WriteLine(clsSYSTEM.SetUpFile);
            SetUpFile.Close();
            SetUpFile.Dispose();
            clsSYSTEM.HardwareConfigDone = true;
            // this tells main code that config all done and saved....

            this.Close();
        }

        /// <summary>
        /// Rebuilds SetUpFile from scratch out of three blocks, each either a device entry or a
        /// five-comma placeholder, so any text that earlier checks appended is replaced. Example:
        /// with no OBBEBEX, a Mifare found and no Gemcore, the line is "OBBEBEX,,,,," then "MIF,"
        /// with port, baud, parity and stop bits each followed by a comma, then ",,,,,". It ends
        /// the manual run by enabling OK.
        /// </summary>
        private void End_Of_Manual_SetUp()
        {
            if (clsOBBEBEX.OBBEBEX_Present == true)
            {
                // The controller block is built from clsSERIAL.OBBEBEX_Port, so that port still has to
                // hold the connection the search made.
                clsSYSTEM.SetUpFile = "OBBEBEX," + clsSERIAL.OBBEBEX_Port.PortName.ToString() + "," + clsSERIAL.OBBEBEX_Port.BaudRate.ToString() + "," + clsSERIAL.OBBEBEX_Port.Parity + "," + clsSERIAL.OBBEBEX_Port.StopBits + ",";
                // Stores the port name in clsOBBEBEX.OBBEBEX_Comm_Port; the Mifare block below
                // does the same for clsMIFARE.Mifare_Port.
                clsOBBEBEX.OBBEBEX_Comm_Port = clsSERIAL.OBBEBEX_Port.PortName.ToString();
            }
            else
            {
                clsSYSTEM.SetUpFile = "OBBEBEX,,,,,";
            }
            if (clsMIFARE.Mifare_Present == true)
            {
                clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile + "MIF," + clsSERIAL.Mifare_Port.PortName.ToString() + "," + clsSERIAL.Mifare_Port.BaudRate.ToString() + "," + clsSERIAL.Mifare_Port.Parity + "," + clsSERIAL.Mifare_Port.StopBits + ",";
                clsMIFARE.Mifare_Port = clsSERIAL.Mifare_Port.PortName.ToString();
            }
            else
            {
                clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile + ",,,,,";
            }
            // Gemcore_Port is not set here, because Manual_Search_for_GEMCORE already stored it on
            // success.
            if (clsGEMCORE.Gemcore_Present == true)
            {
                clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile + "GEM," + clsSERIAL.GEMCORE_Port.PortName.ToString() + "," + clsSERIAL.GEMCORE_Port.BaudRate.ToString() + "," + clsSERIAL.GEMCORE_Port.Parity + "," + clsSERIAL.GEMCORE_Port.StopBits + ",";

            }
            else
            {
                clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile + ",,,,,";
            }

            // Unlike the auto banner, this one does not touch the progress bar, which Load already
            // hid in these modes.
            Write_To_The_Config_Window("");
            Write_To_The_Config_Window("");
            Write_To_The_Config_Window("--------------------------------------------------------------------");
            Write_To_The_Config_Window(">>> CONFIGURATION COMPLETE <<<");
            Write_To_The_Config_Window("--------------------------------------------------------------------");
            SET_OK_Button_Status(true);

        }
    }
}
