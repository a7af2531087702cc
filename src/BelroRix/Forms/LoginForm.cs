using System;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BelroRix
{
    public partial class LoginForm : Form
    {
        public delegate void BluetoothSearchEndHandler(int i, InTheHand.Net.Sockets.BluetoothDeviceInfo[] array);

        private const string PortErrorString = "Порт должен быть числом от 1 до 65535";

        public LoginForm()
        {
            InitializeComponent();
        }

        private void ConnectTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ConnectTabControl.SelectedTab == COMPortPage)
            {
                ComPortComboBox.Items.Clear();
                ComPortComboBox.Items.AddRange(SerialPort.GetPortNames());
            }
            if (ConnectTabControl.SelectedTab == BluetoothPage)
                Program.BLUETOOTH.BluetoothSearch();
            ConnectButton.Text = ConnectTabControl.SelectedTab == TCPIPServerPage ? "Запустить сервер" : "Подключиться";
        }

        private void BluetoothSearchAgain_Click(object sender, EventArgs e)
        {
            Program.BLUETOOTH.BluetoothSearch();
        }

        private void AdministrationModeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Program.IsAdministrationMode = AdministrationModeCheckBox.Checked;
        }

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            string ERROR_STR = ConnectToDevice();
            if (!string.IsNullOrEmpty(ERROR_STR))
                MessageBox.Show(this, ERROR_STR, Text);
        }

        /// <summary>
        /// Подключение выбранным способом и запрос авторизации.
        /// Возвращает "" при успехе, текст ошибки или null, если ошибку уже показал класс подключения.
        /// </summary>
        public string ConnectToDevice()
        {
            int Port;
            if (ConnectTabControl.SelectedTab == TCPIPClientPage)
            {
                IPAddress Address;
                if (ClientIPTextBox.Text.Split('.').Length != 4 || !IPAddress.TryParse(ClientIPTextBox.Text, out Address))
                    return "Неверно задан IP адрес прибора";
                if (!int.TryParse(ClientPortTextBox.Text, out Port) || Port < 1 || Port > 65535)
                    return PortErrorString;
                Program.TCPIPClientCLASS.TCPIPclient = new TcpClient();
                try
                {
                    Program.TCPIPClientCLASS.TCPIPclient.Connect(Address, Port);
                }
                catch (SocketException ex)
                {
                    Program.TCPIPClientCLASS.TCPIPclient.Close();
                    return "Не удается подключиться к " + Address + ":" + Port + " (" + ex.Message + ")";
                }
                Program.NameOfConnectInterface = "TCP/IP client";
                Program.TCPIPClientCLASS.StartThread();
            }
            else if (ConnectTabControl.SelectedTab == TCPIPServerPage)
            {
                if (!int.TryParse(ServerPortTextBox.Text, out Port) || Port < 1 || Port > 65535)
                    return PortErrorString;
                if (Program.TCPIPServerCLASS.tcpListener != null)
                    Program.TCPIPServerCLASS.StopTCPIPServer();
                Program.NameOfConnectInterface = "TCP/IP server";
                Program.TCPIPServerCLASS.StarTCPIPServer(Port);
                if (!Program.TCPIPServerCLASS.tcpListener.Server.IsBound)
                    return null;
                // прибор подключится сам и пришлет запрос 0x00
                ServerWaitLabel.Text = "Ожидание подключения прибора на порт " + Port + "...";
                return "";
            }
            else if (ConnectTabControl.SelectedTab == COMPortPage)
            {
                if (ComPortComboBox.Text == "")
                    return "Выберите COM порт";
                if (!Program.COMPortCLASS.OpenPort(ComPortComboBox.Text))
                    return "Не удается открыть порт " + ComPortComboBox.Text;
                Program.NameOfConnectInterface = "COM port";
                Program.COMPortCLASS.StartThread();
            }
            else
            {
                if (BluetoothView.SelectedItems.Count == 0)
                    return "Выберите Bluetooth устройство";
                if (Program.BLUETOOTH.BluetoothConnect(BluetoothView.SelectedItems[0].SubItems[2].Text) != "")
                    return null;
                Program.NameOfConnectInterface = "Bluetooth";
            }
            Program.DATAMANAGER.DataSendManager(null, 0x01, 0x00, 0x00, 0x00, 0x00);
            return "";
        }

        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // потоки приема не фоновые, а чтение COM порта под Mono не прерывается и Environment.Exit не завершается
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
    }
}
