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

    private void Reconfigure_OBBEBEX_Comms_Port()
    {
      string NEW_CONFIG = "";
      // The checkbox state is captured first so it can be put back at the end, after the
      // reconfiguration flags and timers are cleared.
      bool AUTO_STATUS_STATE = cbAUTO_STATUS.Checked;
      // The defaults come from the port as it is now. A WU address other than 20 or 21 therefore
      // leaves all three settings unchanged.
      clsOBBEBEX.OBBEBEX_BaudRate = clsSERIAL.OBBEBEX_Port.BaudRate.ToString();
      clsOBBEBEX.OBBEBEX_Parity = clsSERIAL.OBBEBEX_Port.Parity.ToString();
      clsOBBEBEX.OBBEBEX_StopBits = clsSERIAL.OBBEBEX_Port.StopBits.ToString();

      //SET CONFIGURATION PARAMS FOR WHICH FOUND
      if (clsOBBEBEX.WU_ADDRS == "20")
      {
        // Characters 3 and 4 of the saved WU reply select the value. The reply must be at least 5
        // characters long or Substring throws. Any code other than 00, 01 or 02 falls through to
        // 9600.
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
        // Code 01 gives Even with one stop bit and 02 gives Odd with one stop bit. Every other
        // code gives no parity with two stop bits, so each setting keeps the same character frame
        // length.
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
      NEW_CONFIG = clsSYSTEM.SetUpFile.Substring(0, 9) + (clsSERIAL.OBBEBEX_Port.BaudRate.ToString()) + ","
                                                       + (clsSERIAL.OBBEBEX_Port.Parity.ToString()) + ","
                                                       + (clsSERIAL.OBBEBEX_Port.StopBits.ToString()) + ",";

      // SetUpFile keeps its first 9 characters and then the baud, parity and stop bits fields.
      // This loop strips characters from the front up to and including the fifth comma. For
      // example "ABCDEFGHI,9600,None,One," followed by more fields loses everything through
      // "One,", so only the fields after the old port settings remain. If the file holds fewer
      // than five commas, Substring on an empty string throws.
      int CHARS = 0;
      while (CHARS < 5)
      {
        if (clsSYSTEM.SetUpFile.Substring(0, 1) == ",") CHARS++;
        clsSYSTEM.SetUpFile = clsSYSTEM.SetUpFile.Remove(0, 1);
      }

      // Rebuilds the line as the old 9-character prefix, the three new port fields, then the
      // untouched tail. The field order must match whatever reads config.ini back.
      clsSYSTEM.SetUpFile = (NEW_CONFIG + clsSYSTEM.SetUpFile);

      System.IO.StreamWriter CONFIG_MAX_CONFIG_UPDATE_SW = new System.IO.StreamWriter("C:\\ASE\\config.ini");
      CONFIG_MAX_CONFIG_UPDATE_SW.WriteLine(clsSYSTEM.SetUpFile);
      CONFIG_MAX_CONFIG_UPDATE_SW.Close();
      CONFIG_MAX_CONFIG_UPDATE_SW.Dispose();

      //UPDATE OBBEBEX CONFIG FILE IN C:\ASE DIRECTORY
      string NEW_ASE_CONFIG = "";

      //GET EXISTING CONFIG;
      try
      {
        // If the log file is missing or unreadable, the empty catch leaves NEW_ASE_CONFIG empty,
        // so a fresh file is started with only this entry.
        System.IO.StreamReader OBBEBEX_NEW_CONFIG_SR = new System.IO.StreamReader("C:\\ASE\\OBBEBEX_MCE Config.txt");
        NEW_ASE_CONFIG = OBBEBEX_NEW_CONFIG_SR.ReadToEnd();
        OBBEBEX_NEW_CONFIG_SR.Close();
        OBBEBEX_NEW_CONFIG_SR.Dispose();
      }
      catch
      {
      }

      // The existing file text is read back and the new entry is appended to it. Rewriting the
      // whole file this way keeps a running history of manual changes.
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + System.Environment.NewLine + System.Environment.NewLine + "-------------------------------------------------------------------------------------------------------------," + System.Environment.NewLine + System.Environment.NewLine + "OBBEBEX CONFIGURATION MANUALLY CHANGED USING: WU " + clsOBBEBEX.WU_ADDRS + " " + clsSERIAL.RECONFIG_DATA.Substring(3, 2) + "," + System.Environment.NewLine + "Date & Time: " + System.DateTime.Now + "," + System.Environment.NewLine + System.Environment.NewLine + "-------------------------------------------------------------------------------------------------------------," + System.Environment.NewLine;

      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("NEW SETTINGS: ," + System.Environment.NewLine + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("OBBEBEX/MCE on Port: " + (clsSERIAL.OBBEBEX_Port.PortName.ToString()) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("Model: " + (clsOBBEBEX.OBBEBEX_Variant) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("Revision: " + (clsOBBEBEX.OBBEBEX_Software_Version) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("Baud Rate: " + (clsSERIAL.OBBEBEX_Port.BaudRate.ToString()) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("Parity: " + (clsSERIAL.OBBEBEX_Port.Parity.ToString()) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + ("Stop Bits: " + (clsSERIAL.OBBEBEX_Port.StopBits.ToString()) + "," + System.Environment.NewLine);
      NEW_ASE_CONFIG = NEW_ASE_CONFIG + (System.Environment.NewLine + "-------------------------------------------------------------------------------------------------------------,");

      System.IO.StreamWriter OBBEBEX_NEW_CONFIG_SW = new System.IO.StreamWriter("C:\\ASE\\OBBEBEX_MCE Config.txt");
      OBBEBEX_NEW_CONFIG_SW.WriteLine(NEW_ASE_CONFIG);
      OBBEBEX_NEW_CONFIG_SW.Close();
      OBBEBEX_NEW_CONFIG_SW.Dispose();
      NEW_ASE_CONFIG = "";

      // Clears the flags set when the WU reply arrived, so the next received message is handled as
      // a normal reply again.
      AutoStatusEvent = false;
      clsSERIAL.RECONFIG = false;
      AutoUpdateTimer.Enabled = false;
      cbAUTO_STATUS.Checked = AUTO_STATUS_STATE;
    }

    private void UpdateOutputWindow(string newTEXT)
    {

      if (tbOUTPUT.InvokeRequired)
      {
        settextcallback d = new settextcallback(UpdateOutputWindow);
        this.Invoke(d, new object[] { newTEXT });
      }
      else
      {

        // Any received message ends the current command, which lets InitTimeOut arm the timeout
        // timer again for the next one.
        ButtonClicked = false;

        clsSERIAL.RECONFIG = false;

        //EEPROM READ HANDLER
        if (READING_EEPROM_FLAG)
        {
          TimeOutTimer.Enabled = false;
          TimeOutTimerCTR = 0;
          // While the EEPROM is being read, the reply is used only for its two data characters at
          // positions 3 and 4. It is not logged, and the status fields are not touched.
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

          // Received lines are shown in red and sent lines in blue. Each column is widened at
          // about 6 pixels per character, so a 50-character line needs 300 pixels. Columns only
          // ever grow, never shrink.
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

          TEMP = DateTime.Now.ToString("HH:mm:ss.ff") + " [RX] - " + ASCII2STR(newTEXT);
          ListViewItem ITEM4 = tbCMD_Output.Items.Add(TEMP);
          if (TEMP.Length * 6 > columnHeader4.Width) columnHeader4.Width = TEMP.Length * 6;
          ITEM4.ForeColor = Color.Red;
          tbCMD_Output.EnsureVisible(tbCMD_Output.Items.Count - 1);

          //COMM PORT SETTING RECEIVED!
          if ((newTEXT.Length > 3) && (newTEXT.Substring(1, 2) == "WU") && (clsOBBEBEX.WU_ADDRS != "") && (newTEXT.Substring(3, 2) != "X1"))
          {
            clsSERIAL.RECONFIG = true;
            clsSERIAL.RECONFIG_DATA = newTEXT; //SAVE CONFIG INFO
            AutoUpdateTimer.Enabled = true; //WAIT UNTIL CONFIG UPDATE
          }

          //DO AUTO STATUS REQUEST - ONLY HANDLE THE AUTO STAUS UPDATE IF A COMMAND HAS NOT BEEN
          //ISSUED!
        }
        else if (newTEXT == TIME_OUT_MSG_cnst)
        {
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

          // Status replies carry one character per field at positions 3 through 8. The message
          // must be at least 9 characters long. A value outside the listed codes leaves that
          // field's previous text on screen.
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
          else if (LLS_F == " ")
          {
            tbLLS.Text = "NORMAL";
            tbLLS.BackColor = Color.Lime;
          }

          // The timeout is stopped before the auto sequences run, because those calls can send the
          // next command.
          TimeOutTimer.Enabled = false;
          TimeOutTimerCTR = 0;
          AutoStatusEvent = false;

          // Repeats a button press that was blocked while the auto status request was still
          // waiting for its reply.
          Click_A_Button(Button_Clicked_During_Auto_Status_id);
          Auto_Accept_Card();
          Auto_Eject_Func();
          Auto_Capture_Func();
          Auto_Dispense_Func();
          Card_Loop_Func();
          AutoTest();

        }

        CMD_Sent = false;
      }

    }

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
              // Revision is an int, so its text can never equal "2222A". Both values that share
              // minor version 10 show as Windows 98.
              if (os.Version.Revision.ToString() == "2222A")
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
        // NT versions 6 and above hit the default case and leave SystemPlatform unchanged.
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

    private void timer1_Tick(object sender, System.EventArgs e)
    {
      //RESETS THE START WHEN "ABORT" IS CLICKED TO CLEAR 1ST START
      StartUpTimer += 1;
      // The first tick is skipped so the startup selection runs one tick later. The Abort path
      // lowers the count so the dialog can be shown again.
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
          MessageBox.Show("There does not appear to be any comm ports on this PC." + Environment.NewLine + "At least one comm port must be avilable for this software to function." + Environment.NewLine + "Please check your hardware and try again.", "Comm Port Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
          this.Close();
          return;
        }

        frmSTARTUPSELECTION SELECTION_FORM = new frmSTARTUPSELECTION();
        // The dialog result is compared by its enum name: OK means auto detect, Ignore or No means
        // manual setup, and Abort does nothing.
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
            // If the user declines to exit, the count is stepped back and the timer restarted, so
            // the next tick shows the selection form again.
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

    private void timer2_Tick(object sender, System.EventArgs e)
    {

      clsSYSTEM.RX1_Time++;

    }

    private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
    {
      //not used
    }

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

    private void btnENQ_Click(object sender, System.EventArgs e)
    {

      // The id is set before the auto status check, so an auto status reply can replay this press.
      // It is cleared only when the command goes out at once.
      Button_Clicked_During_Auto_Status_id = 1;

      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      InitTimeOut();
      string COMMAND = clsOBBEBEX.ENQ();
      clsSYSTEM.CMD_Output = "ENQUIRY";
      Write_TX_data(COMMAND);

    }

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
      // Only the first command in a sequence resets and starts the timer. Later commands leave it
      // running until a reply clears ButtonClicked.
      if (ButtonClicked) return;
      TimeOutTimerCTR = 0;
      TimeOutTimer.Enabled = true;
      ButtonClicked = true;
    }

    private void btnSR_Click(object sender, System.EventArgs e)
    {

      if (EEPROM_ACCESS) return;

      // The id is cleared straight away, so a status request is never replayed. When an auto
      // status is pending, the command is built but not logged.
      Button_Clicked_During_Auto_Status_id = STATUS_REQ_BUTTON_id;
      Button_Clicked_During_Auto_Status_id = 0;
      InitTimeOut(); //SET TIMEOUT & RETRY TIMER

      string COMMAND = clsOBBEBEX.SR();
      if (!AutoStatusEvent)
      {
        clsSYSTEM.CMD_Output = "STATUS REQUEST";
        Write_TX_data(COMMAND);
      }
    }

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

    private void btnACCPT_CANCEL_Click(object sender, System.EventArgs e)
    {

      // This button sets no replay id, so it is not repeated after an auto status.
      if (AutoStatusEvent) return;
      else Button_Clicked_During_Auto_Status_id = 0;

      CMD_Sent = true;
      string COMMAND = clsOBBEBEX.CA("0");
      clsSYSTEM.CMD_Output = "CARD ACCEPT DISABLED";
      Write_TX_data(COMMAND);
    }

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
      // List view controls may only be updated on the UI thread. Invoke blocks the caller until
      // the update is done.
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
          // These fixed commands end with an ETX character that is included in the compared
          // string.
          case "60011273\u0003":
            CMD_TEXT = "POWER ON CARD";
            break;
          case "60011170\u0003":
            CMD_TEXT = "POWER OFF CARD";
            break;
        }

      // Each character is written three times: as itself, as a 3-digit decimal code and as a
      // 2-digit hex code. For example, '6' gives "6", "054" and "36".
      while (Data_to_Show.Length != 0)
      {
        LETTER = Data_to_Show.Substring(0, 1);
        Data_to_Show = Data_to_Show.Remove(0, 1);
        ASCII_TEXT = ASCII_TEXT + " " + LETTER;
        DECIMAL_TEXT = DECIMAL_TEXT + " " + Convert.ToInt16(Convert.ToChar(LETTER)).ToString().PadLeft(3, '0');
        HEX_TEXT = HEX_TEXT + " " + Convert.ToInt16(Convert.ToChar(LETTER)).ToString("X").PadLeft(2, '0');
      }

      // Replaces the last character with an <ETX> label, on the assumption that every message ends
      // with ETX. An empty message makes Remove throw.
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

  }
}
