namespace BelroRix.Forms
{
    partial class MagazinForm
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Часовой архив");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Суточный архив");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Месячный архив");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Накопленные показания");
            this.ArxivTemperatura = new System.Windows.Forms.ListViewGroup("Температуры", System.Windows.Forms.HorizontalAlignment.Left);
            this.ArxivDavlenie = new System.Windows.Forms.ListViewGroup("Давления", System.Windows.Forms.HorizontalAlignment.Left);
            this.ArxivObemnui_rasxod = new System.Windows.Forms.ListViewGroup("Объемные расходы", System.Windows.Forms.HorizontalAlignment.Left);
            this.ArxivMassovui_rasxod = new System.Windows.Forms.ListViewGroup("Массовые расходы", System.Windows.Forms.HorizontalAlignment.Left);
            this.ArxivEnergi = new System.Windows.Forms.ListViewGroup("Тепловые мощности", System.Windows.Forms.HorizontalAlignment.Left);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ArxivTree = new System.Windows.Forms.TreeView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PodSystemComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReadArxivButton = new System.Windows.Forms.Button();
            this.ArxivEndDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.ArxivStartDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.ArxivTabControl = new System.Windows.Forms.TabControl();
            this.ArxivPokazPage = new System.Windows.Forms.TabPage();
            this.ArxivPokazView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.NoDataInArxivPokazLabel = new System.Windows.Forms.Label();
            this.ArxivNacoplenPage = new System.Windows.Forms.TabPage();
            this.ArxivSummView = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.NoDataInArxivNacoplenLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ArxivTabControl.SuspendLayout();
            this.ArxivPokazPage.SuspendLayout();
            this.ArxivNacoplenPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ArxivTree);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 656);
            this.panel1.TabIndex = 0;
            // 
            // ArxivTree
            // 
            this.ArxivTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArxivTree.HideSelection = false;
            this.ArxivTree.Location = new System.Drawing.Point(0, 180);
            this.ArxivTree.Name = "ArxivTree";
            treeNode1.Name = "ChasovueArxivNode";
            treeNode1.Text = "Часовой архив";
            treeNode2.Name = "SytochnueArxivNode";
            treeNode2.Text = "Суточный архив";
            treeNode3.Name = "MesyachnueArxivNode";
            treeNode3.Text = "Месячный архив";
            treeNode4.Name = "NacoplennueArxivNode";
            treeNode4.Text = "Накопленные показания";
            this.ArxivTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.ArxivTree.Size = new System.Drawing.Size(260, 476);
            this.ArxivTree.TabIndex = 2;
            this.ArxivTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ArxivTree_AfterSelect);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PodSystemComboBox);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 50);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Подсистема учета";
            // 
            // PodSystemComboBox
            // 
            this.PodSystemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PodSystemComboBox.FormattingEnabled = true;
            this.PodSystemComboBox.Location = new System.Drawing.Point(9, 19);
            this.PodSystemComboBox.Name = "PodSystemComboBox";
            this.PodSystemComboBox.Size = new System.Drawing.Size(239, 21);
            this.PodSystemComboBox.TabIndex = 0;
            this.PodSystemComboBox.SelectedIndexChanged += new System.EventHandler(this.PodSystemComboBox_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ReadArxivButton);
            this.groupBox1.Controls.Add(this.ArxivEndDateTimePicker);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ArxivStartDateTimePicker);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Период";
            // 
            // ReadArxivButton
            // 
            this.ReadArxivButton.Location = new System.Drawing.Point(9, 90);
            this.ReadArxivButton.Name = "ReadArxivButton";
            this.ReadArxivButton.Size = new System.Drawing.Size(239, 28);
            this.ReadArxivButton.TabIndex = 4;
            this.ReadArxivButton.Text = "Загрузить архив";
            this.ReadArxivButton.UseVisualStyleBackColor = true;
            this.ReadArxivButton.Click += new System.EventHandler(this.ReadArxivButton_Click);
            // 
            // ArxivEndDateTimePicker
            // 
            this.ArxivEndDateTimePicker.CustomFormat = "dd.MM.yyyy HH:00";
            this.ArxivEndDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ArxivEndDateTimePicker.Location = new System.Drawing.Point(68, 55);
            this.ArxivEndDateTimePicker.Name = "ArxivEndDateTimePicker";
            this.ArxivEndDateTimePicker.Size = new System.Drawing.Size(180, 20);
            this.ArxivEndDateTimePicker.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "По:";
            // 
            // ArxivStartDateTimePicker
            // 
            this.ArxivStartDateTimePicker.CustomFormat = "dd.MM.yyyy HH:00";
            this.ArxivStartDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ArxivStartDateTimePicker.Location = new System.Drawing.Point(68, 25);
            this.ArxivStartDateTimePicker.Name = "ArxivStartDateTimePicker";
            this.ArxivStartDateTimePicker.Size = new System.Drawing.Size(180, 20);
            this.ArxivStartDateTimePicker.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "С:";
            // 
            // ArxivTabControl
            // 
            this.ArxivTabControl.Controls.Add(this.ArxivPokazPage);
            this.ArxivTabControl.Controls.Add(this.ArxivNacoplenPage);
            this.ArxivTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArxivTabControl.Location = new System.Drawing.Point(260, 0);
            this.ArxivTabControl.Name = "ArxivTabControl";
            this.ArxivTabControl.SelectedIndex = 0;
            this.ArxivTabControl.Size = new System.Drawing.Size(734, 656);
            this.ArxivTabControl.TabIndex = 1;
            // 
            // ArxivPokazPage
            // 
            this.ArxivPokazPage.Controls.Add(this.ArxivPokazView);
            this.ArxivPokazPage.Controls.Add(this.NoDataInArxivPokazLabel);
            this.ArxivPokazPage.Location = new System.Drawing.Point(4, 22);
            this.ArxivPokazPage.Name = "ArxivPokazPage";
            this.ArxivPokazPage.Size = new System.Drawing.Size(726, 630);
            this.ArxivPokazPage.TabIndex = 0;
            this.ArxivPokazPage.Text = "Показания";
            this.ArxivPokazPage.UseVisualStyleBackColor = true;
            // 
            // ArxivPokazView
            // 
            this.ArxivPokazView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.ArxivPokazView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArxivPokazView.FullRowSelect = true;
            this.ArxivPokazView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            this.ArxivTemperatura,
            this.ArxivDavlenie,
            this.ArxivObemnui_rasxod,
            this.ArxivMassovui_rasxod,
            this.ArxivEnergi});
            this.ArxivPokazView.HideSelection = false;
            this.ArxivPokazView.MultiSelect = false;
            this.ArxivPokazView.Location = new System.Drawing.Point(0, 0);
            this.ArxivPokazView.Name = "ArxivPokazView";
            this.ArxivPokazView.Size = new System.Drawing.Size(726, 630);
            this.ArxivPokazView.TabIndex = 0;
            this.ArxivPokazView.UseCompatibleStateImageBehavior = false;
            this.ArxivPokazView.View = System.Windows.Forms.View.Details;
            this.ArxivPokazView.Visible = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Переменная";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Значение";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Ед. изм.";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Состояние";
            this.columnHeader4.Width = 150;
            // 
            // NoDataInArxivPokazLabel
            // 
            this.NoDataInArxivPokazLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoDataInArxivPokazLabel.Location = new System.Drawing.Point(0, 0);
            this.NoDataInArxivPokazLabel.Name = "NoDataInArxivPokazLabel";
            this.NoDataInArxivPokazLabel.Size = new System.Drawing.Size(726, 630);
            this.NoDataInArxivPokazLabel.TabIndex = 1;
            this.NoDataInArxivPokazLabel.Text = "Нет данных для отображения";
            this.NoDataInArxivPokazLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ArxivNacoplenPage
            // 
            this.ArxivNacoplenPage.Controls.Add(this.ArxivSummView);
            this.ArxivNacoplenPage.Controls.Add(this.NoDataInArxivNacoplenLabel);
            this.ArxivNacoplenPage.Location = new System.Drawing.Point(4, 22);
            this.ArxivNacoplenPage.Name = "ArxivNacoplenPage";
            this.ArxivNacoplenPage.Size = new System.Drawing.Size(726, 630);
            this.ArxivNacoplenPage.TabIndex = 1;
            this.ArxivNacoplenPage.Text = "Накопленные показания";
            this.ArxivNacoplenPage.UseVisualStyleBackColor = true;
            // 
            // ArxivSummView
            // 
            this.ArxivSummView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.ArxivSummView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArxivSummView.FullRowSelect = true;
            this.ArxivSummView.HideSelection = false;
            this.ArxivSummView.MultiSelect = false;
            this.ArxivSummView.Location = new System.Drawing.Point(0, 0);
            this.ArxivSummView.Name = "ArxivSummView";
            this.ArxivSummView.Size = new System.Drawing.Size(726, 630);
            this.ArxivSummView.TabIndex = 0;
            this.ArxivSummView.UseCompatibleStateImageBehavior = false;
            this.ArxivSummView.View = System.Windows.Forms.View.Details;
            this.ArxivSummView.Visible = false;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Переменная";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Значение";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Ед. изм.";
            this.columnHeader7.Width = 100;
            // 
            // NoDataInArxivNacoplenLabel
            // 
            this.NoDataInArxivNacoplenLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoDataInArxivNacoplenLabel.Location = new System.Drawing.Point(0, 0);
            this.NoDataInArxivNacoplenLabel.Name = "NoDataInArxivNacoplenLabel";
            this.NoDataInArxivNacoplenLabel.Size = new System.Drawing.Size(726, 630);
            this.NoDataInArxivNacoplenLabel.TabIndex = 1;
            this.NoDataInArxivNacoplenLabel.Text = "Нет данных для отображения";
            this.NoDataInArxivNacoplenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MagazinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 656);
            this.Controls.Add(this.ArxivTabControl);
            this.Controls.Add(this.panel1);
            this.Name = "MagazinForm";
            this.Text = "Архив";
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ArxivTabControl.ResumeLayout(false);
            this.ArxivPokazPage.ResumeLayout(false);
            this.ArxivNacoplenPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView ArxivTree;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox PodSystemComboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button ReadArxivButton;
        public System.Windows.Forms.DateTimePicker ArxivEndDateTimePicker;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker ArxivStartDateTimePicker;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl ArxivTabControl;
        private System.Windows.Forms.TabPage ArxivPokazPage;
        private System.Windows.Forms.ListView ArxivPokazView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label NoDataInArxivPokazLabel;
        private System.Windows.Forms.TabPage ArxivNacoplenPage;
        private System.Windows.Forms.ListView ArxivSummView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label NoDataInArxivNacoplenLabel;
        private System.Windows.Forms.ListViewGroup ArxivTemperatura;
        private System.Windows.Forms.ListViewGroup ArxivDavlenie;
        private System.Windows.Forms.ListViewGroup ArxivObemnui_rasxod;
        private System.Windows.Forms.ListViewGroup ArxivMassovui_rasxod;
        private System.Windows.Forms.ListViewGroup ArxivEnergi;
    }
}
