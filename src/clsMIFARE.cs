/*
 * Drives a Mifare card reader through static state that the rest of the program shares. Each
 * command method first empties clsSERIAL.SerialMifareDataReceived and then passes a short command
 * string to clsHARDWARE.CommunicateWith, so the reply that clsSERIAL's Mifare handler collects
 * starts from an empty buffer. READ_BLOCK and WRITE_BLOCK take their block numbers from
 * MifareReadBlock and MifareWriteBlock, so those must be set before the call. CARD_DATA turns a
 * hex reply into printable text and clears the read-requested flag that READ_BLOCK sets. The
 * remaining members are plain static get/set wrappers for port settings and output strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
 
namespace VelmeRix 
{
	class clsMIFARE
	{
		private static bool cMifare_Present;

		/// <summary>
		/// Read by clsSERIAL.Mifare_Port_DataReceived_FUNCTION to pick its mode: when true,
		/// subscribers are told as soon as 10 or more characters are buffered; when false, it waits
		/// for a reply ending in CR LF.
		/// </summary>
		private static bool cSearch_for_Mifare;
		private static string cMifare_Port;
		private static string cMifare_Version;
		
		/// <summary>
		/// Filled by clsSERIAL's Mifare handler with the whole reply, including its closing CR LF,
		/// just before that handler empties its own buffer.
		/// </summary>
		private static string cMifare_Response_Data;
		private static string cMifare_Output;
		private static string cMifare_Hex_Output;
		private static string cMifare_Dec_Output;
		private static string cMifare_Cmd_Output;

		private static string cMifare_CARD_DATA;
		private static string cMifareReadBlock;
		private static string cMifareWriteBlock;
		private static string cMifareBlockCommand;
        //Port Configuration
		private static string cMIFARE_PortName;
		private static string cMIFARE_BaudRate;
		private static string cMIFARE_Parity;
		private static string cMIFARE_StopBits;
        private static bool cMifare_Manual_Config_Selected;

		/// <summary>
		/// Set true by READ_BLOCK and false by CARD_DATA, so between those two calls it marks a
		/// block read whose data has not yet been decoded.
		/// </summary>
		private static bool cMifareReadRequested;
		private static bool cMifare_Continuous_Read_ON_OFF = false;

		public static string MifareBlockCommand
		{
			get { return cMifareBlockCommand; }
			set { cMifareBlockCommand = value; }
		}
		public static string Mifare_CARD_DATA
		{
			get { return cMifare_CARD_DATA; }
			set { cMifare_CARD_DATA = value; }
		}
		public static bool MifareReadRequested
		{
			get { return cMifareReadRequested; }
			set { cMifareReadRequested = value; }
		}
		public static bool Mifare_Continuous_Read_ON_OFF
		{
			get { return cMifare_Continuous_Read_ON_OFF; }
			set { cMifare_Continuous_Read_ON_OFF = value; }
		}
        //Port Configuration
        public static string MIFARE_PortName
        {
            get { return cMIFARE_PortName; }
            set { cMIFARE_PortName = value; }
        }
        public static string MIFARE_BaudRate
        {
            get { return cMIFARE_BaudRate; }
            set { cMIFARE_BaudRate = value; }
        }
        public static string MIFARE_Parity
        {
            get { return cMIFARE_Parity; }
            set { cMIFARE_Parity = value; }
        }
        public static string MIFARE_StopBits
        {
            get { return cMIFARE_StopBits; }
            set { cMIFARE_StopBits = value; }
        }
        public static bool Mifare_Manual_Config_Selected
        {
            get { return cMifare_Manual_Config_Selected; }
            set { cMifare_Manual_Config_Selected = value; }
        }
		//=====================

		

		public static string MifareReadBlock
		{
			get { return cMifareReadBlock; }
			set { cMifareReadBlock = value; }
		}

		public static string Mifare_Output
		{
			get { return cMifare_Output; }
			set { cMifare_Output = value; }
		}

		public static string Mifare_Hex_Output
		{
			get { return cMifare_Hex_Output; }
			set { cMifare_Hex_Output = value; }
		}
		public static string Mifare_Dec_Output
		{
			get { return cMifare_Dec_Output; }
			set { cMifare_Dec_Output = value; }
		}

		public static string Mifare_Cmd_Output
		{
			get { return cMifare_Cmd_Output; }
			set { cMifare_Cmd_Output = value; }
		}

		public static string MifareWriteBlock
		{
			get { return cMifareWriteBlock; }
			set { cMifareWriteBlock = value; }
		}
		public static bool Mifare_Present
		{
			get { return cMifare_Present; }
			set { cMifare_Present = value; }
		}
		public static bool Search_for_Mifare
		{
			get { return cSearch_for_Mifare; }
			set { cSearch_for_Mifare = value; }
		}
		public static string Mifare_version
		{
			get { return cMifare_Version; }
			set { cMifare_Version = value; }
		}

		public static string Mifare_Port
		{
			get { return cMifare_Port; }
			set { cMifare_Port = value; }
		}
 
		public static string Mifare_Response_Data
		{
			get { return cMifare_Response_Data; }
			set { cMifare_Response_Data = value; }
		}

		/// <summary>
		/// Sends the single-character command "c" and returns that same character, so the caller
		/// can record which command went out.
		/// </summary>
		public static string CMD_CONTINUOUS()
		{
			// Emptying the receive buffer first keeps leftovers from an earlier reply from being
			// joined to this command's answer.
			clsSERIAL.SerialMifareDataReceived = "";
			clsHARDWARE.CommunicateWith(clsHARDWARE.MIFARE, "c", clsHARDWARE.NO_CHK, 1);			
			return "c";
		}
		public static string CMD_SELECT()
		{
			clsSERIAL.SerialMifareDataReceived = "";
			clsHARDWARE.CommunicateWith(clsHARDWARE.MIFARE, "s", clsHARDWARE.NO_CHK, 1);			
			return "s";
		}
		public static string CMD_LOGIN()
		{
			clsSERIAL.SerialMifareDataReceived = "";
			// The full login string is sent, but only "l" is returned as the command name.
			clsHARDWARE.CommunicateWith(clsHARDWARE.MIFARE, "l/0/1/F/F/CR/", clsHARDWARE.NO_CHK, 1);			
			return  "l";			
		}

		
		
		/// <summary>
		/// Builds the read command from MifareReadBlock; with MifareReadBlock "4" the string sent
		/// is "r/b/4".
		/// </summary>
		public static string READ_BLOCK()
		{
			clsSERIAL.SerialMifareDataReceived = "";
			cMifareReadRequested = true;
			clsHARDWARE.CommunicateWith(clsHARDWARE.MIFARE, "r/b/" + cMifareReadBlock, clsHARDWARE.NO_CHK, 1);			
			// Returns whatever MifareBlockCommand holds, not the string that was sent.
			return cMifareBlockCommand;
		}
		
		/// <summary>
		/// With MifareWriteBlock "4" and thisTEXT "ABCD" the string sent is "w/b/4/ABCD".
		/// </summary>
		public static string WRITE_BLOCK(string thisTEXT)
		{
			clsSERIAL.SerialMifareDataReceived = "";			
			clsHARDWARE.CommunicateWith(clsHARDWARE.MIFARE, "w/b/" + cMifareWriteBlock + "/" + thisTEXT, clsHARDWARE.NO_CHK, 1);			
			return MifareBlockCommand;
		}

		/// <summary>
		/// Decodes a reply made of hex digit pairs into text, two digits per character, with
		/// non-printable bytes shown as spaces.
		/// </summary>
		public static string CARD_DATA(string thisDATA)
		{
			string thisCHR;
			int intThisDATA;
            cMifareReadRequested = false;
			// Drops the final two characters before decoding. Input shorter than two characters
			// makes Remove throw.
			thisDATA = thisDATA.Remove(thisDATA.Length - 2, 2);
 
			thisCHR = "";
			
			while (thisDATA.Length > 0)
			{
				// An odd leftover digit cannot form a byte, so it is discarded and the loop ends.
				if (thisDATA.Length >= 2)
				{
					string temp = thisDATA.Substring(0, 2);
					thisDATA = thisDATA.Remove(0, 2);
					// A pair that is not valid hex makes int.Parse throw a FormatException, which
					// this method does not catch.
					intThisDATA = int.Parse(temp, System.Globalization.NumberStyles.HexNumber);

					
					// Codes below 0x20 and above 127 become a space. For "0A41" plus two trailing
					// characters, 0x0A becomes ' ' and 0x41 becomes 'A', giving " A".
					if (intThisDATA < 0x20 || intThisDATA > 127)
					{
						intThisDATA = 32;
					}
					char c = Convert.ToChar(intThisDATA);
					thisCHR = thisCHR + c;
				}
				else
				{
					thisDATA = "";
				}
			}
 
			
			return thisCHR;			
		}

	}
}
