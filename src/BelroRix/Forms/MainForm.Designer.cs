namespace BelroRix
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] { "Наименование", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] { "Заводской номер", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] { "Метрологический номер", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] { "Интерфейсный номер", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] { "Версия ПО ESP32", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] { "Версия BootLoader", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] { "Версия протокола", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] { "Источник питания", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] { "Заряд батареи", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] { "Температура ядра", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] { "Часовой архив, записей", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] { "Суточный архив, записей", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] { "Месячный архив, записей", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] { "Накопленный архив, записей", "" }, -1);
            this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ActionsGroupBox = new System.Windows.Forms.GroupBox();
            this.TXstat = new System.Windows.Forms.CheckBox();
            this.RXstat = new System.Windows.Forms.CheckBox();
            this.DateTimeGroupBox = new System.Windows.Forms.GroupBox();
            this.DateTimeLabel = new System.Windows.Forms.Label();
            this.StatusGroupBox = new System.Windows.Forms.GroupBox();
            this.StatusView = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.InformationGroupBox = new System.Windows.Forms.GroupBox();
            this.InformationView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.PokazaniyaTabPage = new System.Windows.Forms.TabPage();
            this.MagazinTabPage = new System.Windows.Forms.TabPage();
            this.OptionsTabPage = new System.Windows.Forms.TabPage();
            this.DatchikiTabPage = new System.Windows.Forms.TabPage();
            this.AlgoritmsTabPage = new System.Windows.Forms.TabPage();
            this.ServiceTabPage = new System.Windows.Forms.TabPage();
            this.TimerRXstat = new System.Windows.Forms.Timer(this.components);
            this.TimerTXstat = new System.Windows.Forms.Timer(this.components);
            this.TimerDateTime = new System.Windows.Forms.Timer(this.components);
            this.MainStatusStrip.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.ActionsGroupBox.SuspendLayout();
            this.DateTimeGroupBox.SuspendLayout();
            this.StatusGroupBox.SuspendLayout();
            this.InformationGroupBox.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainStatusStrip
            // 
            this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.StatusProgressBar});
            this.MainStatusStrip.Location = new System.Drawing.Point(0, 858);
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.Size = new System.Drawing.Size(1010, 22);
            this.MainStatusStrip.TabIndex = 2;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(793, 17);
            this.StatusLabel.Spring = true;
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusProgressBar
            // 
            this.StatusProgressBar.Name = "StatusProgressBar";
            this.StatusProgressBar.Size = new System.Drawing.Size(200, 16);
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.ActionsGroupBox);
            this.TopPanel.Controls.Add(this.DateTimeGroupBox);
            this.TopPanel.Controls.Add(this.StatusGroupBox);
            this.TopPanel.Controls.Add(this.InformationGroupBox);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Padding = new System.Windows.Forms.Padding(3);
            this.TopPanel.Size = new System.Drawing.Size(1010, 176);
            this.TopPanel.TabIndex = 0;
            // 
            // ActionsGroupBox
            // 
            this.ActionsGroupBox.Controls.Add(this.TXstat);
            this.ActionsGroupBox.Controls.Add(this.RXstat);
            this.ActionsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActionsGroupBox.Location = new System.Drawing.Point(793, 3);
            this.ActionsGroupBox.Name = "ActionsGroupBox";
            this.ActionsGroupBox.Size = new System.Drawing.Size(214, 170);
            this.ActionsGroupBox.TabIndex = 3;
            this.ActionsGroupBox.TabStop = false;
            this.ActionsGroupBox.Text = "Обмен с прибором";
            // 
            // TXstat
            // 
            this.TXstat.AutoCheck = false;
            this.TXstat.AutoSize = true;
            this.TXstat.Location = new System.Drawing.Point(96, 132);
            this.TXstat.Name = "TXstat";
            this.TXstat.Size = new System.Drawing.Size(75, 17);
            this.TXstat.TabIndex = 3;
            this.TXstat.TabStop = false;
            this.TXstat.Text = "Передача";
            this.TXstat.UseVisualStyleBackColor = true;
            // 
            // RXstat
            // 
            this.RXstat.AutoCheck = false;
            this.RXstat.AutoSize = true;
            this.RXstat.Location = new System.Drawing.Point(16, 132);
            this.RXstat.Name = "RXstat";
            this.RXstat.Size = new System.Drawing.Size(57, 17);
            this.RXstat.TabIndex = 2;
            this.RXstat.TabStop = false;
            this.RXstat.Text = "Прием";
            this.RXstat.UseVisualStyleBackColor = true;
            // 
            // DateTimeGroupBox
            // 
            this.DateTimeGroupBox.Controls.Add(this.DateTimeLabel);
            this.DateTimeGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.DateTimeGroupBox.Location = new System.Drawing.Point(603, 3);
            this.DateTimeGroupBox.Name = "DateTimeGroupBox";
            this.DateTimeGroupBox.Padding = new System.Windows.Forms.Padding(8, 3, 8, 10);
            this.DateTimeGroupBox.Size = new System.Drawing.Size(190, 170);
            this.DateTimeGroupBox.TabIndex = 2;
            this.DateTimeGroupBox.TabStop = false;
            this.DateTimeGroupBox.Text = "Дата и время прибора";
            // 
            // DateTimeLabel
            // 
            this.DateTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateTimeLabel.Location = new System.Drawing.Point(8, 16);
            this.DateTimeLabel.Name = "DateTimeLabel";
            this.DateTimeLabel.Size = new System.Drawing.Size(174, 114);
            this.DateTimeLabel.TabIndex = 0;
            this.DateTimeLabel.Text = "--.--.---- --:--:--";
            this.DateTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StatusGroupBox
            // 
            this.StatusGroupBox.Controls.Add(this.StatusView);
            this.StatusGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.StatusGroupBox.Location = new System.Drawing.Point(303, 3);
            this.StatusGroupBox.Name = "StatusGroupBox";
            this.StatusGroupBox.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.StatusGroupBox.Size = new System.Drawing.Size(300, 170);
            this.StatusGroupBox.TabIndex = 1;
            this.StatusGroupBox.TabStop = false;
            this.StatusGroupBox.Text = "Состояние прибора";
            // 
            // StatusView
            // 
            this.StatusView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.StatusView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusView.FullRowSelect = true;
            this.StatusView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.StatusView.HideSelection = false;
            this.StatusView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14});
            this.StatusView.Location = new System.Drawing.Point(6, 16);
            this.StatusView.MultiSelect = false;
            this.StatusView.Name = "StatusView";
            this.StatusView.Size = new System.Drawing.Size(288, 148);
            this.StatusView.TabIndex = 0;
            this.StatusView.UseCompatibleStateImageBehavior = false;
            this.StatusView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Параметр";
            this.columnHeader3.Width = 180;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Значение";
            this.columnHeader4.Width = 104;
            // 
            // InformationGroupBox
            // 
            this.InformationGroupBox.Controls.Add(this.InformationView);
            this.InformationGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.InformationGroupBox.Location = new System.Drawing.Point(3, 3);
            this.InformationGroupBox.Name = "InformationGroupBox";
            this.InformationGroupBox.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.InformationGroupBox.Size = new System.Drawing.Size(300, 170);
            this.InformationGroupBox.TabIndex = 0;
            this.InformationGroupBox.TabStop = false;
            this.InformationGroupBox.Text = "Прибор";
            // 
            // InformationView
            // 
            this.InformationView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.InformationView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InformationView.FullRowSelect = true;
            this.InformationView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.InformationView.HideSelection = false;
            this.InformationView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7});
            this.InformationView.Location = new System.Drawing.Point(6, 16);
            this.InformationView.MultiSelect = false;
            this.InformationView.Name = "InformationView";
            this.InformationView.Size = new System.Drawing.Size(288, 148);
            this.InformationView.TabIndex = 0;
            this.InformationView.UseCompatibleStateImageBehavior = false;
            this.InformationView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Параметр";
            this.columnHeader1.Width = 145;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Значение";
            this.columnHeader2.Width = 139;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.PokazaniyaTabPage);
            this.MainTabControl.Controls.Add(this.MagazinTabPage);
            this.MainTabControl.Controls.Add(this.OptionsTabPage);
            this.MainTabControl.Controls.Add(this.DatchikiTabPage);
            this.MainTabControl.Controls.Add(this.AlgoritmsTabPage);
            this.MainTabControl.Controls.Add(this.ServiceTabPage);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(0, 176);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(1010, 682);
            this.MainTabControl.TabIndex = 1;
            // 
            // PokazaniyaTabPage
            // 
            this.PokazaniyaTabPage.Location = new System.Drawing.Point(4, 22);
            this.PokazaniyaTabPage.Name = "PokazaniyaTabPage";
            this.PokazaniyaTabPage.Size = new System.Drawing.Size(1002, 656);
            this.PokazaniyaTabPage.TabIndex = 0;
            this.PokazaniyaTabPage.Text = "Показания";
            this.PokazaniyaTabPage.UseVisualStyleBackColor = true;
            // 
            // MagazinTabPage
            // 
            this.MagazinTabPage.Location = new System.Drawing.Point(4, 22);
            this.MagazinTabPage.Name = "MagazinTabPage";
            this.MagazinTabPage.Size = new System.Drawing.Size(1002, 656);
            this.MagazinTabPage.TabIndex = 1;
            this.MagazinTabPage.Text = "Архив";
            this.MagazinTabPage.UseVisualStyleBackColor = true;
            // 
            // OptionsTabPage
            // 
            this.OptionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.OptionsTabPage.Name = "OptionsTabPage";
            this.OptionsTabPage.Size = new System.Drawing.Size(1002, 656);
            this.OptionsTabPage.TabIndex = 2;
            this.OptionsTabPage.Text = "Настройки";
            this.OptionsTabPage.UseVisualStyleBackColor = true;
            // 
            // DatchikiTabPage
            // 
            this.DatchikiTabPage.Location = new System.Drawing.Point(4, 22);
            this.DatchikiTabPage.Name = "DatchikiTabPage";
            this.DatchikiTabPage.Size = new System.Drawing.Size(1002, 656);
            this.DatchikiTabPage.TabIndex = 3;
            this.DatchikiTabPage.Text = "Датчики";
            this.DatchikiTabPage.UseVisualStyleBackColor = true;
            // 
            // AlgoritmsTabPage
            // 
            this.AlgoritmsTabPage.Location = new System.Drawing.Point(4, 22);
            this.AlgoritmsTabPage.Name = "AlgoritmsTabPage";
            this.AlgoritmsTabPage.Size = new System.Drawing.Size(1002, 656);
            this.AlgoritmsTabPage.TabIndex = 4;
            this.AlgoritmsTabPage.Text = "Подсистемы учета ТЭ";
            this.AlgoritmsTabPage.UseVisualStyleBackColor = true;
            // 
            // ServiceTabPage
            // 
            this.ServiceTabPage.Location = new System.Drawing.Point(4, 22);
            this.ServiceTabPage.Name = "ServiceTabPage";
            this.ServiceTabPage.Size = new System.Drawing.Size(1002, 656);
            this.ServiceTabPage.TabIndex = 5;
            this.ServiceTabPage.Text = "Сервис";
            this.ServiceTabPage.UseVisualStyleBackColor = true;
            // 
            // TimerRXstat
            // 
            this.TimerRXstat.Interval = 100;
            this.TimerRXstat.Tick += new System.EventHandler(this.TimerRXstat_Tick);
            // 
            // TimerTXstat
            // 
            this.TimerTXstat.Interval = 100;
            this.TimerTXstat.Tick += new System.EventHandler(this.TimerTXstat_Tick);
            // 
            // TimerDateTime
            // 
            this.TimerDateTime.Interval = 1000;
            this.TimerDateTime.Tick += new System.EventHandler(this.TimerDateTime_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1010, 880);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.MainStatusStrip);
            this.MinimumSize = new System.Drawing.Size(1026, 700);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BelroRix - Аксиома-03";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MainStatusStrip.ResumeLayout(false);
            this.MainStatusStrip.PerformLayout();
            this.TopPanel.ResumeLayout(false);
            this.ActionsGroupBox.ResumeLayout(false);
            this.ActionsGroupBox.PerformLayout();
            this.DateTimeGroupBox.ResumeLayout(false);
            this.StatusGroupBox.ResumeLayout(false);
            this.InformationGroupBox.ResumeLayout(false);
            this.MainTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip MainStatusStrip;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        public System.Windows.Forms.ToolStripProgressBar StatusProgressBar;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.GroupBox InformationGroupBox;
        public System.Windows.Forms.ListView InformationView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox StatusGroupBox;
        public System.Windows.Forms.ListView StatusView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.GroupBox DateTimeGroupBox;
        public System.Windows.Forms.Label DateTimeLabel;
        private System.Windows.Forms.GroupBox ActionsGroupBox;
        public System.Windows.Forms.CheckBox RXstat;
        public System.Windows.Forms.CheckBox TXstat;
        public System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage PokazaniyaTabPage;
        private System.Windows.Forms.TabPage MagazinTabPage;
        private System.Windows.Forms.TabPage OptionsTabPage;
        private System.Windows.Forms.TabPage DatchikiTabPage;
        private System.Windows.Forms.TabPage AlgoritmsTabPage;
        private System.Windows.Forms.TabPage ServiceTabPage;
        public System.Windows.Forms.Timer TimerRXstat;
        public System.Windows.Forms.Timer TimerTXstat;
        private System.Windows.Forms.Timer TimerDateTime;
    }
}
