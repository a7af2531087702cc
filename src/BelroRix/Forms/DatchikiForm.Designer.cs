namespace BelroRix.Forms
{
    partial class DatchikiForm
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] { "", "t1", "Параметр", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] { "", "t2", "", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] { "", "t3", "", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] { "", "t4", "", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] { "", "t5", "", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] { "", "t6", "", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] { "", "t7", "", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] { "", "t8", "", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] { "", "tоkr", "", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] { "", "P1", "", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] { "", "P2", "", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] { "", "P3", "", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] { "", "P4", "", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] { "", "P5", "", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] { "", "P6", "", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] { "", "P7", "", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem(new string[] { "", "P8", "", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem(new string[] { "", "V1", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem(new string[] { "", "V2", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem(new string[] { "", "V3", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem(new string[] { "", "V4", "", "", "", "", "" }, 8);
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem(new string[] { "", "V5", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem(new string[] { "", "V6", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem(new string[] { "", "V7", "", "", "", "", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem(new string[] { "", "V8", "", "", "", "", "" }, -1);
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.Datch_Temperatyra_View = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader181 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader182 = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Edit_datch_temper_but = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Datch_Davleniya_View = new System.Windows.Forms.ListView();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader71 = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Edit_datch_davleniya_but = new System.Windows.Forms.Button();
            this.Rasxod_groupBox = new System.Windows.Forms.GroupBox();
            this.Datch_Rasxoda_View = new System.Windows.Forms.ListView();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader151 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader201 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader203 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader202 = new System.Windows.Forms.ColumnHeader();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Edit_datch_rasxoda_but = new System.Windows.Forms.Button();
            this.groupBox9.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Rasxod_groupBox.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.Datch_Temperatyra_View);
            this.groupBox9.Controls.Add(this.panel3);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupBox9.Size = new System.Drawing.Size(994, 231);
            this.groupBox9.TabIndex = 32;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Температуры";
            // 
            // Datch_Temperatyra_View
            // 
            this.Datch_Temperatyra_View.BackgroundImageTiled = true;
            this.Datch_Temperatyra_View.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader43,
            this.columnHeader44,
            this.columnHeader14,
            this.columnHeader181,
            this.columnHeader182});
            this.Datch_Temperatyra_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Datch_Temperatyra_View.FullRowSelect = true;
            this.Datch_Temperatyra_View.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Datch_Temperatyra_View.HideSelection = false;
            listViewItem1.ToolTipText = "0";
            listViewItem2.ToolTipText = "1";
            listViewItem3.ToolTipText = "2";
            listViewItem4.ToolTipText = "3";
            this.Datch_Temperatyra_View.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9});
            this.Datch_Temperatyra_View.Location = new System.Drawing.Point(6, 16);
            this.Datch_Temperatyra_View.Margin = new System.Windows.Forms.Padding(6);
            this.Datch_Temperatyra_View.MultiSelect = false;
            this.Datch_Temperatyra_View.Name = "Datch_Temperatyra_View";
            this.Datch_Temperatyra_View.Size = new System.Drawing.Size(982, 188);
            this.Datch_Temperatyra_View.TabIndex = 35;
            this.Datch_Temperatyra_View.TileSize = new System.Drawing.Size(1, 1);
            this.Datch_Temperatyra_View.UseCompatibleStateImageBehavior = false;
            this.Datch_Temperatyra_View.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "";
            this.columnHeader8.Width = 10;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Переменная";
            this.columnHeader9.Width = 77;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Параметр";
            this.columnHeader10.Width = 115;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "Тип";
            this.columnHeader43.Width = 149;
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "Ном. сопрот., Ro, Ом";
            this.columnHeader44.Width = 127;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Температура, t, \'C";
            this.columnHeader14.Width = 108;
            // 
            // columnHeader181
            // 
            this.columnHeader181.Text = "Мин темп., tmin, \'C";
            this.columnHeader181.Width = 111;
            // 
            // columnHeader182
            // 
            this.columnHeader182.Text = "Макс темп., tmax, \'C";
            this.columnHeader182.Width = 119;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Edit_datch_temper_but);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(6, 204);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(982, 21);
            this.panel3.TabIndex = 34;
            // 
            // Edit_datch_temper_but
            // 
            this.Edit_datch_temper_but.Dock = System.Windows.Forms.DockStyle.Right;
            this.Edit_datch_temper_but.Location = new System.Drawing.Point(810, 0);
            this.Edit_datch_temper_but.Name = "Edit_datch_temper_but";
            this.Edit_datch_temper_but.Size = new System.Drawing.Size(172, 21);
            this.Edit_datch_temper_but.TabIndex = 36;
            this.Edit_datch_temper_but.Text = "Настроить ИП температуры";
            this.Edit_datch_temper_but.UseVisualStyleBackColor = true;
            this.Edit_datch_temper_but.Click += new System.EventHandler(this.Edit_datch_temper_but_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.Datch_Davleniya_View);
            this.groupBox10.Controls.Add(this.panel4);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.Location = new System.Drawing.Point(0, 231);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupBox10.Size = new System.Drawing.Size(994, 212);
            this.groupBox10.TabIndex = 33;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Давления";
            // 
            // Datch_Davleniya_View
            // 
            this.Datch_Davleniya_View.BackgroundImageTiled = true;
            this.Datch_Davleniya_View.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader45,
            this.columnHeader46,
            this.columnHeader48,
            this.columnHeader49,
            this.columnHeader50,
            this.columnHeader52,
            this.columnHeader54,
            this.columnHeader71});
            this.Datch_Davleniya_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Datch_Davleniya_View.FullRowSelect = true;
            this.Datch_Davleniya_View.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Datch_Davleniya_View.HideSelection = false;
            listViewItem10.ToolTipText = "0";
            listViewItem11.ToolTipText = "1";
            listViewItem12.ToolTipText = "2";
            listViewItem13.ToolTipText = "3";
            this.Datch_Davleniya_View.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17});
            this.Datch_Davleniya_View.Location = new System.Drawing.Point(6, 16);
            this.Datch_Davleniya_View.Margin = new System.Windows.Forms.Padding(6);
            this.Datch_Davleniya_View.MultiSelect = false;
            this.Datch_Davleniya_View.Name = "Datch_Davleniya_View";
            this.Datch_Davleniya_View.Size = new System.Drawing.Size(982, 169);
            this.Datch_Davleniya_View.TabIndex = 36;
            this.Datch_Davleniya_View.TileSize = new System.Drawing.Size(1, 1);
            this.Datch_Davleniya_View.UseCompatibleStateImageBehavior = false;
            this.Datch_Davleniya_View.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "";
            this.columnHeader45.Width = 10;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "Переменная";
            this.columnHeader46.Width = 80;
            // 
            // columnHeader48
            // 
            this.columnHeader48.Text = "Параметр";
            this.columnHeader48.Width = 112;
            // 
            // columnHeader49
            // 
            this.columnHeader49.Text = "Макс. дав., Pmax, МПа";
            this.columnHeader49.Width = 135;
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "Знач. тока при P=0, Io, мA";
            this.columnHeader50.Width = 149;
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "Знач. тока при P=Pmax, Imax, мА";
            this.columnHeader52.Width = 186;
            // 
            // columnHeader54
            // 
            this.columnHeader54.Text = "Давление, P, МПа";
            this.columnHeader54.Width = 110;
            // 
            // columnHeader71
            // 
            this.columnHeader71.Text = "Давление при НС, Pнс, МПа";
            this.columnHeader71.Width = 162;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.Edit_datch_davleniya_but);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(6, 185);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(982, 21);
            this.panel4.TabIndex = 35;
            // 
            // Edit_datch_davleniya_but
            // 
            this.Edit_datch_davleniya_but.Dock = System.Windows.Forms.DockStyle.Right;
            this.Edit_datch_davleniya_but.Location = new System.Drawing.Point(810, 0);
            this.Edit_datch_davleniya_but.Name = "Edit_datch_davleniya_but";
            this.Edit_datch_davleniya_but.Size = new System.Drawing.Size(172, 21);
            this.Edit_datch_davleniya_but.TabIndex = 37;
            this.Edit_datch_davleniya_but.Text = "Настроить ИП давления";
            this.Edit_datch_davleniya_but.UseVisualStyleBackColor = true;
            this.Edit_datch_davleniya_but.Click += new System.EventHandler(this.Edit_datch_davleniya_but_Click);
            // 
            // Rasxod_groupBox
            // 
            this.Rasxod_groupBox.Controls.Add(this.Datch_Rasxoda_View);
            this.Rasxod_groupBox.Controls.Add(this.panel5);
            this.Rasxod_groupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.Rasxod_groupBox.Location = new System.Drawing.Point(0, 443);
            this.Rasxod_groupBox.Name = "Rasxod_groupBox";
            this.Rasxod_groupBox.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.Rasxod_groupBox.Size = new System.Drawing.Size(994, 212);
            this.Rasxod_groupBox.TabIndex = 34;
            this.Rasxod_groupBox.TabStop = false;
            this.Rasxod_groupBox.Text = "Объемного расхода";
            // 
            // Datch_Rasxoda_View
            // 
            this.Datch_Rasxoda_View.BackgroundImageTiled = true;
            this.Datch_Rasxoda_View.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader15,
            this.columnHeader53,
            this.columnHeader151,
            this.columnHeader56,
            this.columnHeader201,
            this.columnHeader203,
            this.columnHeader202});
            this.Datch_Rasxoda_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Datch_Rasxoda_View.FullRowSelect = true;
            this.Datch_Rasxoda_View.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Datch_Rasxoda_View.HideSelection = false;
            listViewItem18.ToolTipText = "0";
            listViewItem19.ToolTipText = "1";
            listViewItem20.ToolTipText = "2";
            listViewItem21.ToolTipText = "3";
            this.Datch_Rasxoda_View.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24,
            listViewItem25});
            this.Datch_Rasxoda_View.Location = new System.Drawing.Point(6, 16);
            this.Datch_Rasxoda_View.Margin = new System.Windows.Forms.Padding(6);
            this.Datch_Rasxoda_View.MultiSelect = false;
            this.Datch_Rasxoda_View.Name = "Datch_Rasxoda_View";
            this.Datch_Rasxoda_View.Size = new System.Drawing.Size(982, 169);
            this.Datch_Rasxoda_View.TabIndex = 37;
            this.Datch_Rasxoda_View.TileSize = new System.Drawing.Size(1, 1);
            this.Datch_Rasxoda_View.UseCompatibleStateImageBehavior = false;
            this.Datch_Rasxoda_View.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "";
            this.columnHeader15.Width = 10;
            // 
            // columnHeader53
            // 
            this.columnHeader53.Text = "Переменная";
            this.columnHeader53.Width = 80;
            // 
            // columnHeader151
            // 
            this.columnHeader151.Text = "Параметр";
            this.columnHeader151.Width = 114;
            // 
            // columnHeader56
            // 
            this.columnHeader56.Text = "Вес импульса, В, дм3/имп";
            this.columnHeader56.Width = 148;
            // 
            // columnHeader201
            // 
            this.columnHeader201.Text = "Мин расход, Vmin, м3/ч";
            this.columnHeader201.Width = 137;
            // 
            // columnHeader203
            // 
            this.columnHeader203.Text = "Переходный расход, Vper, м3/ч";
            this.columnHeader203.Width = 176;
            // 
            // columnHeader202
            // 
            this.columnHeader202.Text = "Макс расход, Vmax, м3/ч";
            this.columnHeader202.Width = 149;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.Edit_datch_rasxoda_but);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(6, 185);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(982, 21);
            this.panel5.TabIndex = 36;
            // 
            // Edit_datch_rasxoda_but
            // 
            this.Edit_datch_rasxoda_but.Dock = System.Windows.Forms.DockStyle.Right;
            this.Edit_datch_rasxoda_but.Location = new System.Drawing.Point(810, 0);
            this.Edit_datch_rasxoda_but.Name = "Edit_datch_rasxoda_but";
            this.Edit_datch_rasxoda_but.Size = new System.Drawing.Size(172, 21);
            this.Edit_datch_rasxoda_but.TabIndex = 38;
            this.Edit_datch_rasxoda_but.Text = "Настроить ИП расхода";
            this.Edit_datch_rasxoda_but.UseVisualStyleBackColor = true;
            this.Edit_datch_rasxoda_but.Click += new System.EventHandler(this.Edit_datch_rasxoda_but_Click);
            // 
            // DatchikiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(994, 656);
            this.Controls.Add(this.Rasxod_groupBox);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Name = "DatchikiForm";
            this.Text = "DatchikiForm";
            this.Load += new System.EventHandler(this.DatchikiForm_Load);
            this.groupBox9.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.Rasxod_groupBox.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox9;
        public System.Windows.Forms.ListView Datch_Temperatyra_View;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader43;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader181;
        private System.Windows.Forms.ColumnHeader columnHeader182;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox10;
        public System.Windows.Forms.ListView Datch_Davleniya_View;
        private System.Windows.Forms.ColumnHeader columnHeader45;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private System.Windows.Forms.ColumnHeader columnHeader48;
        private System.Windows.Forms.ColumnHeader columnHeader49;
        private System.Windows.Forms.ColumnHeader columnHeader50;
        private System.Windows.Forms.ColumnHeader columnHeader52;
        private System.Windows.Forms.ColumnHeader columnHeader54;
        private System.Windows.Forms.ColumnHeader columnHeader71;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.GroupBox Rasxod_groupBox;
        public System.Windows.Forms.ListView Datch_Rasxoda_View;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader53;
        private System.Windows.Forms.ColumnHeader columnHeader151;
        private System.Windows.Forms.ColumnHeader columnHeader56;
        private System.Windows.Forms.ColumnHeader columnHeader201;
        private System.Windows.Forms.ColumnHeader columnHeader203;
        private System.Windows.Forms.ColumnHeader columnHeader202;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.Button Edit_datch_temper_but;
        public System.Windows.Forms.Button Edit_datch_davleniya_but;
        public System.Windows.Forms.Button Edit_datch_rasxoda_but;
    }
}
