using System;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace InterFacePoint.Tests
{
    /// <summary>
    /// A control on the tests' UI thread that takes CommandDevice's events, as the programs'
    /// controls do (the device posts each event to its handler's control).
    /// </summary>
    public sealed class DeviceEvents : Control
    {
        public static string Port { get { return Environment.GetEnvironmentVariable("METER_PORT") ?? "/dev/ttyS9"; } }
        public static int Address { get { return int.Parse(Environment.GetEnvironmentVariable("METER_ADDRESS") ?? "1"); } }

        public readonly BlockingCollection<object[]> Received = new BlockingCollection<object[]>();

        /// <summary>
        /// Makes the control on the tests' one UI thread: while a second UI thread ran its own
        /// message loop here, Mono's X11 driver was seen to leave the first one stuck.
        /// </summary>
        public static DeviceEvents Start()
        {
            return Ui.Run(() =>
            {
                DeviceEvents events = new DeviceEvents();
                events.CreateControl();
                IntPtr handle = events.Handle;
                return events;
            });
        }

        public void Attach(CommandDevice device)
        {
            device.OnEndInit += OnEndInit;
            device.Error += OnError;
            device.GettedParam += OnParam;
        }

        void OnEndInit(object sender, EventArgs e) { Received.Add(new object[] { "EndInit" }); }
        void OnError(byte code, string text) { Received.Add(new object[] { "Error", code, text }); }
        void OnParam(int number, byte[] data) { Received.Add(new object[] { "Param", number, data }); }

        /// <summary>Waits for the next event of the given kind, skipping others.</summary>
        public object[] Next(string kind, int seconds = 40)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            object[] item;
            while (Received.TryTake(out item, until - DateTime.Now > TimeSpan.Zero ? until - DateTime.Now : TimeSpan.Zero))
                if ((string)item[0] == kind) return item;
            throw new TimeoutException("no " + kind);
        }
    }
}
