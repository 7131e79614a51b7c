/*
 * Keeps one shared copy of the controller's connection settings, identity and state, and turns
 * command names into the slash-separated token strings passed to clsHARDWARE. Every member is
 * static, so all forms read and write the same values without an instance, and nothing checks what
 * is stored. Callers must not expect clsSERIAL.SerialDataReceived1 to keep earlier data across a
 * command call, because every command empties it before sending. CY is the one command that
 * changes state here: it flips CycleType, so setting CycleType just before calling CY decides that
 * the opposite value is sent.
 */
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Forms;

namespace VelmeRix
{
    /// <summary>
    /// Process-wide static state for the OBBEBEX/MCE controller, plus its command set. Every command
    /// method clears clsSERIAL.SerialDataReceived1 and hands a slash-separated token string to
    /// clsHARDWARE.CommunicateWith for CARD_DISPENSER. It then returns
    /// clsSYSTEM.CMD_2_OBBEBEX as it stands after that call.
    /// </summary>
    internal class clsOBBEBEX
    {
        #region "Exposed Variables"

        // Exposed Variables

        private static bool cMCE = false; // Initialized as OBBEBEX (false) VS. MCE (true)
        /// <summary>
        /// The port settings below are kept as plain strings exactly as assigned. Nothing here
        /// parses or checks them, and they all start null.
        /// </summary>
        private static string cOBBEBEX_Comm_Port;
        private static string cOBBEBEX_PortName;
        private static string cOBBEBEX_BaudRate;
        private static string cOBBEBEX_Parity;
        private static string cOBBEBEX_StopBits;
        /// <summary>
        /// Cleared by frmHWD's Search button. Only MCE, this flag and OBBEBEX_Present are given
        /// initial values.
        /// </summary>
        private static bool cOBBEBEX_Manual_Config_Selected = false;
        private static string cLAST_OBBEBEX_CMD;
        private static string cWU_ADDRS;
        private static string cOBBEBEX_Type;
        private static string cOBBEBEX_Variant;
        private static string cOBBEBEX_Software_Version;
        private static bool cOBBEBEX_Present = false;
        /// <summary>
        /// Starts null and is flipped by every call to CY, so its value depends on how many times
        /// CY has run since it was last set.
        /// </summary>
        private static string cCycleType;
        #endregion

        #region "Events"
        /// <summary>
        /// Raised by the OBBEBEX_Variant and OBBEBEX_Software_Version setters. The sender is the new value
        /// as a string, and the EventArgs carry nothing.
        /// </summary>
        public static event EventHandler VariantChanged;
        /// <summary>
        /// Raised by the OBBEBEX_Software_Version setter, while VariantChanged is raised by the
        /// OBBEBEX_Variant setter.
        /// </summary>
        public static event EventHandler RevChanged;
        #endregion

        #region "Variable Set/Get"

        // Exposed, per requirements of this project
        public static bool MCE
        {
            get
            {
                return cMCE;
            }
            set
            {
                cMCE = value;
            }
        }
        public static string LAST_OBBEBEX_CMD
        {
            get
            {
                return cLAST_OBBEBEX_CMD;
            }
            set
            {
                cLAST_OBBEBEX_CMD = value;
            }
        }
        public static string WU_ADDRS
        {
            get
            {
                return cWU_ADDRS;
            }
            set
            {
                cWU_ADDRS = value;
            }
        }
        /// <summary>
        /// Writing this before CY decides what CY sends, because CY inverts the stored value first.
        /// Setting CycleType to "0" makes the next CY send 1.
        /// </summary>
        public static string CycleType
        {
            get
            {
                return cCycleType;
            }
            set
            {
                cCycleType = value;
            }
        }
        public static string OBBEBEX_PortName
        {
            get
            {
                return cOBBEBEX_PortName;
            }
            set
            {
                cOBBEBEX_PortName = value;
            }
        }
        public static string OBBEBEX_BaudRate
        {
            get
            {
                return cOBBEBEX_BaudRate;
            }
            set
            {
                cOBBEBEX_BaudRate = value;
            }
        }
        public static string OBBEBEX_Parity
        {
            get
            {
                return cOBBEBEX_Parity;
            }
            set
            {
                cOBBEBEX_Parity = value;
            }
        }
        public static string OBBEBEX_StopBits
        {
            get
            {
                return cOBBEBEX_StopBits;
            }
            set
            {
                cOBBEBEX_StopBits = value;
            }
        }
        public static bool OBBEBEX_Manual_Config_Selected
        {
            get
            {
                return cOBBEBEX_Manual_Config_Selected;
            }
            set
            {
                cOBBEBEX_Manual_Config_Selected = value;
            }
        }
        public static bool OBBEBEX_Present
        {
            get
            {
                return cOBBEBEX_Present;
            }
            set
            {
                cOBBEBEX_Present = value;
            }
        }
        public static string OBBEBEX_Comm_Port
        {
            get
            {
                return cOBBEBEX_Comm_Port;
            }
            set
            {
                cOBBEBEX_Comm_Port = value;
            }
        }
        public static string OBBEBEX_Type
        {
            get
            {
                return cOBBEBEX_Type;
            }
            set
            {
                cOBBEBEX_Type = value;
            }
        }
        public static string OBBEBEX_Variant
        {
            get
            {
                return cOBBEBEX_Variant;
            }
            set
            {
                cOBBEBEX_Variant = value;
                // The null check skips the raise when nothing has subscribed. Otherwise handlers
                // receive the value just stored, read back through the getter, and the setter
                // never compares it with the old value.
                if(VariantChanged != null)
                {
                    VariantChanged(OBBEBEX_Variant, new EventArgs());
                }
            }
        }
        public static string OBBEBEX_Software_Version
        {
            get
            {
                return cOBBEBEX_Software_Version;
            }
            set
            {
                cOBBEBEX_Software_Version = value;
                // Same rule as OBBEBEX_Variant: every assignment raises RevChanged.
                if(RevChanged != null)
                {
                    RevChanged(OBBEBEX_Software_Version, new EventArgs());
                }
            }
        }
        #endregion

        #region "Command Set"



        public static string ENQ()        // Status  Driving
        {
            clsSERIAL.SerialDataReceived1 = "";
            // Bare control sequences such as this one and DLE/ENQ pass NO_CHK and 0 as the last
            // two arguments. STX/ETX framed commands pass XOR and 1.
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "ENQ", clsHARDWARE.NO_CHK, 0);
            // Returns whatever CMD_2_OBBEBEX holds once CommunicateWith has returned. Nothing here
            // checks that value or waits beyond that call.
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        public static string CR()        // Reset OBBEBEX
        {
            clsSERIAL.SerialDataReceived1 = "";
            // Each letter of a framed command is its own token. MANUAL_CMD("CR") builds this same
            // string, STX/C/R/ETX.
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/C/R/ETX", clsHARDWARE.XOR, 1);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        public static string SR()        // OBBEBEX/MCE Restart
        {
            clsSERIAL.SerialDataReceived1 = "";
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/S/R/ETX", clsHARDWARE.XOR, 1);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        public static string CA(string VALUE)        // Continuous Anneal
        {
            clsSERIAL.SerialDataReceived1 = "";
            // VALUE goes in as one token however long it is, so CA("12") sends STX/C/A/12/ETX
            // rather than STX/C/A/1/2/ETX. A null VALUE concatenates as empty, giving
            // STX/C/A//ETX.
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/C/A/" + VALUE + "/ETX", clsHARDWARE.XOR, 1);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        public static string CE()        // Continuous Empty
        {
            clsSERIAL.SerialDataReceived1 = "";
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/C/E/ETX", clsHARDWARE.XOR, 1);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        public static string CC()        // Carrier Clamp  Driving is Continuous Empty with Clamp, Load
        {
            clsSERIAL.SerialDataReceived1 = "";
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/C/C/ETX", clsHARDWARE.XOR, 1);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        public static string CD()        // Carrier Declamp  Driving is Continuous Empty with Declamp, Unload.
        {
            clsSERIAL.SerialDataReceived1 = "";
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/C/D/ETX", clsHARDWARE.XOR, 1);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        public static string CY()        // Cycle
        {
            clsSERIAL.SerialDataReceived1 = "";
            // Any value other than "0", including the initial null, becomes "0". So the first CY
            // after startup sends 0, and later calls alternate 1, 0, 1.
            if(cCycleType == "0")
            {
                cCycleType = "1";
            }
            else
            {
                cCycleType = "0";
            }
            // The flipped value is stored before sending, so it stays flipped even if
            // CommunicateWith throws.
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/C/Y/" + cCycleType + "/ETX", clsHARDWARE.XOR, 1);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        public static string CV()        // CV Driving
        {
            clsSERIAL.SerialDataReceived1 = "";
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/C/V/ETX", clsHARDWARE.XOR, 1);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        public static string DLEENQ()        // Communication Request, and prepare to receive a reply
        {
            clsSERIAL.SerialDataReceived1 = "";
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "DLE/ENQ", clsHARDWARE.NO_CHK, 0);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        public static string RT()        // RQTIM
        {
            clsSERIAL.SerialDataReceived1 = "";
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/R/T/ETX", clsHARDWARE.XOR, 1);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        public static string RS(string VALUE)        // RQSTA
        {
            clsSERIAL.SerialDataReceived1 = "";
            // Builds its string the same way as CA, with VALUE inserted as a single token.
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, "STX/R/S/" + VALUE + "/ETX", clsHARDWARE.XOR, 1);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        /// <summary>
        /// Splits the given text into one token per character and wraps it in STX and ETX, so any
        /// letters can be sent without a dedicated method.
        /// </summary>
        public static string MANUAL_CMD(string thisCMD)
        {
            clsSERIAL.SerialDataReceived1 = "";
            string tmpCMD = "";
            // Each pass takes one character off the front: "RT" gives "R/" and then "R/T/", and
            // the frame makes STX/R/T/ETX, which is exactly what RT() sends. Empty input gives
            // STX/ETX. A null argument throws NullReferenceException when Length is read.
            while(thisCMD.Length != 0)
            {
                tmpCMD = tmpCMD + thisCMD.Substring(0, 1) + "/";
                thisCMD = thisCMD.Remove(0, 1);
            }
            tmpCMD = "STX/" + tmpCMD + "ETX";
            clsHARDWARE.CommunicateWith(clsHARDWARE.CARD_DISPENSER, tmpCMD, clsHARDWARE.XOR, 1);
            return clsSYSTEM.CMD_2_OBBEBEX;
        }
        #endregion
    }
} // END OF NAMESPACE VelmeRix
