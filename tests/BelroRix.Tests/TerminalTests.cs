using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BelroRix;
using BelroRix.Forms;
using Xunit;

namespace BelroRix.Tests
{
    // The GSM and Wi-Fi terminals of the service window against the device stand-in.
    public class TerminalTests
    {
        private static void Click(Button button)
        {
            App.Ui(() =>
            {
                Assert.True(button.Enabled, "\"" + button.Text + "\" is not enabled");
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
            });
        }

        private static int Count(string text, string part)
        {
            return Regex.Matches(text, Regex.Escape(part)).Count;
        }

        // Connect and stop twice: the modem's state follows, and the log, which by then has run over the end of the
        // device's ring buffer, shows whole and in order.
        [Fact]
        public void GsmTerminalConnectsStopsAndShowsTheLogAcrossTheRingsWrap()
        {
            ServiceFrom_GSMTerminal t = null;
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                t = Program.ServiceFrom_GSMTerminal;
                App.Ui(() => t.Terminal_text.Clear());
                Click(t.Terminal_EnableButton);
                try
                {
                    for (int cycle = 1; cycle <= 2; cycle++)
                    {
                        App.WaitFor(() => t.Terminal_MakeConnectionToServer.Enabled && t.GSM_Mode_label.Text == "Режим работы: ожидание");
                        Click(t.Terminal_MakeConnectionToServer);
                        App.WaitFor(() => t.Terminal_MakeStopConnectionToServer.Enabled && t.GSM_state_Server_connect.Checked
                                          && t.GSM_Mode_label.Text == "Режим работы: передача по TCP/IP");
                        Click(t.Terminal_MakeStopConnectionToServer);
                        int stops = cycle;
                        App.WaitFor(() => Count(t.Terminal_text.Text, "SHUT OK") == stops && !t.GSM_state_Server_connect.Checked);
                    }
                }
                finally
                {
                    Click(t.Terminal_EnableButton);
                }
                string cycleLog = "AT+CGATT=1\nAT+CIPSTART=\"TCP\",\"127.0.0.1\",\"5000\"\nCONNECT OK 127.0.0.1:5000\nAT+CIPCLOSE CLOSE OK, AT+CIPSHUT SHUT OK\n";
                Assert.Equal("AT OK, SIM ready, +CREG: 0,1 (registered), +CSQ: 22,0\n" + cycleLog + cycleLog,
                             App.Ui(() => t.Terminal_text.Text).Replace("\r\n", "\n"));
                App.WaitFor(() => device.Log.Count(l => l == "GSM: connection stopped") == 2 && device.Log.Any(l => Regex.IsMatch(l, @"^-> 0x5B opt 0 [1-9]")));
            }
        }

        [Fact]
        public void GsmTerminalSendsAnSmsOnlyToANumberStartingWithPlus7()
        {
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                ServiceFrom_GSMTerminal t = Program.ServiceFrom_GSMTerminal;
                TextBox number = (TextBox)t.Controls.Find("SendSMStextBox", true).Single();
                Click(t.Terminal_EnableButton);
                try
                {
                    App.WaitFor(() => t.Terminal_SendSMS.Enabled);
                    App.Ui(() => number.Text = "+79001234567");
                    Click(t.Terminal_SendSMS);
                    App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "СМС отправляется...");
                    device.WaitForLog("SMS to +79001234567");

                    App.WaitFor(() => t.Terminal_SendSMS.Enabled);
                    App.Ui(() => number.Text = "+7900");
                    Click(t.Terminal_SendSMS);
                    App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Номер телефона не корректен!");

                    App.WaitFor(() => t.Terminal_SendSMS.Enabled);
                    App.Ui(() => number.Text = "89001234567");
                    Program.MAINFORM.BeginInvoke((Action)(() => Click(t.Terminal_SendSMS)));
                    Assert.Equal("Номер телефона должен начинаться на +7", ConnectionTests.CloseMessageBox());
                    App.WaitFor(() => t.Terminal_SendSMS.Enabled);
                }
                finally
                {
                    Click(t.Terminal_EnableButton);
                }
                Assert.DoesNotContain(device.Log, l => l.Contains("89001234567"));
            }
        }

        [Fact]
        public void WifiTerminalConnectsAndStops()
        {
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                ServiceForm_WIFITerminal t = Program.ServiceForm_WIFITerminal;
                App.Ui(() => t.Terminal_text.Clear());
                Click(t.Terminal_EnableButton);
                try
                {
                    App.WaitFor(() => t.Terminal_MakeConnectionToServer.Enabled && t.WIFI_Status_label.Text == "Статус: отключен");
                    Click(t.Terminal_MakeConnectionToServer);
                    App.WaitFor(() => t.WIFI_state_connect_to_server.Checked && t.WIFI_state_connect_to_SSID.Checked
                                      && t.WIFI_Status_label.Text == "Статус: соединен с WiFi-сетью" && t.Terminal_MakeStopConnectionToServer.Enabled);
                    Assert.Equal("IP адрес: 127.0.0.1", App.Ui(() => t.WIFI_IP_label.Text));
                    Click(t.Terminal_MakeStopConnectionToServer);
                    App.WaitFor(() => t.Terminal_MakeConnectionToServer.Enabled && !t.WIFI_state_switch.Checked
                                      && t.Terminal_text.Text.Contains("server connection closed, Wi-Fi off"));
                }
                finally
                {
                    Click(t.Terminal_EnableButton);
                }
                Assert.Contains("connected to the server 127.0.0.1:5000", App.Ui(() => t.Terminal_text.Text));
                device.WaitForLog("Wi-Fi: connection stopped");
            }
        }
    }
}
