using System;
using System.Linq;
using System.Windows.Forms;
using BelroRix.Forms;
using Xunit;

namespace BelroRix.Tests
{
    public class LoginAndMainFormTests
    {
        [Fact]
        public void TcpClientPageLogsInAndMainWindowIsFilled()
        {
            App.Start();
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.Ui(() => Program.DATAMANAGER.IsFirstLoad = true);
                App.ConnectTcpClient(device.Port);
                Assert.Equal("Показания загружены", App.Ui(() => Program.MAINFORM.StatusLabel.Text));
                foreach (string command in new[] { "0x01", "0x02", "0x1A", "0x03", "0x04", "0x09", "0x07", "0x1E", "0x20", "0x0A", "0x06" })
                    device.WaitForLog("<- " + command + " ");
                App.Ui(() =>
                {
                    MainForm main = Program.MAINFORM;
                    Assert.True(main.Visible);
                    Assert.False(Program.LOGINFORM.Visible);
                    Assert.Equal("AKSIOMA-03", main.InformationView.Items[0].SubItems[1].Text);
                    Assert.Equal("457", main.InformationView.Items[1].SubItems[1].Text);
                    Assert.Matches(@"^\d\d\.\d\d\.20\d\d \d\d:\d\d:\d\d$", main.DateTimeLabel.Text);
                    // the stand-in's archives: hourly for 7 days, daily for 60 days, monthly and accumulated for 12 months
                    Assert.Equal(new[] { "168", "60", "12", "12" }, main.StatusView.Items.Cast<ListViewItem>().Skip(3).Select(i => i.SubItems[1].Text));
                    Assert.Same(main.MainTabControl.TabPages[2], Program.OptionsForm.Parent);
                    Assert.Same(main.MainTabControl.TabPages[5], Program.ServiceForm.Parent);
                    Assert.True(Program.PokazaniyaForm.ReadPokazaniyaButton.Enabled && Program.OptionsForm.Change_INF_but.Enabled);
                });
            }
        }

        [Fact]
        public void ConnectionInputThatCannotBeUsedIsReportedAndNothingIsSent()
        {
            App.Start();
            int closedPort = App.FreePort();
            App.Ui(() =>
            {
                LoginForm login = Program.LOGINFORM;
                login.Visible = true;
                Program.NameOfConnectInterface = "";
                Program.DATAMANAGER.DataOnSend.Command = 0xFFFF;

                login.ConnectTabControl.SelectedTab = login.TCPIPClientPage;
                login.ClientPortTextBox.Text = "5000";
                login.ClientIPTextBox.Text = "127.0.1";
                Assert.Equal("Неверно задан IP адрес прибора", login.ConnectToDevice());
                login.ClientIPTextBox.Text = "127.0.0.1";
                login.ClientPortTextBox.Text = "0";
                Assert.Equal("Порт должен быть числом от 1 до 65535", login.ConnectToDevice());
                login.ClientPortTextBox.Text = closedPort.ToString();
                Assert.StartsWith("Не удается подключиться к 127.0.0.1:" + closedPort, login.ConnectToDevice());

                login.ConnectTabControl.SelectedTab = login.TCPIPServerPage;
                login.ServerPortTextBox.Text = "70000";
                Assert.Equal("Порт должен быть числом от 1 до 65535", login.ConnectToDevice());

                login.ConnectTabControl.SelectedTab = login.COMPortPage;
                login.ComPortComboBox.Text = "";
                Assert.Equal("Выберите COM порт", login.ConnectToDevice());
                login.ComPortComboBox.Text = "/dev/нет-такого-порта";
                Assert.Equal("Не удается открыть порт /dev/нет-такого-порта", login.ConnectToDevice());

                // a search that fails (a setting the stand-in cannot read, as without a radio) says so and can be repeated
                Environment.SetEnvironmentVariable("BELRORIX_BLUETOOTH_DEVICES", "Аксиома-03");
                login.ConnectTabControl.SelectedTab = login.BluetoothPage;
                Assert.Equal("Выберите Bluetooth устройство", login.ConnectToDevice());

                Assert.Equal("", Program.NameOfConnectInterface);
                Assert.Equal(0xFFFF, Program.DATAMANAGER.DataOnSend.Command);
            });
            App.WaitFor(() => Program.LOGINFORM.BluetoothSearchAgain.Visible && Program.LOGINFORM.BluetoothShowLabelSearch.Text == "Отсутствуют Bluetooth устройства");
            App.Ui(() => Program.LOGINFORM.ConnectTabControl.SelectedTab = Program.LOGINFORM.TCPIPClientPage);
        }

        [Fact]
        public void ButtonLockLeavesJournalCheckFlagsAndTerminalButtonsAlone()
        {
            App.Start();
            App.Ui(() =>
            {
                MainForm main = Program.MAINFORM;
                ServiceForm service = Program.ServiceForm;
                service.StopOfCheckMagazin.Enabled = true;

                main.DisableAllButtonOnForms();
                Assert.False(Program.PokazaniyaForm.ReadPokazaniyaButton.Enabled
                    || Program.MagazinForm.ReadArxivButton.Enabled || Program.AlgoritmsForm.ParamXolodVodaGroupBox.Enabled
                    || service.ZavodParamGroupBox.Enabled || service.CheckMemory_startCheck.Enabled || service.StartOfCheckMagazin.Enabled);
                Assert.True(service.StopOfCheckMagazin.Enabled && Program.ServiceFrom_GSMTerminal.Terminal_EnableButton.Enabled
                    && Program.ServiceForm_WIFITerminal.Terminal_EnableButton.Enabled);

                main.EnableAllButtonOnForms();
                Assert.True(Program.PokazaniyaForm.ReadPokazaniyaButton.Enabled
                    && Program.MagazinForm.ReadArxivButton.Enabled && Program.AlgoritmsForm.ParamXolodVodaGroupBox.Enabled
                    && service.ZavodParamGroupBox.Enabled && service.CheckMemory_startCheck.Enabled);
                Assert.True(service.StopOfCheckMagazin.Enabled);
                Assert.False(service.StartOfCheckMagazin.Enabled);

                service.StopOfCheckMagazin.Enabled = false;
                main.EnableAllButtonOnForms();
                Assert.True(service.StartOfCheckMagazin.Enabled);
            });
        }
    }
}
