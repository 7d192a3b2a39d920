using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SoldaDex.Tests
{
    // "ESC 0" connected over Bluetooth LE: the ESC stand-in serves TCP and the Bluetooth LE stand-in advertises it.
    public class BleEscSession : EscSession
    {
        public BleEscSession() : base(FreeTcpPort())
        {
        }

        private static int FreeTcpPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    public class BleTests : IClassFixture<BleEscSession>
    {
        private readonly EscSession session;

        public BleTests(BleEscSession session)
        {
            this.session = session;
        }

        [Fact]
        public void ScanListsTheAdvertisedEscBesideTheSerialPorts()
        {
            List<string> items = session.Ui(() =>
            {
                ComboBox ports = session.Find<ComboBox>("serialPortCOMBO0");
                EscSession.Raise(ports, "OnDropDown");
                return ports.Items.Cast<string>().ToList();
            });
            // Port holds the advertised entry, "ESC-" plus the port and a signal strength; the
            // /dev/tty entries show the serial ports are listed with it.
            Assert.Contains(session.Port, items);
            Assert.Contains(items, item => item.StartsWith("/dev/tty"));
        }

        [Fact]
        public void ConnectOverBleShowsTelemetryAndSends()
        {
            Assert.Equal(MotorConnection.ConnectionMode.BTLE, session.Motor.motor_connection_mode);
            Assert.Equal(200, ((Timer)typeof(MainControl).GetField("PollAndDrawGUI", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(session.Main)).Interval);
            EscSession.Until(() => session.Ui(() => session.Find<PictureBox>("BTLEImage0").Visible && session.Find<Label>("DCVoltageDATA0").Text == "24.00"));
            // One above the current value, so the result matches only if the value reached the
            // drive and came back: SendAndDownload zeroes the local copy before downloading again.
            float cutoff = session.Motor.parameterData["Overvoltage Cutoff"] + 1;
            Assert.Equal(cutoff, session.SendAndDownload("Overvoltage Cutoff", cutoff));
        }

        [Fact]
        public void DisconnectOverBleEndsTheLink()
        {
            session.Click("comConnectBUTTON0");
            EscSession.Until(() => session.Motor.com_status == 0);
            Assert.False(session.Motor.FSS.isConnected());
            Assert.Equal("Connect", session.Ui(() => session.Find<Button>("comConnectBUTTON0").Text));
            session.Connect(); // the ESC stand-in takes one client at a time: this works only if the link was closed
        }
    }
}
