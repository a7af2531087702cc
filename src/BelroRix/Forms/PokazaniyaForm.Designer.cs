namespace BelroRix.Forms
{
    partial class PokazaniyaForm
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
            this.TekyshieTemperatura = new System.Windows.Forms.ListViewGroup("Температуры", System.Windows.Forms.HorizontalAlignment.Left);
            this.TekyshieDavlenie = new System.Windows.Forms.ListViewGroup("Давления", System.Windows.Forms.HorizontalAlignment.Left);
            this.TekyshieObemnui_rasxod = new System.Windows.Forms.ListViewGroup("Объемные расходы", System.Windows.Forms.HorizontalAlignment.Left);
            this.TekyshieMassovui_rasxod = new System.Windows.Forms.ListViewGroup("Массовые расходы", System.Windows.Forms.HorizontalAlignment.Left);
            this.TekyshieEnergi = new System.Windows.Forms.ListViewGroup("Тепловые мощности", System.Windows.Forms.HorizontalAlignment.Left);
            this.PodSystemPanel = new System.Windows.Forms.Panel();
            this.PodSystemLabel = new System.Windows.Forms.Label();
            this.PodSystemComboBox = new System.Windows.Forms.ComboBox();
            this.ReadPokazaniyaButton = new System.Windows.Forms.Button();
            this.ReadValuesCheckBox = new System.Windows.Forms.CheckBox();
            this.TekyshieGroupBox = new System.Windows.Forms.GroupBox();
            this.TekyshieView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.NoDataInTekyshieLabel = new System.Windows.Forms.Label();
            this.NakoplenGroupBox = new System.Windows.Forms.GroupBox();
            this.SummView = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.NoDataInNakoplenLabel = new System.Windows.Forms.Label();
            this.PervichGroupBox = new System.Windows.Forms.GroupBox();
            this.PervichView = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.TimerReadValues = new System.Windows.Forms.Timer(this.components);
            this.PodSystemPanel.SuspendLayout();
            this.TekyshieGroupBox.SuspendLayout();
            this.NakoplenGroupBox.SuspendLayout();
            this.PervichGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PodSystemPanel
            // 
            this.PodSystemPanel.Controls.Add(this.ReadValuesCheckBox);
            this.PodSystemPanel.Controls.Add(this.ReadPokazaniyaButton);
            this.PodSystemPanel.Controls.Add(this.PodSystemComboBox);
            this.PodSystemPanel.Controls.Add(this.PodSystemLabel);
            this.PodSystemPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PodSystemPanel.Location = new System.Drawing.Point(0, 0);
            this.PodSystemPanel.Name = "PodSystemPanel";
            this.PodSystemPanel.Size = new System.Drawing.Size(994, 32);
            this.PodSystemPanel.TabIndex = 0;
            // 
            // PodSystemLabel
            // 
            this.PodSystemLabel.AutoSize = true;
            this.PodSystemLabel.Location = new System.Drawing.Point(6, 10);
            this.PodSystemLabel.Name = "PodSystemLabel";
            this.PodSystemLabel.Size = new System.Drawing.Size(118, 13);
            this.PodSystemLabel.TabIndex = 0;
            this.PodSystemLabel.Text = "Подсистема учета ТЭ:";
            // 
            // PodSystemComboBox
            // 
            this.PodSystemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PodSystemComboBox.FormattingEnabled = true;
            this.PodSystemComboBox.Location = new System.Drawing.Point(140, 6);
            this.PodSystemComboBox.Name = "PodSystemComboBox";
            this.PodSystemComboBox.Size = new System.Drawing.Size(200, 21);
            this.PodSystemComboBox.TabIndex = 1;
            this.PodSystemComboBox.SelectedIndexChanged += new System.EventHandler(this.PodSystemComboBox_SelectedIndexChanged);
            // 
            // ReadPokazaniyaButton
            // 
            this.ReadPokazaniyaButton.Location = new System.Drawing.Point(356, 5);
            this.ReadPokazaniyaButton.Name = "ReadPokazaniyaButton";
            this.ReadPokazaniyaButton.Size = new System.Drawing.Size(150, 23);
            this.ReadPokazaniyaButton.TabIndex = 2;
            this.ReadPokazaniyaButton.Text = "Считать показания";
            this.ReadPokazaniyaButton.UseVisualStyleBackColor = true;
            this.ReadPokazaniyaButton.Click += new System.EventHandler(this.ReadPokazaniyaButton_Click);
            // 
            // ReadValuesCheckBox
            // 
            this.ReadValuesCheckBox.AutoSize = true;
            this.ReadValuesCheckBox.Location = new System.Drawing.Point(522, 9);
            this.ReadValuesCheckBox.Name = "ReadValuesCheckBox";
            this.ReadValuesCheckBox.Size = new System.Drawing.Size(190, 17);
            this.ReadValuesCheckBox.TabIndex = 3;
            this.ReadValuesCheckBox.Text = "Непрерывное чтение показаний";
            this.ReadValuesCheckBox.UseVisualStyleBackColor = true;
            this.ReadValuesCheckBox.CheckedChanged += new System.EventHandler(this.ReadValuesCheckBox_CheckedChanged);
            // 
            // TekyshieGroupBox
            // 
            this.TekyshieGroupBox.Controls.Add(this.TekyshieView);
            this.TekyshieGroupBox.Controls.Add(this.NoDataInTekyshieLabel);
            this.TekyshieGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TekyshieGroupBox.Location = new System.Drawing.Point(0, 32);
            this.TekyshieGroupBox.Name = "TekyshieGroupBox";
            this.TekyshieGroupBox.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.TekyshieGroupBox.Size = new System.Drawing.Size(634, 374);
            this.TekyshieGroupBox.TabIndex = 1;
            this.TekyshieGroupBox.TabStop = false;
            this.TekyshieGroupBox.Text = "Текущие показания";
            // 
            // TekyshieView
            // 
            this.TekyshieView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.TekyshieView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TekyshieView.FullRowSelect = true;
            this.TekyshieView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            this.TekyshieTemperatura,
            this.TekyshieDavlenie,
            this.TekyshieObemnui_rasxod,
            this.TekyshieMassovui_rasxod,
            this.TekyshieEnergi});
            this.TekyshieView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.TekyshieView.HideSelection = false;
            this.TekyshieView.Location = new System.Drawing.Point(6, 16);
            this.TekyshieView.MultiSelect = false;
            this.TekyshieView.Name = "TekyshieView";
            this.TekyshieView.Size = new System.Drawing.Size(622, 352);
            this.TekyshieView.TabIndex = 0;
            this.TekyshieView.UseCompatibleStateImageBehavior = false;
            this.TekyshieView.View = System.Windows.Forms.View.Details;
            this.TekyshieView.Visible = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Переменная";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Значение";
            this.columnHeader2.Width = 130;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Ед. изм.";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Состояние";
            this.columnHeader4.Width = 110;
            // 
            // NoDataInTekyshieLabel
            // 
            this.NoDataInTekyshieLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoDataInTekyshieLabel.Location = new System.Drawing.Point(6, 16);
            this.NoDataInTekyshieLabel.Name = "NoDataInTekyshieLabel";
            this.NoDataInTekyshieLabel.Size = new System.Drawing.Size(622, 352);
            this.NoDataInTekyshieLabel.TabIndex = 1;
            this.NoDataInTekyshieLabel.Text = "Нет данных для отображения";
            this.NoDataInTekyshieLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NakoplenGroupBox
            // 
            this.NakoplenGroupBox.Controls.Add(this.SummView);
            this.NakoplenGroupBox.Controls.Add(this.NoDataInNakoplenLabel);
            this.NakoplenGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NakoplenGroupBox.Location = new System.Drawing.Point(0, 406);
            this.NakoplenGroupBox.Name = "NakoplenGroupBox";
            this.NakoplenGroupBox.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.NakoplenGroupBox.Size = new System.Drawing.Size(634, 250);
            this.NakoplenGroupBox.TabIndex = 2;
            this.NakoplenGroupBox.TabStop = false;
            this.NakoplenGroupBox.Text = "Накопленные показания";
            // 
            // SummView
            // 
            this.SummView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.SummView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SummView.FullRowSelect = true;
            this.SummView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.SummView.HideSelection = false;
            this.SummView.Location = new System.Drawing.Point(6, 16);
            this.SummView.MultiSelect = false;
            this.SummView.Name = "SummView";
            this.SummView.Size = new System.Drawing.Size(622, 228);
            this.SummView.TabIndex = 0;
            this.SummView.UseCompatibleStateImageBehavior = false;
            this.SummView.View = System.Windows.Forms.View.Details;
            this.SummView.Visible = false;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Переменная";
            this.columnHeader5.Width = 110;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Значение";
            this.columnHeader6.Width = 130;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Ед. изм.";
            this.columnHeader7.Width = 80;
            // 
            // NoDataInNakoplenLabel
            // 
            this.NoDataInNakoplenLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoDataInNakoplenLabel.Location = new System.Drawing.Point(6, 16);
            this.NoDataInNakoplenLabel.Name = "NoDataInNakoplenLabel";
            this.NoDataInNakoplenLabel.Size = new System.Drawing.Size(622, 228);
            this.NoDataInNakoplenLabel.TabIndex = 1;
            this.NoDataInNakoplenLabel.Text = "Нет данных для отображения";
            this.NoDataInNakoplenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PervichGroupBox
            // 
            this.PervichGroupBox.Controls.Add(this.PervichView);
            this.PervichGroupBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.PervichGroupBox.Location = new System.Drawing.Point(634, 32);
            this.PervichGroupBox.Name = "PervichGroupBox";
            this.PervichGroupBox.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.PervichGroupBox.Size = new System.Drawing.Size(360, 624);
            this.PervichGroupBox.TabIndex = 3;
            this.PervichGroupBox.TabStop = false;
            this.PervichGroupBox.Text = "Первичные значения";
            // 
            // PervichView
            // 
            this.PervichView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.PervichView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PervichView.FullRowSelect = true;
            this.PervichView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PervichView.HideSelection = false;
            this.PervichView.Location = new System.Drawing.Point(6, 16);
            this.PervichView.MultiSelect = false;
            this.PervichView.Name = "PervichView";
            this.PervichView.Size = new System.Drawing.Size(348, 602);
            this.PervichView.TabIndex = 0;
            this.PervichView.UseCompatibleStateImageBehavior = false;
            this.PervichView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Параметр";
            this.columnHeader8.Width = 130;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Значение";
            this.columnHeader9.Width = 110;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Ед. изм.";
            this.columnHeader10.Width = 70;
            // 
            // TimerReadValues
            // 
            this.TimerReadValues.Interval = 500;
            this.TimerReadValues.Tick += new System.EventHandler(this.TimerReadValues_Tick);
            // 
            // PokazaniyaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(994, 656);
            this.Controls.Add(this.TekyshieGroupBox);
            this.Controls.Add(this.NakoplenGroupBox);
            this.Controls.Add(this.PervichGroupBox);
            this.Controls.Add(this.PodSystemPanel);
            this.Name = "PokazaniyaForm";
            this.Text = "PokazaniyaForm";
            this.PodSystemPanel.ResumeLayout(false);
            this.PodSystemPanel.PerformLayout();
            this.TekyshieGroupBox.ResumeLayout(false);
            this.NakoplenGroupBox.ResumeLayout(false);
            this.PervichGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PodSystemPanel;
        private System.Windows.Forms.Label PodSystemLabel;
        public System.Windows.Forms.ComboBox PodSystemComboBox;
        public System.Windows.Forms.Button ReadPokazaniyaButton;
        public System.Windows.Forms.CheckBox ReadValuesCheckBox;
        private System.Windows.Forms.GroupBox TekyshieGroupBox;
        public System.Windows.Forms.ListView TekyshieView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        public System.Windows.Forms.Label NoDataInTekyshieLabel;
        public System.Windows.Forms.ListViewGroup TekyshieTemperatura;
        public System.Windows.Forms.ListViewGroup TekyshieDavlenie;
        public System.Windows.Forms.ListViewGroup TekyshieObemnui_rasxod;
        public System.Windows.Forms.ListViewGroup TekyshieMassovui_rasxod;
        public System.Windows.Forms.ListViewGroup TekyshieEnergi;
        private System.Windows.Forms.GroupBox NakoplenGroupBox;
        public System.Windows.Forms.ListView SummView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        public System.Windows.Forms.Label NoDataInNakoplenLabel;
        private System.Windows.Forms.GroupBox PervichGroupBox;
        public System.Windows.Forms.ListView PervichView;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Timer TimerReadValues;
    }
}
