using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BelroRix;
using Xunit;

namespace BelroRix.Tests
{
    // The connection window's TCP/IP server, COM port and Bluetooth pages, each through LoginForm.ConnectToDevice as its
    // button does, reach the device stand-in and run the load chain to its end (the TCP/IP client page: the login test).
    public class ConnectionTests
    {
        private static readonly string[] LoadChain = { "0x02", "0x1A", "0x03", "0x04", "0x09", "0x07" };

        [Theory]
        [InlineData("TCP/IP server")]
        [InlineData("COM port")]
        [InlineData("Bluetooth")]
        public void EachPageConnectsAndRunsTheLoadChain(string way)
        {
            App.Start();
            LoginForm login = Program.LOGINFORM;
            App.Ui(() =>
            {
                Program.NameOfConnectInterface = "";
                Program.MAINFORM.InformationView.Items[1].SubItems[1].Text = "";
                Program.MAINFORM.StatusLabel.Text = "";
            });
            DeviceStandIn device = null;
            Process socat = null;
            try
            {
                switch (way)
                {
                    case "TCP/IP server":
                        int port = App.FreePort();
                        App.ConnectOnPage(way, port.ToString());
                        device = DeviceStandIn.Connect(port);
                        break;
                    case "COM port":
                        Assert.True(File.ReadAllText("/proc/self/maps").Contains("libserialline.so"),
                                    "the serial line stand-in is not preloaded: build stubs/SerialLine/libserialline.so (see its source) first");
                        device = DeviceStandIn.Listen();
                        string tty = Path.Combine(Path.GetTempPath(), "ttyBelroRix" + device.Port);
                        socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + tty + " tcp:127.0.0.1:" + device.Port) { UseShellExecute = false });
                        device.WaitForLog("connected");
                        App.ConnectOnPage(way, tty);
                        break;
                    case "Bluetooth":
                        device = DeviceStandIn.Listen();
                        Environment.SetEnvironmentVariable("BELRORIX_BLUETOOTH_DEVICES", "Аксиома-03|001122334455|" + device.Port);
                        App.ConnectOnPage(way, null);
                        break;
                }
                App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Показания загружены" || Program.MAINFORM.StatusLabel.Text == "Настройки загружены");

                Assert.Equal(way, Program.NameOfConnectInterface);
                App.Ui(() => Assert.Equal("457", Program.MAINFORM.InformationView.Items[1].SubItems[1].Text));
                device.WaitForLog("-> 0x07");
                string[] requests = device.Log.Where(l => l.StartsWith("<- ", StringComparison.Ordinal)).Select(l => l.Substring(3, 4)).ToArray();
                Assert.Equal(LoadChain, requests.SkipWhile(c => c != "0x02").Take(LoadChain.Length));
            }
            finally
            {
                App.Ui(() => login.ConnectTabControl.SelectedTab = login.TCPIPClientPage);
                if (way == "TCP/IP server")
                    App.Ui(() => Program.TCPIPServerCLASS.StopTCPIPServer());
                if (socat != null)
                {
                    socat.Kill();
                    socat.Dispose();
                }
                if (device != null)
                    device.Dispose();
                if (way == "Bluetooth")
                    Assert.StartsWith("Connection was closed", CloseMessageBox());
            }
        }

        // Each way's receive loop, with the test in the device's place: a frame with a wrong checksum is dropped, frames that
        // share a read (more than 4000 bytes of them) are all taken (each login answer, 0x01, brings a 0x02), and the loop reads on.
        // When the device ends the connection, the network ways close their end too.
        [Theory]
        [InlineData("TCP/IP client")]
        [InlineData("TCP/IP server")]
        [InlineData("COM port")]
        [InlineData("Bluetooth")]
        public void EachWayDropsABadFrameAndTakesFramesThatShareARead(string way)
        {
            App.Start();
            LoginForm login = Program.LOGINFORM;
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            TcpClient device = null;
            Process socat = null;
            bool ended = false;
            try
            {
                string target = port.ToString();
                switch (way)
                {
                    case "TCP/IP server":
                        listener.Stop();
                        break;
                    case "COM port":
                        target = Path.Combine(Path.GetTempPath(), "ttyBelroRixFrames" + port);
                        socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + target + " tcp:127.0.0.1:" + port) { UseShellExecute = false });
                        device = listener.AcceptTcpClient();
                        break;
                    case "Bluetooth":
                        Environment.SetEnvironmentVariable("BELRORIX_BLUETOOTH_DEVICES", "Аксиома-03|001122334455|" + port);
                        break;
                }
                App.ConnectOnPage(way, target);
                if (way == "TCP/IP server")
                    device = new TcpClient("127.0.0.1", port);
                if (device == null)
                    device = listener.AcceptTcpClient();
                NetworkStream stream = device.GetStream();
                stream.ReadTimeout = 15000;
                List<ushort> requests = new List<ushort>();
                if (way != "TCP/IP server")
                    ReadRequests(stream, requests, 1);

                byte[] burst = Frame(0x01, new byte[2], false).Concat(Frame(0x01, new byte[4000], true)).Concat(Frame(0x01, new byte[2], true)).ToArray();
                stream.Write(burst, 0, burst.Length);
                ReadRequests(stream, requests, requests.Count + 2);
                byte[] next = Frame(0x01, new byte[2], true);
                stream.Write(next, 0, next.Length);
                ReadRequests(stream, requests, requests.Count + 1);
                Assert.Equal(new ushort[] { 0x02, 0x02, 0x02 }, requests.Skip(requests.Count - 3));

                if (way == "COM port")
                    return;
                device.Client.Shutdown(SocketShutdown.Send);
                if (way == "Bluetooth")
                    Assert.StartsWith("Connection was closed", CloseMessageBox());
                ended = true;
                Assert.Equal(0, stream.Read(new byte[1], 0, 1));
            }
            finally
            {
                listener.Stop();
                if (device != null)
                    device.Close();
                if (way == "TCP/IP server")
                    App.Ui(() => Program.TCPIPServerCLASS.StopTCPIPServer());
                if (socat != null)
                {
                    socat.Kill();
                    socat.Dispose();
                }
                App.Ui(() => login.ConnectTabControl.SelectedTab = login.TCPIPClientPage);
                if (way == "Bluetooth" && !ended)
                    Assert.StartsWith("Connection was closed", CloseMessageBox());
            }
        }

        // A packet as the device sends it (TCPIPClientClass.SendData): 0xEF, length, command, four options, data, CRC, 0xEE.
        private static byte[] Frame(ushort command, byte[] data, bool rightCrc)
        {
            ushort crc = new CRC(CRC.InitialCrcValue.Zeros).ComputeChecksum(data, data.Length);
            if (!rightCrc)
                crc ^= 0xFFFF;
            return new byte[] { 0xEF, (byte)data.Length, (byte)(data.Length >> 8), (byte)command, (byte)(command >> 8), 0, 0, 0, 0 }
                .Concat(data).Concat(new byte[] { (byte)crc, (byte)(crc >> 8), 0xEE }).ToArray();
        }

        // Reads the program's packets until there are count of them; adds their commands.
        private static void ReadRequests(NetworkStream stream, List<ushort> requests, int count)
        {
            List<byte> bytes = new List<byte>();
            byte[] buffer = new byte[4096];
            while (requests.Count < count)
            {
                int read = stream.Read(buffer, 0, buffer.Length);
                Assert.NotEqual(0, read);
                bytes.AddRange(buffer.Take(read));
                while (bytes.Count >= 12 && bytes.Count >= 12 + bytes[1] + 256 * bytes[2])
                {
                    requests.Add((ushort)(bytes[3] + 256 * bytes[4]));
                    bytes.RemoveRange(0, 12 + bytes[1] + 256 * bytes[2]);
                }
            }
        }

        // Waits for a message box of the program (on whichever thread it was shown), closes it and gives its text.
        public static string CloseMessageBox()
        {
            Form message = null;
            App.WaitFor(() => (message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null);
            string text = (string)message.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(message);
            message.Invoke((Action)message.Close);
            App.WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(message));
            return text;
        }
    }
}
