/*
 * Owns the three serial ports (OBBEBEX, Mifare and Gemcore) and the string buffers their replies
 * build up in. Each SetUp method closes and disposes that device's earlier port, then opens a new
 * one, and reports whether Open succeeded. Each data-received handler appends everything waiting
 * on its port to a static buffer, then decides from the buffer's length, its final characters or a
 * search flag whether to raise the matching event. For OBBEBEX it also checks an XOR checksum and,
 * before hardware configuration is finished, parses a "CR" reply into the variant and software
 * version held by clsOBBEBEX. Subscribers read and clear the shared buffers themselves, since the
 * handlers hand over nothing in their EventArgs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
 
namespace VelmeRix 
{
	/// <summary>
	/// Static holder for the three serial ports, their receive buffers and the flags that route
	/// incoming data to the OBBEBEX, Mifare or Gemcore handlers.
	/// </summary>
	class clsSERIAL 
	{
		

		/// <summary>
		/// ASCII control codes. ETX, ACK and NAK mark the end of a frame and the replies, and DLE
		/// with ENQ makes up DLE_ENQ.
		/// </summary>
		const int STX = 0x02;
		const int ETX = 0x03;
		const int EOT = 0x04;
		const int ENQ = 0x05;
		const int ACK = 0x06;
		const int DLE = 0x10;
		const int NAK = 0x15;

		//there are three candidte serial ports

		public static System.IO.Ports.SerialPort OBBEBEX_Port;
		public static System.IO.Ports.SerialPort Mifare_Port;
		public static System.IO.Ports.SerialPort GEMCORE_Port;
		/// <summary>
		/// Raised by the handlers with the port as sender and empty EventArgs, so subscribers read
		/// the data from the static buffers.
		/// </summary>
		public static event EventHandler OBBEBEX_Data_Received;
		public static event EventHandler Mifare_Data_Received;
		public static event EventHandler Gemcore_Data_Received;
		/// <summary>
		/// Track whether a port object exists, so a later SetUp call knows there is an old port to
		/// close and dispose.
		/// </summary>
		private static bool OBBEBEX_Port_Declared;
		private static bool Mifare_Port_Declared; 
		private static bool GEMCORE_Port_Declared;
		/// <summary>
		/// True only while Gemcore_Port_DataReceived_FUNCTION is running, and set back to false
		/// when it leaves.
		/// </summary>
		public static bool Gemcore_PROC;
		private static string[] cPortNames;
		private static int cNumberOfPorts;
		private static bool cOBBEBEX_Present;
		private static string cSerialDataReceived1;
		private static string cSerialMifareDataReceived;
		private static string cSerialGemcoreDataReceived;
		private static string cGemcoreDataReceived;
		private static string cCommandsSentOBBEBEX;
		private static int cNumberOfOBBEBEXCommandsInStack;
		/// <summary>
		/// Holds whatever follows the comma that GetStrings stopped at, so CR_Response can parse
		/// the next field from it.
		/// </summary>
		private static string StringRemainder;
		private static string cPortsCannotBeOpened_OBBEBEX;
		private static string cPortsCannotBeOpened_MIFARE;
		private static string cPortsCannotBeOpened_GEMCORE;
		public static int RECONFIG_RATE
		{
			get { return cRECONFIG_RATE; }
			set { cRECONFIG_RATE = value; }
		}
		public static string RECONFIG_Parity
		{
			get { return cRECONFIG_Parity; }
			set { cRECONFIG_Parity = value; }
		}
		public static string RECONFIG_StopBits
		{
			get { return cRECONFIG_StopBits; }
			set { cRECONFIG_StopBits = value; }
		}
		/// <summary>
		/// Plain stored settings. Nothing in these classes reads them.
		/// </summary>
		private static bool cRECONFIG;
		private static string cRECONFIG_DATA;
		private static int cRECONFIG_RATE;
		private static string cRECONFIG_Parity;
		private static string cRECONFIG_StopBits;
		
		public static bool RECONFIG
		{
			get { return cRECONFIG; }
			set { cRECONFIG = value; }
		}
		public static string RECONFIG_DATA
		{
			get { return cRECONFIG_DATA; }
			set { cRECONFIG_DATA = value; }
		}

		/// <summary>
		/// Closes and disposes any earlier OBBEBEX port before building a new one, so calling this
		/// again never leaves two open handles on the same port. Returns false if Open throws, for
		/// example when the port is in use.
		/// </summary>
		public static bool SetUpOBBEBEXPort(string thisPORT, int thisCONFIG)
		{
			bool result = true;
						
			if (OBBEBEX_Port_Declared)
			{
				OBBEBEX_Port.Close();
				OBBEBEX_Port.Dispose();
				OBBEBEX_Port_Declared = false;
			}
			
			OBBEBEX_Port = new SerialPort();
			OBBEBEX_Port_Declared = true;
			OBBEBEX_Port.PortName = thisPORT;
			// Configurations 1 to 12 step through 9600, 4800, 2400 and 1200 baud, each with even,
			// odd and no parity; the no-parity cases use two stop bits instead. 99 takes the
			// values stored in clsOBBEBEX. Any other value leaves the SerialPort defaults.
			switch (thisCONFIG)
			{
				case 1:
					OBBEBEX_Port.BaudRate = 9600;
					OBBEBEX_Port.Parity = Parity.Even;
					OBBEBEX_Port.StopBits = StopBits.One;
					break;

				case 2:
					OBBEBEX_Port.BaudRate = 9600;
					OBBEBEX_Port.Parity = Parity.Odd;
					OBBEBEX_Port.StopBits = StopBits.One;
					break;

				case 3:
					OBBEBEX_Port.BaudRate = 9600;
					OBBEBEX_Port.Parity = Parity.None;
					OBBEBEX_Port.StopBits = StopBits.Two;
					break;

				case 4:
					OBBEBEX_Port.BaudRate = 4800;
					OBBEBEX_Port.Parity =  Parity.Even;
					OBBEBEX_Port.StopBits = StopBits.One;
					break;

				case 5:
					OBBEBEX_Port.BaudRate = 4800;
					OBBEBEX_Port.Parity = Parity.Odd;
					OBBEBEX_Port.StopBits = StopBits.One;
					break;

				case 6:
					OBBEBEX_Port.BaudRate = 4800;
					OBBEBEX_Port.Parity =Parity.None;
					OBBEBEX_Port.StopBits = StopBits.Two;
					break;

				case 7:
					OBBEBEX_Port.BaudRate = 2400;
					OBBEBEX_Port.Parity = Parity.Even;
					OBBEBEX_Port.StopBits = StopBits.One;
					break;

				case 8:
					OBBEBEX_Port.BaudRate = 2400;
					OBBEBEX_Port.Parity = Parity.Odd;
					OBBEBEX_Port.StopBits = StopBits.One;
					break;

				case 9:
					OBBEBEX_Port.BaudRate = 2400;
					OBBEBEX_Port.Parity = Parity.None;
					OBBEBEX_Port.StopBits = StopBits.Two;
					break;

				case 10:
					OBBEBEX_Port.BaudRate = 1200;
					OBBEBEX_Port.Parity = Parity.Even;
					OBBEBEX_Port.StopBits = StopBits.One;
					break;

				case 11:
					OBBEBEX_Port.BaudRate = 1200;
					OBBEBEX_Port.Parity = Parity.Odd;
					OBBEBEX_Port.StopBits = StopBits.One;
					break;

				case 12:
					OBBEBEX_Port.BaudRate = 1200;
					OBBEBEX_Port.Parity =Parity.None;
					OBBEBEX_Port.StopBits = StopBits.Two;
					break;

				case 99:
					OBBEBEX_Port.BaudRate = Convert.ToInt32(clsOBBEBEX.OBBEBEX_BaudRate);
					if (clsOBBEBEX.OBBEBEX_Parity == "Even")
					{
						OBBEBEX_Port.Parity = Parity.Even;
					}
					else if (clsOBBEBEX.OBBEBEX_Parity == "Odd")
					{
						OBBEBEX_Port.Parity = Parity.Odd;
					}
					else if (clsOBBEBEX.OBBEBEX_Parity == "None")
					{
						OBBEBEX_Port.Parity = Parity.None;
					}
					if (clsOBBEBEX.OBBEBEX_StopBits == "One")
					{
						OBBEBEX_Port.StopBits = StopBits.One;
					}
					else if (clsOBBEBEX.OBBEBEX_StopBits == "Two")
					{
						OBBEBEX_Port.StopBits = StopBits.Two;
					}
					break;
			}

 
			OBBEBEX_Port.DataBits = 8;	
			OBBEBEX_Port.ReadTimeout = 500; 	
			try 
			{			
				OBBEBEX_Port.Open();
			}
			catch
			{
				result = false;
			}
			return result;
		}
		public static string PortsCannotBeOpened_OBBEBEX
		{
			get { return cPortsCannotBeOpened_OBBEBEX; }
			set { cPortsCannotBeOpened_OBBEBEX = value; }
		}
		
		
		
		public static string PortsCannotBeOpened_MIFARE
		{
			get { return cPortsCannotBeOpened_MIFARE; }
			set { cPortsCannotBeOpened_MIFARE = value; }
		}

		public static string PortsCannotBeOpened_GEMCORE
		{
			get { return cPortsCannotBeOpened_GEMCORE; }
			set { cPortsCannotBeOpened_GEMCORE = value; }
		}

		public static string CommandsSentOBBEBEX
		{
			get{ return cCommandsSentOBBEBEX; }
			set{ cCommandsSentOBBEBEX = value;}
		}
		public static int NumberOfOBBEBEXCommandsInStack
		{
			get{ return cNumberOfOBBEBEXCommandsInStack; }
			set{ cNumberOfOBBEBEXCommandsInStack = value;}

		}
		public static string SerialDataReceived1
		{
			get{ return cSerialDataReceived1; }
			set{ cSerialDataReceived1 = value;}
		}
		public static string SerialMifareDataReceived
		{
			get{ return cSerialMifareDataReceived; }
			set{ cSerialMifareDataReceived = value;}
		}
		public static string SerialGemcoreDataReceived
		{
			get{ return cSerialGemcoreDataReceived; }
			set{ cSerialGemcoreDataReceived = value;}
		}
		public static string GemcoreDataReceived
		{
			get{ return cGemcoreDataReceived; }
			set{ cGemcoreDataReceived = value;}
		}
		public static bool OBBEBEX_Present
		{
			get { return cOBBEBEX_Present; }
			set { cOBBEBEX_Present = value; }
		}
		public static string[] PortNames
		{
			get { return cPortNames; }
		}
		public static int NumberOfPorts
		{
			get { return cNumberOfPorts; }
		}
			
		/// <summary>
		/// Caches the system's port names and their count for PortNames and NumberOfPorts, and
		/// returns false when there are none. Before the first call, PortNames is null.
		/// </summary>
		public static bool FindPorts ()
		{
 
			cPortNames= SerialPort.GetPortNames();
			cNumberOfPorts = cPortNames.Length;
 

			
			if (cNumberOfPorts == 0)
				return false;
 
			else return true;

		}
		public static string DLE_ENQ
		{
			// Two characters, DLE (0x10) followed by ENQ (0x05), each produced by
			// clsSYSTEM.GetControlCharacterStr.
			get { return clsSYSTEM.GetControlCharacterStr(DLE) + clsSYSTEM.GetControlCharacterStr(ENQ); }
		}

		/// <summary>
		/// Does nothing when the Gemcore port is closed, apart from clearing Gemcore_PROC.
		/// </summary>
		public static void Gemcore_Port_DataReceived_FUNCTION(object sender, EventArgs e)
		{
			
			if (GEMCORE_Port.IsOpen)
			{
				Gemcore_PROC = true;
				
				
				
				// Appending to the buffer, rather than replacing it, keeps a reply that arrives in
				// several pieces together.
				SerialGemcoreDataReceived = SerialGemcoreDataReceived + GEMCORE_Port.ReadExisting();
				//This is highly dependant that there could be multiple bytes wating
				//(type at a console is single byte)

				
				if (clsGEMCORE.Search_for_Gemcore)
				{
					// While searching, the whole serial buffer is moved one character at a time
					// into GemcoreDataReceived, which this handler never clears. No event is
					// raised in this mode.
					while (SerialGemcoreDataReceived.Length != 0)
					{
						cGemcoreDataReceived = cGemcoreDataReceived + SerialGemcoreDataReceived.Substring(0, 1);
						SerialGemcoreDataReceived = SerialGemcoreDataReceived.Remove(0, 1);
 
						if (cGemcoreDataReceived.Substring(cGemcoreDataReceived.Length - 1, 1) == clsSYSTEM.GetControlCharacterStr(ETX))
						{						
							//pretty sure no loops need to be broken out of
						}
					}
				}
				else
				{
					//unsolicited data not yet accomodated
					if (Gemcore_Data_Received != null)
					{
						// When not searching, the data stays in SerialGemcoreDataReceived for the
						// subscriber to read.
						Gemcore_Data_Received(GEMCORE_Port, new EventArgs());
					}
				}
				
				}
					
			Gemcore_PROC = false;
		}
		public static void Mifare_Port_DataReceived_FUNCTION(object sender, EventArgs e)
		{
			int length_of_data;
			if (Mifare_Port.IsOpen)
			{
				// Keeps appending until a subscriber or a command method empties
				// SerialMifareDataReceived.
				SerialMifareDataReceived = SerialMifareDataReceived + Mifare_Port.ReadExisting();
			
				if (clsMIFARE.Search_for_Mifare)
				{
					
					// In search mode any reply of 10 or more characters counts, and the buffer is
					// left for the subscriber to read.
					length_of_data = SerialMifareDataReceived.Length;
					if (length_of_data >= 10)
					{
						if (Mifare_Data_Received != null)
						{
							Mifare_Data_Received(Mifare_Port, new EventArgs());
						}
						return;
					}
					
					
				}
				else if (SerialMifareDataReceived.Length > 1 && SerialMifareDataReceived.Substring(SerialMifareDataReceived.Length - 1, 1) == clsSYSTEM.GetControlCharacterStr(0xA) && SerialMifareDataReceived.Substring(SerialMifareDataReceived.Length - 2, 1) == clsSYSTEM.GetControlCharacterStr(0xD))
				{
 
					// Outside search mode, a reply is complete only when it ends in CR (0x0D) then
					// LF (0x0A). For "OK\r\n" the full text, terminator included, is copied to
					// Mifare_Response_Data and the buffer is emptied before the event fires.
					clsMIFARE.Mifare_Response_Data = SerialMifareDataReceived;
					SerialMifareDataReceived = "";
					
					if (Mifare_Data_Received != null)
					{
						Mifare_Data_Received(Mifare_Port, new EventArgs());
					}


				}
 

			}
			
		}
		/// <summary>
		/// Returns the received text unchanged unless it contains LAST_COMMAND. For LAST_COMMAND
		/// "CR" and received data holding "CR" anywhere, the result is an empty string. When the
		/// data is shorter than the command it is always returned unchanged.
		/// </summary>
		public static string CHECK_FOR_SERIAL_LOOP(string LAST_COMMAND, string RECEIVED_DATA)
		{
			int LAST_COMMAND_POSITION;
			int length_of_command;
			length_of_command = LAST_COMMAND.Length;
			LAST_COMMAND_POSITION = -1;
			if (RECEIVED_DATA.Length >= length_of_command)
			{
				LAST_COMMAND_POSITION = RECEIVED_DATA.IndexOf(LAST_COMMAND);
				
				if (LAST_COMMAND_POSITION != -1)
				{
					//The data handling in the SCDHANDLER will terminate at the first
					//ETX. So simply overwrite the data as it is not legit								
						RECEIVED_DATA = "";	
									
				}
			}
						
			return RECEIVED_DATA;
			 
		}

		
		/// <summary>
		/// Chooses how to treat the OBBEBEX buffer by its length: over 2 characters is a framed
		/// message, exactly 2 ends in ACK, and 1 is a lone ACK or NAK. The buffer is never cleared
		/// in this handler.
		/// </summary>
		public static void OBBEBEX_Port_DataReceived(object sender, EventArgs e)
		{
			if (OBBEBEX_Port.IsOpen)
			{
			// Appends rather than replaces, so a frame split over several reads builds up until
			// the length tests below match.
			SerialDataReceived1 += OBBEBEX_Port.ReadExisting();
			int length_of_data = SerialDataReceived1.Length;
			if (length_of_data > 2)
			{
				
				// A frame is complete when ETX is the next-to-last character, because the last
				// character is the checksum. Otherwise the handler waits for more data.
				if (SerialDataReceived1.Substring(length_of_data - 2, 1) == clsSYSTEM.GetControlCharacterStr(ETX))
				{
					
					//Interface sits here until everything is set up
					if (CheckTheCheckSum(SerialDataReceived1))

					{
 
						// Until hardware configuration is done, replies go to OBBEBEX_Long_Response
						// here rather than to subscribers.
						if (clsSYSTEM.HardwareConfigDone)
						{
							if (OBBEBEX_Data_Received != null)
							{
								OBBEBEX_Data_Received(OBBEBEX_Port, new EventArgs());
							}
						}
						
						else
						{
							OBBEBEX_Long_Response();
						}

						
					}
				}
				
			}
			else if (length_of_data == 2)
			{
				
				// Two characters count only when the second one is ACK, and only after hardware
				// configuration is done.
				if (SerialDataReceived1.Substring(1, 1) == clsSYSTEM.GetControlCharacterStr(ACK))
				{

					if (clsSYSTEM.HardwareConfigDone)
					{
						
						if (OBBEBEX_Data_Received != null)
						{
							OBBEBEX_Data_Received(OBBEBEX_Port, new EventArgs());
						}
					}
				}
			}
			else if (length_of_data == 1)
			{
				
				// A single ACK or NAK raises the same event, so the subscriber has to tell the two
				// apart from the buffer.
				if (SerialDataReceived1 == clsSYSTEM.GetControlCharacterStr(ACK))
				{
					if (clsSYSTEM.HardwareConfigDone)
					{
						if (OBBEBEX_Data_Received != null)
						{
							OBBEBEX_Data_Received(OBBEBEX_Port, new EventArgs());
						}
					}
				}
				else if (SerialDataReceived1 == clsSYSTEM.GetControlCharacterStr(NAK))
				{
					//Interface sits here until everything is set up
					if (clsSYSTEM.HardwareConfigDone)
					{
						if (OBBEBEX_Data_Received != null)
						{
							OBBEBEX_Data_Received(OBBEBEX_Port, new EventArgs());
						}
					}
				}
			}
			}
 
		}

		/// <summary>
		/// Drops the first character, XORs every character after it except the last, and compares
		/// the result with the last character. For a frame made of a leader, 'A' (0x41), 'B'
		/// (0x42), ETX (0x03) and a final 0x00, the XOR is 0x41^0x42^0x03 = 0x00, which matches.
		/// </summary>
		private static bool CheckTheCheckSum(string DataToCheck)
		{
			string PRESCANCharacter = " ";
			int CumulativeChecksum = 0;
			DataToCheck = DataToCheck.Remove(0, 1);
			while (DataToCheck.Length > 1)
			{  
            PRESCANCharacter = DataToCheck.Substring(0, 1);
            DataToCheck = DataToCheck.Remove(0, 1);
            CumulativeChecksum = CumulativeChecksum ^ Convert.ToInt32(Convert.ToChar(PRESCANCharacter));
        }
			// What is left here is exactly one character, the received checksum.
			int ORd = Convert.ToInt32 (Convert.ToChar (DataToCheck));
			if (CumulativeChecksum == ORd)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public static void OBBEBEX_Long_Response()
		{
			string TYPE_OF_RESPONSE;
			//the command, sorts out what response it received
			
			try
			{
 
				//.SubString starts @ zero
				TYPE_OF_RESPONSE = SerialDataReceived1.Substring(1, 2);
			}
			catch
			{
				TYPE_OF_RESPONSE = "";
			}
			// Only "CR" replies are acted on; any other type is ignored.
			if (TYPE_OF_RESPONSE == "CR")
			{
				CR_Response();
			}
        }
		public static void OBBEBEX_2Chr_Response()
		{
			 

		} // END OBBEBEX_2Chr_Response
		
		public static void OBBEBEX_1Chr_Response()
		{
			 
		} // END OBBEBEX_1Chr_Response
		
		/// <summary>
		/// Returns the trimmed text before the first comma in thisDATA and leaves the text after
		/// that comma in StringRemainder. For " A1 ,2.05," it returns "A1" and leaves "2.05,".
		/// </summary>
		public static string GetStrings(string thisDATA)
		{
			string charC = "";
			string thisSTRING = "";
			while (charC != ",")
			{               
            thisSTRING += charC;
            // Running past the end makes Substring throw, and that is treated as a comma, so input
            // with no comma returns all of it and leaves StringRemainder empty.
            try
            {
                charC = thisDATA.Substring(0, 1);
                thisDATA = thisDATA.Remove(0, 1);
            }
            catch
            {
                charC = ",";
            }
        }
			StringRemainder = thisDATA;
			thisSTRING = thisSTRING.Trim();
			return thisSTRING;
		}

		public static void CR_Response()
		{

			// Skips the leader character and the two-character "CR" type, then reads two
			// comma-separated fields in turn. For a body of "A1,2.05," the variant becomes "A1"
			// and the software version "2.05".
			string cr_data = SerialDataReceived1.Remove(0, 3);
			clsOBBEBEX.OBBEBEX_Variant = GetStrings(cr_data);
			// Each GetStrings call leaves the rest of the text in StringRemainder, so it has to be
			// picked up before the next field is parsed.
			cr_data = StringRemainder;
			clsOBBEBEX.OBBEBEX_Software_Version = GetStrings(cr_data);
			return ;
		}
		/// <summary>
		/// Always uses 9600 baud, 8 data bits, no parity and two stop bits, with a 500 ms read
		/// timeout. Returns false if Open throws.
		/// </summary>
		public static bool SetUpMIFAREPort(string thisPORT)
		{
			bool result = true;
			
			if (Mifare_Port_Declared)
			{
				Mifare_Port.Close();
				Mifare_Port.Dispose();
				Mifare_Port_Declared = false;
			}
			
			Mifare_Port = new SerialPort();
			Mifare_Port_Declared = true;

			Mifare_Port.Close();
			Mifare_Port.PortName = thisPORT;
			Mifare_Port.BaudRate = 9600;
			Mifare_Port.Parity = Parity.None;
			Mifare_Port.DataBits = 8;
			Mifare_Port.StopBits = StopBits.Two;

			Mifare_Port.ReadTimeout = 500;
	
			try
			{
				Mifare_Port.Open();
			}
			catch
			{
				result = false;
			}

			return result;
		}
		public static bool SetUpGEMCOREPort(string thisPORT)
		{
			bool result = true;
			// Fixed at 3, so this switch always selects 9600 baud, no parity and two stop bits.
			int thisCONFIG = 3;
			
			if (GEMCORE_Port_Declared)
			{
				GEMCORE_Port.Close();
				GEMCORE_Port.Dispose();
				GEMCORE_Port_Declared = false;
			}
			
			GEMCORE_Port = new SerialPort();
			GEMCORE_Port_Declared = true;
			GEMCORE_Port.PortName = thisPORT;
			switch (thisCONFIG)
			{
				case 1:
					GEMCORE_Port.BaudRate = 9600;
					GEMCORE_Port.Parity = Parity.Even;
					GEMCORE_Port.StopBits = StopBits.One;
					break;

				case 2:
               GEMCORE_Port.BaudRate = 9600;
					GEMCORE_Port.Parity = Parity.Odd;
					GEMCORE_Port.StopBits = StopBits.One;
					break;

				case 3:
					GEMCORE_Port.BaudRate = 9600;
					GEMCORE_Port.Parity = Parity.None;
					GEMCORE_Port.StopBits = StopBits.Two;
					break;

				case 4:
					GEMCORE_Port.BaudRate = 4800;
					GEMCORE_Port.Parity = Parity.Even;
					GEMCORE_Port.StopBits = StopBits.One;
					break;

				case 5:
					GEMCORE_Port.BaudRate = 4800;
					GEMCORE_Port.Parity = Parity.Odd;
					GEMCORE_Port.StopBits = StopBits.One;
					break;

				case 6:
					GEMCORE_Port.BaudRate = 4800;
					GEMCORE_Port.Parity = Parity.None;
					GEMCORE_Port.StopBits = StopBits.Two;
					break;

				case 7:
					GEMCORE_Port.BaudRate = 2400;
					GEMCORE_Port.Parity = Parity.Even;
					GEMCORE_Port.StopBits = StopBits.One;
					break;

				case 8:
					GEMCORE_Port.BaudRate = 2400;
					GEMCORE_Port.Parity = Parity.Odd;
					GEMCORE_Port.StopBits = StopBits.One;
					break;

				case 9:
					GEMCORE_Port.BaudRate = 2400;
					GEMCORE_Port.Parity = Parity.None;
					GEMCORE_Port.StopBits = StopBits.Two;
					break;

				case 10:
					GEMCORE_Port.BaudRate = 1200;
					GEMCORE_Port.Parity = Parity.Even;
					GEMCORE_Port.StopBits = StopBits.One;
					break;

				case 11:
					GEMCORE_Port.BaudRate = 1200;
					GEMCORE_Port.Parity = Parity.Odd;
					GEMCORE_Port.StopBits = StopBits.One;
					break;

				case 12:
					GEMCORE_Port.BaudRate = 1200;
					GEMCORE_Port.Parity = Parity.None;
					GEMCORE_Port.StopBits = StopBits.Two;
					break;

				case 99:
					GEMCORE_Port.BaudRate = Convert.ToInt16(clsGEMCORE.GEMCORE_BaudRate);
					if (clsGEMCORE.GEMCORE_Parity == "Even")
					{
						GEMCORE_Port.Parity = Parity.Even;
					}
					else if (clsGEMCORE.GEMCORE_Parity == "Odd")
					{
						GEMCORE_Port.Parity = Parity.Odd;
					}
					else if (clsGEMCORE.GEMCORE_Parity == "None")
					{
						GEMCORE_Port.Parity = Parity.None;
					}
					if (clsGEMCORE.GEMCORE_Parity == "One")
					{
						GEMCORE_Port.StopBits = StopBits.One;
					}
					else if (clsGEMCORE.GEMCORE_Parity == "Two")
					{
						GEMCORE_Port.StopBits = StopBits.Two;
					}
					break;
			}
 
			// These are set after the switch, so they hold whichever case ran.
			GEMCORE_Port.DataBits = 8;	
			GEMCORE_Port.ReadTimeout = 500; 	
			try 
			{			
				GEMCORE_Port.Open();
			}
			catch
			{
				result = false;
			}
			return result;
		}
	}
}
