using System;
using System.Windows.Forms;

namespace VelmeRix
{
    /// <summary>
    /// Reader settings and session state, all held in static fields, so every form shares one copy.
    /// No field is guarded by a lock.
    /// </summary>
    class clsGEMCORE
    {
        //Command: Get Firmware
        public const string CMD_GetFirmware = "22053FE010";

        //Command: Power On Card
        public const string CMD_PowerUp = "12";

        //Command: Power Down Card
        public const string CMD_PowerDown = "11";

        //Command: APDU Sent to card
        public const string CMD_APDU_CMD = "15";

        //Command: APDU READ
        public const string CMD_APDU_READ = "80BE";

        //Command: APDU Write
        public const string CMD_APDU_WRITE = "80DE";

        //Command: APDU Verification
        public const string CMD_APDU_VERIFY = "0020";

        //APDU Parameters
        public const string CMD_APDU_P1 = "00";

        public const string CMD_APDU_LC = "04";

        public const string CMD_APDU_CSC0_LOC = "07";

        public const string CMD_APDU_CSC1_LOC = "39";

        public const string CMD_APDU_CSC2_LOC = "3B";

        //Whether or not there was a previous error
        static bool cGemcore_Previous_Error = false;

        public static string GemcoreCommandToDisplay
        {
            get { return cGemcoreCommandToDisplay; }
            set { cGemcoreCommandToDisplay = value; }
        }

        public static bool Gemcore_Previous_Error
        {
            get { return cGemcore_Previous_Error; }
            set { cGemcore_Previous_Error = value; }
        }

        //Whether the GemCore is present
        static bool cGemcore_Present = false;

        //CheckSum from GEMCORE
        static int cGemcoreRcvdCheckSum = 0;

        public static int GemcoreRcvdCheckSum
        {
            get { return cGemcoreRcvdCheckSum; }
            set { cGemcoreRcvdCheckSum = value; }
        }

        static string cDataToWrite;

        static string cDataToWriteINPUT;

        public static string DataToWrite
        {
            get { return cDataToWrite; }
            set { cDataToWrite = value; }
        }

        public static string DataToWriteINPUT
        {
            get { return cDataToWriteINPUT; }
            set { cDataToWriteINPUT = value; }
        }

        //Gemcore Port Number
        static string cGemcore_Port;

        //Gemcore name
        static string cGEMCORE_PortName;

        //Gemcore Baudrate
        static string cGEMCORE_BaudRate;

        //Gemcore Parity
        static string cGEMCORE_Parity;

        //Gemcore StopBits
        static string cGEMCORE_StopBits;

        //Gemcore Version Number
        static string cGemcore_Version;

        //GEMCORE Version Number
        public static string Gemcore_Version
        {
            get { return cGemcore_Version; }
            set { cGemcore_Version = value; }
        }

        //Memory Dump
        static string cGemcore_Memory_Dump;

        //Memory Dump
        public static string Gemcore_Memory_Dump
        {
            get { return cGemcore_Memory_Dump; }
            set { cGemcore_Memory_Dump = value; }
        }

        //Whether we are writing to an address on file or not.
        static bool cWriting_Address_Location = false;

        //Whether we are reading from an address on file or not.
        static bool cReading_Address_Location = false;

        //Writing Memory
        public static bool Writing_Address_Location
        {
            get { return cWriting_Address_Location; }
            set { cWriting_Address_Location = value; }
        }

        //Reading Memory
        public static bool Reading_Address_Location
        {
            get { return cReading_Address_Location; }
            set { cReading_Address_Location = value; }
        }

        //SecurityCode
        static string cGemcore_Security_Code;

        public static string Gemcore_Security_Code
        {
            get { return cGemcore_Security_Code; }
            set { cGemcore_Security_Code = value; }
        }

        //GEMCORE Port Number
        public static string Gemcore_Port
        {
            get { return cGemcore_Port; }
            set { cGemcore_Port = value; }
        }

        //Whether to search for the GEMCORE
        static bool cSearch_for_Gemcore = false;

        //Whether to search for the GEMCORE
        public static bool Search_for_Gemcore
        {
            get { return cSearch_for_Gemcore; }
            set { cSearch_for_Gemcore = value; }
        }

        //GEMCORE Port Name
        public static string GEMCORE_PortName
        {
            get { return cGEMCORE_PortName; }
            set { cGEMCORE_PortName = value; }
        }

        //GEMCORE Baudrate
        public static string GEMCORE_BaudRate
        {
            get { return cGEMCORE_BaudRate; }
            set { cGEMCORE_BaudRate = value; }
        }

        //GEMCORE Parity
        public static string GEMCORE_Parity
        {
            get { return cGEMCORE_Parity; }
            set { cGEMCORE_Parity = value; }
        }

        //GEMCORE StopBits
        public static string GEMCORE_StopBits
        {
            get { return cGEMCORE_StopBits; }
            set { cGEMCORE_StopBits = value; }
        }

        //Gemcore Present or not
        public static bool Gemcore_Present
        {
            get { return cGemcore_Present; }
            set { cGemcore_Present = value; }
        }

        //If the user has clicked the connect button and configured it manually.
        static bool cGemcore_Manual_Config_Selected = false;

        //Return if the user has manually selected the configuration.
        public static bool Gemcore_Manual_Config_Selected
        {
            get { return cGemcore_Manual_Config_Selected; }
            set { cGemcore_Manual_Config_Selected = value; }
        }

        //Check to see if the ascii code equals hex
        public static bool CheckISHex(string HEX_NUM)
        {
            //Convert from chars Receiving ascii and making it hex
            string MSBs = "0" + HEX_NUM.Substring(0, 1);
            string LSBs = "0" + HEX_NUM.Substring(1, 1);
            // Both substrings are taken outside the try blocks, so input shorter than two
            // characters throws ArgumentOutOfRangeException rather than returning false.
            // Characters past the second are never checked.
            try
            {
                // Each character is parsed alone behind a "0", so a pair like "4G" fails on its
                // second half. HexNumber also accepts surrounding white space, so a space
                // character passes.
                int ch = Int32.Parse(MSBs, System.Globalization.NumberStyles.HexNumber);//This converts both characters to a number
            }
            catch
            {
                return false;
            }
            try
            {
                int ch = Int32.Parse(LSBs, System.Globalization.NumberStyles.HexNumber);//This converts both characters to a number
            }
            catch
            {
                return false;
            }
            return true;
        }

        //Gemcore Command to be displayed on Screen and Save to Log File
        static string cGemcoreCommandToDisplay;

        /// <summary>
        /// Converts the hex data stream to Text
        /// </summary>
        /// <param name="Data2Convert"></param>
        /// <returns></returns>
        public static string Convert2Text(string Data2Convert)
        {
            // Decodes pairs of hex digits into printable ASCII. Example: "48690A00" gives "Hi ":
            // 0x48 is H, 0x69 is i, 0x0A becomes a space and 00 adds nothing.
            string DATA_ENTRY2;
            int ChrCnt = 0;
            char chr;
            string RES = "";
            // Consumes two characters per pass, so an odd last character is dropped. An empty
            // string gives "", and null throws on Length.
            while (Data2Convert.Length > 1)
            { //filter out anything < 32 or > 126
                chr = Convert.ToChar(Data2Convert.Substring(0, 1));
                // A control character, or one past 126, at the front of a pair is replaced by "20",
                // which decodes to a space and uses up only that one character, so later pairs stay
                // aligned: "\n41" becomes "2041", giving " A".
                if (chr < 32 || chr > 126) Data2Convert = "20" + Data2Convert.Remove(0, 1);
                DATA_ENTRY2 = Data2Convert.Substring(0, 2);
                Data2Convert = Data2Convert.Remove(0, 2);
                // Non-hex pairs are turned into "00", and "00" is skipped, so both vanish from the
                // output instead of becoming spaces.
                if (CheckISHex(DATA_ENTRY2) == false)
                { DATA_ENTRY2 = "00"; }
                if (DATA_ENTRY2 != "00")
                {
                    ChrCnt = Int32.Parse(DATA_ENTRY2, System.Globalization.NumberStyles.HexNumber);//This converts both characters to a number
                    // Values outside printable ASCII, 32 to 126, are shown as a space.
                    if (ChrCnt < 32) { ChrCnt = 32; }
                    if (ChrCnt > 126) { ChrCnt = 32; }
                    chr = Convert.ToChar(ChrCnt);
                    RES = RES + chr;
                }
            }
            return RES;
        }

        //Power Up Card Command
        public static string CMD_POWER_UP_CARD()
        {
            //Clear 
            clsSERIAL.GemcoreDataReceived = "";
            // The receive buffer is emptied before the send so earlier traffic is gone before the
            // reply comes in. The text returned is the same text that was sent.
            clsHARDWARE.CommunicateWith(clsHARDWARE.GEMCORE, CMD_PowerUp, clsHARDWARE.XOR, 1);
            //Return Text
            return CMD_PowerUp;
        }
    }
}
