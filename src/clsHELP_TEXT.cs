/*
 * Supplies fixed help text for the buttons, check boxes, status fields and comms windows of the
 * card-handling tool, each as a static read-only string property. Each getter builds its string
 * again on every read, joining lines with Environment.NewLine, so the line breaks follow the
 * running platform. The class holds no state, so callers can read any property in any order
 * without setup.
 */
using System;

namespace VelmeRix
{
    /// <summary>
    /// With no access modifier the class is internal to the assembly. It is not static, but every
    /// member is, so an instance gives no extra access.
    /// </summary>
    class clsHELP_TEXT
    {
        /// <summary>
        /// These two texts are single lines with no break, unlike most of the button texts below.
        /// </summary>
        public static string ENQ_Button_help { get { return "Issue Enquiry command."; } }
        public static string DLEENQ_Button_help { get { return "Issue DLE ENQ command."; } }
        /// <summary>
        /// The card action texts follow a two-line pattern: the user-facing action first, then the
        /// command mnemonic in brackets, such as CD here. The text only names the command; nothing
        /// here sends it.
        /// </summary>
        public static string Dispense_Button_help { get { return "Dispense card from stack to landing position." + Environment.NewLine + "Send card dispense (CD) command."; } }
        public static string Accept_Button_help { get { return "Accept and land card." + Environment.NewLine + "Send card accept enable (CA1) command."; } }
        public static string Cancel_Accept_Button_help { get { return "Disable a previoulsy issued Accept (CA1) command" + Environment.NewLine + "Send card accept disable (CA0) command."; } }
        public static string Card_Eject_Button_help { get { return "Eject card from landed position." + Environment.NewLine + "Send card eject (CE) command."; } }
        public static string Capture_Button_help { get { return "Capture card from landed position." + Environment.NewLine + "Send card capture (CC) command."; } }
        public static string Cycle_Button_help { get { return "Toggle cycle setting on or off." + Environment.NewLine + "Send card cycle (CY) command."; } }
        public static string Vend_Button_help { get { return "Vend card." + Environment.NewLine + "Send card vend (CV) command."; } }

        /// <summary>
        /// The status and configuration request texts keep the same pattern of action line, then
        /// command line.
        /// </summary>
        public static string StatusReq_Button_help { get { return "Get current OBBEBEX/MCE status" + Environment.NewLine + "Send status request (SR) command."; } }
        public static string ConfigReq_Button_help { get { return "Get current OBBEBEX/MCE configuration" + Environment.NewLine + "Send configuration request (CR) command."; } }
        public static string Tamper_Button_help { get { return "Clear and reset tamper condition" + Environment.NewLine + "Send reset tamper (RT) command."; } }
        /// <summary>
        /// The three reset-stuck texts differ only in the action and the bracketed code: RS1
        /// ejects, RS2 accepts and RS0 captures. If either part changes, keep the action and code
        /// paired.
        /// </summary>
        public static string Stuck_Button_help { get { return "Reset and eject stuck card" + Environment.NewLine + "Send reset stuck (RS1) command."; } }
        public static string RSA_Button_help { get { return "Reset and accept stuck card" + Environment.NewLine + "Send reset stuck (RS2) command."; } }
        public static string RSC_Button_help { get { return "Reset and capture stuck card" + Environment.NewLine + "Send reset stuck (RS0) command."; } }
        /// <summary>
        /// Unlike its neighbours, this text names no command mnemonic. Its second line completes
        /// the sentence of the first.
        /// </summary>
        public static string EEPROM_Button_help { get { return "Display all the current user assignable parameters" + Environment.NewLine + "and settings stored in the OBBEBEX/MCE EEPROM"; } }
        public static string ViewAll_Button_help { get { return "View the current configuration log."; } }
        public static string AutoStatusCheck_HELP { get { return "Auto poll OBBEBEX/MCE status ON/OFF." + Environment.NewLine + "Uses SR command to obtain values in Status panel."; } }

        /// <summary>
        /// The six status texts name the bytes a through f of the status request response, one byte
        /// per property in this order. A change to that response layout means updating all six
        /// together.
        /// </summary>
        public static string Status_STATE_HELP { get { return "Current state of the OBBEBEX/MCE." + Environment.NewLine + "Determined by <a> byte of the status request response data."; } }
        public static string Status_CARD_POSITION_HELP { get { return "Current position of card in OBBEBEX/MCE." + Environment.NewLine + "Determined by <b> byte of the status request response data."; } }
        public static string Status_CASSETTE_LEVEL_HELP { get { return "Cassette empty indicator." + Environment.NewLine + "Determined by <c> byte of the status request response data."; } }
        public static string Status_LOCK_OUT_PIN_HELP { get { return "Current state of the OBBEBEX/MCE lock-out pin." + Environment.NewLine + "Determined by <d> byte of the status request response data."; } }
        public static string Status_POWER_UP_FLAG_HELP { get { return "Power up status of the OBBEBEX/MCE." + Environment.NewLine + "Determined by <e> byte of the status request response data."; } }
        public static string Status_LOW_LEVEL_HELP { get { return "Indicates when cassette level is low." + Environment.NewLine + "Determined by <f> byte of the status request response data."; } }

        /// <summary>
        /// Pairs of Environment.NewLine leave a blank line between the three paragraphs, which are
        /// the selection, the entry and the sending steps.
        /// </summary>
        public static string Manual_command_HELP { get { return "Select commands to issue manually" + Environment.NewLine + "from the drop down menu." + Environment.NewLine + Environment.NewLine + "Enter address and value data in the" + Environment.NewLine + "relevant boxes as required." + Environment.NewLine + Environment.NewLine + "Send the command by clicking the" + Environment.NewLine + "OK button."; } }
        /// <summary>
        /// This text ties the address box to the WU and RU commands only.
        /// </summary>
        public static string Manual_Address_HELP { get { return "Enter desired address here when" + Environment.NewLine + "using the 'WU'  write EEPROM or" + Environment.NewLine + "'RU' read EEPROM user commands."; } }
        public static string Manual_Data_HELP { get { return "Enter data value as required."; } }
        public static string Manual_OK_Button_HELP { get { return "Click to issue the manual command."; } }
        /// <summary>
        /// Each auto-mode text names other options by their quoted labels, such as 'Auto Eject'.
        /// Renaming one of those options means updating every text that quotes it.
        /// </summary>
        public static string CB_Auto_Dispense_HELP { get { return "Auto dispense a card from the cassette and land it." + Environment.NewLine + Environment.NewLine + "Maybe used in conjunction with 'Auto Eject' or" + Environment.NewLine + "'Auto Capture'."; } }
        public static string CB_Auto_Accept_HELP { get { return "Auto accept a card when inserted and land it." + Environment.NewLine + Environment.NewLine + "Maybe used in conjunction with 'Auto Eject' or" + Environment.NewLine + "'Auto Capture'."; } }
        /// <summary>
        /// Eject and capture refer back to accept and dispense, and dispense and accept refer
        /// forward to eject and capture, so the four texts cross-reference in pairs.
        /// </summary>
        public static string CB_Auto_Eject_HELP { get { return "Ejects a card dispensed from the cassette or" + Environment.NewLine + "inserted by user, as soon as it is landed." + Environment.NewLine + Environment.NewLine + "Maybe used in conjunction with 'Auto Accept' or" + Environment.NewLine + "'Auto Dispense'."; } }
        public static string CB_Auto_Capture_HELP { get { return "Captures a card dispensed from the cassette or" + Environment.NewLine + "inserted by user, as soon as it is landed." + Environment.NewLine + Environment.NewLine + "Maybe used in conjunction with 'Auto Accept' or" + Environment.NewLine + "'Auto Dispense'."; } }
        /// <summary>
        /// This is the longest auto-mode text. It spells out the repeating order of dispense, land,
        /// eject, retract and capture.
        /// </summary>
        public static string CB_Auto_Cycle_HELP { get { return "Automatically causes the OBBEBEX to continually run" + Environment.NewLine + "through all card actions." + Environment.NewLine + Environment.NewLine + "A card is dispensed from the cassette and landed." + Environment.NewLine + "It is then ejected and retracted." + Environment.NewLine + "Finally it is captured." + Environment.NewLine + "The process is then repeated."; } }

        /// <summary>
        /// The clear text covers all four OBBEBEX/MCE comms windows described next.
        /// </summary>
        public static string BTN_CLEAR_COMMS_OBBEBEX_HELP { get { return "Clears all data in all OBBEBEX/MCE comms windows."; } }

        /// <summary>
        /// The four window texts differ only in the format word: ASCII, decimal, hexadecimal or
        /// commands.
        /// </summary>
        public static string WINDOW_OBBEBEX_ASCI_HELP { get { return "OBBEBEX/MCE ASCII comms window." + Environment.NewLine + "All communication with the OBBEBEX/MCE logged here" + Environment.NewLine + "and displayed in ASCII format."; } }
        public static string WINDOW_OBBEBEX_DEC_HELP { get { return "OBBEBEX/MCE DEC comms window." + Environment.NewLine + "All communication with the OBBEBEX/MCE logged here" + Environment.NewLine + "and displayed in decimal format."; } }
        public static string WINDOW_OBBEBEX_HEX_HELP { get { return "OBBEBEX/MCE HEX comms window." + Environment.NewLine + "All communication with the OBBEBEX/MCE logged here" + Environment.NewLine + "and displayed in hexadecimal format."; } }
        public static string WINDOW_OBBEBEX_CMD_HELP { get { return "OBBEBEX/MCE Command comms window." + Environment.NewLine + "All communication with the OBBEBEX/MCE logged here" + Environment.NewLine + "and displayed as commands where possible."; } }

        /// <summary>
        /// The card-number readout text describes a toggle, so one control switches between ON and
        /// OFF.
        /// </summary>
        public static string BTN_CONT_MIF_HELP { get { return "Continuous read out of card number." + Environment.NewLine + "Toggles ON / OFF."; } }
        public static string BTN_SELECT_MIF_HELP { get { return "Selects the current card."; } }
        public static string BTN_LOGIN_MIF_HELP { get { return "Logs in to the selected card."; } }
        /// <summary>
        /// The BLOCK 4 and BLOCK 5 texts match except for the block number.
        /// </summary>
        public static string CB_BLOCK4_HELP { get { return "Selects BLOCK 4 for read and" + Environment.NewLine + "write operations."; } }
        public static string CB_BLOCK5_HELP { get { return "Selects BLOCK 5 for read and" + Environment.NewLine + "write operations."; } }

        /// <summary>
        /// The read text refers to the box to the right of the button, so it depends on the form
        /// layout.
        /// </summary>
        public static string BTN_READ_MIF_HELP { get { return "Reads data from the selected block." + Environment.NewLine + "Data is shown in the box to the right of this button."; } }
        public static string TB_READ_MIF_HELP { get { return "Data read from the selected block is" + Environment.NewLine + "shown in this box."; } }
        public static string BTN_Write_MIF_HELP { get { return "Writes data entered in the box to" + Environment.NewLine + "the right, to the selected block."; } }
        public static string TB_WRITE_MIF_HELP { get { return "Text entered here maybe written to the card."; } }

        /// <summary>
        /// The Mifare window texts repeat the four-format pattern of the OBBEBEX/MCE set, with only
        /// the device name changed.
        /// </summary>
        public static string WINDOW_Mifare_ASCI_HELP { get { return "Mifare ASCII comms window." + Environment.NewLine + "All communication with the Mifare logged here" + Environment.NewLine + "and displayed in ASCII format."; } }
        public static string WINDOW_Mifare_DEC_HELP { get { return "Mifare DEC comms window." + Environment.NewLine + "All communication with the Mifare logged here" + Environment.NewLine + "and displayed in decimal format."; } }
        public static string WINDOW_Mifare_HEX_HELP { get { return "Mifare HEX comms window." + Environment.NewLine + "All communication with the Mifare logged here" + Environment.NewLine + "and displayed in hexadecimal format."; } }
        public static string WINDOW_Mifare_CMD_HELP { get { return "Mifare Command comms window." + Environment.NewLine + "All communication with the Mifare logged here" + Environment.NewLine + "and displayed as commands where possible."; } }

        public static string BTN_CLEAR_COMMS_MIF_HELP { get { return "Clears all data in all Mifare comms windows."; } }

        /// <summary>
        /// The power texts say only on or off. The PIN text below expects power to be on already.
        /// </summary>
        public static string BTN_ON_gem_help { get { return "Switches on power to GEMCORE card."; } }
        public static string BTN_OFF_gem_help { get { return "Switches off power to GEMCORE card."; } }
        /// <summary>
        /// This text describes the code entry as four digits, each given as a two-character
        /// hexadecimal ASCII value, for eight characters in total.
        /// </summary>
        public static string BTN_PIN_gem_help { get { return "Enter security code 0 (CSC0)." + Environment.NewLine + "Card must be inserted and power applied." + Environment.NewLine + "4 digits long - each entered as the hexadecimal" + Environment.NewLine + "ASCII value - total of 8 characters." + Environment.NewLine + "For factory supplied cards use 'AAAAAAAA'."; } }



        /// <summary>
        /// These texts match the Mifare read and write texts word for word but are separate
        /// properties, so each can be changed without affecting the other.
        /// </summary>
        public static string BTN_READ_GEM_HELP { get { return "Reads data from the selected block." + Environment.NewLine + "Data is shown in the box to the right of this button."; } }
        public static string TB_READ_GEM_HELP { get { return "Data read from the selected block is" + Environment.NewLine + "shown in this box."; } }
        public static string BTN_Write_GEM_HELP { get { return "Writes data entered in the box to" + Environment.NewLine + "the right, to the selected block."; } }
        public static string TB_WRITE_GEM_HELP { get { return "Text entered here maybe written to the card."; } }

        /// <summary>
        /// The Gemcore window texts follow the same four-format pattern as the other two devices.
        /// </summary>
        public static string WINDOW_Gemcore_ASCI_HELP { get { return "Gemcore ASCII comms window." + Environment.NewLine + "All communication with the Gemcore logged here" + Environment.NewLine + "and displayed in ASCII format."; } }
        public static string WINDOW_Gemcore_DEC_HELP { get { return "Gemcore DEC comms window." + Environment.NewLine + "All communication with the Gemcore logged here" + Environment.NewLine + "and displayed in decimal format."; } }
        public static string WINDOW_Gemcore_HEX_HELP { get { return "Gemcore HEX comms window." + Environment.NewLine + "All communication with the Gemcore logged here" + Environment.NewLine + "and displayed in hexadecimal format."; } }
        public static string WINDOW_Gemcore_CMD_HELP { get { return "Gemcore Command comms window." + Environment.NewLine + "All communication with the Gemcore logged here" + Environment.NewLine + "and displayed as commands where possible."; } }

        public static string BTN_CLEAR_COMMS_GEM_HELP { get { return "Clears all data in all Gemcore comms windows."; } }
        /// <summary>
        /// This text describes the switch that turns the pop-up help shown by these properties on
        /// or off.
        /// </summary>
        public static string CHECK_HELP { get { return "Enables or disables pop up help tips.."; } }

    }
}
