namespace BelroRix.Forms
{
    partial class ManualCalibrationChenalsForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Канал t1");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Канал t2");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Канал t3");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Канал t4");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Канал t5");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Канал t6");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Канал t7");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Канал t8");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Канал tокр");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Измерение сопротивления", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Канал P1");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Канал P2");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Канал P3");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Канал P4");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Канал P5");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Канал P6");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Канал P7");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Канал P8");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Измерение тока", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18});
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.SameChenalsRadionButton = new System.Windows.Forms.RadioButton();
            this.ChenalsCalibratiotionTree = new System.Windows.Forms.TreeView();
            this.AllchenalsRadionButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.StartButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.SetValueLabel = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.TimerForTree = new System.Windows.Forms.Timer(this.components);
            this.CheckedALL = new System.Windows.Forms.Button();
            this.CheckedNONE = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.SameChenalsRadionButton);
            this.groupBox2.Controls.Add(this.ChenalsCalibratiotionTree);
            this.groupBox2.Controls.Add(this.AllchenalsRadionButton);
            this.groupBox2.Location = new System.Drawing.Point(8, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(416, 257);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Каналы калибровки";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(0, 264);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(429, 29);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Количество точек калибровки";
            // 
            // SameChenalsRadionButton
            // 
            this.SameChenalsRadionButton.AutoSize = true;
            this.SameChenalsRadionButton.Location = new System.Drawing.Point(8, 34);
            this.SameChenalsRadionButton.Name = "SameChenalsRadionButton";
            this.SameChenalsRadionButton.Size = new System.Drawing.Size(81, 17);
            this.SameChenalsRadionButton.TabIndex = 1;
            this.SameChenalsRadionButton.Text = "Выборочно";
            this.SameChenalsRadionButton.UseVisualStyleBackColor = true;
            this.SameChenalsRadionButton.CheckedChanged += new System.EventHandler(this.SameChenalsRadionButton_CheckedChanged);
            // 
            // ChenalsCalibratiotionTree
            // 
            this.ChenalsCalibratiotionTree.CheckBoxes = true;
            this.ChenalsCalibratiotionTree.Enabled = false;
            this.ChenalsCalibratiotionTree.Location = new System.Drawing.Point(8, 54);
            this.ChenalsCalibratiotionTree.Name = "ChenalsCalibratiotionTree";
            treeNode1.Checked = true;
            treeNode1.Name = "Узел2";
            treeNode1.Text = "Канал t1";
            treeNode2.Checked = true;
            treeNode2.Name = "Узел3";
            treeNode2.Text = "Канал t2";
            treeNode3.Checked = true;
            treeNode3.Name = "Узел4";
            treeNode3.Text = "Канал t3";
            treeNode4.Checked = true;
            treeNode4.Name = "Узел5";
            treeNode4.Text = "Канал t4";
            treeNode5.Checked = true;
            treeNode5.Name = "Узел0";
            treeNode5.Text = "Канал t5";
            treeNode6.Checked = true;
            treeNode6.Name = "Узел2";
            treeNode6.Text = "Канал t6";
            treeNode7.Checked = true;
            treeNode7.Name = "Узел3";
            treeNode7.Text = "Канал t7";
            treeNode8.Checked = true;
            treeNode8.Name = "Узел4";
            treeNode8.Text = "Канал t8";
            treeNode9.Checked = true;
            treeNode9.Name = "Узел0";
            treeNode9.Text = "Канал tокр";
            treeNode10.Checked = true;
            treeNode10.Name = "Узел0";
            treeNode10.Text = "Измерение сопротивления";
            treeNode11.Checked = true;
            treeNode11.Name = "Узел6";
            treeNode11.Text = "Канал P1";
            treeNode12.Checked = true;
            treeNode12.Name = "Узел7";
            treeNode12.Text = "Канал P2";
            treeNode13.Checked = true;
            treeNode13.Name = "Узел8";
            treeNode13.Text = "Канал P3";
            treeNode14.Checked = true;
            treeNode14.Name = "Узел9";
            treeNode14.Text = "Канал P4";
            treeNode15.Checked = true;
            treeNode15.Name = "Узел5";
            treeNode15.Text = "Канал P5";
            treeNode16.Checked = true;
            treeNode16.Name = "Узел6";
            treeNode16.Text = "Канал P6";
            treeNode17.Checked = true;
            treeNode17.Name = "Узел7";
            treeNode17.Text = "Канал P7";
            treeNode18.Checked = true;
            treeNode18.Name = "Узел8";
            treeNode18.Text = "Канал P8";
            treeNode19.Checked = true;
            treeNode19.Name = "Узел1";
            treeNode19.Text = "Измерение тока";
            this.ChenalsCalibratiotionTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode19});
            this.ChenalsCalibratiotionTree.Size = new System.Drawing.Size(395, 197);
            this.ChenalsCalibratiotionTree.TabIndex = 0;
            this.ChenalsCalibratiotionTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.ChenalsCalibratiotionTree_AfterCheck);
            this.ChenalsCalibratiotionTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ChenalsCalibratiotionTree_AfterSelect);
            this.ChenalsCalibratiotionTree.DoubleClick += new System.EventHandler(this.ChenalsCalibratiotionTree_DoubleClick);
            // 
            // AllchenalsRadionButton
            // 
            this.AllchenalsRadionButton.AutoSize = true;
            this.AllchenalsRadionButton.Checked = true;
            this.AllchenalsRadionButton.Location = new System.Drawing.Point(8, 15);
            this.AllchenalsRadionButton.Name = "AllchenalsRadionButton";
            this.AllchenalsRadionButton.Size = new System.Drawing.Size(44, 17);
            this.AllchenalsRadionButton.TabIndex = 0;
            this.AllchenalsRadionButton.TabStop = true;
            this.AllchenalsRadionButton.Text = "Все";
            this.AllchenalsRadionButton.UseVisualStyleBackColor = true;
            this.AllchenalsRadionButton.CheckedChanged += new System.EventHandler(this.AllchenalsRadionButton_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.StartButton);
            this.groupBox1.Controls.Add(this.CancelButton);
            this.groupBox1.Controls.Add(this.NextButton);
            this.groupBox1.Location = new System.Drawing.Point(4, 315);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(442, 44);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // StartButton
            // 
            this.StartButton.Enabled = false;
            this.StartButton.Location = new System.Drawing.Point(12, 15);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(120, 23);
            this.StartButton.TabIndex = 2;
            this.StartButton.Text = "На начало";
            this.StartButton.UseVisualStyleBackColor = true;
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(308, 15);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(120, 23);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Отмена";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(138, 15);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(164, 23);
            this.NextButton.TabIndex = 0;
            this.NextButton.Text = "Далее";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Controls.Add(this.tabPage2);
            this.MainTabControl.Controls.Add(this.tabPage3);
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(442, 321);
            this.MainTabControl.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.CheckedNONE);
            this.tabPage1.Controls.Add(this.CheckedALL);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(434, 295);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Настройка каналов";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.SetValueLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(434, 269);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Калибровка каналов";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // SetValueLabel
            // 
            this.SetValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SetValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SetValueLabel.Location = new System.Drawing.Point(3, 3);
            this.SetValueLabel.Name = "SetValueLabel";
            this.SetValueLabel.Size = new System.Drawing.Size(428, 263);
            this.SetValueLabel.TabIndex = 0;
            this.SetValueLabel.Text = "Установите сопротивление\r\n100 Ом";
            this.SetValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(434, 269);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Конец";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(71, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(307, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "Калибровка завершена";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TimerForTree
            // 
            this.TimerForTree.Tick += new System.EventHandler(this.TimerForTree_Tick);
            // 
            // CheckedALL
            // 
            this.CheckedALL.Location = new System.Drawing.Point(8, 266);
            this.CheckedALL.Name = "CheckedALL";
            this.CheckedALL.Size = new System.Drawing.Size(98, 23);
            this.CheckedALL.TabIndex = 3;
            this.CheckedALL.Text = "Выбрать все";
            this.CheckedALL.UseVisualStyleBackColor = true;
            this.CheckedALL.Click += new System.EventHandler(this.CheckedALL_Click);
            // 
            // CheckedNONE
            // 
            this.CheckedNONE.Location = new System.Drawing.Point(112, 266);
            this.CheckedNONE.Name = "CheckedNONE";
            this.CheckedNONE.Size = new System.Drawing.Size(98, 23);
            this.CheckedNONE.TabIndex = 4;
            this.CheckedNONE.Text = "Снять выбор";
            this.CheckedNONE.UseVisualStyleBackColor = true;
            this.CheckedNONE.Click += new System.EventHandler(this.CheckedNONE_Click);
            // 
            // ManualCalibrationChenalsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 361);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManualCalibrationChenalsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Мастер ручной калибровки каналов измерений тока и сопротивления";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManualCalibrationChenalsForm_FormClosing);
            this.Load += new System.EventHandler(this.ManualCalibrationChenalsForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.MainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton SameChenalsRadionButton;
        private System.Windows.Forms.TreeView ChenalsCalibratiotionTree;
        private System.Windows.Forms.RadioButton AllchenalsRadionButton;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button StartButton;
        public System.Windows.Forms.Button CancelButton;
        public System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label SetValueLabel;
        private System.Windows.Forms.Timer TimerForTree;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button CheckedNONE;
        private System.Windows.Forms.Button CheckedALL;
    }
}
