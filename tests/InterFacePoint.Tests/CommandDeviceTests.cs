/*
 * Runs CommandDevice directly against the meter process behind the pseudo-terminal. It covers the
 * connection check, initialisation, reading and writing a parameter, per-port mutex handling, a
 * port that cannot be opened and a refused write. Tests open devices through Open, which wires
 * each device's events into the single shared DeviceEvents control so a test can block on Next for
 * a reply. Dispose then waits for those devices' queued requests. Parallel execution is switched
 * off for the whole assembly, since every test uses the same port and the same UI thread.
 */
using System;
using InterFacePoint;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InterFacePoint.Tests
{
    /// <summary>
    /// CommandDevice against the meter's stand-in on a pty (stubs/start.sh runs these tests).
    /// </summary>
    public class CommandDeviceTests : IDisposable
    {
        /// <summary>
        /// Static, so it is made once for the class and every test reads replies from the same
        /// control and queue rather than starting another UI thread.
        /// </summary>
        static readonly DeviceEvents events = DeviceEvents.Start();
        readonly System.Collections.Generic.List<CommandDevice> opened = new System.Collections.Generic.List<CommandDevice>();

        CommandDevice Open(int address)
        {
            CommandDevice device = new CommandDevice(address, DeviceEvents.Port);
            // Attached before any request is sent, so no reply event can arrive unobserved; the
            // list below is what Dispose drains.
            events.Attach(device);
            opened.Add(device);
            return device;
        }

        /// <summary>
        /// Waits until each device's requests are done, so none keeps retrying on the port (and
        /// holding its mutex) while the next test runs.
        /// </summary>
        public void Dispose()
        {
            // One 60-second deadline is shared by all devices, not given to each; a device still
            // busy when it passes is left as it is.
            DateTime until = DateTime.Now.AddSeconds(60);
            foreach (CommandDevice device in opened)
                while (device.GetCountAsyncReq() > 0 && DateTime.Now < until)
                    System.Threading.Thread.Sleep(100);
        }

        [Fact]
        public void ConnectionCheckFindsOnlyTheRightAddress()
        {
            Assert.True(Open(DeviceEvents.Address).TestDevice());
            // The meter is run with one address, and the test expects the check to fail one
            // address above it.
            Assert.False(Open(DeviceEvents.Address + 1).TestDevice());
        }

        [Fact]
        public void InitialisationEndsWithCountAndEveryAttribute()
        {
            CommandDevice device = Open(DeviceEvents.Address);
            device.InitDevice();
            // Initialisation is asynchronous; the state is read only after EndInit arrives, within
            // Next's default 40 seconds.
            events.Next("EndInit");
            Assert.Equal(StateDevice.InitedDevice, device.stateDevice);
            Assert.Equal(21, device.CountParams);
            Assert.All(device.atributes, a => Assert.True(a.isCanRead));
            // Parameter 12 is the read-only one; RefusedWriteRaisesErrorWithTheCode writes to it
            // to get an error.
            Assert.False(device.atributes[12].isCanWrite);
            Assert.True(device.atributes[9].isCanWrite);
        }

        [Fact]
        public void ReadsAndWritesAParameter()
        {
            CommandDevice device = Open(DeviceEvents.Address);
            device.GetParam(0);
            object[] reading = events.Next("Param");
            Assert.Equal(0, reading[1]);
            Assert.Equal(6, ((byte[])reading[2]).Length);
            // Only the first three of the six bytes are decoded as one MFLO value, and the 1..99
            // range checks only that it is plausible as a humidity.
            double humidity = ValueObject.ConvertToMFLO(new[] { ((byte[])reading[2])[0], ((byte[])reading[2])[1], ((byte[])reading[2])[2] });
            Assert.InRange(humidity, 1, 99);

            device.SetParam(6, new byte[] { 15, 2, 0 });
            // Waiting for the write to finish keeps the read below from going out first and
            // returning the old bytes.
            Ui.WaitIdle(device);
            device.GetParam(6);
            object[] delay = events.Next("Param");
            Assert.Equal(6, delay[1]);
            Assert.Equal(new byte[] { 15, 2, 0 }, delay[2]);
        }

        /// <summary>A port name that no device file stands behind.</summary>
        public const string Missing = "/dev/ttyS_none";

        [Fact]
        public void EachPortKeepsItsOwnMutex()
        {
            CommandDevice device = Open(DeviceEvents.Address);
            Assert.True(device.monopolyOpenPort());
            // A device made on another port meanwhile leaves this one's hold to it.
            new CommandDevice(DeviceEvents.Address, Missing);
            // After release, a reply to GetParam shows this device still uses its own port's
            // mutex, untouched by the device on the missing port.
            device.RelseaseMonopolyOpenedPort();
            device.GetParam(0);
            events.Next("Param");
        }

        [Fact]
        public void PortThatCannotBeOpenedFailsEachRequestAndIsGivenBack()
        {
            CommandDevice device = new CommandDevice(DeviceEvents.Address, Missing);
            device.GetParam(0);
            // The idle wait lets the failed request finish before the mutex check below.
            Ui.WaitIdle(device);
            // The port's mutex is free again: the exclusive hold is refused at once.
            DateTime start = DateTime.Now;
            Assert.False(device.monopolyOpenPort());
            Assert.InRange((DateTime.Now - start).TotalSeconds, 0, 10);
        }

        [Fact]
        public void RefusedWriteRaisesErrorWithTheCode()
        {
            CommandDevice device = Open(DeviceEvents.Address);
            // Four zero bytes sent to read-only parameter 12; item 1 of the Error event is the
            // code byte.
            device.SetParam(12, new byte[] { 0, 0, 0, 0 });
            object[] error = events.Next("Error");
            Assert.Equal((byte)0x12, error[1]);
        }
    }
}
