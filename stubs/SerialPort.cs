// STAND-IN, NOT THE REAL THING: System.IO.Ports.SerialPort for the build off Windows (see README).
// Mono's SerialPort never raises DataReceived, so this one, with only the members the program calls,
// talks to the device stand-ins of Devices.cs in this process. DataReceived is raised on the port's
// own thread, never inside Write; the program's handlers ignore its argument, which is null here.
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using VelmeRix.Stubs;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        private static readonly Dictionary<string, SerialPort> OpenPorts = new Dictionary<string, SerialPort>();
        private readonly Queue<string> Arriving = new Queue<string>();
        private string Received = "";
        private Device Attached;
        private bool Opened;

        public SerialPort()
        {
            PortName = "COM1";
            BaudRate = 9600;
            Parity = Parity.None;
            StopBits = StopBits.One;
            DataBits = 8;
        }

        public SerialPort(IContainer container) : this()
        {
            container.Add(this);
        }

        public event SerialDataReceivedEventHandler DataReceived;
        /// <summary>
        /// No setter here checks its value. The real SerialPort throws for a baud rate of zero or
        /// less, or for a PortName changed while the port is open.
        /// </summary>
        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
        public int DataBits { get; set; }
        public int ReadTimeout { get; set; }
        public bool IsOpen { get { return Opened; } }

        public static string[] GetPortNames()
        {
            return (string[])Devices.PortNames.Clone();
        }

        public void Open()
        {
            lock (OpenPorts)
            {
                if (Opened) throw new InvalidOperationException("The port is already open.");
                if (Array.IndexOf(Devices.PortNames, PortName) == -1) throw new IOException("The port '" + PortName + "' does not exist.");
                if (PortName == Devices.HeldByAnotherProgram || OpenPorts.ContainsKey(PortName)) throw new UnauthorizedAccessException("Access to the port '" + PortName + "' is denied.");
                OpenPorts[PortName] = this;
                Opened = true;
                Attached = Devices.Find(PortName);
                if (Attached != null) Attached.Port = this;
            }
            Thread EventThread = new Thread(Signal_Arrivals);
            EventThread.IsBackground = true;
            EventThread.Start();
        }

        public void Close()
        {
            lock (OpenPorts)
            {
                if (!Opened) return;
                Opened = false;
                OpenPorts.Remove(PortName);
                if (Attached != null && Attached.Port == this) Attached.Port = null;
                Attached = null;
            }
            lock (Arriving) Monitor.PulseAll(Arriving);
        }

        protected override void Dispose(bool disposing)
        {
            Close();
            base.Dispose(disposing);
        }

        public void Write(char[] buffer, int offset, int count)
        {
            if (!Opened) throw new InvalidOperationException("The port is closed.");
            Device device = Attached;
            if (device == null || !device.Matches(this)) return;
            lock (device) device.Receive(new string(buffer, offset, count));
        }

        public string ReadExisting()
        {
            // The real ReadExisting throws on a closed port, while this one returns whatever is
            // still buffered.
            lock (Arriving)
            {
                string text = Received;
                Received = "";
                return text;
            }
        }

        // Called by a device: the text arrives at this port and is signalled on the port's thread.
        internal void Deliver(string text)
        {
            lock (Arriving)
            {
                Arriving.Enqueue(text);
                Monitor.PulseAll(Arriving);
            }
        }

        private void Signal_Arrivals()
        {
            while (true)
            {
                lock (Arriving)
                {
                    while (Opened && Arriving.Count == 0) Monitor.Wait(Arriving);
                    if (!Opened) return;
                    Received += Arriving.Dequeue();
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null) handler(this, null);
            }
        }
    }
}
