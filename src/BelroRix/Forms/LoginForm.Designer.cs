namespace BelroRix
{
    partial class LoginForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ConnectTabControl = new System.Windows.Forms.TabControl();
            this.TCPIPClientPage = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.ClientPortTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ClientIPTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TCPIPServerPage = new System.Windows.Forms.TabPage();
            this.ServerWaitLabel = new System.Windows.Forms.Label();
            this.LocalHostNameLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.LocalIPLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ServerPortTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.COMPortPage = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.ComPortComboBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BluetoothPage = new System.Windows.Forms.TabPage();
            this.BluetoothShowLabelSearch = new System.Windows.Forms.Label();
            this.BluetoothView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.BluetoothSearchAgain = new System.Windows.Forms.Button();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.AdministrationModeCheckBox = new System.Windows.Forms.CheckBox();
            this.ConnectTabControl.SuspendLayout();
            this.TCPIPClientPage.SuspendLayout();
            this.TCPIPServerPage.SuspendLayout();
            this.COMPortPage.SuspendLayout();
            this.BluetoothPage.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConnectTabControl
            // 
            this.ConnectTabControl.Controls.Add(this.TCPIPClientPage);
            this.ConnectTabControl.Controls.Add(this.TCPIPServerPage);
            this.ConnectTabControl.Controls.Add(this.COMPortPage);
            this.ConnectTabControl.Controls.Add(this.BluetoothPage);
            this.ConnectTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConnectTabControl.Location = new System.Drawing.Point(0, 0);
            this.ConnectTabControl.Name = "ConnectTabControl";
            this.ConnectTabControl.SelectedIndex = 0;
            this.ConnectTabControl.Size = new System.Drawing.Size(440, 232);
            this.ConnectTabControl.TabIndex = 0;
            this.ConnectTabControl.SelectedIndexChanged += new System.EventHandler(this.ConnectTabControl_SelectedIndexChanged);
            // 
            // TCPIPClientPage
            // 
            this.TCPIPClientPage.Controls.Add(this.label3);
            this.TCPIPClientPage.Controls.Add(this.ClientPortTextBox);
            this.TCPIPClientPage.Controls.Add(this.label2);
            this.TCPIPClientPage.Controls.Add(this.ClientIPTextBox);
            this.TCPIPClientPage.Controls.Add(this.label1);
            this.TCPIPClientPage.Location = new System.Drawing.Point(4, 22);
            this.TCPIPClientPage.Name = "TCPIPClientPage";
            this.TCPIPClientPage.Padding = new System.Windows.Forms.Padding(3);
            this.TCPIPClientPage.Size = new System.Drawing.Size(432, 206);
            this.TCPIPClientPage.TabIndex = 0;
            this.TCPIPClientPage.Text = "TCP/IP клиент";
            this.TCPIPClientPage.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 40);
            this.label3.TabIndex = 4;
            this.label3.Text = "Программа подключается к прибору по сети TCP/IP.";
            // 
            // ClientPortTextBox
            // 
            this.ClientPortTextBox.Location = new System.Drawing.Point(170, 53);
            this.ClientPortTextBox.MaxLength = 5;
            this.ClientPortTextBox.Name = "ClientPortTextBox";
            this.ClientPortTextBox.Size = new System.Drawing.Size(80, 20);
            this.ClientPortTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Порт:";
            // 
            // ClientIPTextBox
            // 
            this.ClientIPTextBox.Location = new System.Drawing.Point(170, 21);
            this.ClientIPTextBox.MaxLength = 15;
            this.ClientIPTextBox.Name = "ClientIPTextBox";
            this.ClientIPTextBox.Size = new System.Drawing.Size(180, 20);
            this.ClientIPTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP адрес прибора:";
            // 
            // TCPIPServerPage
            // 
            this.TCPIPServerPage.Controls.Add(this.ServerWaitLabel);
            this.TCPIPServerPage.Controls.Add(this.LocalHostNameLabel);
            this.TCPIPServerPage.Controls.Add(this.label6);
            this.TCPIPServerPage.Controls.Add(this.LocalIPLabel);
            this.TCPIPServerPage.Controls.Add(this.label5);
            this.TCPIPServerPage.Controls.Add(this.ServerPortTextBox);
            this.TCPIPServerPage.Controls.Add(this.label4);
            this.TCPIPServerPage.Location = new System.Drawing.Point(4, 22);
            this.TCPIPServerPage.Name = "TCPIPServerPage";
            this.TCPIPServerPage.Padding = new System.Windows.Forms.Padding(3);
            this.TCPIPServerPage.Size = new System.Drawing.Size(432, 206);
            this.TCPIPServerPage.TabIndex = 1;
            this.TCPIPServerPage.Text = "TCP/IP сервер";
            this.TCPIPServerPage.UseVisualStyleBackColor = true;
            // 
            // ServerWaitLabel
            // 
            this.ServerWaitLabel.Location = new System.Drawing.Point(16, 112);
            this.ServerWaitLabel.Name = "ServerWaitLabel";
            this.ServerWaitLabel.Size = new System.Drawing.Size(400, 40);
            this.ServerWaitLabel.TabIndex = 6;
            this.ServerWaitLabel.Text = "Прибор сам подключится к программе на этот порт.";
            // 
            // LocalHostNameLabel
            // 
            this.LocalHostNameLabel.AutoSize = true;
            this.LocalHostNameLabel.Location = new System.Drawing.Point(170, 80);
            this.LocalHostNameLabel.Name = "LocalHostNameLabel";
            this.LocalHostNameLabel.Size = new System.Drawing.Size(25, 13);
            this.LocalHostNameLabel.TabIndex = 5;
            this.LocalHostNameLabel.Text = "----";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Имя компьютера:";
            // 
            // LocalIPLabel
            // 
            this.LocalIPLabel.AutoSize = true;
            this.LocalIPLabel.Location = new System.Drawing.Point(170, 56);
            this.LocalIPLabel.Name = "LocalIPLabel";
            this.LocalIPLabel.Size = new System.Drawing.Size(25, 13);
            this.LocalIPLabel.TabIndex = 3;
            this.LocalIPLabel.Text = "----";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "IP адрес компьютера:";
            // 
            // ServerPortTextBox
            // 
            this.ServerPortTextBox.Location = new System.Drawing.Point(170, 21);
            this.ServerPortTextBox.MaxLength = 5;
            this.ServerPortTextBox.Name = "ServerPortTextBox";
            this.ServerPortTextBox.Size = new System.Drawing.Size(80, 20);
            this.ServerPortTextBox.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Порт:";
            // 
            // COMPortPage
            // 
            this.COMPortPage.Controls.Add(this.label8);
            this.COMPortPage.Controls.Add(this.ComPortComboBox);
            this.COMPortPage.Controls.Add(this.label7);
            this.COMPortPage.Location = new System.Drawing.Point(4, 22);
            this.COMPortPage.Name = "COMPortPage";
            this.COMPortPage.Padding = new System.Windows.Forms.Padding(3);
            this.COMPortPage.Size = new System.Drawing.Size(432, 206);
            this.COMPortPage.TabIndex = 2;
            this.COMPortPage.Text = "COM порт";
            this.COMPortPage.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(16, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(400, 40);
            this.label8.TabIndex = 2;
            this.label8.Text = "Выберите порт из списка или введите его имя.";
            // 
            // ComPortComboBox
            // 
            this.ComPortComboBox.FormattingEnabled = true;
            this.ComPortComboBox.Location = new System.Drawing.Point(170, 21);
            this.ComPortComboBox.Name = "ComPortComboBox";
            this.ComPortComboBox.Size = new System.Drawing.Size(180, 21);
            this.ComPortComboBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "COM порт:";
            // 
            // BluetoothPage
            // 
            this.BluetoothPage.Controls.Add(this.BluetoothShowLabelSearch);
            this.BluetoothPage.Controls.Add(this.BluetoothView);
            this.BluetoothPage.Controls.Add(this.BluetoothSearchAgain);
            this.BluetoothPage.Location = new System.Drawing.Point(4, 22);
            this.BluetoothPage.Name = "BluetoothPage";
            this.BluetoothPage.Padding = new System.Windows.Forms.Padding(3);
            this.BluetoothPage.Size = new System.Drawing.Size(432, 206);
            this.BluetoothPage.TabIndex = 3;
            this.BluetoothPage.Text = "Bluetooth";
            this.BluetoothPage.UseVisualStyleBackColor = true;
            // 
            // BluetoothShowLabelSearch
            // 
            this.BluetoothShowLabelSearch.BackColor = System.Drawing.Color.White;
            this.BluetoothShowLabelSearch.Location = new System.Drawing.Point(3, 3);
            this.BluetoothShowLabelSearch.Name = "BluetoothShowLabelSearch";
            this.BluetoothShowLabelSearch.Size = new System.Drawing.Size(426, 172);
            this.BluetoothShowLabelSearch.TabIndex = 2;
            this.BluetoothShowLabelSearch.Text = "Поиск Bluetooth устройств...";
            this.BluetoothShowLabelSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BluetoothShowLabelSearch.Visible = false;
            // 
            // BluetoothView
            // 
            this.BluetoothView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.BluetoothView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BluetoothView.FullRowSelect = true;
            this.BluetoothView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.BluetoothView.HideSelection = false;
            this.BluetoothView.Location = new System.Drawing.Point(3, 3);
            this.BluetoothView.MultiSelect = false;
            this.BluetoothView.Name = "BluetoothView";
            this.BluetoothView.Size = new System.Drawing.Size(426, 172);
            this.BluetoothView.TabIndex = 0;
            this.BluetoothView.UseCompatibleStateImageBehavior = false;
            this.BluetoothView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 24;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Имя устройства";
            this.columnHeader2.Width = 220;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Адрес";
            this.columnHeader3.Width = 160;
            // 
            // BluetoothSearchAgain
            // 
            this.BluetoothSearchAgain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BluetoothSearchAgain.Location = new System.Drawing.Point(3, 175);
            this.BluetoothSearchAgain.Name = "BluetoothSearchAgain";
            this.BluetoothSearchAgain.Size = new System.Drawing.Size(426, 28);
            this.BluetoothSearchAgain.TabIndex = 1;
            this.BluetoothSearchAgain.Text = "Повторить поиск";
            this.BluetoothSearchAgain.UseVisualStyleBackColor = true;
            this.BluetoothSearchAgain.Click += new System.EventHandler(this.BluetoothSearchAgain_Click);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.ConnectButton);
            this.BottomPanel.Controls.Add(this.AdministrationModeCheckBox);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 232);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(440, 48);
            this.BottomPanel.TabIndex = 1;
            // 
            // ConnectButton
            // 
            this.ConnectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ConnectButton.Location = new System.Drawing.Point(298, 10);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(130, 28);
            this.ConnectButton.TabIndex = 1;
            this.ConnectButton.Text = "Подключиться";
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // AdministrationModeCheckBox
            // 
            this.AdministrationModeCheckBox.AutoSize = true;
            this.AdministrationModeCheckBox.Location = new System.Drawing.Point(14, 16);
            this.AdministrationModeCheckBox.Name = "AdministrationModeCheckBox";
            this.AdministrationModeCheckBox.Size = new System.Drawing.Size(141, 17);
            this.AdministrationModeCheckBox.TabIndex = 0;
            this.AdministrationModeCheckBox.Text = "Режим администратора";
            this.AdministrationModeCheckBox.UseVisualStyleBackColor = true;
            this.AdministrationModeCheckBox.CheckedChanged += new System.EventHandler(this.AdministrationModeCheckBox_CheckedChanged);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.ConnectButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 280);
            this.Controls.Add(this.ConnectTabControl);
            this.Controls.Add(this.BottomPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BelroRix - Подключение к прибору";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LoginForm_FormClosed);
            this.ConnectTabControl.ResumeLayout(false);
            this.TCPIPClientPage.ResumeLayout(false);
            this.TCPIPClientPage.PerformLayout();
            this.TCPIPServerPage.ResumeLayout(false);
            this.TCPIPServerPage.PerformLayout();
            this.COMPortPage.ResumeLayout(false);
            this.BluetoothPage.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl ConnectTabControl;
        public System.Windows.Forms.TabPage TCPIPClientPage;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox ClientIPTextBox;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox ClientPortTextBox;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TabPage TCPIPServerPage;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox ServerPortTextBox;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label LocalIPLabel;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label LocalHostNameLabel;
        public System.Windows.Forms.Label ServerWaitLabel;
        public System.Windows.Forms.TabPage COMPortPage;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox ComPortComboBox;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TabPage BluetoothPage;
        public System.Windows.Forms.ListView BluetoothView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        public System.Windows.Forms.Label BluetoothShowLabelSearch;
        public System.Windows.Forms.Button BluetoothSearchAgain;
        private System.Windows.Forms.Panel BottomPanel;
        public System.Windows.Forms.CheckBox AdministrationModeCheckBox;
        public System.Windows.Forms.Button ConnectButton;
    }
}
