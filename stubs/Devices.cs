// STAND-INS, NOT THE REAL THINGS: plain models of the devices behind the serial ports of
// SerialPort.cs (see README). COM1 the OBBEBEX/MCE, COM2 the Mifare reader, COM3 the Gemcore reader,
// COM4 a port with nothing attached, COM5 a port held by another program. Each device answers only at
// its own line settings, computes every reply from the bytes it got and its own state, and keeps that
// state while the program runs.
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace VelmeRix.Stubs
{
    static class Devices
    {
        public static readonly string[] PortNames = { "COM1", "COM2", "COM3", "COM4", "COM5" };
        public const string HeldByAnotherProgram = "COM5";
        private static readonly Dictionary<string, Device> Attached = new Dictionary<string, Device>
        {
            { "COM1", new ObbebexDevice() }, { "COM2", new MifareDevice() }, { "COM3", new GemcoreDevice() }
        };

        public static Device Find(string portName)
        {
            Device device;
            return Attached.TryGetValue(portName, out device) ? device : null;
        }
    }

    abstract class Device
    {
        public int BaudRate = 9600;
        public Parity Parity = Parity.None;
        public StopBits StopBits = StopBits.Two;
        public SerialPort Port;

        public bool Matches(SerialPort port)
        {
            return port.BaudRate == BaudRate && port.Parity == Parity && port.StopBits == StopBits;
        }

        public abstract void Receive(string data);

        protected void Send(string reply)
        {
            SerialPort port = Port;
            if (port != null && Matches(port)) port.Deliver(reply);
        }

        protected static string Hex(IEnumerable<byte> bytes)
        {
            StringBuilder text = new StringBuilder();
            foreach (byte b in bytes) text.Append(b.ToString("X2"));
            return text.ToString();
        }

        protected static bool IsHex(string text)
        {
            foreach (char c in text) if (!System.Uri.IsHexDigit(c)) return false;
            return text.Length % 2 == 0;
        }

        protected static byte[] FromHex(string text)
        {
            byte[] bytes = new byte[text.Length / 2];
            for (int i = 0; i < bytes.Length; i++) bytes[i] = System.Convert.ToByte(text.Substring(i * 2, 2), 16);
            return bytes;
        }
    }

    // Card dispenser/acceptor: STX c1 c2 [data] ETX BCC, BCC the XOR of all after STX up to ETX.
    class ObbebexDevice : Device
    {
        const char STX = '\x02', ETX = '\x03', ENQ = '\x05', ACK = '\x06', DLE = '\x10', NAK = '\x15';
        const int EEPROM_SIZE = 0x30;
        readonly string[] Eeprom = new string[EEPROM_SIZE];
        string LastReply;
        int State, Position, Cards = 5, StatusRequestsAtBezel;
        bool PowerUp = true;

        public ObbebexDevice()
        {
            for (int i = 0; i < EEPROM_SIZE; i++) Eeprom[i] = "00";
            Eeprom[0x20] = "02";
            Eeprom[0x21] = "02";
            FollowEeprom();
        }

        // EEPROM 20 holds the baud code, 21 the character frame code.
        void FollowEeprom()
        {
            BaudRate = Eeprom[0x20] == "00" ? 1200 : Eeprom[0x20] == "01" ? 2400 : Eeprom[0x20] == "02" ? 4800 : 9600;
            Parity = Eeprom[0x21] == "01" ? Parity.Even : Eeprom[0x21] == "02" ? Parity.Odd : Parity.None;
            StopBits = Parity == Parity.None ? StopBits.Two : StopBits.One;
        }

        // A framed reply; ENQ repeats the last RU or WU reply (status and configuration are asked afresh).
        string Framed(string body)
        {
            string frame = body + ETX;
            char bcc = '\0';
            foreach (char c in frame) bcc ^= c;
            Send(STX + frame + bcc);
            return STX + frame + bcc;
        }

        public override void Receive(string data)
        {
            if (data == ENQ.ToString())
            {
                if (LastReply != null) Send(LastReply);
                return;
            }
            if (data == "" + DLE + ENQ)
            {
                Send("" + DLE + ACK);
                return;
            }
            int n = data.Length;
            if (n < 5 || data[0] != STX || data[n - 2] != ETX)
            {
                Send(NAK.ToString());
                return;
            }
            char bcc = '\0';
            for (int i = 1; i < n - 1; i++) bcc ^= data[i];
            if (bcc != data[n - 1])
            {
                Send(NAK.ToString());
                return;
            }
            Command(data.Substring(1, 2), data.Substring(3, n - 5));
        }

        void Command(string command, string value)
        {
            bool cardInUnit = Position == 1 || Position == 3;
            switch (command + value)
            {
                case "SR": StatusReply(); return;
                case "CR": Framed("CRMCE2,V1.07,"); return;
                case "CD":
                case "CV":
                    if (Cards > 0 && Position == 0)
                    {
                        Cards--;
                        Position = command == "CD" ? 3 : 2;
                        if (command == "CV") ToBezel();
                    }
                    break;
                case "CA1": if (Position != 1 && Position != 3) State = 3; break;
                case "CA0": if (State == 3) State = 0; break;
                case "CE": if (cardInUnit) ToBezel(); break;
                case "CC":
                case "RS0": Position = 0; State = 0; break;
                case "CY1": State = 4; break;
                case "CY0": if (State == 4) State = 0; break;
                case "RT": if (State == 2) State = 0; break;
                case "RS1": if (cardInUnit) ToBezel(); else State = 0; break;
                case "RS2": if (Position != 0) Position = 3; State = 0; break;
                case "CM": State = 6; break;
                case "LC":
                case "RO":
                case "SS": break;
                default:
                    if (command == "RU") ReadUser(value);
                    else if (command == "WU") WriteUser(value);
                    else Send(NAK.ToString());
                    return;
            }
            Send(ACK.ToString());
        }

        void ToBezel()
        {
            Position = 2;
            State = 5;
            StatusRequestsAtBezel = 0;
        }

        // "SR" + state, card position, cassette, lock-out pin, power-up flag, low level. A customer
        // takes a card left at the bezel after a status request or two, and offers one while accept
        // is enabled, which is then taken in.
        void StatusReply()
        {
            Framed("SR" + State + Position + (Cards > 0 ? "1" : "0") + "1" + (PowerUp ? "1" : "0") + (Cards <= 2 ? "0" : " "));
            PowerUp = false;
            if (State == 3)
            {
                if (Position == 0) Position = 2;
                else if (Position == 2)
                {
                    Position = 3;
                    State = 0;
                }
            }
            else if (Position == 2 && ++StatusRequestsAtBezel >= 2)
            {
                Position = 0;
                State = 0;
            }
        }

        int Address(string value)
        {
            int address;
            if (value.Length < 2 || !int.TryParse(value.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out address) || address >= EEPROM_SIZE) return -1;
            return address;
        }

        void ReadUser(string value)
        {
            int address = value.Length == 2 ? Address(value) : -1;
            LastReply = Framed("RU" + (address == -1 ? "X1" : Eeprom[address]));
        }

        // After answering at the old settings, a change of 20 or 21 moves the device to the new ones.
        void WriteUser(string value)
        {
            int address = value.Length == 4 && IsHex(value) ? Address(value) : -1;
            if (address == -1)
            {
                LastReply = Framed("WUX1");
                return;
            }
            Eeprom[address] = value.Substring(2, 2);
            LastReply = Framed("WU" + Eeprom[address]);
            FollowEeprom();
        }
    }

    // Mifare reader with one card in its field; bare ASCII commands, replies end in CR LF.
    class MifareDevice : Device
    {
        const string SERIAL_NUMBER = "8A3F21C4";
        const string SECTOR = "01", KEY = "FF";
        readonly Dictionary<string, byte[]> Blocks = new Dictionary<string, byte[]>
        {
            { "04", Encoding.ASCII.GetBytes("ASE TEST BLOCK 4") }, { "05", Encoding.ASCII.GetBytes("ASE TEST BLOCK 5") },
            { "06", new byte[16] }, { "07", new byte[16] }
        };
        bool LoggedIn, Continuous;

        public override void Receive(string data)
        {
            if (data == "v") Send("Mifare 2.1\r\n");
            else if (data == "s") Send(SERIAL_NUMBER + "\r\n");
            else if (data == "c")
            {
                Continuous = !Continuous;
                if (Continuous) new Thread(ReadContinuously) { IsBackground = true }.Start();
            }
            else if (data.StartsWith("l") && data.EndsWith("\r"))
            {
                LoggedIn = data == "l" + SECTOR + KEY + "\r";
                Send(LoggedIn ? "L\r\n" : "N\r\n");
            }
            else if (data.Length >= 4 && (data.StartsWith("rb") || data.StartsWith("wb")))
            {
                byte[] block;
                if (!LoggedIn || !Blocks.TryGetValue(data.Substring(2, 2), out block))
                {
                    Send("N\r\n");
                    return;
                }
                if (data[0] == 'w')
                {
                    byte[] text = Encoding.ASCII.GetBytes(data.Substring(4));
                    for (int i = 0; i < 16; i++) block[i] = i < text.Length ? text[i] : (byte)0;
                }
                Send(Hex(block) + "\r\n");
            }
        }

        // About once a second the card's serial number, until the next "c".
        void ReadContinuously()
        {
            while (Continuous)
            {
                Send(SERIAL_NUMBER + "\r\n");
                Thread.Sleep(1000);
            }
        }
    }

    // Gemcore reader with one memory card: hex text "60" + length + data + XOR, then ETX.
    class GemcoreDevice : Device
    {
        const string SECURITY_CODE = "AAAAAAAA";
        readonly byte[] Memory = new byte[256];
        bool Powered, Verified;

        public GemcoreDevice()
        {
            Encoding.ASCII.GetBytes("CARD0001").CopyTo(Memory, 32);
        }

        void Reply(string dataHex)
        {
            string frame = "60" + (dataHex.Length / 2).ToString("X2") + dataHex;
            int xor = 0;
            foreach (byte b in FromHex(frame)) xor ^= b;
            Send(frame + xor.ToString("X2") + "\x03");
        }

        public override void Receive(string data)
        {
            if (!data.EndsWith("\x03")) return;
            string frame = data.Substring(0, data.Length - 1);
            if (frame.Length < 8 || !IsHex(frame) || !frame.StartsWith("60")) return;
            byte[] bytes = FromHex(frame);
            int xor = 0;
            foreach (byte b in bytes) xor ^= b;
            if (xor != 0 || bytes[1] != bytes.Length - 3) return;
            string command = frame.Substring(4, frame.Length - 6);

            if (command == "22053FE010") Reply("00" + Hex(Encoding.ASCII.GetBytes("GemCore R1.08")));
            else if (command == "12")
            {
                Powered = true;
                Verified = false;
                Reply("00" + "3B02145011");
            }
            else if (command == "11")
            {
                Powered = Verified = false;
                Reply("00");
            }
            else if (command.StartsWith("15")) Reply(Powered ? "00" + Apdu(command.Substring(2)) : "FB");
            else Reply("01");
        }

        // Memory card commands: verify CSC0, read 8 bytes, write 4 bytes; addresses are 4 byte words.
        string Apdu(string apdu)
        {
            if (apdu.Length < 10) return "6700";
            int word = System.Convert.ToInt32(apdu.Substring(6, 2), 16);
            string header = apdu.Substring(0, 6);
            if (header == "002000" && apdu.Substring(6, 4) == "0704" && apdu.Length == 18)
            {
                Verified = apdu.Substring(10) == SECURITY_CODE;
                return Verified ? "9000" : "6300";
            }
            if (header == "80BE00" && apdu.Substring(8, 2) == "08" && apdu.Length == 10)
            {
                if (word * 4 + 8 > Memory.Length) return "6B00";
                byte[] read = new byte[8];
                System.Array.Copy(Memory, word * 4, read, 0, 8);
                return Hex(read) + "9000";
            }
            if (header == "80DE00" && apdu.Substring(8, 2) == "04" && apdu.Length == 18)
            {
                if (!Verified) return "6982";
                if (word * 4 + 4 > Memory.Length) return "6B00";
                FromHex(apdu.Substring(10)).CopyTo(Memory, word * 4);
                return "9000";
            }
            return "6D00";
        }
    }
}
