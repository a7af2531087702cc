/*
 * Shows a terminal view of a GSM modem: a read-only log box on the left and, on a right-hand
 * panel, status indicators and buttons to activate the terminal, connect to or stop a server
 * connection, and send an SMS to a typed number. Button clicks only set request flags. The
 * half-second TimerReadLog tick takes one flag per tick and sends the matching command code
 * through Program.DATAMANAGER, or code 90 when no flag is set. ShowGSMStatus and ShowTerminalLog
 * update the indicators, button states and log from Program.GSMStatus and from byte buffers passed
 * in. The caption of Terminal_EnableButton doubles as the active/inactive state, and both the
 * toggle and ShowGSMStatus compare against it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelroRix.Forms
{
    public class ServiceFrom_GSMTerminal : Form
    {
        private IContainer components;

        public TextBox Terminal_text;

        private Panel panel1;

        private GroupBox groupBox22;

        public Button Terminal_EnableButton;

        private Button Terminal_ClearLogButton;

        public Button Terminal_MakeConnectionToServer;

        /// <summary>
        /// Turns log bytes into text for the terminal box, and the phone number text into bytes for
        /// the SMS command.
        /// </summary>
        private Converts CONVERTS = new Converts();

        private GroupBox groupBox20;

        public Label GSM_balance_lab;

        public Label GSM_Mode_label;

        public Label GSM_cbc_lab;

        public Label GSM_csq_lab;

        public RadioButton GSM_state_Server_connect;

        public RadioButton GSM_state_CREG;

        public RadioButton GSM_state_switch;

        public Timer TimerReadLog;

        public RadioButton GSM_state_simcard;

        public RadioButton GSM_state_at_ok;

        public Button Terminal_MakeStopConnectionToServer;

        private GroupBox groupBox1;

        private GroupBox groupBox2;

        public Button Terminal_SendSMS;

        private TextBox SendSMStextBox;

        /// <summary>
        /// Request flags set by the button clicks and cleared by the timer tick that sends the
        /// command. While either connection flag is set, ShowGSMStatus leaves the action buttons as
        /// they are.
        /// </summary>
        private bool ISTerminal_MakeConnectionToServer;

        private bool ISTerminal_MakeStopConnectionToServer;

        private bool ISTerminal_SendSMS;

        /// <summary>
        /// Values of GSMStatus.GSM_NowMode[0] that ShowGSMStatus recognises; any other value leaves
        /// the mode label and buttons unchanged.
        /// </summary>
        private const byte GSM_mode_OFF = 0;

        private const byte GSM_mode_ON = 1;

        private const byte GSM_mode_CONNECTION = 2;

        private const byte GSM_mode_TCPIP = 3;

        private const byte GSM_mode_WAIT = 4;

        public ServiceFrom_GSMTerminal()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group boxes in panel1 are docked Top, so they stack in the reverse of the order they
        /// are added: groupBox22 ends up at the top and groupBox20 at the bottom. The status radio
        /// buttons have AutoCheck off, so clicks cannot change them and several can be checked at
        /// once; only ShowGSMStatus sets them. The three action buttons start disabled until
        /// ShowGSMStatus enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Terminal_text = new TextBox();
            this.panel1 = new Panel();
            this.groupBox20 = new GroupBox();
            this.GSM_state_at_ok = new RadioButton();
            this.GSM_state_simcard = new RadioButton();
            this.GSM_balance_lab = new Label();
            this.GSM_Mode_label = new Label();
            this.GSM_cbc_lab = new Label();
            this.GSM_csq_lab = new Label();
            this.GSM_state_Server_connect = new RadioButton();
            this.GSM_state_CREG = new RadioButton();
            this.GSM_state_switch = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.Terminal_SendSMS = new Button();
            this.SendSMStextBox = new TextBox();
            this.groupBox1 = new GroupBox();
            this.Terminal_MakeStopConnectionToServer = new Button();
            this.Terminal_MakeConnectionToServer = new Button();
            this.groupBox22 = new GroupBox();
            this.Terminal_EnableButton = new Button();
            this.Terminal_ClearLogButton = new Button();
            this.TimerReadLog = new Timer(this.components);
            this.panel1.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox22.SuspendLayout();
            base.SuspendLayout();
            this.Terminal_text.BackColor = SystemColors.Window;
            this.Terminal_text.Cursor = Cursors.IBeam;
            this.Terminal_text.Dock = DockStyle.Fill;
            this.Terminal_text.ImeMode = ImeMode.NoControl;
            this.Terminal_text.Location = new Point(0, 0);
            this.Terminal_text.Multiline = true;
            this.Terminal_text.Name = "Terminal_text";
            this.Terminal_text.ReadOnly = true;
            this.Terminal_text.ScrollBars = ScrollBars.Vertical;
            this.Terminal_text.Size = new Size(681, 546);
            this.Terminal_text.TabIndex = 53;
            this.panel1.Controls.Add(this.groupBox20);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox22);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(681, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(247, 546);
            this.panel1.TabIndex = 52;
            this.groupBox20.Controls.Add(this.GSM_state_at_ok);
            this.groupBox20.Controls.Add(this.GSM_state_simcard);
            this.groupBox20.Controls.Add(this.GSM_balance_lab);
            this.groupBox20.Controls.Add(this.GSM_Mode_label);
            this.groupBox20.Controls.Add(this.GSM_cbc_lab);
            this.groupBox20.Controls.Add(this.GSM_csq_lab);
            this.groupBox20.Controls.Add(this.GSM_state_Server_connect);
            this.groupBox20.Controls.Add(this.GSM_state_CREG);
            this.groupBox20.Controls.Add(this.GSM_state_switch);
            this.groupBox20.Dock = DockStyle.Top;
            this.groupBox20.Location = new Point(0, 214);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new Size(247, 175);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Состояние GSM модема";
            this.GSM_state_at_ok.AutoCheck = false;
            this.GSM_state_at_ok.AutoSize = true;
            this.GSM_state_at_ok.Location = new Point(8, 33);
            this.GSM_state_at_ok.Name = "GSM_state_at_ok";
            this.GSM_state_at_ok.Size = new Size(143, 17);
            this.GSM_state_at_ok.TabIndex = 18;
            this.GSM_state_at_ok.TabStop = true;
            this.GSM_state_at_ok.Text = "GSM модем определен";
            this.GSM_state_at_ok.UseVisualStyleBackColor = true;
            this.GSM_state_simcard.AutoCheck = false;
            this.GSM_state_simcard.AutoSize = true;
            this.GSM_state_simcard.Location = new Point(8, 50);
            this.GSM_state_simcard.Name = "GSM_state_simcard";
            this.GSM_state_simcard.Size = new Size(141, 17);
            this.GSM_state_simcard.TabIndex = 17;
            this.GSM_state_simcard.TabStop = true;
            this.GSM_state_simcard.Text = "Сим карта определена";
            this.GSM_state_simcard.UseVisualStyleBackColor = true;
            this.GSM_balance_lab.AutoSize = true;
            this.GSM_balance_lab.Location = new Point(3, 152);
            this.GSM_balance_lab.Name = "GSM_balance_lab";
            this.GSM_balance_lab.Size = new Size(119, 13);
            this.GSM_balance_lab.TabIndex = 16;
            this.GSM_balance_lab.Text = "Баланс: не определен";
            this.GSM_Mode_label.AutoSize = true;
            this.GSM_Mode_label.Location = new Point(3, 104);
            this.GSM_Mode_label.Name = "GSM_Mode_label";
            this.GSM_Mode_label.Size = new Size(157, 13);
            this.GSM_Mode_label.TabIndex = 14;
            this.GSM_Mode_label.Text = "Режим работы: не определен";
            this.GSM_cbc_lab.AutoSize = true;
            this.GSM_cbc_lab.Location = new Point(3, 136);
            this.GSM_cbc_lab.Name = "GSM_cbc_lab";
            this.GSM_cbc_lab.Size = new Size(222, 13);
            this.GSM_cbc_lab.TabIndex = 11;
            this.GSM_cbc_lab.Text = "Напряжение GSM модема: не определено";
            this.GSM_csq_lab.AutoSize = true;
            this.GSM_csq_lab.Location = new Point(3, 120);
            this.GSM_csq_lab.Name = "GSM_csq_lab";
            this.GSM_csq_lab.Size = new Size(170, 13);
            this.GSM_csq_lab.TabIndex = 5;
            this.GSM_csq_lab.Text = "Уровень сигнала: не определен";
            this.GSM_state_Server_connect.AutoCheck = false;
            this.GSM_state_Server_connect.AutoSize = true;
            this.GSM_state_Server_connect.Location = new Point(8, 84);
            this.GSM_state_Server_connect.Name = "GSM_state_Server_connect";
            this.GSM_state_Server_connect.Size = new Size(135, 17);
            this.GSM_state_Server_connect.TabIndex = 2;
            this.GSM_state_Server_connect.TabStop = true;
            this.GSM_state_Server_connect.Text = "Подключен к серверу";
            this.GSM_state_Server_connect.UseVisualStyleBackColor = true;
            this.GSM_state_CREG.AutoCheck = false;
            this.GSM_state_CREG.AutoSize = true;
            this.GSM_state_CREG.Location = new Point(8, 67);
            this.GSM_state_CREG.Name = "GSM_state_CREG";
            this.GSM_state_CREG.Size = new Size(149, 17);
            this.GSM_state_CREG.TabIndex = 1;
            this.GSM_state_CREG.TabStop = true;
            this.GSM_state_CREG.Text = "Зарегистрирован в сети";
            this.GSM_state_CREG.UseVisualStyleBackColor = true;
            this.GSM_state_switch.AutoCheck = false;
            this.GSM_state_switch.AutoSize = true;
            this.GSM_state_switch.Location = new Point(8, 16);
            this.GSM_state_switch.Name = "GSM_state_switch";
            this.GSM_state_switch.Size = new Size(69, 17);
            this.GSM_state_switch.TabIndex = 0;
            this.GSM_state_switch.TabStop = true;
            this.GSM_state_switch.Text = "Включен";
            this.GSM_state_switch.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add(this.Terminal_SendSMS);
            this.groupBox2.Controls.Add(this.SendSMStextBox);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Location = new Point(0, 141);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(247, 73);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Отправить СМС для опреления номера";
            this.Terminal_SendSMS.Enabled = false;
            this.Terminal_SendSMS.Location = new Point(11, 45);
            this.Terminal_SendSMS.Name = "Terminal_SendSMS";
            this.Terminal_SendSMS.Size = new Size(224, 22);
            this.Terminal_SendSMS.TabIndex = 5;
            this.Terminal_SendSMS.Text = "Отправить СМС";
            this.Terminal_SendSMS.UseVisualStyleBackColor = true;
            this.Terminal_SendSMS.Click += this.SendSMSbutton_Click;
            this.SendSMStextBox.Location = new Point(11, 19);
            this.SendSMStextBox.Name = "SendSMStextBox";
            this.SendSMStextBox.Size = new Size(224, 20);
            this.SendSMStextBox.TabIndex = 0;
            this.SendSMStextBox.Text = "+79000000000";
            this.groupBox1.Controls.Add(this.Terminal_MakeStopConnectionToServer);
            this.groupBox1.Controls.Add(this.Terminal_MakeConnectionToServer);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(247, 71);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Управление";
            this.Terminal_MakeStopConnectionToServer.Enabled = false;
            this.Terminal_MakeStopConnectionToServer.Location = new Point(120, 19);
            this.Terminal_MakeStopConnectionToServer.Name = "Terminal_MakeStopConnectionToServer";
            this.Terminal_MakeStopConnectionToServer.Size = new Size(121, 41);
            this.Terminal_MakeStopConnectionToServer.TabIndex = 46;
            this.Terminal_MakeStopConnectionToServer.Text = "Остановить соединение";
            this.Terminal_MakeStopConnectionToServer.UseVisualStyleBackColor = true;
            this.Terminal_MakeStopConnectionToServer.Click += this.Terminal_MakeStopConnectionToServer_Click;
            this.Terminal_MakeConnectionToServer.Enabled = false;
            this.Terminal_MakeConnectionToServer.Location = new Point(11, 19);
            this.Terminal_MakeConnectionToServer.Name = "Terminal_MakeConnectionToServer";
            this.Terminal_MakeConnectionToServer.Size = new Size(106, 41);
            this.Terminal_MakeConnectionToServer.TabIndex = 4;
            this.Terminal_MakeConnectionToServer.Text = "Установить соединение";
            this.Terminal_MakeConnectionToServer.UseVisualStyleBackColor = true;
            this.Terminal_MakeConnectionToServer.Click += this.Terminal_MakeConnectionToServer_Click;
            this.groupBox22.Controls.Add(this.Terminal_EnableButton);
            this.groupBox22.Controls.Add(this.Terminal_ClearLogButton);
            this.groupBox22.Dock = DockStyle.Top;
            this.groupBox22.Location = new Point(0, 0);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new Size(247, 70);
            this.groupBox22.TabIndex = 3;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Терминал";
            this.Terminal_EnableButton.Location = new Point(7, 14);
            this.Terminal_EnableButton.Name = "Terminal_EnableButton";
            this.Terminal_EnableButton.Size = new Size(234, 21);
            this.Terminal_EnableButton.TabIndex = 45;
            this.Terminal_EnableButton.Text = "Активировать терминал";
            this.Terminal_EnableButton.UseVisualStyleBackColor = true;
            this.Terminal_EnableButton.Click += this.Terminal_EnableButton_Click;
            this.Terminal_ClearLogButton.Location = new Point(8, 41);
            this.Terminal_ClearLogButton.Name = "Terminal_ClearLogButton";
            this.Terminal_ClearLogButton.Size = new Size(233, 21);
            this.Terminal_ClearLogButton.TabIndex = 44;
            this.Terminal_ClearLogButton.Text = "Очистить лог";
            this.Terminal_ClearLogButton.UseVisualStyleBackColor = true;
            this.Terminal_ClearLogButton.Click += this.Terminal_ClearLogButton_Click;
            this.TimerReadLog.Interval = 500;
            this.TimerReadLog.Tick += this.TimerReadLog_Tick;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(928, 546);
            base.Controls.Add(this.Terminal_text);
            base.Controls.Add(this.panel1);
            base.Name = "ServiceFrom_GSMTerminal";
            this.Text = "ServiceFrom_GSMTerminal";
            base.Load += this.ServiceFrom_GSMTerminal_Load;
            this.panel1.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Toggles polling by comparing the button caption, so the caption string must match the
        /// one ShowGSMStatus checks. Deactivating does not clear pending request flags, so a flag
        /// set earlier is sent on the first tick after reactivation.
        /// </summary>
        private void Terminal_EnableButton_Click(object sender, EventArgs e)
        {
            if (this.Terminal_EnableButton.Text == "Активировать терминал")
            {
                Program.MAINFORM.StatusLabel.Text = "Включение терминала...";
                this.Terminal_EnableButton.Text = "Деактивировать терминал";
                this.TimerReadLog.Enabled = true;
                Program.MAINFORM.DisableAllButtonOnForms();
                return;
            }
            Program.MAINFORM.EnableAllButtonOnForms();
            this.Terminal_EnableButton.Text = "Активировать терминал";
            this.TimerReadLog.Enabled = false;
            this.Terminal_MakeConnectionToServer.Enabled = false;
            this.Terminal_MakeStopConnectionToServer.Enabled = false;
            this.Terminal_SendSMS.Enabled = false;
        }

        /// <summary>
        /// The flag also stops ShowGSMStatus from re-enabling the buttons until the next tick has
        /// sent the connect command.
        /// </summary>
        private void Terminal_MakeConnectionToServer_Click(object sender, EventArgs e)
        {
            this.Terminal_SendSMS.Enabled = false;
            this.Terminal_MakeConnectionToServer.Enabled = false;
            this.ISTerminal_MakeConnectionToServer = true;
        }

        /// <summary>
        /// Mirrors the connect handler, but for the stop command, code 93.
        /// </summary>
        private void Terminal_MakeStopConnectionToServer_Click(object sender, EventArgs e)
        {
            this.Terminal_SendSMS.Enabled = false;
            this.Terminal_MakeStopConnectionToServer.Enabled = false;
            this.ISTerminal_MakeStopConnectionToServer = true;
        }

        private void Terminal_ClearLogButton_Click(object sender, EventArgs e)
        {
            this.Terminal_text.Clear();
        }

        /// <summary>
        /// The first switch sets the mode label and the power indicator. The second decides which
        /// action buttons are usable. While the terminal is inactive, all action buttons are off.
        /// In OFF or WAIT, connect and SMS are offered. In CONNECTION or TCPIP, only stop is
        /// offered. ON disables everything, whatever the terminal state.
        /// </summary>
        public unsafe void ShowGSMStatus()
        {
            Structures.GSMStatus GSMStatus = Program.GSMStatus;
            switch (GSMStatus.GSM_NowMode[0])
            {
                case GSM_mode_OFF:
                    {
                        this.GSM_Mode_label.Text = "Режим работы: отключен";
                        this.GSM_state_switch.Checked = false;
                        break;
                    }
                case GSM_mode_ON:
                    {
                        this.GSM_Mode_label.Text = "Режим работы: включение модема";
                        this.GSM_state_switch.Checked = true;
                        break;
                    }
                case GSM_mode_CONNECTION:
                    {
                        this.GSM_Mode_label.Text = "Режим работы: соединение с сервером";
                        this.GSM_state_switch.Checked = true;
                        break;
                    }
                case GSM_mode_TCPIP:
                    {
                        this.GSM_Mode_label.Text = "Режим работы: передача по TCP/IP";
                        this.GSM_state_switch.Checked = true;
                        break;
                    }
                case GSM_mode_WAIT:
                    {
                        this.GSM_Mode_label.Text = "Режим работы: ожидание";
                        this.GSM_state_switch.Checked = true;
                        break;
                    }
            }
            switch (GSMStatus.GSM_NowMode[0])
            {
                case GSM_mode_OFF:
                case GSM_mode_WAIT:
                    {
                        // With a connection request still pending, the buttons keep the state the
                        // click handler gave them.
                        if (this.Terminal_EnableButton.Text == "Активировать терминал")
                        {
                            this.Terminal_MakeConnectionToServer.Enabled = false;
                            this.Terminal_MakeStopConnectionToServer.Enabled = false;
                            this.Terminal_SendSMS.Enabled = false;
                        }
                        else if (!this.ISTerminal_MakeConnectionToServer && !this.ISTerminal_MakeStopConnectionToServer)
                        {
                            this.Terminal_MakeConnectionToServer.Enabled = true;
                            this.Terminal_MakeStopConnectionToServer.Enabled = false;
                            this.Terminal_SendSMS.Enabled = true;
                        }
                        break;
                    }
                case GSM_mode_ON:
                    {
                        this.Terminal_SendSMS.Enabled = false;
                        this.Terminal_MakeConnectionToServer.Enabled = false;
                        this.Terminal_MakeStopConnectionToServer.Enabled = false;
                        break;
                    }
                case GSM_mode_CONNECTION:
                case GSM_mode_TCPIP:
                    {
                        if (this.Terminal_EnableButton.Text == "Активировать терминал")
                        {
                            this.Terminal_MakeConnectionToServer.Enabled = false;
                            this.Terminal_MakeStopConnectionToServer.Enabled = false;
                            this.Terminal_SendSMS.Enabled = false;
                        }
                        else if (!this.ISTerminal_MakeConnectionToServer && !this.ISTerminal_MakeStopConnectionToServer)
                        {
                            this.Terminal_MakeConnectionToServer.Enabled = false;
                            this.Terminal_MakeStopConnectionToServer.Enabled = true;
                            this.Terminal_SendSMS.Enabled = false;
                        }
                        break;
                    }
            }
            if (GSMStatus.GSM_ATOK[0] == 1)
            {
                this.GSM_state_at_ok.Checked = true;
            }
            else
            {
                this.GSM_state_at_ok.Checked = false;
            }
            if (GSMStatus.AT_CSMINS[0] == 1)
            {
                this.GSM_state_simcard.Checked = true;
            }
            else
            {
                this.GSM_state_simcard.Checked = false;
            }
            if (GSMStatus.AT_CREG[0] == 1)
            {
                this.GSM_state_CREG.Checked = true;
            }
            else
            {
                this.GSM_state_CREG.Checked = false;
            }
            if (GSMStatus.IsConnectedToServer[0] == 1)
            {
                this.GSM_state_Server_connect.Checked = true;
            }
            else
            {
                this.GSM_state_Server_connect.Checked = false;
            }
            // A reading of 0 is shown as unknown, so a real zero value cannot be told apart from a
            // missing one.
            if (GSMStatus.AT_CBC[0] == 0)
            {
                this.GSM_cbc_lab.Text = "Напряжение GSM модема: не определено";
            }
            else
            {
                this.GSM_cbc_lab.Text = "Напряжение GSM модема: " + (int)GSMStatus.AT_CBC[0] + " %";
            }
            if (GSMStatus.AT_CSQ[0] == 0)
            {
                this.GSM_csq_lab.Text = "Уровень сигнала: не определен";
            }
            else
            {
                this.GSM_csq_lab.Text = "Уровень сигнала: " + (int)GSMStatus.AT_CSQ[0] + " %";
            }
            // A balance of exactly 0 is treated as not yet read and ends the method early.
            if (GSMStatus.AT_BALANCE[0] == 0f)
            {
                this.GSM_balance_lab.Text = "Баланс: не определен";
                return;
            }
            // Rounds to two decimals, so 123.456 is shown as 123.46.
            this.GSM_balance_lab.Text = "Баланс: " + Math.Round(GSMStatus.AT_BALANCE[0], 2) + " руб";
        }

        /// <summary>
        /// LogData is read as a ring buffer whose oldest byte sits at LogStart. For example, with a
        /// length of 8 and LogStart 3, bytes 3 to 7 are appended first, then bytes 0 to 2. LogStart
        /// must not exceed the length. The caret is then moved to the end so the box scrolls to the
        /// newest text.
        /// </summary>
        public void ShowTerminalLog(byte[] LogData, byte LogStart)
        {
            if (LogData.Length != 0)
            {
                this.Terminal_text.Text += this.CONVERTS.GetStringFromBytes(LogData, LogStart, LogData.Length - LogStart);
                this.Terminal_text.Text += this.CONVERTS.GetStringFromBytes(LogData, 0, LogStart);
                this.Terminal_text.SelectionStart = this.Terminal_text.Text.Length;
                this.Terminal_text.ScrollToCaret();
            }
        }

        /// <summary>
        /// Sends at most one command per tick, checked in priority order: connect (92), stop (93),
        /// SMS (94), otherwise 90 with an empty two-byte payload.
        /// </summary>
        private void TimerReadLog_Tick(object sender, EventArgs e)
        {
            // The timer is switched off before sending, and this handler never turns it back on,
            // so another tick fires only if the timer is re-enabled.
            this.TimerReadLog.Enabled = false;
            byte[] DataMain = new byte[2];
            if (this.ISTerminal_MakeConnectionToServer)
            {
                this.ISTerminal_MakeConnectionToServer = false;
                Program.MAINFORM.StatusLabel.Text = "Установка соединения с сервером ...";
                Program.DATAMANAGER.DataSendManager(DataMain, 92, 0, 0, 0, 0);
                return;
            }
            if (this.ISTerminal_MakeStopConnectionToServer)
            {
                this.ISTerminal_MakeStopConnectionToServer = false;
                Program.MAINFORM.StatusLabel.Text = "Остановка GSM ...";
                Program.DATAMANAGER.DataSendManager(DataMain, 93, 0, 0, 0, 0);
                return;
            }
            if (this.ISTerminal_SendSMS)
            {
                this.ISTerminal_SendSMS = false;
                Program.MAINFORM.StatusLabel.Text = "Отправка СМС ...";
                // For the SMS command, the payload is the typed number encoded as ASCII instead of
                // the two-byte buffer.
                DataMain = this.CONVERTS.GetBytesFromASCIIString(this.SendSMStextBox.Text);
                Program.DATAMANAGER.DataSendManager(DataMain, 94, 0, 0, 0, 0);
                return;
            }
            Program.DATAMANAGER.DataSendManager(DataMain, 90, 0, 0, 0, 0);
        }

        /// <summary>
        /// Accepts only numbers whose text starts with "+7", compared ordinally. Anything else
        /// shows a message and sets no flag.
        /// </summary>
        private void SendSMSbutton_Click(object sender, EventArgs e)
        {
            if (this.SendSMStextBox.Text.StartsWith("+7", StringComparison.Ordinal))
            {
                this.Terminal_SendSMS.Enabled = false;
                this.ISTerminal_SendSMS = true;
                this.Terminal_MakeStopConnectionToServer.Enabled = false;
                // Drops any pending stop request, so the SMS request is the one this tick acts on.
                this.ISTerminal_MakeStopConnectionToServer = false;
                return;
            }
            MessageBox.Show("Номер телефона должен начинаться на +7");
        }

        private void ServiceFrom_GSMTerminal_Load(object sender, EventArgs e)
        {
        }
    }
}
