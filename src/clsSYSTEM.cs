using System;

using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Timers;

namespace VelmeRix
{
    /// <summary>
    /// Process-wide static state that the forms share, plus change events for hardware detection
    /// and unit acknowledgement. None of the fields is locked.
    /// </summary>
    class clsSYSTEM
    {
        /// <summary>
        /// Event declaration for hardware configuration done event
        /// </summary>
        public static event EventHandler Hardware_Config_Done;

        /// <summary>
        /// Event declaration for test event
        /// </summary>
        public static event EventHandler testchanged;

        /// <summary>
        /// Event declaration for OBBEBEX found event
        /// </summary>
        public static event EventHandler OBBEBEX_FOUND;

        private static bool cVIEW_OPEN;
        /// <summary>
        /// Get/Set flag when form view has been opened
        /// </summary>
        public static bool VIEW_OPEN
        {
            get { return cVIEW_OPEN; }
            set { cVIEW_OPEN = value; }
        }

        private static int cParent_Pos_CNTR_Y;
        /// <summary>
        /// Get/Set parent form Y co-ord
        /// </summary>
        public static int Parent_Pos_CNTR_Y
        {
            get { return cParent_Pos_CNTR_Y; }
            set { cParent_Pos_CNTR_Y = value; }
        }

        private static int cParent_Pos_CNTR_X;
        /// <summary>
        /// Get/Set parent form X co-ord
        /// </summary>
        public static int Parent_Pos_CNTR_X
        {
            get { return cParent_Pos_CNTR_X; }
            set { cParent_Pos_CNTR_X = value; }
        }

        private static int cConfiguration_Selection_Type;
        /// <summary>
        /// Get/Set configuration types
        /// </summary>
        public static int Configuration_Selection_Type
        {
            get { return cConfiguration_Selection_Type; }
            set { cConfiguration_Selection_Type = value; }
        }

        private static int cBar_Max;
        /// <summary>
        /// Get/Set the search progress bar's maximum
        /// </summary>
        public static int BarMax
        {
            get { return cBar_Max; }
            set { cBar_Max = value; }
        }

        /// <summary>
        /// Setting test2 raises testchanged every time, even when the value is unchanged, and
        /// passes the new bool as the sender.
        /// </summary>
        private static bool ctest2;
        /// <summary>
        /// Emulate the change of hardware - fires an event.
        /// </summary>
        public static bool test2
        {
            get { return ctest2; }
            set
            {
                ctest2 = value;
                // The null check skips raising the event when no handler is attached. A handler
                // removed on another thread between the check and the call is not guarded against.
                if (testchanged != null)
                {
                    testchanged(test2, new EventArgs());
                }
            }
        }

        private static string cDEC_Output;
        /// <summary>
        /// Get/Set decimal formated output
        /// </summary>
        public static string DEC_Output
        {
            get { return cDEC_Output; }
            set { cDEC_Output = value; }
        }

        private static string cCMD_Output;
        /// <summary>
        /// Get/Set command formated output
        /// </summary>
        public static string CMD_Output
        {
            get { return cCMD_Output; }
            set { cCMD_Output = value; }
        }

        private static string cHEX_Output;
        /// <summary>
        /// Get/Set hex formated output
        /// </summary>
        public static string HEX_Output
        {
            get { return cHEX_Output; }
            set { cHEX_Output = value; }
        }

        private static string cCMD_2_OBBEBEX;
        /// <summary>
        /// Get/Set commands to serial for OBBEBEX/MCE
        /// </summary>
        public static string CMD_2_OBBEBEX
        {
            get { return cCMD_2_OBBEBEX; }
            set { cCMD_2_OBBEBEX = value; }
        }

        private static string cCMD_2_MIFARE;
        /// <summary>
        /// Get/Set commands to serial for MIFARE RFID
        /// </summary>
        public static string CMD_2_MIFARE
        {
            get { return cCMD_2_MIFARE; }
            set { cCMD_2_MIFARE = value; }
        }

        /// <summary>
        /// Every set raises Hardware_Config_Done, including setting false and setting the same
        /// value again. Handlers get the new value as the sender.
        /// </summary>
        private static bool cHardwareConfigDone;
        /// <summary>
        /// Get/Set flag when hardware detection is finished
        /// </summary>
        public static bool HardwareConfigDone
        {
            get { return cHardwareConfigDone; }
            set
            {
                cHardwareConfigDone = value;
                if (Hardware_Config_Done != null)
                {
                    Hardware_Config_Done(HardwareConfigDone, new EventArgs());
                }
            }
        }

        private static string cSystemPlatform;
        /// <summary>
        /// Get/Set OS to use
        /// </summary>
        public static string SystemPlatform
        {
            get { return cSystemPlatform; }
            set { cSystemPlatform = value; }
        }
            
        private static string cConfigurationFile;
        /// <summary>
        /// Get/Set config file name
        /// </summary>
        public static string ConfigurationFile
        {
            get { return cConfigurationFile; }
            set { cConfigurationFile = value; }
        }

        private static string cSetUpFile;
        /// <summary>
        /// Get/Set config file name for writing
        /// </summary>
        public static string SetUpFile
        {
            get { return cSetUpFile; }
            set { cSetUpFile = value; }
        }

        private static string cSetUpFileREAD;
        /// <summary>
        /// Get/Set config file name for editing
        /// </summary>
        public static string SetUpFileREAD
        {
            get { return cSetUpFileREAD; }
            set { cSetUpFileREAD = value; }
        }

        /// <summary>
        /// Every set raises OBBEBEX_FOUND with the new flag as the sender, so handlers must check
        /// whether it is true or false.
        /// </summary>
        private static bool cOBBEBEX_Acknowledged;
        /// <summary>
        /// Get/Set flag for when slot operator has responsed to an enquiry
        /// </summary>
        public static bool OBBEBEX_Acknowledged
        {
            get { return cOBBEBEX_Acknowledged; }
            set
            {
                cOBBEBEX_Acknowledged = value;
                if (OBBEBEX_FOUND != null)
                {
                    OBBEBEX_FOUND(OBBEBEX_Acknowledged, new EventArgs());
                }
            }
        }

        private static int cRX1_Time;
        /// <summary>
        /// Get/Set time for received data timeout
        /// </summary>
        public static int RX1_Time
        {
            get { return cRX1_Time; }
            set { cRX1_Time = value; }
        }

        /// <summary>
        /// Gets string of unicode value
        /// </summary>
        /// <param name="CharValue">Char value, normally decimal value</param>
        /// <returns> string of unicode value</returns>

        public static string GetControlCharacterStr(int CharValue)
        {
            // ConvertFromUtf32 throws ArgumentOutOfRangeException for values above 0x10FFFF and
            // for surrogate values from 0xD800 to 0xDFFF. A value such as 2 returns a
            // one-character control string.
            return char.ConvertFromUtf32(CharValue);
        }

        /// <summary>
        /// Timer used to check for received characters
        /// </summary>
        public static System.Timers.Timer RX_Timer1;

        /// <summary>
        /// Initialize timers callback function
        /// </summary>
        public static void Start_RX_timer()
        {
            // Each call makes a new timer and does not stop any earlier one, so calling it twice
            // leaves two timers running.
            RX_Timer1 = new System.Timers.Timer();
            RX_Timer1.Interval = 1000;
            RX_Timer1.Enabled = true;
            RX_Timer1.Start();
            // The handler is attached after Start. With a 1000 ms interval the first Elapsed comes
            // well after this, and it runs on a thread pool thread, not the UI thread.
            RX_Timer1.Elapsed += new ElapsedEventHandler(RX_Timer1_Tick);
        }

        /// <summary>
        /// Timer used to check for received characters elapse event handler
        /// </summary>
        private static void RX_Timer1_Tick(object sender, EventArgs e)
        {
        }
    }
}
