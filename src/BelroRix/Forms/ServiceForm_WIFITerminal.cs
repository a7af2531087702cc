/*
 * Runs a Wi-Fi terminal window over Program.DATAMANAGER. Activating the terminal starts the 500 ms
 * timer and locks the main form's buttons, and each tick switches the timer off and then sends
 * exactly one request. The connect and stop buttons only set a flag. The next tick clears that
 * flag and sends command 112 or 113 in place of the usual 110 poll. ShowWIFIStatus and
 * ShowTerminalLog are public, fed with Program.WIFIStatus and received log bytes; they refresh the
 * indicators, enable the connection buttons from the switch state and pending flags, and append
 * text to the log.
 */
using System;
using System.Windows.Forms;

namespace BelroRix.Forms
{
    public partial class ServiceForm_WIFITerminal : Form
    {
        // признак необходимости установки редима WIFI
       private bool ISTerminal_MakeConnectionToServer = false;
       /// <summary>
       /// Same pattern for command 113. If both flags are set, the connect flag is handled first
       /// and the stop flag waits for a later tick.
       /// </summary>
       private bool ISTerminal_MakeStopConnectionToServer = false;
       

        // состояние коммутатора модуля WIFI
        private const byte WIFI_switch_OFF = 0;
        /// <summary>
        /// Compared with SwitchModule[0]; any other value leaves the switch indicator and both
        /// connection buttons unchanged.
        /// </summary>
        private const byte WIFI_switch_ON = 1;

        

        /// <summary>
        /// Turns the IP and log bytes into text for the labels and the terminal box.
        /// </summary>
        private Converts CONVERTS = new Converts();

        public ServiceForm_WIFITerminal()
        {
            InitializeComponent();
        }

        

        /// <summary> 
        /// Кнопка "очистить лог"
        /// </summary> 
        private void Terminal_ClearLogButton_Click(object sender, EventArgs e)
        {
            Terminal_text.Clear();
        }

        /// <summary> 
        /// Кнопка "активировать терминал"
        /// </summary> 
        private void Terminal_EnableButton_Click(object sender, EventArgs e)
        {
            // The button caption is the only record of whether the terminal is active, and
            // ShowWIFIStatus compares the same literal. Changing this text breaks both checks.
            if (Terminal_EnableButton.Text == "Активировать терминал")
            {
                // запустили терминал
                Program.MAINFORM.StatusLabel.Text = "Включение терминала...";
                Terminal_EnableButton.Text = "Деактивировать терминал";
                // запускаем программный таймер программного опроса лога
                TimerReadLog.Enabled = true;
                // глобальная блокировка
                Program.MAINFORM.DisableAllButtonOnForms();
            }
            else
            {
                // остановливаем терминал                
                Program.MAINFORM.EnableAllButtonOnForms();
                // меняем надпись кнопки "Терминал"
                Terminal_EnableButton.Text = "Активировать терминал";
                // останавливаем программный таймер программного опроса лога
                TimerReadLog.Enabled = false;
                // блокируем кнопки управления соединением
                Terminal_MakeConnectionToServer.Enabled = false;
                // ShowWIFIStatus can enable these again later: the stop button whenever the switch
                // reads on, and the connect button only while the terminal is active.
                Terminal_MakeStopConnectionToServer.Enabled = false;
            }
        }

        /// <summary> 
        /// Таймер событий терминала
        /// </summary> 
        private void TimerReadLog_Tick(object sender, EventArgs e)
        {
            // запрещаем этот таймер
            TimerReadLog.Enabled = false;

            // These two zero bytes are the payload for every command sent from this tick.
            byte[] DataMain = new byte[2] { 0x00, 0x00 };
            // A pending command takes the place of the regular poll for this tick. Its flag is
            // cleared before sending, so each click leads to a single send.
            if (ISTerminal_MakeConnectionToServer)
            {
                ISTerminal_MakeConnectionToServer = false;
                Program.MAINFORM.StatusLabel.Text = "Установка соединения с сервером ...";
                // установка соединения с сервером
                Program.DATAMANAGER.DataSendManager(DataMain, 112, 0x00, 0x00, 0x00, 0x00);
                // Returning here skips the 110 poll for this tick.
                return;
            }
            else if (ISTerminal_MakeStopConnectionToServer)
            {
                ISTerminal_MakeStopConnectionToServer = false;
                Program.MAINFORM.StatusLabel.Text = "Остановка Wi-Fi ...";
                // остановка Wi-Fi
                Program.DATAMANAGER.DataSendManager(DataMain, 113, 0x00, 0x00, 0x00, 0x00);
                return;
            }

            // в обычном режиме запрашиваем пакеты терминала
            Program.DATAMANAGER.DataSendManager(DataMain, 110, 0x00, 0x00, 0x00, 0x00);
            
        }

        /// <summary> 
        /// проводим индикацию состояниф модуля WIFI
        /// </summary> 
        public unsafe void ShowWIFIStatus()
        {
            Structures.WIFIStatus ST = Program.WIFIStatus;
            // определяем коммутатор WiFi модуля
            switch (ST.SwitchModule[0])
            {
                case WIFI_switch_OFF:
                    // With the switch off and the terminal inactive, both buttons are disabled.
                    // With the terminal active and no command pending, only connect is offered.
                    WIFI_state_switch.Checked = false;
                    // если терминал не активирован
                    if (Terminal_EnableButton.Text == "Активировать терминал") 
                    {
                        // это общая ситуация
                        Terminal_MakeConnectionToServer.Enabled = false;
                        Terminal_MakeStopConnectionToServer.Enabled = false;
                    }
                    else
                    {
                        // проводится ручная передача команд
                        if (!ISTerminal_MakeConnectionToServer && !ISTerminal_MakeStopConnectionToServer)
                        {
                            // терминал активизирован - разрешаем установку соединения
                            Terminal_MakeConnectionToServer.Enabled = true;
                            Terminal_MakeStopConnectionToServer.Enabled = false;
                        }
                    }
                    break;

                case WIFI_switch_ON:
                    WIFI_state_switch.Checked = true;
                    // доступна только остановка соединения
                    Terminal_MakeConnectionToServer.Enabled = false;
                    // With the switch on, only stop is offered, whether or not the terminal is
                    // active.
                    Terminal_MakeStopConnectionToServer.Enabled = true;
                    break;

                default:
                    break;
            }

            // индикация состояния модуля
            if (ST.IsConnectedToSSID[0] == 1)
            {
                WIFI_state_connect_to_SSID.Checked = true;
            }
            else
            {
                WIFI_state_connect_to_SSID.Checked = false;
            }

            if (ST.IsConnectedToServer[0] == 1)
            {
                WIFI_state_connect_to_server.Checked = true;
            }
            else
            {
                WIFI_state_connect_to_server.Checked = false;
            }

            // индикация уровня сигнала
            if (ST.RSSI == 0)
            {
                WIFI_RSSI_label.Text = "Уровень сигнала: не определен";
            }
            else
            {
                // Zero is shown as unknown; any other value is printed as is, so an RSSI of 60
                // gives "Уровень сигнала: 60 dB".
                WIFI_RSSI_label.Text = "Уровень сигнала: " + ST.RSSI + " dB";
            }

            // индикация IP адреса
            if (ST.IP[0] == 0)
            {
                // A zero first byte means no address. Otherwise the IP bytes are read as text,
                // bounded by WIFIStatus_MAXIPLEN.
                WIFI_IP_label.Text = "IP адрес: не определен";

            }
            else
            {
                WIFI_IP_label.Text = "IP адрес: " + CONVERTS.GetStringFromFixedBytes(ST.IP, Structures.WIFIStatus_MAXIPLEN);
            }

            // индикация текстового сообщения статуса модуля WIFI
            switch (ST.Status[0])
            {
                case 0:
                    WIFI_Status_label.Text = "Статус: включение Wi-Fi...";
                    break;

                case 2:
                    WIFI_Status_label.Text = "Статус: подключение к Wi-Fi сети...";
                    break;

                case 3:
                case 5:
                case 8:
                    WIFI_Status_label.Text = "Статус: отключен";
                    break;

                case 4:
                case 7:
                    WIFI_Status_label.Text = "Статус: соединен с WiFi-сетью";
                    break;

                // Codes 1 and 6, and values above 8, land here and keep the label's previous text.
                default:
                    break;
            }
        }

        /// <summary> 
        /// событие приема лога из модуля Аксиома 03 (для отображения в текущем терминале)
        /// </summary> 
        public void ShowTerminalLog(byte[] LogData, byte LogStart)
        {
            // The bytes are reordered as they are appended: first from LogStart to the end, then
            // from 0 up to LogStart. For a length of 10 and a LogStart of 4, bytes 4–9 come first,
            // then bytes 0–3.
            if (LogData.Length != 0)
            {
                Terminal_text.Text += CONVERTS.GetStringFromBytes(LogData, LogStart, LogData.Length - LogStart);
                Terminal_text.Text += CONVERTS.GetStringFromBytes(LogData, 0, LogStart);
                // прокрутка терминала
                Terminal_text.SelectionStart = Terminal_text.Text.Length;
                Terminal_text.ScrollToCaret();
            }
        }

        private void Terminal_MakeConnectionToServer_Click(object sender, EventArgs e)
        {
            // The click only disables the button and raises the flag. The command itself goes out
            // on the next tick, so nothing is sent until a tick runs.
            Terminal_MakeConnectionToServer.Enabled = false;
            ISTerminal_MakeConnectionToServer = true;
        }

        private void Terminal_MakeStopConnectionToServer_Click(object sender, EventArgs e)
        {
            // Same deferred pattern for the stop command 113.
            Terminal_MakeStopConnectionToServer.Enabled = false;
            ISTerminal_MakeStopConnectionToServer = true;
        }

    }
}
