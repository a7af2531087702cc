using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
                        App.Ui(() =>
                        {
                            login.ConnectTabControl.SelectedTab = login.TCPIPServerPage;
                            login.ServerPortTextBox.Text = port.ToString();
                            Assert.Equal("", login.ConnectToDevice());
                        });
                        device = DeviceStandIn.Connect(port);
                        break;
                    case "COM port":
                        Assert.True(File.ReadAllText("/proc/self/maps").Contains("libserialline.so"),
                                    "the serial line stand-in is not preloaded: build stubs/SerialLine/libserialline.so (see its source) first");
                        device = DeviceStandIn.Listen();
                        string tty = Path.Combine(Path.GetTempPath(), "ttyBelroRix" + device.Port);
                        socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + tty + " tcp:127.0.0.1:" + device.Port) { UseShellExecute = false });
                        device.WaitForLog("connected");
                        App.Ui(() =>
                        {
                            login.ConnectTabControl.SelectedTab = login.COMPortPage;
                            login.ComPortComboBox.Text = tty;
                            Assert.Equal("", login.ConnectToDevice());
                        });
                        break;
                    case "Bluetooth":
                        device = DeviceStandIn.Listen();
                        Environment.SetEnvironmentVariable("BELRORIX_BLUETOOTH_DEVICES", "Аксиома-03|001122334455|" + device.Port);
                        App.Ui(() => login.ConnectTabControl.SelectedTab = login.BluetoothPage);
                        App.WaitFor(() => login.BluetoothView.Items.Count == 1);
                        App.Ui(() =>
                        {
                            Assert.Equal("Аксиома-03", login.BluetoothView.Items[0].SubItems[1].Text);
                            login.BluetoothView.Items[0].Selected = true;
                            Assert.Equal("", login.ConnectToDevice());
                        });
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
