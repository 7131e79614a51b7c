/*
 * Runs a desktop console for three serial devices, the OBBEBEX card mechanism and the MIFARE and
 * GEMCORE readers, logging each sent message in blue and each reply in red across four list views
 * per device: ASCII, decimal, hex and meaning. At startup SplashTime shows the splash, timer1
 * opens the startup selection, then a detect or manual dialog leads to frmAUTOSCAN, and
 * HardwareConfig shows the panel of each device found. Replies arrive through clsSERIAL events
 * raised off the UI thread, and each writer marshals itself with Invoke. On the OBBEBEX side, the
 * flags AutoStatusEvent, CMD_Sent, ButtonClicked and EEPROM_ACCESS are shared between the buttons,
 * AutoUpdateTimer and UpdateOutputWindow. They let a status poll go out only when nothing else is
 * waiting, and a press made during a poll is replayed when the status reply arrives.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VelmeRix
{
	public partial class frmMAIN: System.Windows.Forms.Form
	{

    //IDS OF THE BUTTON PRESSES THAT AN AUTO STATUS REPLY REPLAYS (SEE Click_A_Button)
    private const int STATUS_REQ_BUTTON_id = 10;
    /// <summary>
    /// STUCK_BUTTON_id serves both as the id stored by btnRESET_STUCK_Click and as a case label in
    /// Click_A_Button, so the two always agree; the other ids are literals that must match their
    /// Click_A_Button cases by hand. Id 10 has no case there, so a status press is never replayed.
    /// </summary>
    private const int STUCK_BUTTON_id = 12;

    /// <summary>
    /// UpdateOutputWindow compares a reply that arrives during an auto status request against this
    /// text. An exact match blanks the status boxes instead of parsing the reply.
    /// </summary>
    private const string TIME_OUT_MSG_cnst = "NO RESPONSE - COMMAND TIMED OUT";
    /// <summary>
    /// Only the first line of help.cfg is compared, and only an exact HELP_CFG_OFF turns help off.
    /// HELP_CFG_ON is the value used when the file can't be read.
    /// </summary>
    private const string HELP_CFG_ON = "ACTIVE HELP ON";
    private const string HELP_CFG_OFF = "ACTIVE HELP OFF";

    //USER EEPROM ADDRESSES READ BY THE EEPROM BUTTON
    private const int EEPROM_FIRST_ADDRESS = 0x00;
    /// <summary>
    /// The range is inclusive, so one sweep sends 48 RU commands, for addresses 00 through 2F, one
    /// after each reply.
    /// </summary>
    private const int EEPROM_LAST_ADDRESS = 0x2F;

    //NAMES SHOWN FOR THE CONTROL CHARACTERS 0 TO 31
    private static readonly string[] CONTROL_NAMES = { "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "HT", "LF", "VT", "FF", "CR", "SO", "SI", "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US" };

    /// <summary>
    /// Set by AutoUpdateTimer_Tick just before it sends a status request, and cleared when the
    /// status reply is parsed or the port is reconfigured. While it is set, the command buttons
    /// store their id and return without sending.
    /// </summary>
    private bool AutoStatusEvent = false;
    /// <summary>
    /// Set by InitTimeOut and cleared by every reply in UpdateOutputWindow. While it is set, a
    /// second InitTimeOut does not restart the count, and AutoUpdateTimer_Tick sends no status
    /// request.
    /// </summary>
    private bool ButtonClicked = false;
    /// <summary>
    /// Holds the id of one press held back during an auto status request, where 0 means none. Only
    /// the latest press is kept.
    /// </summary>
    private int Button_Clicked_During_Auto_Status_id = 0;
    /// <summary>
    /// Set when a command is written and cleared when UpdateOutputWindow finishes with a reply. It
    /// keeps the auto status poll and the auto test functions from sending on top of a pending
    /// command.
    /// </summary>
    private bool CMD_Sent = false;
    /// <summary>
    /// True for the whole EEPROM sweep, from the button press until the last address is stored. It
    /// blocks status requests and a second sweep.
    /// </summary>
    private bool EEPROM_ACCESS = false;
    /// <summary>
    /// Holds the two characters at index 3 of the latest EEPROM reply. Get_All_OBBEBEX_Data appends
    /// them under the current address.
    /// </summary>
    private string EEPROM_DATA = "";
    private int EEPROM_ADDRESS = EEPROM_FIRST_ADDRESS;
    /// <summary>
    /// Set once an RU of the sweep has gone out, so UpdateOutputWindow hands the next reply to the
    /// EEPROM handler instead of logging it.
    /// </summary>
    private bool READING_EEPROM_FLAG = false;
    private int HOVER_TIMER_int = 0;
    /// <summary>
    /// Counts timer1 ticks, and the startup selection opens only once it passes 1. Any path that
    /// wants the selection shown again takes 1 off and re-enables timer1. For example, 2 becomes 1,
    /// and the next tick makes it 2 again.
    /// </summary>
    private int StartUpTimer = 0;
    /// <summary>
    /// Zeroed each time the reply timeout is started and each time a reply arrives.
    /// </summary>
    private int TimeOutTimerCTR = 0;
    /// <summary>
    /// Null until the first SplashTime tick; SplashTime_Tick uses that null to tell its first tick
    /// from its second.
    /// </summary>
    private frmSPLASH SPLASH_FORM;
    /// <summary>
    /// Set when the loop pulls an ejected card back in from the bezel, so that the next "card in
    /// unit" status captures it instead of ejecting it again. A new dispense clears it.
    /// </summary>
    private bool LOOP_CARD_RETRACTED = false;

    //STATUS REPLY FIELDS <a> TO <f>
    private string State_A = "";
    /// <summary>
    /// Each of these fields holds one character of the latest status reply, taken from indexes 3 to
    /// 8. The auto test functions read them right after they are set.
    /// </summary>
    private string Card_Position_B = "";
    private string Cassette_Level_C = "";
    private string Lock_Out_Pin_D = "";
    private string Power_Up_Flag_E = "";
    private string LLS_F = "";

    //GEMCORE MEMORY LOCATION (4 BYTE WORDS) AND THE CHARACTERS OF THE WRITE BEING SENT
    private int READ_ADDRESS = 8;
    /// <summary>
    /// btn_GEM_WRITE_Click sets WRITE_ADDRESS and GEMCORE_THESE_CHARS for each word just before
    /// sending it, so Write_TX_Data_GEMCORE can name them in the command view. READ_ADDRESS is the
    /// starting location for both READ and WRITE.
    /// </summary>
    private int WRITE_ADDRESS = 8;
    private string GEMCORE_THESE_CHARS = "";

    public frmMAIN()
    {
      InitializeComponent();
    }


    /// <summary>
    /// Called from AutoUpdateTimer_Tick after a WU reply has been saved in clsSERIAL.RECONFIG_DATA.
    /// It works out new port settings, sets up the port again, rewrites config.ini, and appends a
    /// record to the OBBEBEX_MCE config log. The two characters at index 3 of the reply pick the
    /// setting; WU_ADDRS says whether they pick the baud rate ("20") or parity and stop bits
    /// ("21").
    /// </summary>
    private void Reconfigure_OBBEBEX_Comms_Port()
    {
      string NEW_CONFIG = "";
      // The checkbox value is saved here and written back at the end. The timer, which is switched
      // off below, is turned on again by AutoUpdateTimer_Tick after this returns.
      bool AUTO_STATUS_STATE = cbAUTO_STATUS.Checked;
      // Starting from the live port values means any setting not chosen below is kept. For
      // example, a WU to address "20" leaves parity and stop bits as they were.
      clsOBBEBEX.OBBEBEX_BaudRate = clsSERIAL.OBBEBEX_Port.BaudRate.ToString();
      clsOBBEBEX.OBBEBEX_Parity = clsSERIAL.OBBEBEX_Port.Parity.ToString();
      clsOBBEBEX.OBBEBEX_StopBits = clsSERIAL.OBBEBEX_Port.StopBits.ToString();

      //SET CONFIGURATION PARAMS FOR WHICH FOUND
      if (clsOBBEBEX.WU_ADDRS == "20")
      {
        // Example: "01" at index 3–4 gives 2400 baud. Any code other than 00, 01 or 02 falls
        // through to 9600.
        if (clsSERIAL.RECONFIG_DATA.Substring(3, 2) == "00")
        {
          clsOBBEBEX.OBBEBEX_BaudRate = "1200";
        }
        else if (clsSERIAL.RECONFIG_DATA.Substring(3, 2) == "01")
        {
          clsOBBEBEX.OBBEBEX_BaudRate = "2400";
        }
        else if (clsSERIAL.RECONFIG_DATA.Substring(3, 2) == "02")
        {
          clsOBBEBEX.OBBEBEX_BaudRate = "4800";
        }
        else
        {
          clsOBBEBEX.OBBEBEX_BaudRate = "9600";
        }
      }
      else if (clsOBBEBEX.WU_ADDRS == "21")
      {
        // Example: "02" gives odd parity with one stop bit. Any code other than 01 or 02 gives no
        // parity with two stop bits.
        if (clsSERIAL.RECONFIG_DATA.Substring(3, 2) == "01")
        {

          clsOBBEBEX.OBBEBEX_Parity = "Even";
          clsOBBEBEX.OBBEBEX_StopBits = "One";
        }
        else if (clsSERIAL.RECONFIG_DATA.Substring(3, 2) == "02")
        {

          clsOBBEBEX.OBBEBEX_Parity = "Odd";
          clsOBBEBEX.OBBEBEX_StopBits = "One";
        }
        else
        {
          clsOBBEBEX.OBBEBEX_Parity = "None";
          clsOBBEBEX.OBBEBEX_StopBits = "Two";
        }
      }

      //ATTEMT TO OPEN COMM PORT
      clsSERIAL.SetUpOBBEBEXPort(clsSERIAL.OBBEBEX_Port.PortName, 99);
      // The receive handler is hooked up again after the port is set up. The labels and both files
      // are built from the live port values rather than from clsOBBEBEX, so they show what the port
      // really accepted.
      clsSERIAL.OBBEBEX_Port.DataReceived += clsSERIAL.OBBEBEX_Port_DataReceived;

      //DISPLAY NEW PORT SETUP
      lbOBBEBEX_BAUD.Text = "Baud: " + clsSERIAL.OBBEBEX_Port.BaudRate.ToString();
      lbOBBEBEX_PAR.Text = "Parity: " + clsSERIAL.OBBEBEX_Port.Parity.ToString();
      lbOBBEBEX_STOPBITS.Text = "Stop Bits: " + clsSERIAL.OBBEBEX_Port.StopBits.ToString();

      //UPDATE CONFIG FILE IN "C:\ASE" DIRECTORY
      NEW_CONFIG = clsSYSTEM.SetUpFile.Substring(0, clsSYSTEM.SetUpFile.IndexOf(',', clsSYSTEM.SetUpFile.IndexOf(',') + 1) + 1) + (clsSERIAL.OBBEBEX_Port.BaudRate.ToString()) + ","
                                                       + (clsSERIAL.OBBEBEX_Port.Parity.ToString()) + ","
                                                       + (clsSERIAL.OBBEBEX_Port.StopBits.ToString()) + ",";

      // SetUpFile keeps its "tag,port," prefix (through its second comma) and then the baud,
      // parity and stop bits fields. This loop strips characters from the front up to and
      // including the fifth comma. For example "OBBEBEX,COM1,9600,None,One," followed by more
      // fields loses everything through "One,", so only the fields after the old port settings
      // remain. If the file holds fewer than five commas, Substring on an empty string throws.
      int CHARS = 0;
      while (CHARS < 5)
      {
        if (clsSYSTEM.SetUpFile.Substring(0, 1) == ",") CHARS++;
        clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile.Remove(0, 1);
      }

      // Rebuilds the line as the old "tag,port," prefix, the three new port fields, then the
      // untouched tail. The field order must match whatever reads config.ini back.
      clsSYSTEM.SetUpFile = (NEW_CONFIG + clsSYSTEM.SetUpFile);

      // This write replaces config.ini with the single rebuilt line. It sits outside any try, so
      // if opening the file throws, the log and the flags further down are not updated.
      System.IO.StreamWriter CONFIG_MAX_CONFIG_UPDATE_SW = new System.IO.StreamWriter("C:\\ASE\\config.ini");
      CONFIG_MAX_CONFIG_UPDATE_SW.WriteLine(clsSYSTEM.SetUpFile);
      CONFIG_MAX_CONFIG_UPDATE_SW.Close();
      CONFIG_MAX_CONFIG_UPDATE_SW.Dispose();

      //UPDATE OBBEBEX CONFIG FILE IN C:\ASE DIRECTORY
      string NEW_ASE_CONFIG = "";

      //GET EXISTING CONFIG;
      try
      {
        // A missing or unreadable log is ignored and NEW_ASE_CONFIG stays empty. The log then
        // starts again with only the entry built below.
        System.IO.StreamReader OBBEBEX_NEW_CONFIG_SR = new System.IO.StreamReader("C:\\ASE\\OBBEBEX_MCE Config.txt");
        NEW_ASE_CONFIG = OBBEBEX_NEW_CONFIG_SR.ReadToEnd();
        OBBEBEX_NEW_CONFIG_SR.Close();
        OBBEBEX_NEW_CONFIG_SR.Dispose();
      }
      catch
      {
      }

      // Each reconfiguration adds a separator block naming the WU address and the code that caused
      // it, plus the local date and time. The port details that follow are read back from the live
      // port.
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + System.Environment.NewLine + System.Environment.NewLine + "-------------------------------------------------------------------------------------------------------------," + System.Environment.NewLine + System.Environment.NewLine + "OBBEBEX CONFIGURATION MANUALLY CHANGED USING: WU " + clsOBBEBEX.WU_ADDRS + " " + clsSERIAL.RECONFIG_DATA.Substring(3, 2) + "," + System.Environment.NewLine + "Date & Time: " + System.DateTime.Now + "," + System.Environment.NewLine + System.Environment.NewLine + "-------------------------------------------------------------------------------------------------------------," + System.Environment.NewLine;

      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("NEW SETTINGS: ," + System.Environment.NewLine + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("OBBEBEX/MCE on Port: " + (clsSERIAL.OBBEBEX_Port.PortName.ToString()) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("Model: " + (clsOBBEBEX.OBBEBEX_Variant) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("Revision: " + (clsOBBEBEX.OBBEBEX_Software_Version) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("Baud Rate: " + (clsSERIAL.OBBEBEX_Port.BaudRate.ToString()) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("Parity: " + (clsSERIAL.OBBEBEX_Port.Parity.ToString()) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("Stop Bits: " + (clsSERIAL.OBBEBEX_Port.StopBits.ToString()) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + (System.Environment.NewLine + "-------------------------------------------------------------------------------------------------------------,");

      // The whole text, old entries plus the new one, is written back, so the log grows by one
      // block each time.
      System.IO.StreamWriter OBBEBEX_NEW_CONFIG_SW = new System.IO.StreamWriter("C:\\ASE\\OBBEBEX_MCE Config.txt");
      OBBEBEX_NEW_CONFIG_SW.WriteLine(NEW_ASE_CONFIG);
      OBBEBEX_NEW_CONFIG_SW.Close();
      OBBEBEX_NEW_CONFIG_SW.Dispose();
      NEW_ASE_CONFIG = "";

      // With RECONFIG cleared, the next AutoUpdateTimer tick sends a status request instead of
      // reconfiguring again. With AutoStatusEvent cleared, buttons are no longer held back.
      AutoStatusEvent = false;
      clsSERIAL.RECONFIG = false;
      AutoUpdateTimer.Enabled = false;
      cbAUTO_STATUS.Checked = AUTO_STATUS_STATE;
    }

    /// <summary>
    /// Handles every OBBEBEX reply passed on by OBBEBEX_Data_Received. Off the UI thread it calls
    /// itself again through Invoke, which blocks the caller until the UI thread is done. The
    /// branches are checked in order: an EEPROM sweep reply, a reply to a user command, a timeout
    /// text during an auto status request, and otherwise a status reply to parse.
    /// </summary>
    private void UpdateOutputWindow(string newTEXT)
    {

      if (tbOUTPUT.InvokeRequired)
      {
        settextcallback d = new settextcallback(UpdateOutputWindow);
        this.Invoke(d, new object[] { newTEXT });
      }
      else
      {

        // Any reply ends the current wait, so the next InitTimeOut can start a fresh timeout.
        // RECONFIG is cleared here, and a qualifying WU reply below sets it again.
        ButtonClicked = false;

        clsSERIAL.RECONFIG = false;

        //EEPROM READ HANDLER
        if (READING_EEPROM_FLAG)
        {
          TimeOutTimer.Enabled = false;
          TimeOutTimerCTR = 0;
          // The reply value is the two characters at index 3, and the reply is not logged. The
          // sweep goes on at once from Get_All_OBBEBEX_Data, and the return skips the other
          // branches.
          EEPROM_DATA = newTEXT.Substring(3, 2);
          CMD_Sent = false;
          Get_All_OBBEBEX_Data();
          return;
        }

        //HANLDE USER COMMANDS --> NO AUTO STATUS EVENT
        //==========================================================
        else if (!AutoStatusEvent)
        {

          TimeOutTimer.Enabled = false;
          TimeOutTimerCTR = 0;

          // ASCII2STR has to run before the decimal and hex lines because it fills
          // clsSYSTEM.DEC_Output and HEX_Output. Columns are widened at an estimated 6 pixels per
          // character and never narrowed.
          string TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [RX] - " + ASCII2STR(newTEXT);
          ListViewItem ITEM1 = tbOUTPUT.Items.Add(TEMP);
          if (TEMP.Length * 6 > columnHeader1.Width) columnHeader1.Width = TEMP.Length * 6;
          ITEM1.ForeColor = Color.Red;
          tbOUTPUT.EnsureVisible(tbOUTPUT.Items.Count - 1);

          TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [RX] - " + clsSYSTEM.DEC_Output;
          ListViewItem ITEM2 = tbDEC_OP.Items.Add(TEMP);
          if (TEMP.Length * 6 > columnHeader2.Width) columnHeader2.Width = TEMP.Length * 6;
          ITEM2.ForeColor = Color.Red;
          tbDEC_OP.EnsureVisible(tbDEC_OP.Items.Count - 1);

          TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [RX] - " + clsSYSTEM.HEX_Output;
          ListViewItem ITEM3 = tbHEX_OP.Items.Add(TEMP);
          if (TEMP.Length * 6 > columnHeader3.Width) columnHeader3.Width = TEMP.Length * 6;
          ITEM3.ForeColor = Color.Red;
          tbHEX_OP.EnsureVisible(tbHEX_OP.Items.Count - 1);

          // The meaning view shows the same ASCII text for a reply. Calling ASCII2STR again sets
          // the decimal and hex outputs to the same values as before.
          TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [RX] - " + ASCII2STR(newTEXT);
          ListViewItem ITEM4 = tbCMD_Output.Items.Add(TEMP);
          if (TEMP.Length * 6 > columnHeader4.Width) columnHeader4.Width = TEMP.Length * 6;
          ITEM4.ForeColor = Color.Red;
          tbCMD_Output.EnsureVisible(tbCMD_Output.Items.Count - 1);

          //COMM PORT SETTING RECEIVED!
          if ((newTEXT.Length > 3) && (newTEXT.Substring(1, 2) == "WU") && (clsOBBEBEX.WU_ADDRS != "") && (newTEXT.Substring(3, 2) != "X1"))
          {
            // The reply is treated as a settings change when "WU" is at index 1 and a WU_ADDRS
            // from a manual WU send is pending, unless "X1" is at index 3. The reply is kept, and
            // the port is changed on the next AutoUpdateTimer tick, after this reply has been
            // logged.
            clsSERIAL.RECONFIG = true;
            clsSERIAL.RECONFIG_DATA = newTEXT; //SAVE CONFIG INFO
            AutoUpdateTimer.Enabled = true; //WAIT UNTIL CONFIG UPDATE
          }

          //DO AUTO STATUS REQUEST - ONLY HANDLE THE AUTO STAUS UPDATE IF A COMMAND HAS NOT BEEN
          //ISSUED!
        }
        else if (newTEXT == TIME_OUT_MSG_cnst)
        {
          // Only tbSTATE keeps text, showing the timeout message. The two colour-coded boxes go
          // back to white so an old warning colour does not remain.
          tbSTATE.Text = newTEXT;
          tbCARD_POS.Text = "";
          tbCASS_LVL.Text = "";
          tbLOCK_PIN.Text = "";
          tbPWR_FLG.Text = "";
          tbLLS.Text = "";
          tbLLS.BackColor = Color.White;
          tbCASS_LVL.BackColor = Color.White;
        }
        else
        {

          // A status reply must have at least 9 characters, since fields a to f sit at indexes 3
          // to 8. Example: "0","0","1","1","0","1" shows IDLE, NO CARD, OK, CLOSED, RUNNING and
          // NORMAL. A digit that is not listed leaves the box with its previous text.
          State_A = newTEXT.Substring(3, 1);
          if (State_A == "0")
          {
            tbSTATE.Text = "IDLE";
          }
          else if (State_A == "1")
          {
            tbSTATE.Text = "STUCK";
          }
          else if (State_A == "2")
          {
            tbSTATE.Text = "TAMPER";
          }
          else if (State_A == "3")
          {
            tbSTATE.Text = "ACCEPT ENABLED";
          }
          else if (State_A == "4")
          {
            tbSTATE.Text = "CYCLE ENABLED";
          }
          else if (State_A == "5")
          {
            tbSTATE.Text = "EJECTED";
          }
          else if (State_A == "6")
          {
            tbSTATE.Text = "CLEANING ENABLED";
          }

          Card_Position_B = newTEXT.Substring(4, 1);
          if (Card_Position_B == "0")
          {
            tbCARD_POS.Text = "NO CARD";
          }
          else if (Card_Position_B == "1")
          {
            tbCARD_POS.Text = "CONNECTED";
          }
          else if (Card_Position_B == "2")
          {
            tbCARD_POS.Text = "ENTRY/EXIT BEZEL";
          }
          else if (Card_Position_B == "3")
          {
            tbCARD_POS.Text = "CARD IN UNIT";
          }

          Cassette_Level_C = newTEXT.Substring(5, 1);
          if (Cassette_Level_C == "0")
          {
            tbCASS_LVL.Text = "EMPTY";
            tbCASS_LVL.BackColor = Color.Red;
          }
          else if (Cassette_Level_C == "1")
          {
            tbCASS_LVL.Text = "OK";
            tbCASS_LVL.BackColor = Color.White;
          }

          Lock_Out_Pin_D = newTEXT.Substring(6, 1);
          if (Lock_Out_Pin_D == "0")
          {
            tbLOCK_PIN.Text = "OPEN";
          }
          else if (Lock_Out_Pin_D == "1")
          {
            tbLOCK_PIN.Text = "CLOSED";
          }

          Power_Up_Flag_E = newTEXT.Substring(7, 1);
          if (Power_Up_Flag_E == "0")
          {
            tbPWR_FLG.Text = "RUNNING";
          }
          else if (Power_Up_Flag_E == "1")
          {
            tbPWR_FLG.Text = "PWR UP";
          }

          LLS_F = newTEXT.Substring(8, 1);
          if (LLS_F == "0")
          {
            tbLLS.Text = "LOW";
            tbLLS.BackColor = Color.Orange;
          }
          else if (LLS_F == "1" || LLS_F == " ")
          {
            // A space in field f is shown as NORMAL as well.
            tbLLS.Text = "NORMAL";
            tbLLS.BackColor = Color.Lime;
          }

          // AutoStatusEvent is cleared before the replay so the replayed handler gets past its own
          // check and sends. A replayed press or an earlier auto function sets CMD_Sent, which
          // makes each later auto function return, so each status reply leads to at most one
          // command from this chain.
          TimeOutTimer.Enabled = false;
          TimeOutTimerCTR = 0;
          AutoStatusEvent = false;

          Click_A_Button(Button_Clicked_During_Auto_Status_id);
          Auto_Accept_Card();
          Auto_Eject_Func();
          Auto_Capture_Func();
          Auto_Dispense_Func();
          Card_Loop_Func();
          AutoTest();

        }

        // Reached after the user-reply, timeout and status branches, but not after the EEPROM
        // branch, which returns early. The auto functions above have already tested CMD_Sent
        // before it is cleared here.
        CMD_Sent = false;
      }

    }

    /// <summary>
    /// Sets clsSYSTEM.SystemPlatform from Environment.OSVersion for the Windows 9x line and NT
    /// major versions 3 to 5. Any other platform or version hits a default case and leaves the
    /// value unchanged. Example: NT 5.1 and 5.2 both give "Windows XP", while NT 6.x gives nothing.
    /// </summary>
    private void GetSystemInfo()
    {
      OperatingSystem os = Environment.OSVersion;
      switch (os.Platform)
      {
        default:
          //nothing
          break;
        case PlatformID.Win32Windows:
          switch (os.Version.Minor)
          {
            default:
              //nothing
              break;
            case 0:
              clsSYSTEM.SystemPlatform = "Windows 95";
              break;
            case 10:
              // Second Edition is build 2222 of minor version 10 (shown as "2222A").
              if (os.Version.Build == 2222)
              {
                clsSYSTEM.SystemPlatform = "Windows 98 Second Edition";
              }
              else
              {
                clsSYSTEM.SystemPlatform = "Windows 98";
              }
              break;
            case 90:
              clsSYSTEM.SystemPlatform = "Windows Me";
              break;
          }
          break;
        case PlatformID.Win32NT:
          switch (os.Version.Major)
          {
            default:
              //nothing
              break;
            case 3:
              clsSYSTEM.SystemPlatform = "Windows NT 3.51";
              break;
            case 4:
              clsSYSTEM.SystemPlatform = "Windows NT 4.0";
              break;
            case 5:
              if (os.Version.Minor == 0)
              {
                clsSYSTEM.SystemPlatform = "Windows 2000";
              }
              else
              {
                clsSYSTEM.SystemPlatform = "Windows XP";
              }
              break;
          }
          break;
      }
    }

    /// <summary>
    /// Each pass through the selection sets the result in motion. OK leads to auto detect, Ignore
    /// or No to manual setup, and Abort matches no branch, so timer1 stays off. Any other result
    /// asks whether to exit, and answering No re-arms the counter and timer so the selection
    /// appears again on the next tick.
    /// </summary>
    private void timer1_Tick(object sender, System.EventArgs e)
    {
      //RESETS THE START WHEN "ABORT" IS CLICKED TO CLEAR 1ST START
      StartUpTimer += 1;
      // The first tick after the timer is enabled only counts to 1. A count that was put back to 1
      // reaches 2 on its next tick and passes straight through.
      if (StartUpTimer > 1)
      {
        //TURN TIMER OFF 
        timer1.Enabled = false;

        //TURN PROGRAM OPERATIONS OFF
        HardwareConfig(false);

        //SHOW THE STARTUP SELECTION WINDOW
        //===================================================================
        if (!(clsSERIAL.FindPorts()))
        {
          // With no ports found the form closes at once, and the return skips the selection
          // dialog.
          MessageBox.Show("There does not appear to be any comm ports on this PC." + Environment.NewLine + "At least one comm port must be avilable for this software to function." + Environment.NewLine + "Please check your hardware and try again.", "Comm Port Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
          this.Close();
          return;
        }

        frmSTARTUPSELECTION SELECTION_FORM = new frmSTARTUPSELECTION();
        // The DialogResult is compared by its enum name, for example "Ignore".
        string RESULT = SELECTION_FORM.ShowDialog().ToString();

        //AUTO DETECT OBBEBEX/GEMCORE CONFIG
        if (RESULT == "OK")
        {
          Auto_Detect_Hardware_Config();

          //MANUAL OBBEBEX/GEMCORE CONFIG - IGNORE CONFIG AND LEAVE AS IS
        }
        else if (RESULT == "Ignore")
        {
          Manual_Configuartion_Setup();

          //MANUAL OBBEBEX/GEMCORE CONFIG
        }
        else if (RESULT == "No")
        {
          Manual_Configuartion_Setup();

          //CLOSE PROGRAM
        }
        else if (RESULT != "Abort")
        {
          if (MessageBox.Show("Your are about to exit the program." + Environment.NewLine + Environment.NewLine + "Are you sure you want to proceed?", "Close OBBEBEX Interface", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            this.Close();
          }
          else
          {
            // Taking one off the count lets the next tick pass the check above again.
            StartUpTimer -= 1;
            timer1.Enabled = true;
          }
        }

        SELECTION_FORM = null;
        this.Enabled = true;
      }
    }

    private void menuStrip1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
    {

    }

    private void RX_Timer1_Tick(object sender, System.EventArgs e)
    {

      clsSYSTEM.RX1_Time++;

    }

    private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
    {
      //not used
    }

    /// <summary>
    /// Writes a sent OBBEBEX command to the four views. The caller must set clsSYSTEM.CMD_Output
    /// before calling. The first line's ASCII2STR call fills the decimal and hex outputs read next.
    /// Unlike the reply path, these lines do not widen the columns.
    /// </summary>
    private void Write_TX_data(string Data_to_Show)
    {

      ListViewItem ITEM1 = tbOUTPUT.Items.Add(DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + ASCII2STR(Data_to_Show));
      ITEM1.ForeColor = Color.Blue;
      tbOUTPUT.EnsureVisible(tbOUTPUT.Items.Count - 1);

      ListViewItem ITEM2 = tbDEC_OP.Items.Add(DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + clsSYSTEM.DEC_Output);
      ITEM2.ForeColor = Color.Blue;
      tbDEC_OP.EnsureVisible(tbDEC_OP.Items.Count - 1);

      ListViewItem ITEM3 = tbHEX_OP.Items.Add(DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + clsSYSTEM.HEX_Output);
      ITEM3.ForeColor = Color.Blue;
      tbHEX_OP.EnsureVisible(tbHEX_OP.Items.Count - 1);

      ListViewItem ITEM4 = tbCMD_Output.Items.Add(DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + clsSYSTEM.CMD_Output);
      ITEM4.ForeColor = Color.Blue;
      tbCMD_Output.EnsureVisible(tbCMD_Output.Items.Count - 1);


    }

    /// <summary>
    /// Do_Mifare_Output must be called first because it fills the clsMIFARE decimal, hex and
    /// meaning strings that the next three views show.
    /// </summary>
    private void Write_TX_data_MIFARE(string Data_to_Show)
    {

      string TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + Do_Mifare_Output(Data_to_Show);
      ListViewItem ITEM5 = tbMIFARE_OUTPUT.Items.Add(TEMP);
      if (TEMP.Length * 6 > columnHeader5.Width) columnHeader5.Width = TEMP.Length * 6;
      ITEM5.ForeColor = Color.Blue;
      tbMIFARE_OUTPUT.EnsureVisible(tbMIFARE_OUTPUT.Items.Count - 1);

      TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + clsMIFARE.Mifare_Dec_Output;
      ListViewItem ITEM6 = tbDEC_MIFARE.Items.Add(TEMP);
      if (TEMP.Length * 6 > columnHeader6.Width) columnHeader6.Width = TEMP.Length * 6;
      ITEM6.ForeColor = Color.Blue;
      tbDEC_MIFARE.EnsureVisible(tbDEC_MIFARE.Items.Count - 1);

      TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + clsMIFARE.Mifare_Hex_Output;
      ListViewItem ITEM7 = tbHEX_MIFARE.Items.Add(TEMP);
      if (TEMP.Length * 6 > columnHeader7.Width) columnHeader7.Width = TEMP.Length * 6;
      ITEM7.ForeColor = Color.Blue;
      tbHEX_MIFARE.EnsureVisible(tbHEX_MIFARE.Items.Count - 1);

      TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + clsMIFARE.Mifare_Cmd_Output;
      ListViewItem ITEM8 = tbCMD_MIFARE.Items.Add(TEMP);
      if (TEMP.Length * 6 > columnHeader8.Width) columnHeader8.Width = TEMP.Length * 6;
      ITEM8.ForeColor = Color.Blue;
      tbCMD_MIFARE.EnsureVisible(tbCMD_MIFARE.Items.Count - 1);
    }

    /// <summary>
    /// Every command button follows this pattern. It stores its id first, so a press during an auto
    /// status request is remembered and returns; otherwise it clears the id and sends. Id 1 is
    /// replayed by case 1 of Click_A_Button. Unlike most other command buttons here, this one also
    /// starts the reply timeout.
    /// </summary>
    private void btnENQ_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = 1;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      InitTimeOut();
      string COMMAND = clsOBBEBEX.ENQ();
      clsSYSTEM.CMD_Output = "ENQUIRY";
      Write_TX_data(COMMAND);

    }

    /// <summary>
    /// Id 9 is replayed by case 9 of Click_A_Button. The text logged is the string clsOBBEBEX.CR()
    /// returns.
    /// </summary>
    private void btnCR_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = 9;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.CR();
      clsSYSTEM.CMD_Output = "CONFIGURATION REQUEST";
      Write_TX_data(COMMAND);

    }

    //CONFIG COMMAND WAS WRITTEN - TURN ON TX TIMEOUT TIMER WITH A RESET
    //AND PREVENT MULTIPLE RESETS WITH ONGOING COMMANDS
    private void InitTimeOut()
    {
      // An earlier command still waiting for its reply keeps the timeout running from its own
      // start. ButtonClicked is cleared only when UpdateOutputWindow gets a reply.
      if (ButtonClicked) return;
      TimeOutTimerCTR = 0;
      TimeOutTimer.Enabled = true;
      ButtonClicked = true;
    }

    /// <summary>
    /// Used both for a user press and by AutoUpdateTimer_Tick, which sets AutoStatusEvent first.
    /// During an EEPROM sweep nothing is sent.
    /// </summary>
    private void btnSR_Click(object sender, System.EventArgs e)
    {

      if (EEPROM_ACCESS) return;

      // The id is set and then cleared at once, so a status press is never kept for replay.
      Button_Clicked_During_Auto_Status_id = STATUS_REQ_BUTTON_id;
      Button_Clicked_During_Auto_Status_id = 0;
      InitTimeOut(); //SET TIMEOUT & RETRY TIMER

      string COMMAND = clsOBBEBEX.SR();
      // During an auto status poll the request is not logged, so polling does not fill the views.
      // The reply is parsed into the status boxes instead.
      if (!AutoStatusEvent)
      {
        clsSYSTEM.CMD_Output = "STATUS REQUEST";
        Write_TX_data(COMMAND);
      }
    }

    /// <summary>
    /// Id 5 is replayed by case 5. Auto_Eject_Func and Card_Loop_Func also call this handler.
    /// </summary>
    private void btnCE_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = 5;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.CE();
      clsSYSTEM.CMD_Output = "CARD EJECT";
      Write_TX_data(COMMAND);
    }

    private void btnCC_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = 6;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.CC();
      clsSYSTEM.CMD_Output = "CARD CAPTURE";
      Write_TX_data(COMMAND);

    }

    /// <summary>
    /// "1" is passed to turn card accept on, and btnACCPT_CANCEL passes "0" to turn it off. Id 4 is
    /// replayed by case 4, and Auto_Accept_Card and Card_Loop_Func call this handler as well.
    /// </summary>
    private void btnCA_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = 4;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.CA("1");
      clsSYSTEM.CMD_Output = "CARD ACCEPT ENABLED";
      Write_TX_data(COMMAND);
    }

    /// <summary>
    /// No id is stored, so a press during an auto status request is dropped rather than replayed.
    /// </summary>
    private void btnACCPT_CANCEL_Click(object sender, System.EventArgs e)
    {

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.CA("0");
      clsSYSTEM.CMD_Output = "CARD ACCEPT DISABLED";
      Write_TX_data(COMMAND);
    }

    /// <summary>
    /// Id 3 is replayed by case 3. Auto_Dispense_Func and Card_Loop_Func call this handler too.
    /// </summary>
    private void btnCD_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = 3;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.CD();
      clsSYSTEM.CMD_Output = "CARD DISPENSE";
      Write_TX_data(COMMAND);
    }

    private void btnCY_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = 7;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.CY();
      clsSYSTEM.CMD_Output = "CARD CYCLE";
      Write_TX_data(COMMAND);
    }

    private void btnCV_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = 8;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.CV();
      clsSYSTEM.CMD_Output = "CARD VEND";
      Write_TX_data(COMMAND);
    }

    private void btnDLEENQ_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = 2;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.DLEENQ();
      clsSYSTEM.CMD_Output = "DLE ENQ";
      Write_TX_data(COMMAND);


    }

    //PROTECTED CALL-BACK METHOD TO WRITE GEMCORE DATA
    //DELEGATE DATA PASSES CONTROL TO MAIN THREAD IF AN INVOKE IS REQUIRED
    //IF INVOKE IS REQUIRED, CONTROL IS PASSED ONTO MAIN THREAD
    //WE NEED TO ENSURE THAT REQUIRED METHODS ARE A "THREAD SAFE"
    private void ThreadSafeGemcoreTXupdate(string threadSAFE_DATA)
    {
      // Invoke blocks the serial thread until the UI thread has logged the command.
      if (tbGEMCORE_OUTPUT.InvokeRequired)
      {
        GemCoreTStextcallback stsc = new GemCoreTStextcallback(ThreadSafeGemcoreTXupdate);
        this.Invoke(stsc, new object[] { threadSAFE_DATA });
      }
      else
      {
        Write_TX_Data_GEMCORE(threadSAFE_DATA);
      }
    }

    /// <summary>
    /// Shows a sent GEMCORE frame character by character in ASCII, decimal and hex, with a meaning
    /// taken from known prefixes or whole frames. The label shows the address in decimal, while the
    /// frame holds it in hex. For example, address 10 appears as "10" in the label and as "0A" in
    /// the frame.
    /// </summary>
    private void Write_TX_Data_GEMCORE(string Data_to_Show)
    {

      string ASCII_TEXT = "";
      string DECIMAL_TEXT = "";
      string HEX_TEXT = "";
      string CMD_TEXT = "";
      string LETTER = "";

      CMD_TEXT = Data_to_Show;

      //INTERPRET COMMAND MESSAGE
      if (Data_to_Show.IndexOf("600A150020000704") == 0)
      {
        // The prefixes are matched at position 0 only. Any frame that matches nothing keeps its
        // raw text as the meaning.
        CMD_TEXT = "SECURITY CODE ENTERED <" + clsGEMCORE.Gemcore_Security_Code + ">";
      }
      else if (Data_to_Show.IndexOf("60061580BE00") == 0)
      {
        CMD_TEXT = "READ 8 BYTES FROM LOC <" + READ_ADDRESS.ToString().PadLeft(2, '0') + ">";
      }
      else if (Data_to_Show.IndexOf("600A1580DE00") == 0)
      {
        CMD_TEXT = "WRITE 8 BYTES TO LOC <" + WRITE_ADDRESS.ToString().PadLeft(2, '0') + "> <" + GEMCORE_THESE_CHARS + ">";
      }
      else switch (Data_to_Show)
        {
          // These two cases match the whole frame, including its trailing ETX character.
          case "60011273\u0003":
            CMD_TEXT = "POWER ON CARD";
            break;
          case "60011170\u0003":
            CMD_TEXT = "POWER OFF CARD";
            break;
        }

      while (Data_to_Show.Length != 0)
      {
        LETTER = Data_to_Show.Substring(0, 1);
        Data_to_Show = Data_to_Show.Remove(0, 1);
        ASCII_TEXT = ASCII_TEXT + " " + LETTER;
        // Example: the character 'A' adds " A", " 065" and " 41".
        DECIMAL_TEXT = DECIMAL_TEXT + " " + Convert.ToInt16(Convert.ToChar(LETTER)).ToString().PadLeft(3, '0');
        HEX_TEXT = HEX_TEXT + " " + Convert.ToInt16(Convert.ToChar(LETTER)).ToString("X").PadLeft(2, '0');
      }

      // This drops the final character, taken to be the ETX, and shows "<ETX>" in its place, for
      // example "… 3 <ETX>". The frame must not be empty, or the index passed to Remove is
      // negative.
      ASCII_TEXT = ASCII_TEXT.Remove(ASCII_TEXT.Length - 1, 1) + "<ETX>";

      ASCII_TEXT = ASCII_TEXT.Trim();
      DECIMAL_TEXT = DECIMAL_TEXT.Trim();
      HEX_TEXT = HEX_TEXT.Trim();
      CMD_TEXT = CMD_TEXT.Trim();

      //PRINT RX TO LIST VIEWS
      string TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + ASCII_TEXT;
      ListViewItem ITEM11 = tbGEMCORE_OUTPUT.Items.Add(TEMP);
      if (TEMP.Length * 6 > columnHeader9.Width) columnHeader9.Width = TEMP.Length * 6;
      ITEM11.ForeColor = Color.Blue;
      tbGEMCORE_OUTPUT.EnsureVisible(tbGEMCORE_OUTPUT.Items.Count - 1);

      TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + DECIMAL_TEXT;
      ListViewItem ITEM12 = tbDEC_GEM.Items.Add(TEMP);
      if (TEMP.Length * 6 > columnHeader11.Width) columnHeader11.Width = TEMP.Length * 6;
      ITEM12.ForeColor = Color.Blue;
      tbDEC_GEM.EnsureVisible(tbDEC_GEM.Items.Count - 1);

      TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + HEX_TEXT;
      ListViewItem ITEM13 = tbHEX_GEM.Items.Add(TEMP);
      if (TEMP.Length * 6 > columnHeader12.Width) columnHeader12.Width = TEMP.Length * 6;
      ITEM13.ForeColor = Color.Blue;
      tbHEX_GEM.EnsureVisible(tbHEX_GEM.Items.Count - 1);

      TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [TX] - " + CMD_TEXT;
      ListViewItem ITEM14 = tbCMD_GEM.Items.Add(TEMP);
      if (TEMP.Length * 6 > columnHeader13.Width) columnHeader13.Width = TEMP.Length * 6;
      ITEM14.ForeColor = Color.Blue;
      tbCMD_GEM.EnsureVisible(tbCMD_GEM.Items.Count - 1);
    }

    /// <summary>
    /// The four handlers are added here and removed in frmMAIN_FormClosing. Because the events are
    /// static, they would otherwise keep a reference to this form.
    /// </summary>
    private void frmMAIN_Load(object sender, System.EventArgs e)
    {
      GetSystemInfo();
      frmAUTOSCAN.SoftwareDetails = "Software Version: " + Application.ProductVersion;

      //RESTORE THE ACTIVE HELP CHOICE - HELP STAYS ON WHEN NONE WAS SAVED
      string HELP_LINE = HELP_CFG_ON;
      try
      {
        // A missing file throws and is ignored, leaving HELP_LINE as ON. An empty file gives a
        // null line, which is not equal to OFF, so help stays on there as well.
        StreamReader HELP_SR = new StreamReader("C:\\ASE\\help.cfg");
        HELP_LINE = HELP_SR.ReadLine();
        HELP_SR.Close();
        HELP_SR.Dispose();
      }
      catch
      {
      }
      cbHELP.Checked = (HELP_LINE != HELP_CFG_OFF);

      clsSYSTEM.Hardware_Config_Done += Hardware_Config_Done;
      clsSERIAL.OBBEBEX_Data_Received += OBBEBEX_Data_Received;
      clsSERIAL.Mifare_Data_Received += Mifare_Data_Received;
      clsSERIAL.Gemcore_Data_Received += Gemcore_Data_Received;
    }

    private void SplashTime_Tick(object sender, System.EventArgs e)
    {
      //1ST TICK SHOWS THE SPLASH, THE NEXT CLOSES IT AND STARTS THE STARTUP SELECTION
      if (SPLASH_FORM == null)
      {
        SPLASH_FORM = new frmSPLASH();
        SPLASH_FORM.Show();
        // The first tick uses the designer interval. The new 2500 ms interval sets how long the
        // splash stays before the second tick closes it and starts timer1.
        SplashTime.Interval = 2500;
        return;
      }
      SplashTime.Enabled = false;
      SPLASH_FORM.Close();
      SPLASH_FORM.Dispose();
      timer1.Enabled = true;
    }

    /// <summary>
    /// clsSYSTEM raises this when configuration finishes. HardwareConfigDone decides whether the
    /// panels are shown.
    /// </summary>
    private void Hardware_Config_Done(object sender, System.EventArgs e)
    {
      HardwareConfig(clsSYSTEM.HardwareConfigDone);
    }

    //SHOWS AND ENABLES THE PANEL OF EACH DEVICE FOUND, OR HIDES THEM ALL WHILE CONFIGURING
    private void HardwareConfig(bool thisSTATE)
    {
      // A panel is shown only when the state is true and its device is present. For example, with
      // only the MIFARE reader found, only gbMIFARE appears. Passing false hides all three panels
      // during setup.
      gbMECH.Enabled = gbMECH.Visible = thisSTATE && clsOBBEBEX.OBBEBEX_Present;
      gbMIFARE.Enabled = gbMIFARE.Visible = thisSTATE && clsMIFARE.Mifare_Present;
      gbGEMCORE.Enabled = gbGEMCORE.Visible = thisSTATE && clsGEMCORE.Gemcore_Present;
      cbHELP.Visible = thisSTATE;
      // The OBBEBEX labels read the live port and are filled only when that panel is shown.
      if (!gbMECH.Visible) return;

      lbOBBEBEX1.Text = "Model: " + clsOBBEBEX.OBBEBEX_Variant;
      lbOBBEBEX2.Text = "Revision: " + clsOBBEBEX.OBBEBEX_Software_Version;
      lbOBBEBEX3.Text = "Port: " + clsSERIAL.OBBEBEX_Port.PortName;
      lbOBBEBEX_BAUD.Text = "Baud: " + clsSERIAL.OBBEBEX_Port.BaudRate.ToString();
      lbOBBEBEX_PAR.Text = "Parity: " + clsSERIAL.OBBEBEX_Port.Parity.ToString();
      lbOBBEBEX_STOPBITS.Text = "Stop Bits: " + clsSERIAL.OBBEBEX_Port.StopBits.ToString();
    }

    private void Auto_Detect_Hardware_Config()
    {
      frmHWD HWD_FORM = new frmHWD();
      DialogResult HWD_RESULT = HWD_FORM.ShowDialog();
      HWD_FORM.Dispose();
      // The result is kept before Dispose, so disposing the dialog is harmless. Any answer other
      // than Yes, or a scan that fails, sends control back to the startup selection.
      if (HWD_RESULT == DialogResult.Yes && Scan_For_Hardware()) return;
      //CANCELLED - SHOW THE STARTUP SELECTION AGAIN
      StartUpTimer -= 1;
      timer1.Enabled = true;
    }

    //SERVES "CONFIGURE MANUALLY" AND "LOAD PREVIOUS"; frmMANUAL_CONFIG READS WHICH FROM clsSYSTEM
    private void Manual_Configuartion_Setup()
    {
      // The three selections are cleared before the dialog opens, so choices from an earlier pass
      // do not carry over.
      clsOBBEBEX.OBBEBEX_Manual_Config_Selected = false;
      clsMIFARE.Mifare_Manual_Config_Selected = false;
      clsGEMCORE.Gemcore_Manual_Config_Selected = false;
      frmMANUAL_CONFIG MANUAL_FORM = new frmMANUAL_CONFIG();
      DialogResult MANUAL_RESULT = MANUAL_FORM.ShowDialog();
      MANUAL_FORM.Dispose();
      if (MANUAL_RESULT == DialogResult.OK && Scan_For_Hardware()) return;
      //CANCELLED - SHOW THE STARTUP SELECTION AGAIN
      StartUpTimer -= 1;
      timer1.Enabled = true;
    }

    //frmAUTOSCAN CHECKS THE HARDWARE; NOTHING COUNTS AS PRESENT OR CONFIGURED UNTIL IT IS FOUND AGAIN
    private bool Scan_For_Hardware()
    {
      // HardwareConfigDone is read after the scan dialog closes, so the result depends only on
      // what that dialog set.
      clsOBBEBEX.OBBEBEX_Present = false;
      clsMIFARE.Mifare_Present = false;
      clsGEMCORE.Gemcore_Present = false;
      clsSYSTEM.HardwareConfigDone = false;
      frmAUTOSCAN SCAN_FORM = new frmAUTOSCAN();
      SCAN_FORM.ShowDialog();
      SCAN_FORM.Dispose();
      return clsSYSTEM.HardwareConfigDone;
    }

    /// <summary>
    /// Each port is checked for null because the form can close before any port is set up, for
    /// example when no comm ports are found at startup.
    /// </summary>
    private void frmMAIN_FormClosing(object sender, FormClosingEventArgs e)
    {
      //CLOSE ANY OPEN COMM PORT AND STOP LISTENING TO THE SHARED EVENTS
      if (clsSERIAL.OBBEBEX_Port != null && clsSERIAL.OBBEBEX_Port.IsOpen) clsSERIAL.OBBEBEX_Port.Close();
      if (clsSERIAL.Mifare_Port != null && clsSERIAL.Mifare_Port.IsOpen) clsSERIAL.Mifare_Port.Close();
      if (clsSERIAL.GEMCORE_Port != null && clsSERIAL.GEMCORE_Port.IsOpen) clsSERIAL.GEMCORE_Port.Close();
      clsSYSTEM.Hardware_Config_Done -= Hardware_Config_Done;
      clsSERIAL.OBBEBEX_Data_Received -= OBBEBEX_Data_Received;
      clsSERIAL.Mifare_Data_Received -= Mifare_Data_Received;
      clsSERIAL.Gemcore_Data_Received -= Gemcore_Data_Received;
    }

    private void frmMAIN_SizeChanged(object sender, System.EventArgs e)
    {
      //A POP-UP PLACED FOR THE OLD SIZE WOULD BE IN THE WRONG PLACE
      ClearHelpPopUp();
    }

    private void lbOBBEBEX2_Click(object sender, System.EventArgs e)
    {

    }

    private void lbOBBEBEX3_Click(object sender, System.EventArgs e)
    {

    }

    //RECEIVED MESSAGES - THE SERIAL EVENTS RUN OFF THE UI THREAD, THE WRITERS MARSHAL THEMSELVES
    private void OBBEBEX_Data_Received(object sender, System.EventArgs e)
    {
      // The reply text is read from clsSERIAL.SerialDataReceived1 when the event arrives.
      UpdateOutputWindow(clsSERIAL.SerialDataReceived1);
    }

    private void Mifare_Data_Received(object sender, System.EventArgs e)
    {
      //DURING THE SEARCH THE VERSION REPLY BELONGS TO frmAUTOSCAN
      if (clsMIFARE.Search_for_Mifare) return;
      Write_RX_data_MIFARE(clsMIFARE.Mifare_Response_Data);
    }

    private void Gemcore_Data_Received(object sender, System.EventArgs e)
    {
      //TAKE EACH WHOLE REPLY, UP TO AND INCLUDING ITS ETX, FROM THE RECEIVE BUFFER
      string ETX_STR = clsSYSTEM.GetControlCharacterStr(clsHARDWARE.ETX);
      // The receive buffer may hold no reply, one or several, or a partial one. Each pass takes
      // one reply up to its ETX. Any text after the last ETX stays in the buffer for the next
      // event. For example, with "…<ETX>60…" the first reply is logged and "60…" is kept.
      int END = clsSERIAL.SerialGemcoreDataReceived.IndexOf(ETX_STR);
      while (END != -1)
      {
        // END + 1 includes the single ETX character in both the reply and the part removed.
        string REPLY = clsSERIAL.SerialGemcoreDataReceived.Substring(0, END + 1);
        clsSERIAL.SerialGemcoreDataReceived = clsSERIAL.SerialGemcoreDataReceived.Remove(0, END + 1);
        Write_RX_Data_GEMCORE(REPLY);
        // The flag is cleared on the first reply after a READ, so only that reply is read as
        // memory.
        if (clsGEMCORE.Reading_Address_Location)
        {
          //A GOOD READ IS STATUS 00, 8 DATA BYTES AND THE CARD'S 9000: 29 CHARACTERS WITH CHECKSUM AND ETX
          clsGEMCORE.Reading_Address_Location = false;
          string MEMORY = "";
          // Layout: "60" at 0, length at 2, status at 4, 16 data characters at 6, "9000" at 22,
          // checksum at 26 and ETX at 28, making 29 characters. Any other reply passes an empty
          // string to Convert2Text.
          if (REPLY.Length == 29 && REPLY.Substring(4, 2) == "00" && REPLY.Substring(22, 4) == "9000") MEMORY = REPLY.Substring(6, 16);
          Show_GEMCORE_Memory(clsGEMCORE.Convert2Text(MEMORY));
        }
        END = clsSERIAL.SerialGemcoreDataReceived.IndexOf(ETX_STR);
      }
    }

    //EACH CHARACTER AS ITSELF, OR <NAME> FOR A CONTROL CHARACTER AND <HEX> PAST 126; THE
    //DECIMAL AND HEX FORMS ARE LEFT IN clsSYSTEM.DEC_Output AND clsSYSTEM.HEX_Output
    private string ASCII2STR(string thisTEXT)
    {
      // Example: "A\r" returns "A<CR>" and leaves "065 013" in DEC_Output and "41 0D" in
      // HEX_Output. A code above 126, such as 233, appears as "<E9>". Callers must read DEC_Output
      // and HEX_Output before the next call replaces them.
      string ASCII_TEXT = "";
      string DECIMAL_TEXT = "";
      string HEX_TEXT = "";
      foreach (char LETTER in thisTEXT)
      {
        string HEX = ((int)LETTER).ToString("X").PadLeft(2, '0');
        DECIMAL_TEXT = DECIMAL_TEXT + " " + ((int)LETTER).ToString().PadLeft(3, '0');
        HEX_TEXT = HEX_TEXT + " " + HEX;
        // Every code below 32 has an entry in CONTROL_NAMES, which holds 32 names, so the index is
        // always in range.
        if (LETTER < 32) ASCII_TEXT = ASCII_TEXT + "<" + CONTROL_NAMES[LETTER] + ">";
        else if (LETTER > 126) ASCII_TEXT = ASCII_TEXT + "<" + HEX + ">";
        else ASCII_TEXT = ASCII_TEXT + LETTER;
      }
      clsSYSTEM.DEC_Output = DECIMAL_TEXT.Trim();
      clsSYSTEM.HEX_Output = HEX_TEXT.Trim();
      return ASCII_TEXT;
    }

    //ONE TIME-STAMPED LINE IN A COMMS VIEW, ITS COLUMN WIDENED TO FIT
    private void Add_Comms_Line(ListView thisVIEW, ColumnHeader thisCOLUMN, string thisTEXT, Color thisCOLOUR)
    {
      // The time stamp is placed directly in front of thisTEXT, so the caller supplies the leading
      // " [RX] - " tag.
      string TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + thisTEXT;
      ListViewItem ITEM = thisVIEW.Items.Add(TEMP);
      if (TEMP.Length * 6 > thisCOLUMN.Width) thisCOLUMN.Width = TEMP.Length * 6;
      ITEM.ForeColor = thisCOLOUR;
      thisVIEW.EnsureVisible(thisVIEW.Items.Count - 1);
    }

    //TEXT BOX HELPERS: HEX DIGITS ONLY (UPPER CASE), PRINTABLE TEXT ONLY, AND A LENGTH LIMIT
    private void Hex_Key_Only(TextBox thisBOX, KeyPressEventArgs e)
    {
      // Backspace is left for the box to handle; every other key is suppressed. An accepted hex
      // digit is upper-cased and added at the end of the text whatever the caret position, so 'a'
      // adds "A". That change then fires TextChanged, which trims the length.
      if (e.KeyChar == (char)Keys.Back) return;
      e.Handled = true;
      char KEY = char.ToUpper(e.KeyChar);
      if (Uri.IsHexDigit(KEY)) thisBOX.Text += KEY;
    }

    private void Text_Key_Only(KeyPressEventArgs e)
    {
      //'/' SEPARATES THE PARTS OF A COMMAND, SO IT CAN'T BE SENT AS DATA
      if (e.KeyChar == (char)Keys.Back) return;
      // Control characters other than backspace are rejected, along with codes above 126 and '/'.
      // For example, 'é' and a tab are refused, while "AB 1" is accepted.
      e.Handled = (e.KeyChar < 32 || e.KeyChar > 126 || e.KeyChar == '/');
    }

    private void Cut_Text(TextBox thisBOX, int thisMAX)
    {
      // When the text is cut here, TextChanged runs again and calls this method a second time,
      // which returns at once because the text now fits.
      if (thisBOX.Text.Length <= thisMAX) return;
      thisBOX.Text = thisBOX.Text.Substring(0, thisMAX);
      // Places the caret back at the end, since assigning Text moves it.
      thisBOX.SelectionStart = thisBOX.Text.Length;
    }

    //============================== OBBEBEX/MCE ==============================

    private void btnRESET_TAMPER_Click(object sender, System.EventArgs e)
    {

      // Id 11 is replayed by case 11 of Click_A_Button.
      Button_Clicked_During_Auto_Status_id = 11;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.RT();
      clsSYSTEM.CMD_Output = "RESET TAMPER";
      Write_TX_data(COMMAND);
    }

    private void btnRESET_STUCK_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = STUCK_BUTTON_id;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      // The argument picks what the reset does with the card: "1" ejects, "2" accepts and "0"
      // captures, as the logged texts say.
      string COMMAND = clsOBBEBEX.RS("1");
      clsSYSTEM.CMD_Output = "RESET STUCK - EJECT";
      Write_TX_data(COMMAND);
    }

    private void btnRESET_ACCEPT_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = 13;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.RS("2");
      clsSYSTEM.CMD_Output = "RESET STUCK - ACCEPT";
      Write_TX_data(COMMAND);
    }

    private void btnRST_and_CAPT_Click(object sender, System.EventArgs e)
    {

      Button_Clicked_During_Auto_Status_id = 14;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.RS("0");
      clsSYSTEM.CMD_Output = "RESET STUCK - CAPTURE";
      Write_TX_data(COMMAND);
    }

    //REPLAYS THE PRESS HELD BACK WHILE AN AUTO STATUS REQUEST WAS WAITING - 0 IS NONE
    private void Click_A_Button(int thisBUTTON_id)
    {
      // Ids 0 and 10 match no case, so nothing is replayed. A replayed handler stores its id and
      // then clears it, so it is not replayed a second time.
      switch (thisBUTTON_id)
      {
        case 1: btnENQ_Click(this, EventArgs.Empty); break;
        case 2: btnDLEENQ_Click(this, EventArgs.Empty); break;
        case 3: btnCD_Click(this, EventArgs.Empty); break;
        case 4: btnCA_Click(this, EventArgs.Empty); break;
        case 5: btnCE_Click(this, EventArgs.Empty); break;
        case 6: btnCC_Click(this, EventArgs.Empty); break;
        case 7: btnCY_Click(this, EventArgs.Empty); break;
        case 8: btnCV_Click(this, EventArgs.Empty); break;
        case 9: btnCR_Click(this, EventArgs.Empty); break;
        case 11: btnRESET_TAMPER_Click(this, EventArgs.Empty); break;
        case STUCK_BUTTON_id: btnRESET_STUCK_Click(this, EventArgs.Empty); break;
        case 13: btnRESET_ACCEPT_Click(this, EventArgs.Empty); break;
        case 14: btnRST_and_CAPT_Click(this, EventArgs.Empty); break;
      }
    }

    //MANUAL COMMANDS: RU TAKES AN ADDRESS, WU AN ADDRESS AND A VALUE, THE OTHERS NEITHER
    private void cbOBBEBEX_CND_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Both boxes are emptied on every change, so a value typed for one command never carries
      // over to another.
      tbOBBEBEX_ADDRESS.Text = "";
      tbOBBEBEX_CMD.Text = "";
      tbOBBEBEX_ADDRESS.Enabled = (cbOBBEBEX_CND.Text == "RU" || cbOBBEBEX_CND.Text == "WU");
      tbOBBEBEX_CMD.Enabled = (cbOBBEBEX_CND.Text == "WU");
      Manual_Command_Complete();
    }

    //OK ONLY ONCE EVERY BOX THE COMMAND NEEDS HOLDS ITS 2 HEX DIGITS
    private void Manual_Command_Complete()
    {
      // Example: with WU, an address of "21" and a value of "1", the button stays disabled;
      // changing the value to "01" enables it. A command needing neither box is enabled as soon as
      // it is selected.
      btnOBBEBEX_CMD.Enabled = (cbOBBEBEX_CND.SelectedIndex != -1) && (!tbOBBEBEX_ADDRESS.Enabled || tbOBBEBEX_ADDRESS.Text.Length == 2) && (!tbOBBEBEX_CMD.Enabled || tbOBBEBEX_CMD.Text.Length == 2);
    }

    private void tbOBBEBEX_ADDRESS_KeyPress(object sender, KeyPressEventArgs e)
    {
      Hex_Key_Only(tbOBBEBEX_ADDRESS, e);
    }

    private void tbOBBEBEX_ADDRESS_TextChanged(object sender, System.EventArgs e)
    {
      Cut_Text(tbOBBEBEX_ADDRESS, 2);
      Manual_Command_Complete();
    }

    private void tbOBBEBEX_CMD_KeyPress(object sender, KeyPressEventArgs e)
    {
      Hex_Key_Only(tbOBBEBEX_CMD, e);
    }

    private void tbOBBEBEX_CMD_TextChanged(object sender, System.EventArgs e)
    {
      Cut_Text(tbOBBEBEX_CMD, 2);
      Manual_Command_Complete();
    }

    private void btnOBBEBEX_CMD_Click(object sender, System.EventArgs e)
    {
      // A manual command is dropped during an auto status request; unlike the buttons, it is not
      // kept for replay.
      if (AutoStatusEvent) return;

      // Example: "WU", "21" and "01" make "WU2101". For RU the value box is empty, giving for
      // example "RU05".
      string MANUAL = cbOBBEBEX_CND.Text + tbOBBEBEX_ADDRESS.Text + tbOBBEBEX_CMD.Text;
      //A WU REPLY TELLS UpdateOutputWindow AND Reconfigure_OBBEBEX_Comms_Port WHICH ADDRESS CHANGED
      clsOBBEBEX.WU_ADDRS = (cbOBBEBEX_CND.Text == "WU") ? tbOBBEBEX_ADDRESS.Text : "";
      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.MANUAL_CMD(MANUAL);
      clsSYSTEM.CMD_Output = "MANUAL COMMAND " + MANUAL;
      Write_TX_data(COMMAND);
    }

    private void AutoUpdateTimer_Tick(object sender, System.EventArgs e)
    {
      //A WU REPLY WAITS HERE UNTIL THE PORT FOLLOWS THE NEW SETTINGS
      if (clsSERIAL.RECONFIG)
      {
        // A pending reconfiguration comes before auto status, so a status request is never sent on
        // a port that is being changed.
        Reconfigure_OBBEBEX_Comms_Port();
        // After reconfiguring, the timer keeps running only if auto status is on.
        AutoUpdateTimer.Enabled = cbAUTO_STATUS.Checked;
        return;
      }

      //AUTO STATUS - ONLY WHEN NO COMMAND OR EEPROM READ IS WAITING FOR ITS REPLY
      if (!cbAUTO_STATUS.Checked || CMD_Sent || ButtonClicked || EEPROM_ACCESS) return;
      // AutoStatusEvent is set before btnSR_Click runs, so the request is not logged and any
      // button pressed before the reply is held back.
      AutoStatusEvent = true;
      btnSR_Click(this, EventArgs.Empty);
    }

    private void cbAUTO_STATUS_CheckedChanged(object sender, System.EventArgs e)
    {
      // The timer also runs while a reconfiguration is pending, so unchecking the box does not
      // drop one.
      AutoUpdateTimer.Enabled = cbAUTO_STATUS.Checked || clsSERIAL.RECONFIG;
    }

    private void btnCLR_OBBEBEX_Click(object sender, System.EventArgs e)
    {
      tbOUTPUT.Items.Clear();
      tbDEC_OP.Items.Clear();
      tbHEX_OP.Items.Clear();
      tbCMD_Output.Items.Clear();
    }

    private void btnVIEW_CONFIG_Click(object sender, System.EventArgs e)
    {
      frmCONFIG_VIEWER VIEWER = new frmCONFIG_VIEWER();
      VIEWER.ShowDialog();
      VIEWER.Dispose();
    }

    //TESTING - EACH BOX ACTS ON THE STATUS JUST RECEIVED, ONE COMMAND PER STATUS
    private void Auto_Dispense_Func()
    {
      // The auto functions act only on the status just parsed, and only when nothing else has sent
      // yet. Example: idle (0), no card (0) and cassette OK (1) dispense a card.
      if (!cbAUTO_DISP.Checked || CMD_Sent) return;
      if (State_A == "0" && Card_Position_B == "0" && Cassette_Level_C == "1") btnCD_Click(this, EventArgs.Empty);
    }

    private void Auto_Accept_Card()
    {
      if (!cbAUTO_ACCPT.Checked || CMD_Sent) return;
      if (State_A == "0" && Card_Position_B == "0") btnCA_Click(this, EventArgs.Empty);
    }

    private void Auto_Eject_Func()
    {
      if (!cbAUTO_EJCT.Checked || CMD_Sent) return;
      // Eject and capture both fire on "card in unit" (3). Their checkboxes clear each other, so
      // only one is on at a time.
      if (Card_Position_B == "3") btnCE_Click(this, EventArgs.Empty);
    }

    private void Auto_Capture_Func()
    {
      if (!cbAUTO_CPTR.Checked || CMD_Sent) return;
      if (Card_Position_B == "3") btnCC_Click(this, EventArgs.Empty);
    }

    //AUTO CYCLE: DISPENSE, EJECT, RETRACT (ACCEPT FROM THE BEZEL), CAPTURE, THEN AGAIN
    private void Card_Loop_Func()
    {
      // One step per status reply. Idle with no card and a cassette that is OK dispenses and
      // clears the flag; a card in the unit ejects; a card at the bezel in state EJECTED (5) is
      // accepted back and sets the flag; a card in the unit with the flag set is captured. No card
      // then starts the cycle again.
      if (!cbLOOP.Checked || CMD_Sent) return;
      // The branch order matters, because "card in unit" is checked first without the flag (eject)
      // and last with it (capture).
      if (State_A == "0" && Card_Position_B == "0" && Cassette_Level_C == "1")
      {
        LOOP_CARD_RETRACTED = false;
        btnCD_Click(this, EventArgs.Empty);
      }
      else if (Card_Position_B == "3" && !LOOP_CARD_RETRACTED) btnCE_Click(this, EventArgs.Empty);
      else if (Card_Position_B == "2" && State_A == "5")
      {
        LOOP_CARD_RETRACTED = true;
        btnCA_Click(this, EventArgs.Empty);
      }
      else if (Card_Position_B == "3") btnCC_Click(this, EventArgs.Empty);
    }

    //THE TESTING BOXES ARE DRIVEN BY STATUS REPLIES, SO STATUS UPDATES STAY ON WHILE ONE IS CHECKED
    private void AutoTest()
    {
      // This only switches status polling on; clearing every testing box leaves polling as it was.
      if (cbAUTO_DISP.Checked || cbAUTO_ACCPT.Checked || cbAUTO_EJCT.Checked || cbAUTO_CPTR.Checked || cbLOOP.Checked) cbAUTO_STATUS.Checked = true;
    }

    //DISPENSE OR ACCEPT, EACH WITH EJECT OR CAPTURE; AUTO CYCLE RUNS ALONE
    private void cbAUTO_DISP_CheckedChanged(object sender, System.EventArgs e)
    {
      // Setting the other boxes to false fires their handlers. Those find their own box unchecked
      // and only call AutoTest.
      if (cbAUTO_DISP.Checked) cbAUTO_ACCPT.Checked = cbLOOP.Checked = false;
      AutoTest();
    }

    private void cbAUTO_ACCPT_CheckedChanged(object sender, System.EventArgs e)
    {
      if (cbAUTO_ACCPT.Checked) cbAUTO_DISP.Checked = cbLOOP.Checked = false;
      AutoTest();
    }

    private void cbAUTO_EJCT_CheckedChanged(object sender, System.EventArgs e)
    {
      if (cbAUTO_EJCT.Checked) cbAUTO_CPTR.Checked = cbLOOP.Checked = false;
      AutoTest();
    }

    private void cbAUTO_CPTR_CheckedChanged(object sender, System.EventArgs e)
    {
      if (cbAUTO_CPTR.Checked) cbAUTO_EJCT.Checked = cbLOOP.Checked = false;
      AutoTest();
    }

    private void cbLOOP_CheckedChanged(object sender, System.EventArgs e)
    {
      // Auto cycle clears all four other testing boxes because it drives the mechanism by itself.
      if (cbLOOP.Checked) cbAUTO_DISP.Checked = cbAUTO_ACCPT.Checked = cbAUTO_EJCT.Checked = cbAUTO_CPTR.Checked = false;
      AutoTest();
    }

    private void btnOBBEBEX_DATA_Click(object sender, System.EventArgs e)
    {
      // A sweep does not start during an auto status request or while another sweep is running.
      if (AutoStatusEvent || EEPROM_ACCESS) return;

      //READ EVERY USER EEPROM ADDRESS IN TURN, EACH REPLY ASKS FOR THE NEXT
      EEPROM_ACCESS = true;
      // Clearing this flag stops the first Get_All_OBBEBEX_Data call from storing a value before
      // anything has been read.
      READING_EEPROM_FLAG = false;
      EEPROM_ADDRESS = EEPROM_FIRST_ADDRESS;
      frmOBBEBEX_CONFIG_VIEW.EEPROM_DATA_ALL = "";
      Get_All_OBBEBEX_Data();
    }

    /// <summary>
    /// Called once by the EEPROM button and then by UpdateOutputWindow after each reply. Example:
    /// address 00 is sent; its reply is stored as "Address 00: xx," and the address becomes 01; and
    /// so on until the value for 2F is stored and the address reaches 0x30, past the last one. The
    /// flags are then cleared and the viewer opens with 48 lines.
    /// </summary>
    private void Get_All_OBBEBEX_Data()
    {
      //KEEP THE VALUE OF THE ADDRESS JUST READ
      if (READING_EEPROM_FLAG)
      {
        frmOBBEBEX_CONFIG_VIEW.EEPROM_DATA_ALL = frmOBBEBEX_CONFIG_VIEW.EEPROM_DATA_ALL + "Address " + EEPROM_ADDRESS.ToString("X2") + ": " + EEPROM_DATA + "," + Environment.NewLine;
        EEPROM_ADDRESS++;
      }

      if (EEPROM_ADDRESS <= EEPROM_LAST_ADDRESS)
      {
        READING_EEPROM_FLAG = true;
        InitTimeOut();
        // Sweep commands are not logged to the views and do not set CMD_Sent; the return value of
        // MANUAL_CMD is not used.
        clsOBBEBEX.MANUAL_CMD("RU" + EEPROM_ADDRESS.ToString("X2"));
        return;
      }

      READING_EEPROM_FLAG = false;
      EEPROM_ACCESS = false;
      // When reached through UpdateOutputWindow, this modal viewer runs on the UI thread inside
      // Invoke, so the serial thread that called Invoke waits until the viewer is closed.
      frmOBBEBEX_CONFIG_VIEW EEPROM_VIEW = new frmOBBEBEX_CONFIG_VIEW();
      EEPROM_VIEW.ShowDialog();
      EEPROM_VIEW.Dispose();
    }

    //================================ MIFARE =================================

    //THE ASCII FORM OF A MIFARE MESSAGE; ITS DECIMAL, HEX AND COMMAND FORMS GO TO clsMIFARE
    private string Do_Mifare_Output(string thisCOMMAND)
    {
      // The meaning starts as the ASCII text and is replaced for known commands. Example: "rb04"
      // gives "READ BLOCK <04>" and "wb04HELLO" gives "WRITE BLOCK <04> <HELLO>". A "rb" command
      // counts only at exactly 4 characters, a "wb" command at 4 or more.
      clsMIFARE.Mifare_Output = ASCII2STR(thisCOMMAND);
      clsMIFARE.Mifare_Dec_Output = clsSYSTEM.DEC_Output;
      clsMIFARE.Mifare_Hex_Output = clsSYSTEM.HEX_Output;
      clsMIFARE.Mifare_Cmd_Output = clsMIFARE.Mifare_Output;
      // The ON or OFF label comes from the current flag, which btnCONTINUOUS_Click toggles before
      // the command is built.
      if (thisCOMMAND == "c") clsMIFARE.Mifare_Cmd_Output = "CONTINUOUS READ " + (clsMIFARE.Mifare_Continuous_Read_ON_OFF ? "ON" : "OFF");
      else if (thisCOMMAND == "s") clsMIFARE.Mifare_Cmd_Output = "SELECT CARD";
      else if (thisCOMMAND == "l") clsMIFARE.Mifare_Cmd_Output = "LOGIN";
      else if (thisCOMMAND.StartsWith("rb") && thisCOMMAND.Length == 4) clsMIFARE.Mifare_Cmd_Output = "READ BLOCK <" + thisCOMMAND.Substring(2, 2) + ">";
      else if (thisCOMMAND.StartsWith("wb") && thisCOMMAND.Length >= 4) clsMIFARE.Mifare_Cmd_Output = "WRITE BLOCK <" + thisCOMMAND.Substring(2, 2) + "> <" + thisCOMMAND.Substring(4) + ">";
      return clsMIFARE.Mifare_Output;
    }

    private void Write_RX_data_MIFARE(string Data_to_Show)
    {
      // Returning after Invoke keeps the lines below from running a second time on the calling
      // thread.
      if (tbMIFARE_OUTPUT.InvokeRequired)
      {
        mifaresettextcallback d = new mifaresettextcallback(Write_RX_data_MIFARE);
        this.Invoke(d, new object[] { Data_to_Show });
        return;
      }
      // Do_Mifare_Output runs first because the next three lines read the values it sets in
      // clsMIFARE.
      Add_Comms_Line(tbMIFARE_OUTPUT, columnHeader5, " [RX] - " + Do_Mifare_Output(Data_to_Show), Color.Red);
      Add_Comms_Line(tbDEC_MIFARE, columnHeader6, " [RX] - " + clsMIFARE.Mifare_Dec_Output, Color.Red);
      Add_Comms_Line(tbHEX_MIFARE, columnHeader7, " [RX] - " + clsMIFARE.Mifare_Hex_Output, Color.Red);
      Add_Comms_Line(tbCMD_MIFARE, columnHeader8, " [RX] - " + clsMIFARE.Mifare_Cmd_Output, Color.Red);
      //A BLOCK READ'S HEX REPLY IS SHOWN AS TEXT
      if (clsMIFARE.MifareReadRequested) tbMIFARE_CARD_DATA.Text = clsMIFARE.CARD_DATA(Data_to_Show);
    }

    private void btnCONTINUOUS_Click(object sender, System.EventArgs e)
    {
      // Toggling first makes the command built and its logged label both reflect the new state.
      clsMIFARE.Mifare_Continuous_Read_ON_OFF = !clsMIFARE.Mifare_Continuous_Read_ON_OFF;
      Write_TX_data_MIFARE(clsMIFARE.CMD_CONTINUOUS());
    }

    private void btnSELECT_Click(object sender, System.EventArgs e)
    {
      Write_TX_data_MIFARE(clsMIFARE.CMD_SELECT());
    }

    private void btnLOGIN_Click(object sender, System.EventArgs e)
    {
      Write_TX_data_MIFARE(clsMIFARE.CMD_LOGIN());
    }

    private void btnREAD_MIF_Click(object sender, System.EventArgs e)
    {
      // Block "04" is used when its radio button is checked; otherwise "05" is used. The same rule
      // applies to writes.
      clsMIFARE.MifareReadBlock = rb_BLOCK4.Checked ? "04" : "05";
      tbMIFARE_CARD_DATA.Text = "";
      Write_TX_data_MIFARE(clsMIFARE.READ_BLOCK());
    }

    private void btnWRITE_MIF_Click(object sender, System.EventArgs e)
    {
      clsMIFARE.MifareWriteBlock = rb_BLOCK4.Checked ? "04" : "05";
      // The text was already kept to 16 printable characters by the key and length filters.
      Write_TX_data_MIFARE(clsMIFARE.WRITE_BLOCK(tbMIFARE_DATA2_WRITE.Text));
    }

    private void btnCLR_MIF_Click(object sender, System.EventArgs e)
    {
      tbMIFARE_OUTPUT.Items.Clear();
      tbDEC_MIFARE.Items.Clear();
      tbHEX_MIFARE.Items.Clear();
      tbCMD_MIFARE.Items.Clear();
    }

    private void tbMIFARE_DATA2_WRITE_KeyPress(object sender, KeyPressEventArgs e)
    {
      Text_Key_Only(e);
    }

    private void tbMIFARE_DATA2_WRITE_TextChanged(object sender, System.EventArgs e)
    {
      //A BLOCK HOLDS 16 BYTES
      Cut_Text(tbMIFARE_DATA2_WRITE, 16);
    }

    //=============================== GEMCORE =================================

    private void Write_RX_Data_GEMCORE(string Data_to_Show)
    {
      // A reply must have at least 6 characters for the status field to be read. Anything past 9
      // characters counts as data; 9 is "60", the length, the status, the checksum and ETX.
      // Example: a 29-character read reply shows DATA as the 20 characters from index 6, that is
      // the 16 data characters plus "9000".
      if (tbGEMCORE_OUTPUT.InvokeRequired)
      {
        GemCoresettextcallback d = new GemCoresettextcallback(Write_RX_Data_GEMCORE);
        this.Invoke(d, new object[] { Data_to_Show });
        return;
      }
      //"60", LENGTH, READER STATUS, [DATA FROM THE CARD], CHECKSUM, ETX
      string CMD_TEXT = "READER STATUS <" + Data_to_Show.Substring(4, 2) + ">";
      if (Data_to_Show.Length > 9) CMD_TEXT = CMD_TEXT + " DATA <" + Data_to_Show.Substring(6, Data_to_Show.Length - 9) + ">";
      Add_Comms_Line(tbGEMCORE_OUTPUT, columnHeader9, " [RX] - " + ASCII2STR(Data_to_Show), Color.Red);
      Add_Comms_Line(tbDEC_GEM, columnHeader11, " [RX] - " + clsSYSTEM.DEC_Output, Color.Red);
      Add_Comms_Line(tbHEX_GEM, columnHeader12, " [RX] - " + clsSYSTEM.HEX_Output, Color.Red);
      Add_Comms_Line(tbCMD_GEM, columnHeader13, " [RX] - " + CMD_TEXT, Color.Red);
    }

    private void Show_GEMCORE_Memory(string thisTEXT)
    {
      // Called from the serial thread by Gemcore_Data_Received, so it marshals to the UI thread
      // like the other writers.
      if (tbGEMCORE_DATA_2READ.InvokeRequired)
      {
        GemCoreMemtextcallback d = new GemCoreMemtextcallback(Show_GEMCORE_Memory);
        this.Invoke(d, new object[] { thisTEXT });
        return;
      }
      tbGEMCORE_DATA_2READ.Text = thisTEXT;
    }

    //FRAMES A GEMCORE COMMAND, SENDS IT AND LOGS IT
    private void Send_GEMCORE(string thisCOMMAND)
    {
      // The text logged is read from clsGEMCORE.GemcoreCommandToDisplay after CommunicateWith
      // returns.
      clsHARDWARE.CommunicateWith(clsHARDWARE.GEMCORE, thisCOMMAND, clsHARDWARE.XOR, 0);
      ThreadSafeGemcoreTXupdate(clsGEMCORE.GemcoreCommandToDisplay);
    }

    private void bntGEM_ON_Click(object sender, System.EventArgs e)
    {
      Send_GEMCORE(clsGEMCORE.CMD_PowerUp);
    }

    private void btnGEM_OFF_Click(object sender, System.EventArgs e)
    {
      Send_GEMCORE(clsGEMCORE.CMD_PowerDown);
    }

    private void btn_GEM_CODE_Click(object sender, System.EventArgs e)
    {
      frmGEMCORE_ENTER_CODE CODE_FORM = new frmGEMCORE_ENTER_CODE();
      DialogResult CODE_RESULT = CODE_FORM.ShowDialog();
      CODE_FORM.Dispose();
      // Nothing is sent unless the dialog returns OK. The code sent is whatever
      // clsGEMCORE.Gemcore_Security_Code holds at that point.
      if (CODE_RESULT != DialogResult.OK) return;
      //PRESENT SECURITY CODE 0 (CSC0)
      Send_GEMCORE(clsGEMCORE.CMD_APDU_CMD + clsGEMCORE.CMD_APDU_VERIFY + clsGEMCORE.CMD_APDU_P1 + clsGEMCORE.CMD_APDU_CSC0_LOC + clsGEMCORE.CMD_APDU_LC + clsGEMCORE.Gemcore_Security_Code);
    }

    private void btn_GEM_READ_Click(object sender, System.EventArgs e)
    {
      //READ 8 BYTES FROM THE LOCATION
      tbGEMCORE_DATA_2READ.Text = "";
      // The flag is set before sending so Gemcore_Data_Received reads the reply as memory. The box
      // is cleared first, so a failed read shows only what Convert2Text makes of an empty string.
      clsGEMCORE.Reading_Address_Location = true;
      // Example: with READ_ADDRESS 8, the command ends in "08" for the location and "08" for 8
      // bytes.
      Send_GEMCORE(clsGEMCORE.CMD_APDU_CMD + clsGEMCORE.CMD_APDU_READ + clsGEMCORE.CMD_APDU_P1 + READ_ADDRESS.ToString("X2") + "08");
    }

    private void btn_GEM_WRITE_Click(object sender, System.EventArgs e)
    {
      //THE 8 CHARACTERS (SPACE PADDED) GO AS TWO 4 BYTE WORDS TO THE LOCATION READ BACK BY READ
      string THESE_CHARS = tbGEMCORE_DATA2WRITE.Text.PadRight(8);
      // Example: "ABC" is padded to "ABC     ". Word 0, "ABC ", goes to location 8 as "41424320",
      // and word 1, four spaces, goes to location 9 as "20202020". Both frames are sent one after
      // the other without waiting for a reply.
      for (int WORD = 0; WORD < 2; WORD++)
      {
        // Each word is one location further on, so an 8-character write fills READ_ADDRESS and
        // READ_ADDRESS + 1, the same 8 bytes a READ returns.
        WRITE_ADDRESS = READ_ADDRESS + WORD;
        GEMCORE_THESE_CHARS = THESE_CHARS.Substring(WORD * 4, 4);
        clsGEMCORE.DataToWrite = "";
        // Each character becomes two upper-case hex digits, so 4 characters make 8 digits.
        foreach (char LETTER in GEMCORE_THESE_CHARS) clsGEMCORE.DataToWrite = clsGEMCORE.DataToWrite + ((int)LETTER).ToString("X2");
        Send_GEMCORE(clsGEMCORE.CMD_APDU_CMD + clsGEMCORE.CMD_APDU_WRITE + clsGEMCORE.CMD_APDU_P1 + WRITE_ADDRESS.ToString("X2") + clsGEMCORE.CMD_APDU_LC + clsGEMCORE.DataToWrite);
      }
    }

    private void btnCLR_GEM_Click(object sender, System.EventArgs e)
    {
      tbGEMCORE_OUTPUT.Items.Clear();
      tbDEC_GEM.Items.Clear();
      tbHEX_GEM.Items.Clear();
      tbCMD_GEM.Items.Clear();
    }

    private void tbGEMCORE_DATA2WRITE_KeyPress(object sender, KeyPressEventArgs e)
    {
      Text_Key_Only(e);
    }

    private void tbGEMCORE_DATA2WRITE_TextChanged(object sender, System.EventArgs e)
    {
      //ONE WRITE HOLDS 8 CHARACTERS
      Cut_Text(tbGEMCORE_DATA2WRITE, 8);
    }

  }
}
