namespace BelroRix.Forms
{
    partial class OptionsForm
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Адрес сервера",
            ""}, 8);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Порт сервера",
            ""}, 8);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Логин",
            ""}, 8);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Пароль",
            ""}, 8);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "GSM передатчик",
            "Отключен"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Режим ожидания",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Расписание подключения",
            ""}, 8);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Режим работы",
            "Нормальный"}, 8);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Период измерения",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Действие при откл. внешнего питания",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Отопительный сезон",
            "С 1 Октября по 1 Апреля"}, -1);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Wi-Fi модуль",
            "Отключен"}, -1);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Режим работы",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Расписание подключения",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Точка доступа (SSID)",
            ""}, 8);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Пароль",
            ""}, -1);
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.Option_Connection_View = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Change_INF_but = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.OptionGSMView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Change_GSM_but = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.Option_TV_View = new System.Windows.Forms.ListView();
            this.columnHeader61 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader62 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader63 = new System.Windows.Forms.ColumnHeader();
            this.panel10 = new System.Windows.Forms.Panel();
            this.Change_TV_but = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.OptionWiFiView = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Change_WiFi_but = new System.Windows.Forms.Button();
            this.groupBox13.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.panel10.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.Option_Connection_View);
            this.groupBox13.Controls.Add(this.panel6);
            this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox13.Location = new System.Drawing.Point(3, 237);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupBox13.Size = new System.Drawing.Size(523, 121);
            this.groupBox13.TabIndex = 36;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Подключение к информационному центру (серверу)";
            // 
            // Option_Connection_View
            // 
            this.Option_Connection_View.BackgroundImageTiled = true;
            this.Option_Connection_View.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
            this.Option_Connection_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Option_Connection_View.FullRowSelect = true;
            this.Option_Connection_View.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Option_Connection_View.HideSelection = false;
            listViewItem1.ToolTipText = "0";
            listViewItem2.ToolTipText = "1";
            listViewItem3.ToolTipText = "2";
            listViewItem4.ToolTipText = "3";
            this.Option_Connection_View.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.Option_Connection_View.Location = new System.Drawing.Point(6, 16);
            this.Option_Connection_View.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.Option_Connection_View.MultiSelect = false;
            this.Option_Connection_View.Name = "Option_Connection_View";
            this.Option_Connection_View.Size = new System.Drawing.Size(511, 78);
            this.Option_Connection_View.TabIndex = 35;
            this.Option_Connection_View.TileSize = new System.Drawing.Size(1, 1);
            this.Option_Connection_View.UseCompatibleStateImageBehavior = false;
            this.Option_Connection_View.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "";
            this.columnHeader11.Width = 1;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Имя";
            this.columnHeader12.Width = 179;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Параметр";
            this.columnHeader13.Width = 192;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.Change_INF_but);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(6, 94);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(511, 21);
            this.panel6.TabIndex = 34;
            // 
            // Change_INF_but
            // 
            this.Change_INF_but.Dock = System.Windows.Forms.DockStyle.Right;
            this.Change_INF_but.Location = new System.Drawing.Point(258, 0);
            this.Change_INF_but.Name = "Change_INF_but";
            this.Change_INF_but.Size = new System.Drawing.Size(253, 21);
            this.Change_INF_but.TabIndex = 34;
            this.Change_INF_but.Text = "Изменить параметры подключения к серверу";
            this.Change_INF_but.UseVisualStyleBackColor = true;
            this.Change_INF_but.Click += new System.EventHandler(this.Change_INF_but_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.OptionGSMView);
            this.groupBox14.Controls.Add(this.panel7);
            this.groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox14.Location = new System.Drawing.Point(3, 130);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupBox14.Size = new System.Drawing.Size(523, 107);
            this.groupBox14.TabIndex = 33;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "GSM передатчик";
            // 
            // OptionGSMView
            // 
            this.OptionGSMView.BackgroundImageTiled = true;
            this.OptionGSMView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.OptionGSMView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OptionGSMView.FullRowSelect = true;
            this.OptionGSMView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.OptionGSMView.HideSelection = false;
            listViewItem7.ToolTipText = "2";
            this.OptionGSMView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem5,
            listViewItem6,
            listViewItem7});
            this.OptionGSMView.Location = new System.Drawing.Point(6, 16);
            this.OptionGSMView.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.OptionGSMView.MultiSelect = false;
            this.OptionGSMView.Name = "OptionGSMView";
            this.OptionGSMView.Size = new System.Drawing.Size(511, 64);
            this.OptionGSMView.TabIndex = 35;
            this.OptionGSMView.TileSize = new System.Drawing.Size(1, 1);
            this.OptionGSMView.UseCompatibleStateImageBehavior = false;
            this.OptionGSMView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 1;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Имя";
            this.columnHeader2.Width = 177;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Параметр";
            this.columnHeader3.Width = 192;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.Change_GSM_but);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(6, 80);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(511, 21);
            this.panel7.TabIndex = 34;
            // 
            // Change_GSM_but
            // 
            this.Change_GSM_but.Dock = System.Windows.Forms.DockStyle.Right;
            this.Change_GSM_but.Location = new System.Drawing.Point(250, 0);
            this.Change_GSM_but.Name = "Change_GSM_but";
            this.Change_GSM_but.Size = new System.Drawing.Size(261, 21);
            this.Change_GSM_but.TabIndex = 34;
            this.Change_GSM_but.Text = "Изменить параметры GSM передатчика";
            this.Change_GSM_but.UseVisualStyleBackColor = true;
            this.Change_GSM_but.Click += new System.EventHandler(this.Change_GSM_but_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.Option_TV_View);
            this.groupBox15.Controls.Add(this.panel10);
            this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox15.Location = new System.Drawing.Point(3, 2);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupBox15.Size = new System.Drawing.Size(523, 128);
            this.groupBox15.TabIndex = 40;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Тепловычислитель";
            // 
            // Option_TV_View
            // 
            this.Option_TV_View.BackgroundImageTiled = true;
            this.Option_TV_View.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader61,
            this.columnHeader62,
            this.columnHeader63});
            this.Option_TV_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Option_TV_View.FullRowSelect = true;
            this.Option_TV_View.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Option_TV_View.HideSelection = false;
            listViewItem8.ToolTipText = "1";
            this.Option_TV_View.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11});
            this.Option_TV_View.Location = new System.Drawing.Point(6, 16);
            this.Option_TV_View.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.Option_TV_View.MultiSelect = false;
            this.Option_TV_View.Name = "Option_TV_View";
            this.Option_TV_View.Size = new System.Drawing.Size(511, 85);
            this.Option_TV_View.TabIndex = 35;
            this.Option_TV_View.TileSize = new System.Drawing.Size(1, 1);
            this.Option_TV_View.UseCompatibleStateImageBehavior = false;
            this.Option_TV_View.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader61
            // 
            this.columnHeader61.Text = "";
            this.columnHeader61.Width = 1;
            // 
            // columnHeader62
            // 
            this.columnHeader62.Text = "Имя";
            this.columnHeader62.Width = 230;
            // 
            // columnHeader63
            // 
            this.columnHeader63.Text = "Параметр";
            this.columnHeader63.Width = 160;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.Change_TV_but);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(6, 101);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(511, 21);
            this.panel10.TabIndex = 34;
            // 
            // Change_TV_but
            // 
            this.Change_TV_but.Dock = System.Windows.Forms.DockStyle.Right;
            this.Change_TV_but.Location = new System.Drawing.Point(250, 0);
            this.Change_TV_but.Name = "Change_TV_but";
            this.Change_TV_but.Size = new System.Drawing.Size(261, 21);
            this.Change_TV_but.TabIndex = 34;
            this.Change_TV_but.Text = "Изменить параметры тепловычислителя";
            this.Change_TV_but.UseVisualStyleBackColor = true;
            this.Change_TV_but.Click += new System.EventHandler(this.Change_TV_but_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.OptionWiFiView);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(3, 359);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupBox1.Size = new System.Drawing.Size(523, 139);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Wi-Fi модуль";
            // 
            // OptionWiFiView
            // 
            this.OptionWiFiView.BackgroundImageTiled = true;
            this.OptionWiFiView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.OptionWiFiView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OptionWiFiView.FullRowSelect = true;
            this.OptionWiFiView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.OptionWiFiView.HideSelection = false;
            listViewItem15.ToolTipText = "2";
            this.OptionWiFiView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16});
            this.OptionWiFiView.Location = new System.Drawing.Point(6, 16);
            this.OptionWiFiView.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.OptionWiFiView.MultiSelect = false;
            this.OptionWiFiView.Name = "OptionWiFiView";
            this.OptionWiFiView.Size = new System.Drawing.Size(511, 96);
            this.OptionWiFiView.TabIndex = 35;
            this.OptionWiFiView.TileSize = new System.Drawing.Size(1, 1);
            this.OptionWiFiView.UseCompatibleStateImageBehavior = false;
            this.OptionWiFiView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 1;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Имя";
            this.columnHeader5.Width = 177;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Параметр";
            this.columnHeader6.Width = 250;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Change_WiFi_but);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(6, 112);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(511, 21);
            this.panel1.TabIndex = 34;
            // 
            // Change_WiFi_but
            // 
            this.Change_WiFi_but.Dock = System.Windows.Forms.DockStyle.Right;
            this.Change_WiFi_but.Location = new System.Drawing.Point(250, 0);
            this.Change_WiFi_but.Name = "Change_WiFi_but";
            this.Change_WiFi_but.Size = new System.Drawing.Size(261, 21);
            this.Change_WiFi_but.TabIndex = 34;
            this.Change_WiFi_but.Text = "Изменить параметры Wi-Fi модуля";
            this.Change_WiFi_but.UseVisualStyleBackColor = true;
            this.Change_WiFi_but.Click += new System.EventHandler(this.Change_WiFi_but_Click);
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1017, 526);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox13);
            this.Controls.Add(this.groupBox15);
            this.Name = "OptionsForm";
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.groupBox13.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox13;
        public System.Windows.Forms.ListView Option_Connection_View;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox14;
        public System.Windows.Forms.ListView OptionGSMView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox15;
        public System.Windows.Forms.ListView Option_TV_View;
        private System.Windows.Forms.ColumnHeader columnHeader61;
        private System.Windows.Forms.ColumnHeader columnHeader62;
        private System.Windows.Forms.ColumnHeader columnHeader63;
        private System.Windows.Forms.Panel panel10;
        public System.Windows.Forms.Button Change_INF_but;
        public System.Windows.Forms.Button Change_GSM_but;
        public System.Windows.Forms.Button Change_TV_but;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ListView OptionWiFiView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button Change_WiFi_but;
    }
}
