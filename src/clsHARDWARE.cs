/*
 * Builds a command frame for one of three serial devices and writes it to that device's port. For
 * the Gemcore the caller passes pairs of hex digits, which get a header, a hex XOR checksum and a
 * closing ETX character. For the card dispenser and the Mifare reader the caller passes
 * slash-separated tokens: control-code mnemonics become their ASCII characters, and an optional
 * checksum character is appended. The sent frame is also stored in static fields of other classes,
 * and the character buffer is a static field shared by every call.
 */
using System;
using System.Collections.Generic;

using System.IO.Ports;
namespace VelmeRix
{
    class clsHARDWARE
    {
        public const int STX = 2;
        public const int ETX = 3;
        public const int EOT = 4;
        public const int ENQ = 5;
        public const int ACK = 6;
        public const int DLE = 16;

        public const int NAK = 21;

        public const int XOR = 1;
        public const int NO_CHK = 0;

        /// <summary>
        /// Device IDs that choose the port CommunicateWith writes to; on the token path, any other
        /// ID builds the frame but writes nothing.
        /// </summary>
        public const int CARD_DISPENSER = 1;
        public const int MIFARE = 2;
        public const int GEMCORE = 3;

        static private char[] DataToSend;
        public static string GetControlCharacterStr(int CharValue)
        {
            return char.ConvertFromUtf32(CharValue);
        }
        public static void CommunicateWith(int DeviceID, string ThisCommand, int CheckSumType, int CheckSumStartIndex)
        {
            string TempString = "";
            string BlockString = "";
            string ConvString = "";
            int C = 0;
            int XorSum = 0;
            int iBlocks = 0;

            if (DeviceID == GEMCORE)
            {//Gem setup message format is different
                // The header count is half the hex length, e.g. "0A1B" gives "02". An odd-length
                // command leaves one digit at the end, which makes Substring(0, 2) throw in the
                // loop below.
                string PackCountStr = (ThisCommand.Length/2).ToString("X").PadLeft(2,'0');
                ThisCommand = "60" + PackCountStr + ThisCommand;
                string SumStr = ThisCommand;
                // Example: "0A" becomes "60010A" and is XORed as 0x60 ^ 0x01 ^ 0x0A = 0x6B, so
                // "60010A6B" followed by ETX is sent. Here C holds each parsed byte, not a token
                // index.
                while (SumStr.Length != 0)
                {
                    BlockString = SumStr.Substring(0, 2);
                    SumStr = SumStr.Remove(0, 2);
                    C = int.Parse(BlockString, System.Globalization.NumberStyles.HexNumber);
                    XorSum = XorSum ^ C;
                }
                ThisCommand = ThisCommand + XorSum.ToString("X").PadLeft(2, '0') + GetControlCharacterStr(ETX);

                clsGEMCORE.GemcoreCommandToDisplay = ThisCommand;
                DataToSend = ThisCommand.ToCharArray();
                clsSERIAL.GEMCORE_Port.Write(DataToSend, 0, DataToSend.Length);
                return;
            }


            // Each pass takes one token, made of the characters up to the next "/" or the end,
            // with the "/" dropped; iBlocks counts its characters.
            while (ThisCommand.Length != 0)
            {
                BlockString = ThisCommand.Substring(0, 1);
                ThisCommand = ThisCommand.Remove(0, 1);


                if (BlockString != "/")
                {
                    TempString += BlockString;
                    iBlocks++;
                }

                if (ThisCommand.Length != 0)
                {
                    while (BlockString != "/" && ThisCommand.Length != 0)
                    {
                        BlockString = ThisCommand.Substring(0, 1);
                        ThisCommand = ThisCommand.Remove(0, 1);
                        if (BlockString != "/")
                        {
                            TempString += BlockString;
                            iBlocks++;
                        }
                    }
                }
                // Only tokens of two or more characters are checked against the mnemonics, so a
                // single letter such as "A" is sent as itself and an unknown longer token stays as
                // text.
                if (iBlocks > 1)
                {
                    if (TempString == "DLE")
                    {
                        TempString = GetControlCharacterStr(DLE);
                    }
                    else if (TempString == "ENQ")
                    {
                        TempString = GetControlCharacterStr(ENQ);
                    }
                    else if (TempString == "ETX")
                    {
                        TempString = GetControlCharacterStr(ETX);
                    }
                    else if (TempString == "STX")
                    {
                        TempString = GetControlCharacterStr(STX);
                    }
                    else if (TempString == "EOT")
                    {
                        TempString = GetControlCharacterStr(EOT);
                    }
                    else if (TempString == "CR")
                    {
                        TempString = GetControlCharacterStr(13);
                    }
                }
                // C is the token index, so CheckSumStartIndex 1 leaves the first token out.
                // Convert.ToChar needs a one-character string, so with XOR an empty or
                // multi-character token throws here. Example: "STX/A/ETX" with start 1 gives 0x41
                // ^ 0x03 = 0x42 and sends STX, "A", ETX, "B".
                if (CheckSumType == XOR && C >= CheckSumStartIndex)
                {
                    char tchari = Convert.ToChar(TempString);
                    XorSum = XorSum ^ tchari;
                }
                C++;
                ConvString += TempString;
                iBlocks = 0;
                TempString = "";
                BlockString = "";
            }
            if (CheckSumType != NO_CHK)
            {
                TempString = GetControlCharacterStr(XorSum);
                ConvString += TempString;
            }
            // The dispenser frame is stored in clsSYSTEM.CMD_2_OBBEBEX before the write and in
            // clsOBBEBEX.LAST_OBBEBEX_CMD after the write returns.
            if (DeviceID == CARD_DISPENSER)
            {
                clsSYSTEM.CMD_2_OBBEBEX = ConvString;
                DataToSend = ConvString.ToCharArray();
                clsSERIAL.OBBEBEX_Port.Write(DataToSend, 0, DataToSend.Length);
                clsOBBEBEX.LAST_OBBEBEX_CMD = ConvString;
            }
            else if (DeviceID == MIFARE)
            {//Mifare
                clsMIFARE.MifareBlockCommand = ConvString;
                clsSYSTEM.CMD_2_MIFARE = ConvString;
                DataToSend = ConvString.ToCharArray();
                clsSERIAL.Mifare_Port.Write(DataToSend, 0, DataToSend.Length);
            }
        }
    }
}
