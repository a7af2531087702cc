/*
 * Lets the user view and edit the cold-water parameters and build new subsystem definitions, then
 * sends each change out through Program.DATAMANAGER.DataSendManager. All methods read the shared
 * Program.LoadTable; the cold-water OK handlers also write it back before sending it.
 * ShowColdWaterOptions and AlgoritmsLoadAllPodsystemsTY repaint the two list views from that
 * shared state. AlgoritmsLoadCountNotUsedChenals offers the channel counts that still fit, and
 * selecting one in AlgoritmCountChenalsBox fills the formula and mass combo boxes that
 * AlgoritmsAddSystemButton_Click later packs into a Structures.PodSystemaYchetaTY. The cold-water
 * edit dialogs share the global_* control arrays between the Edit_* builders, the mode-change
 * handler and the OK handlers, so only one dialog can be in use at a time.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BelroRix.Forms {

	public partial class AlgoritmsForm : Form {
        /// <summary>
        /// Single converter instance used for every struct-to-bytes and string-to-bytes conversion
        /// on this form.
        /// </summary>
        Converts CONVERTS = new Converts();
        public byte AlgoritmsCountLoadedSystemTY;
        /// <summary>
        /// Letters that name the combined heat variable, indexed by LoadTable.CountUsedQperemen:
        /// with 0 already used the new one is "Qa", with 2 used it is "Qc".
        /// </summary>
        private char[] Qchar = { 'a', 'b', 'c', 'd', 'e', 'f' };
        /// <summary>
        /// Holds the text boxes created in the cold-water edit dialog; those dialogs fill only
        /// slots 0 (summer) and 1 (winter), and the OK handlers read them back from here.
        /// </summary>
        private TextBox[] global_text_box = new TextBox[15];
        /// <summary>
        /// Slot 0 holds the mode combo ("Задан вручную" or "Исп. переменная") and slot 1 the
        /// channel-variable combo of whichever cold-water dialog was built last.
        /// </summary>
        private ComboBox[] global_combo_box = new ComboBox[15];
        /// <summary>
        /// Labels created for the edit dialog, kept in slots 0 and 1 next to the matching text
        /// boxes.
        /// </summary>
        private Label[] global_Label = new Label[15];

//-----------------------------------------------------------------------------------


        public AlgoritmsForm() {
            InitializeComponent();
            AlgoritmsCountLoadedSystemTY = 0;
        }
//-----------------------------------------------------------------------------------
        public void ShowColdWaterOptions() {
            // Each switch below rewrites one fixed row of Datch_ColdWater_View: row 0 temperature,
            // row 1 pressure, row 2 flow. Sub-item 1 shows the mode, 2 the variable, and 3 and 4
            // the summer and winter values. A switch value with no matching case leaves that row's
            // text as it was.
            Structures.LoadTable table = Program.LoadTable;

            // Mode 1 shows the stored zero-based channel plus one, so
            // NumChenal_TemperaturaColdWater = 2 is shown as "= t3". Mode 2 shows the manual
            // summer and winter values, and "---" fills the columns that do not apply.
            switch (table.switch_TemperaturaColdWater) {
                case 0://не используется
                    Datch_ColdWater_View.Items[0].SubItems[1].Text = "Не используется";
                    Datch_ColdWater_View.Items[0].SubItems[2].Text = "---";
                    Datch_ColdWater_View.Items[0].SubItems[3].Text = "---";
                    Datch_ColdWater_View.Items[0].SubItems[4].Text = "---";
                break;
                case 1://переменная t(NumChanel)
                    Datch_ColdWater_View.Items[0].SubItems[1].Text = "Исп. переменная";
                    Datch_ColdWater_View.Items[0].SubItems[2].Text = "= t" + (table.NumChenal_TemperaturaColdWater+1);
                    Datch_ColdWater_View.Items[0].SubItems[3].Text = "---";
                    Datch_ColdWater_View.Items[0].SubItems[4].Text = "---";
                break;
                case 2://задана вручную
                    Datch_ColdWater_View.Items[0].SubItems[1].Text = "Задан вручную";
                    Datch_ColdWater_View.Items[0].SubItems[2].Text = "---";
                    Datch_ColdWater_View.Items[0].SubItems[3].Text = "" + table.tx_summer;
                    Datch_ColdWater_View.Items[0].SubItems[4].Text = "" + table.tx_winter;
                break;
            }
            // Same three modes as the temperature row, with channels shown as "P" numbers and
            // manual values from Px_summer and Px_winter.
            switch (table.switch_DavlenieColdWater) {
                case 0://не используется
                    Datch_ColdWater_View.Items[1].SubItems[1].Text = "Не используется";
                    Datch_ColdWater_View.Items[1].SubItems[2].Text = "---";
                    Datch_ColdWater_View.Items[1].SubItems[3].Text = "---";
                    Datch_ColdWater_View.Items[1].SubItems[4].Text = "---";
                break;
                case 1://переменная P(NumChanel)
                    Datch_ColdWater_View.Items[1].SubItems[1].Text = "Исп. переменная";
                    Datch_ColdWater_View.Items[1].SubItems[2].Text = "= P" + (table.NumChenal_DavlenieColdWater+1);
                    Datch_ColdWater_View.Items[1].SubItems[3].Text = "---";
                    Datch_ColdWater_View.Items[1].SubItems[4].Text = "---";
                break;
                case 2://задана вручную
                    Datch_ColdWater_View.Items[1].SubItems[1].Text = "Задан вручную";
                    Datch_ColdWater_View.Items[1].SubItems[2].Text = "---";
                    Datch_ColdWater_View.Items[1].SubItems[3].Text = "" + table.Px_summer;
                    Datch_ColdWater_View.Items[1].SubItems[4].Text = "" + table.Px_winter;
                break;
            }
            // The flow row has no manual mode, so a stored value of 2 leaves row 2 unchanged.
            switch (table.switch_RasxodColdWater) {
                case 0://не используется
                    Datch_ColdWater_View.Items[2].SubItems[1].Text = "Не используется";
                    Datch_ColdWater_View.Items[2].SubItems[2].Text = "---";
                    Datch_ColdWater_View.Items[2].SubItems[3].Text = "---";
                    Datch_ColdWater_View.Items[2].SubItems[4].Text = "---";
                break;
                case 1://переменная V(NumChanel)
                    Datch_ColdWater_View.Items[2].SubItems[1].Text = "Исп. переменная";
                    Datch_ColdWater_View.Items[2].SubItems[2].Text = "= V" + (table.NumChenal_RasxodColdWater+1);
                    Datch_ColdWater_View.Items[2].SubItems[3].Text = "---";
                    Datch_ColdWater_View.Items[2].SubItems[4].Text = "---";
                break;
            }
        }
//-----------------------------------------------------------------------------------
        public void AlgoritmsLoadCountNotUsedChenals() {

            // Works out which channel numbers a new subsystem would get and offers only the
            // channel counts that still fit within 8 channels in total.
            Structures.LoadTable table = Program.LoadTable;

            // Resets "Фиксировать температуру окружающей среды" to its first entry ("Нет") each
            // time the list is rebuilt.
            AlgoritmUseTemperatOkrSredu.SelectedIndex = 0;
            // After Clear the item count is 0, so the first free channel below is simply
            // CountUsedNumberChenal + 1.
            AlgoritmCountChenalsBox.Items.Clear();

            // Example: with 6 channels already used, the free channels are 7, 8 and 9.
            int NumberNotUsedChanel = table.CountUsedNumberChenal + AlgoritmCountChenalsBox.Items.Count + 1;
            int NumberNotUsedChanel2 = NumberNotUsedChanel + 1;
            int NumberNotUsedChanel3 = NumberNotUsedChanel + 2;

            // Each option is added only if the used channels plus the new ones stay at or below 8.
            // With 6 used, options "1" (7 ≤ 8) and "2" (8 ≤ 8) appear but "3" (9 > 8) does not.
            if (table.CountUsedNumberChenal + 1 <= 8) 
                AlgoritmCountChenalsBox.Items.Add("1 [t" + NumberNotUsedChanel + ", P" + NumberNotUsedChanel + ", V" + NumberNotUsedChanel + "]");

            if (table.CountUsedNumberChenal + 2 <= 8) 
                AlgoritmCountChenalsBox.Items.Add("2 [t" + NumberNotUsedChanel + ", P" + NumberNotUsedChanel + ", V" + NumberNotUsedChanel + "] [t" + NumberNotUsedChanel2 + ", P" + NumberNotUsedChanel2 + ", V" + NumberNotUsedChanel2 + "]");

            if (table.CountUsedNumberChenal + 3 <= 8) 
                AlgoritmCountChenalsBox.Items.Add("3 [t" + NumberNotUsedChanel + ", P" + NumberNotUsedChanel + ", V" + NumberNotUsedChanel + "] [t" + NumberNotUsedChanel2 + ", P" + NumberNotUsedChanel2 + ", V" + NumberNotUsedChanel2 + "] [t" + NumberNotUsedChanel3 + ", P" + NumberNotUsedChanel3 + ", V" + NumberNotUsedChanel3 + "]");


            // With 8 channels already used no option fits, so the whole add-subsystem group is
            // hidden and nothing is preselected.
            if (AlgoritmCountChenalsBox.Items.Count == 0) {
                AlgoritmsGroupBox.Visible = false;
                return;
            }

            // Clear left SelectedIndex at -1, so setting 0 raises SelectedIndexChanged, which
            // fills the formula boxes for the one-channel case.
            AlgoritmCountChenalsBox.SelectedIndex = 0;
            AlgoritmsGroupBox.Visible = true;
        }
//-----------------------------------------------------------------------------------
        public unsafe void AlgoritmsLoadAllPodsystemsTY() {

            // Rebuilds the subsystem list. Each row shows a 1-based number plus the subsystem name
            // and the matching line of the configuration text.
            Structures.LoadTable table = Program.LoadTable;
            // An empty array stands in when no configuration text is present, so every row then
            // gets an empty description.
            string[] Peremennue = new string[0];
            if (Program.ConfigurationVaribleString != null)
                Peremennue = CONVERTS.GetStringFromBytes(Program.ConfigurationVaribleString).Split('\n');

            AlgoritmsListView.Items.Clear();
            // Runs over the CountPodSystemsYchetaTY entries recorded in the load table, reading
            // each from Program.PodSystemaYchetaTY.
            for (int i = 0; i < table.CountPodSystemsYchetaTY; i++) {
                Structures.PodSystemaYchetaTY PSU = Program.PodSystemaYchetaTY[i];
                // The name is stored as fixed-length bytes, so the trailing '\0' padding is
                // trimmed before display.
                string Name = CONVERTS.GetUniStringFromFixedBytes(PSU.NamePodSystem, Structures.NamePodSystem_Len).TrimEnd('\0');
                ListViewItem item = AlgoritmsListView.Items.Add("" + (i + 1));
                // Subsystems beyond the number of configuration lines get an empty text after the
                // colon instead of an index error. Each used line is stripped of '\0' and spaces
                // at both ends.
                item.SubItems.Add(Name + ": " + (i < Peremennue.Length ? Peremennue[i].Trim('\0', ' ') : ""));
            }
        }
//-----------------------------------------------------------------------------------

		private void AlgoritmsForm_Load(object sender, EventArgs e) {
        }

//-----------------------------------------------------------------------------------

        private void AlgoritmCountChenalsBox_SelectedIndexChanged(object sender, EventArgs e) {

            // Rebuilds the formula choices for the selected channel count. Every choice text is
            // built from the next free numbers in the load table, so the same text is later
            // matched by index in AlgoritmsAddSystemButton_Click.
            Structures.LoadTable LoadTable = Program.LoadTable;

            int CountUsedQperemen = LoadTable.CountUsedQperemen;
            // Number for the new mass-difference variable "dGm": one past those already used.
            int NumberDeltaMassaPeremen = LoadTable.CountUsedDeltaMassaPeremen + 1;
            // Channel numbers the new subsystem would take. With 3 channels used they are 4, 5 and
            // 6.
            int NumberChanel1 = LoadTable.CountUsedNumberChenal + 1;
            int NumberChanel2 = NumberChanel1 + 1;
            int NumberChanel3 = NumberChanel1 + 2;


            // Selected index 0, 1 or 2 becomes a channel count of 1, 2 or 3. Index -1 matches no
            // case and changes nothing.
            switch (AlgoritmCountChenalsBox.SelectedIndex + 1) {


                // One channel: only row Q1 and mass row M1 are used. The panel heights shrink so
                // the lower rows are cut off.
                case 1 : // 1 ПСУЧТЭ

                    // Q choices for channel n: "Qn = Mn * hn" or "Qn = Mn * (hn - hx)". The second
                    // uses the cold-water term hx, which AlgoritmsAddSystemButton_Click detects by
                    // the text "hx".
                    AlgoritmQCheckBox1.Checked = true; 
                    AlgoritmQComboBox1.Items.Clear();
                    AlgoritmQComboBox1.Items.Add("Q" + NumberChanel1 + " = M" + NumberChanel1 + " * h" + NumberChanel1);
                    AlgoritmQComboBox1.Items.Add("Q" + NumberChanel1 + " = M" + NumberChanel1 + " * (h" + NumberChanel1 + " - hx)");
                    AlgoritmQComboBox1.SelectedIndex = 0;

                    // Row Q4 is not hidden here. It sits at y = 90, below the 35-pixel panel, so
                    // the panel clips it.
                    AlgoritmQCheckBox2.Visible = false; 
                    AlgoritmQComboBox2.Visible = false; 
                    AlgoritmQCheckBox3.Visible = false; 
                    AlgoritmQComboBox3.Visible = false; 

                    // The panels are docked to the top, so changing their heights moves the add
                    // button and the panels below up or down within the group box.
                    AlgoritmsPanel2.Height = 35;

                    // Mass for channel n is chosen as "Mn = pnVn" (density times volume) in this
                    // mode.
                    AlgoritmAddsCheckBox1.Checked = true; 
                    AlgoritmMassaComboBox1.Items.Clear();
                    AlgoritmMassaComboBox1.Items.Add("M" + NumberChanel1 + " = p" + NumberChanel1 + "V" + NumberChanel1);
                    AlgoritmMassaComboBox1.SelectedIndex = 0;

                    AlgoritmMassaComboBox2.Visible = false;
                    AlgoritmAddsCheckBox2.Visible = false;
                    AlgoritmMassaComboBox3.Visible = false;
                    AlgoritmAddsCheckBox3.Visible = false;
                    AlgoritmMassaComboBox4.Visible = false;
                    AlgoritmAddsCheckBox4.Visible = false;

                    // 33 pixels leaves only mass row 1 visible (combo at y = 7, height 21).
                    AlgoritmsPanel3.Height = 33;

                    // Group box heights 200, 308 and 364 match the panel heights used for one, two
                    // and three channels.
                    AlgoritmsGroupBox.Height = 200;

                break;

                // Two channels: Q1 and Q2 hold per-channel formulas, Q3 holds the combined "Q" +
                // letter formula, M1 and M2 the masses and M3 the mass difference dGm.
                case 2 : // 2 ПСУЧТЭ

                    AlgoritmQCheckBox1.Checked = true; 
                    AlgoritmQComboBox1.Items.Clear();
                    AlgoritmQComboBox1.Items.Add("Q" + NumberChanel1 + " = M" + NumberChanel1 + " * h" + NumberChanel1);
                    AlgoritmQComboBox1.Items.Add("Q" + NumberChanel1 + " = M" + NumberChanel1 + " * (h" + NumberChanel1 + " - hx)");
                    // Options 3 and 4 tie the two channels together through the enthalpy
                    // difference (h1 - h2) or the mass difference (M1 - M2).
                    AlgoritmQComboBox1.Items.Add("Q" + NumberChanel1 + " = M" + NumberChanel1 + " * (h" + NumberChanel1 + " - h" + NumberChanel2 + ")");
                    AlgoritmQComboBox1.Items.Add("Q" + NumberChanel1 + " = (M" + NumberChanel1 + " - M" + NumberChanel2 + ") * (h" + NumberChanel1 + " - hx)");
                    AlgoritmQComboBox1.SelectedIndex = 0;

                    // Q2 is made visible and checked before Q3. AlgoritmQCheckBox3_CheckedChanged
                    // unchecks Q3 whenever Q1 or Q2 is disabled in this mode, so checking Q3 first
                    // would be undone immediately.
                    AlgoritmQCheckBox2.Visible = true;
                    AlgoritmQComboBox2.Visible = true;
                    AlgoritmQCheckBox2.Checked = true; 
                    AlgoritmQComboBox2.Items.Clear();
                    AlgoritmQComboBox2.Items.Add("Q" + NumberChanel2 + " = M" + NumberChanel2 + " * h" + NumberChanel2);
                    AlgoritmQComboBox2.Items.Add("Q" + NumberChanel2 + " = M" + NumberChanel2 + " * (h" + NumberChanel2 + " - hx)");
                    AlgoritmQComboBox2.Items.Add("Q" + NumberChanel2 + " = M" + NumberChanel2 + " * (h" + NumberChanel1 + " - h" + NumberChanel2 + ")");
                    AlgoritmQComboBox2.Items.Add("Q" + NumberChanel2 + " = (M" + NumberChanel1 + " - M" + NumberChanel2 + ") * (h" + NumberChanel2 + " - hx)");
                    AlgoritmQComboBox2.SelectedIndex = 0;

                    // Row Q4 is not made visible in this mode. If a three-channel selection showed
                    // it, it stays visible but lies below the 89-pixel panel and is never read for
                    // two channels.
                    AlgoritmQCheckBox3.Visible = true;
                    AlgoritmQComboBox3.Visible = true;
                    AlgoritmQCheckBox3.Checked = true; 
                    AlgoritmQComboBox3.Items.Clear();
                    // Example: with 2 combined variables already used and channels 3 and 4 free,
                    // the first choice reads "Qc = Q3 + Q4".
                    AlgoritmQComboBox3.Items.Add("Q" + Qchar[CountUsedQperemen] + " = Q" + NumberChanel1 + " + Q" + NumberChanel2);
                    AlgoritmQComboBox3.Items.Add("Q" + Qchar[CountUsedQperemen] + " = Q" + NumberChanel1 + " - Q" + NumberChanel2 );
                    AlgoritmQComboBox3.Items.Add("Q" + Qchar[CountUsedQperemen] + " = Q" + NumberChanel2 + " - Q" + NumberChanel1 );
                    AlgoritmQComboBox3.SelectedIndex = 0;

                    // 89 pixels shows three Q rows (the third combo ends at y = 84).
                    AlgoritmsPanel2.Height = 89;

                    AlgoritmAddsCheckBox1.Visible = true;
                    AlgoritmAddsCheckBox1.Checked = true; 
                    AlgoritmMassaComboBox1.Visible = true;
                    AlgoritmMassaComboBox1.Items.Clear();
                    AlgoritmMassaComboBox1.Items.Add("M" + NumberChanel1 + " = p" + NumberChanel1 + "V" + NumberChanel1);
                    // The second mass option copies the other channel's mass instead of measuring
                    // its own.
                    AlgoritmMassaComboBox1.Items.Add("M" + NumberChanel1 + " = M" + NumberChanel2);
                    AlgoritmMassaComboBox1.SelectedIndex = 0;

                    AlgoritmAddsCheckBox2.Visible = true;
                    AlgoritmAddsCheckBox2.Checked = true; 
                    AlgoritmMassaComboBox2.Visible = true;
                    AlgoritmMassaComboBox2.Items.Clear();
                    AlgoritmMassaComboBox2.Items.Add("M" + NumberChanel2 + " = p" + NumberChanel2 + "V" + NumberChanel2);
                    AlgoritmMassaComboBox2.Items.Add("M" + NumberChanel2 + " = M" + NumberChanel1);
                    AlgoritmMassaComboBox2.SelectedIndex = 0;

                    AlgoritmAddsCheckBox3.Visible = true;
                    AlgoritmAddsCheckBox3.Checked = true; 
                    AlgoritmMassaComboBox3.Visible = true;
                    AlgoritmMassaComboBox3.Items.Clear();
                    // With 1 mass-difference variable already used and channels 1 and 2 new, this
                    // reads "dGm2 = M1 - M2".
                    AlgoritmMassaComboBox3.Items.Add("dGm" + NumberDeltaMassaPeremen + " = M" + NumberChanel1 + " - M" + NumberChanel2);
                    AlgoritmMassaComboBox3.SelectedIndex = 0;

                    // Mass row 4 is explicitly hidden because the mass-difference row is row 3 for
                    // two channels.
                    AlgoritmAddsCheckBox4.Visible = false;
                    AlgoritmMassaComboBox4.Visible = false;

                    AlgoritmsPanel3.Height = 86;

                    AlgoritmsGroupBox.Height = 308;

                break;

                // Three channels: Q1 to Q3 are per-channel, Q4 is the combined formula, M1 to M3
                // are per-channel masses and M4 is the mass difference.
                case 3 : // 3 ПСУЧТЭ

                    AlgoritmQCheckBox1.Checked = true; 
                    AlgoritmQComboBox1.Items.Clear();
                    AlgoritmQComboBox1.Items.Add("Q" + NumberChanel1 + " = M" + NumberChanel1 + " * h" + NumberChanel1);
                    AlgoritmQComboBox1.Items.Add("Q" + NumberChanel1 + " = M" + NumberChanel1 + " * (h" + NumberChanel1 + " - hx)");
                    AlgoritmQComboBox1.Items.Add("Q" + NumberChanel1 + " = M" + NumberChanel1 + " * (h" + NumberChanel1 + " - h" + NumberChanel2 + ")");
                    AlgoritmQComboBox1.Items.Add("Q" + NumberChanel1 + " = (M" + NumberChanel1 + " - M" + NumberChanel2 + ") * (h" + NumberChanel1 + " - hx)");
                    // The fifth option computes channel 1's heat from channel 3's mass.
                    AlgoritmQComboBox1.Items.Add("Q" + NumberChanel1 + " = M" + NumberChanel3 + " * (h" + NumberChanel1 + " - hx)");
                    AlgoritmQComboBox1.SelectedIndex = 0;

                    AlgoritmQCheckBox2.Visible = true;
                    AlgoritmQComboBox2.Visible = true;
                    AlgoritmQCheckBox2.Checked = true; 
                    AlgoritmQComboBox2.Items.Clear();
                    AlgoritmQComboBox2.Items.Add("Q" + NumberChanel2 + " = M" + NumberChanel2 + " * h" + NumberChanel2);
                    AlgoritmQComboBox2.Items.Add("Q" + NumberChanel2 + " = M" + NumberChanel2 + " * (h" + NumberChanel2 + " - hx)");
                    // Channel 2 may be paired with either neighbour: (h2 - h3) here or (h1 - h2)
                    // in the next option.
                    AlgoritmQComboBox2.Items.Add("Q" + NumberChanel2 + " = M" + NumberChanel2 + " * (h" + NumberChanel2 + " - h" + NumberChanel3 + ")");
                    AlgoritmQComboBox2.Items.Add("Q" + NumberChanel2 + " = M" + NumberChanel2 + " * (h" + NumberChanel1 + " - h" + NumberChanel2 + ")");
                    AlgoritmQComboBox2.Items.Add("Q" + NumberChanel2 + " = (M" + NumberChanel1 + " - M" + NumberChanel2 + ") * (h" + NumberChanel2 + " - hx)");
                    AlgoritmQComboBox2.Items.Add("Q" + NumberChanel2 + " = M" + NumberChanel3 + " * (h" + NumberChanel2 + " - hx)");
                    AlgoritmQComboBox2.SelectedIndex = 0;

                    AlgoritmQCheckBox3.Visible = true;
                    AlgoritmQComboBox3.Visible = true;
                    AlgoritmQCheckBox3.Checked = true; 
                    AlgoritmQComboBox3.Items.Clear();
                    // Channel 3 uses its own mass with the enthalpy of any of the three channels
                    // relative to hx.
                    AlgoritmQComboBox3.Items.Add("Q" + NumberChanel3 + " = M" + NumberChanel3 + " * h" + NumberChanel3);
                    AlgoritmQComboBox3.Items.Add("Q" + NumberChanel3 + " = M" + NumberChanel3 + " * (h" + NumberChanel1 + " - hx)");
                    AlgoritmQComboBox3.Items.Add("Q" + NumberChanel3 + " = M" + NumberChanel3 + " * (h" + NumberChanel2 + " - hx)");
                    AlgoritmQComboBox3.Items.Add("Q" + NumberChanel3 + " = M" + NumberChanel3 + " * (h" + NumberChanel3 + " - hx)");
                    AlgoritmQComboBox3.SelectedIndex = 0;

                    AlgoritmQCheckBox4.Visible = true;
                    AlgoritmQComboBox4.Visible = true;
                    AlgoritmQCheckBox4.Checked = true; 
                    AlgoritmQComboBox4.Items.Clear();
                    // Combinations of the three channel heats, all named with the same next free
                    // letter from Qchar.
                    AlgoritmQComboBox4.Items.Add("Q" + Qchar[CountUsedQperemen] + " = Q" + NumberChanel1 + " + Q" + NumberChanel2);
                    AlgoritmQComboBox4.Items.Add("Q" + Qchar[CountUsedQperemen] + " = Q" + NumberChanel2 + " + Q" + NumberChanel3);
                    AlgoritmQComboBox4.Items.Add("Q" + Qchar[CountUsedQperemen] + " = Q" + NumberChanel1 + " + Q" + NumberChanel2 + " + Q" + NumberChanel3);
                    AlgoritmQComboBox4.Items.Add("Q" + Qchar[CountUsedQperemen] + " = Q" + NumberChanel1 + " + Q" + NumberChanel2 + " - Q" + NumberChanel3);
                    AlgoritmQComboBox4.Items.Add("Q" + Qchar[CountUsedQperemen] + " = Q" + NumberChanel1 + " - Q" + NumberChanel2 + " - Q" + NumberChanel3);
                    AlgoritmQComboBox4.SelectedIndex = 0;


                    // 117 pixels makes all four Q rows visible.
                    AlgoritmsPanel2.Height = 117;

                    AlgoritmAddsCheckBox1.Visible = true;
                    AlgoritmAddsCheckBox1.Checked = true; 
                    AlgoritmMassaComboBox1.Visible = true;
                    AlgoritmMassaComboBox1.Items.Clear();
                    AlgoritmMassaComboBox1.Items.Add("M" + NumberChanel1 + " = p" + NumberChanel1 + "V" + NumberChanel1);
                    AlgoritmMassaComboBox1.Items.Add("M" + NumberChanel1 + " = M" + NumberChanel2);
                    // Channel 1's mass may also be the sum of channels 2 and 3.
                    AlgoritmMassaComboBox1.Items.Add("M" + NumberChanel1 + " = M" + NumberChanel2 + " + M" + NumberChanel3);
                    AlgoritmMassaComboBox1.SelectedIndex = 0;

                    AlgoritmAddsCheckBox2.Visible = true;
                    AlgoritmAddsCheckBox2.Checked = true; 
                    AlgoritmMassaComboBox2.Visible = true;
                    AlgoritmMassaComboBox2.Items.Clear();
                    AlgoritmMassaComboBox2.Items.Add("M" + NumberChanel2 + " = p" + NumberChanel2 + "V" + NumberChanel2);
                    AlgoritmMassaComboBox2.Items.Add("M" + NumberChanel2 + " = M" + NumberChanel1);
                    AlgoritmMassaComboBox2.SelectedIndex = 0;

                    AlgoritmAddsCheckBox3.Visible = true;
                    AlgoritmAddsCheckBox3.Checked = true; 
                    AlgoritmMassaComboBox3.Visible = true;
                    AlgoritmMassaComboBox3.Items.Clear();
                    AlgoritmMassaComboBox3.Items.Add("M" + NumberChanel3 + " = p" + NumberChanel3 + "V" + NumberChanel3);
                    AlgoritmMassaComboBox3.SelectedIndex = 0;

                    AlgoritmAddsCheckBox4.Visible = true;
                    AlgoritmAddsCheckBox4.Checked = true; 
                    AlgoritmMassaComboBox4.Visible = true;
                    AlgoritmMassaComboBox4.Items.Clear();
                    AlgoritmMassaComboBox4.Items.Add("dGm" + NumberDeltaMassaPeremen + " = M" + NumberChanel1 + " - M" + NumberChanel2);
                    // As an alternative, the difference variable simply takes channel 3's mass.
                    AlgoritmMassaComboBox4.Items.Add("dGm" + NumberDeltaMassaPeremen + " = M" + NumberChanel3);
                    AlgoritmMassaComboBox4.SelectedIndex = 0;

                    // 113 pixels makes all four mass rows visible.
                    AlgoritmsPanel3.Height = 113;

                    AlgoritmsGroupBox.Height = 364;

                break;
            }
        }

//-----------------------------------------------------------------------------------

		private void AlgoritmQCheckBox1_CheckedChanged(object sender, EventArgs e) {  //q1
            // Each Q check box only enables or disables its combo box. The unchecked state later
            // leaves that formula out when the subsystem is added.
            AlgoritmQComboBox1.Enabled=AlgoritmQCheckBox1.Checked;
            // In the two-channel mode the combined Q3 formula needs both Q1 and Q2, so disabling
            // either one unchecks Q3.
            if (AlgoritmCountChenalsBox.SelectedIndex == 1) {  // 2 ПСУЧТЭ
                if (!AlgoritmQComboBox1.Enabled || !AlgoritmQComboBox2.Enabled) AlgoritmQCheckBox3.Checked = false;
            }
        }
//-----------------------------------------------------------------------------------
		private void AlgoritmQCheckBox2_CheckedChanged(object sender, EventArgs e) {  //q2
            AlgoritmQComboBox2.Enabled=AlgoritmQCheckBox2.Checked;
            if (AlgoritmCountChenalsBox.SelectedIndex == 1) {  // 2 ПСУЧТЭ
                if (!AlgoritmQComboBox1.Enabled || !AlgoritmQComboBox2.Enabled) AlgoritmQCheckBox3.Checked = false;
            }
        }
//-----------------------------------------------------------------------------------
        private void AlgoritmQCheckBox3_CheckedChanged(object sender, EventArgs e) {  //q3
    // The same rule is applied when Q3 itself is checked, so Q3 cannot be turned on while Q1 or Q2
    // is off. Unchecking here raises this handler again, and that inner call disables the combo.
    if (AlgoritmCountChenalsBox.SelectedIndex == 1) {  // 2 ПСУЧТЭ
        if (!AlgoritmQComboBox1.Enabled || !AlgoritmQComboBox2.Enabled) AlgoritmQCheckBox3.Checked = false;
    }
    // Enabled follows Checked only after the rule above has had its chance to reset Checked.
    AlgoritmQComboBox3.Enabled=AlgoritmQCheckBox3.Checked;
        }
//-----------------------------------------------------------------------------------
		private void AlgoritmQCheckBox4_CheckedChanged(object sender, EventArgs e) {  //q4
            // Q4 has no link to the other rows, even though its three-channel formulas use Q1 to
            // Q3.
            AlgoritmQComboBox4.Enabled=AlgoritmQCheckBox4.Checked;
        }

//-----------------------------------------------------------------------------------

        private void AlgoritmAddsCheckBox1_CheckedChanged(object sender, EventArgs e) {  //m1
            // Mass rows follow the same pattern: the check box enables the combo, and an unchecked
            // row is left out when adding.
            AlgoritmMassaComboBox1.Enabled=AlgoritmAddsCheckBox1.Checked;
        }
//-----------------------------------------------------------------------------------
		private void AlgoritmAddsCheckBox2_CheckedChanged(object sender, EventArgs e) {  //m2
            AlgoritmMassaComboBox2.Enabled=AlgoritmAddsCheckBox2.Checked;
        }
//-----------------------------------------------------------------------------------
        private void AlgoritmAddsCheckBox3_CheckedChanged(object sender, EventArgs e) {  //m3
            AlgoritmMassaComboBox3.Enabled=AlgoritmAddsCheckBox3.Checked;
        }
//-----------------------------------------------------------------------------------
		private void AlgoritmAddsCheckBox4_CheckedChanged(object sender, EventArgs e) {  //m4
            AlgoritmMassaComboBox4.Enabled=AlgoritmAddsCheckBox4.Checked;
        }

//-----------------------------------------------------------------------------------

        private unsafe void AlgoritmsAddSystemButton_Click(object sender, EventArgs e) {
            // Packs the form's choices into a new subsystem record and sends it with request code
            // 15. The channel and variable counters in the load table give the starting numbers
            // the new subsystem uses.
            Structures.LoadTable table = Program.LoadTable;
            Structures.PodSystemaYchetaTY PSU = new Structures.PodSystemaYchetaTY();
            // Arrays put the four rows in order so row k of the form maps to slot k of AlgoritmQ
            // and AlgoritmMassa.
            CheckBox[] QCheckBox = { AlgoritmQCheckBox1, AlgoritmQCheckBox2, AlgoritmQCheckBox3, AlgoritmQCheckBox4 };
            ComboBox[] QComboBox = { AlgoritmQComboBox1, AlgoritmQComboBox2, AlgoritmQComboBox3, AlgoritmQComboBox4 };
            CheckBox[] MassaCheckBox = { AlgoritmAddsCheckBox1, AlgoritmAddsCheckBox2, AlgoritmAddsCheckBox3, AlgoritmAddsCheckBox4 };
            ComboBox[] MassaComboBox = { AlgoritmMassaComboBox1, AlgoritmMassaComboBox2, AlgoritmMassaComboBox3, AlgoritmMassaComboBox4 };

            int CountChenals = AlgoritmCountChenalsBox.SelectedIndex + 1;
            // Rows actually read: one channel uses only row 1, two channels use rows 1 to 3 and
            // three channels rows 1 to 4. The last row holds the combined Q and dGm choices.
            int CountUsedBoxes = (CountChenals == 1) ? 1 : CountChenals + 1; // Q1 и M1; или Q1..Q(n+1) и M1..M(n+1), последние - Q(a..) и dGm

            // The name is written into the fixed NamePodSystem buffer up to NamePodSystem_Len. The
            // name text box itself accepts at most 9 characters.
            CONVERTS.GetUniFixedBytesFromString(AlgoritmNameTextBox.Text, PSU.NamePodSystem, 0, Structures.NamePodSystem_Len);
            // Starting indices are the current counts from the load table. With 5 channels used,
            // the new subsystem's first channel index is 5, shown to the user as channel 6.
            PSU.FirstUsedNumberChenal[0] = table.CountUsedNumberChenal;
            PSU.FirstUsedTemperaturaDavleniePeremen[0] = table.CountUsedDeltaTemperaturaDavleniePeremen;
            PSU.FirstUsedDeltaMassaPeremen[0] = table.CountUsedDeltaMassaPeremen;
            PSU.FirstUsedQperemen[0] = table.CountUsedQperemen;
            PSU.CountChenals[0] = (byte) CountChenals;
            // Index 0 ("Нет") or 1 ("Да") is stored as is.
            PSU.UseTemperatOkrSredu[0] = (byte) AlgoritmUseTemperatOkrSredu.SelectedIndex;

            // Stores each checked choice as its combo index plus one, so the first formula becomes
            // 1. Unchecked rows get nothing written into their slot.
            for (int k = 0; k < CountUsedBoxes; k++) {
                if (QCheckBox[k].Checked) {
                    PSU.AlgoritmQ[k] = (byte) (QComboBox[k].SelectedIndex + 1);
                    // Any checked Q formula that refers to the cold-water enthalpy hx marks the
                    // subsystem as needing cold-water temperature and pressure.
                    if (QComboBox[k].Text.Contains("hx")) PSU.UseTemperatAndDavlenColdWater[0] = 1;
                }
                // The mass row is checked independently of the Q row with the same index.
                if (MassaCheckBox[k].Checked) PSU.AlgoritmMassa[k] = (byte) (MassaComboBox[k].SelectedIndex + 1);
            }
            // For 2 or 3 channels, index CountChenals is the last row: Q3 and M3 for two channels,
            // Q4 and M4 for three. Its check state decides whether one combined Q variable and one
            // dGm variable are created.
            if (CountChenals > 1) {
                PSU.CountQperemen[0] = QCheckBox[CountChenals].Checked ? (byte) 1 : (byte) 0;
                PSU.CountDeltaMassaPeremen[0] = MassaCheckBox[CountChenals].Checked ? (byte) 1 : (byte) 0;
            }

            // The record is turned into bytes and sent with request code 15.
            byte[] ByteData = CONVERTS.StructuraToByte(PSU);
            // In administration mode the stored secret code goes in the address argument;
            // otherwise 0 is sent.
            byte adr = Program.IsAdministrationMode ? Program.SecretCode : (byte) 0;
            Program.DATAMANAGER.DataSendManager(ByteData, 15, adr, 0, 0, 0);
        }

//-----------------------------------------------------------------------------------

        private void AlgoritmsDeleteButton_Click(object sender, EventArgs e) {
            // Request 16 carries a two-byte zero payload and no subsystem index. The button text
            // says it removes the last subsystem.
            byte[] ByteData = new byte[2];
            byte adr = Program.IsAdministrationMode ? Program.SecretCode : (byte) 0;
            Program.DATAMANAGER.DataSendManager(ByteData, 16, adr, 0, 0, 0);
        }

//-----------------------------------------------------------------------------------

        private void AlgoritmsEditColdWaterButton_Click(object sender, EventArgs e) {
            // Nothing happens unless a cold-water row is selected.
            if (Datch_ColdWater_View.SelectedItems.Count == 0) {
                MessageBox.Show("Выберите переменную");
                return;
            }

            // A row whose mode column reads "Не используется" cannot be edited. The check compares
            // the exact text written by ShowColdWaterOptions.
            if (Datch_ColdWater_View.Items[Datch_ColdWater_View.SelectedItems[0].Index].SubItems[1].Text == "Не используется") {
                MessageBox.Show("Параметр холодной воды " + Datch_ColdWater_View.SelectedItems[0].SubItems[0].Text + " не используется в расчетах");
                return;
            }

            // Row 0 is temperature and row 1 pressure. Row 2 (flow) has no editor, so selecting it
            // does nothing.
            switch (Datch_ColdWater_View.SelectedItems[0].Index) {
                case 0:
                    Edit_Temp_ColdWater(Datch_ColdWater_View, sender, e);
                break;
                case 1:
                    Edit_Davl_ColdWater(Datch_ColdWater_View, sender, e);
                break;
                case 2:
                break;
            }
        }

//-----------------------------------------------------------------------------------

        public unsafe void Edit_Davl_ColdWater(ListView List_View, object sender, EventArgs e) {
            // Builds the pressure dialog in the shared Program.EditDataFrom. It runs only when no
            // such dialog exists yet, which keeps the shared global_* arrays tied to a single open
            // dialog.
            Structures.LoadTable table = Program.LoadTable;
            if (Program.EditDataFrom == null && List_View.SelectedItems.Count != 0) {

                string[] s = new string[8];
                string[] s1 = new string[4];
                
                // Creating the dialog here makes Program.EditDataFrom non-null, which blocks both
                // Edit_* methods from building a second one.
                Program.EditDataFrom = new EditDataFrom();

                int count = 0;
                // Only subsystems with exactly one channel offer their pressure as a cold-water
                // source, listed as "= P" plus the 1-based channel. The array has room for 8.
                for (int i = 0; i < table.CountPodSystemsYchetaTY; i++) {
                    Structures.PodSystemaYchetaTY PSU = Program.PodSystemaYchetaTY[i];
                    if (PSU.CountChenals[0] == 1) {
                        s[count++] = "= P" + (PSU.FirstUsedNumberChenal[0] + 1);
                    }
                }


                // The dialog's first label and combo reuse the "Параметр" column header and the
                // row's current mode text.
                Program.EditDataFrom.ADD_label(List_View.Columns[1].Text);

                // With no one-channel subsystem only manual entry is offered. Otherwise the
                // variable mode is offered as well.
                if (count == 0) {
                    s1[0] = "Задан вручную";
                     global_combo_box[0] = Program.EditDataFrom.ADD_combobox(s1, 1, false, List_View.SelectedItems[0].SubItems[1]);
                } else {
                    s1[0] = "Задан вручную"; s1[1] = "Исп. переменная";
                    global_combo_box[0] = Program.EditDataFrom.ADD_combobox(s1, 2, false, List_View.SelectedItems[0].SubItems[1]);
                }
                // Subscribing before the dialog is shown lets mode changes switch the value fields
                // on or off straight away.
                global_combo_box[0].SelectedIndexChanged += new EventHandler(TempAndDavl_ColdWater_Combo_box_change);

                Program.EditDataFrom.ADD_label(List_View.Columns[2].Text);
                // The variable combo gets the count collected above, so empty slots of the
                // 8-element array are not offered.
                global_combo_box[1] = Program.EditDataFrom.ADD_combobox(s, count, false, List_View.SelectedItems[0].SubItems[2]);
            
                global_Label[0] = Program.EditDataFrom.ADD_label("Значение давления в летнее время, МПа");
                // The summer and winter boxes start from the row's current texts, with bounds 0
                // and 1.6 matching the MPa label.
                global_text_box[0] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[3], 0f, 1.6f);

                global_Label[1] = Program.EditDataFrom.ADD_label("Значение давления в зимнее время, МПа");
                global_text_box[1] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[4], 0f, 1.6f);

                // Davl_ColdWater_Click_OK is handed to the dialog as its OK action.
                Program.EditDataFrom.SHOW_form("Параметры давления холодной воды", new System.EventHandler(Davl_ColdWater_Click_OK));

                // Called once by hand so the initial enabled state of the fields matches the mode
                // already selected.
                TempAndDavl_ColdWater_Combo_box_change(global_combo_box[0], e);

            }
        }

        /// <summary>
        /// Applies the pressure dialog to the load table, then sends the whole table to the
        /// WriteLoadTable register.
        /// </summary>
        private void Davl_ColdWater_Click_OK(object sender, EventArgs e) {
            Structures.LoadTable table = Program.LoadTable;

        
            if (global_combo_box[0].Text == "Задан вручную") {
                table.switch_DavlenieColdWater = 2;
                table.Px_summer = (float) Convert.ToDouble(global_text_box[0].Text);
                table.Px_winter = (float) Convert.ToDouble(global_text_box[1].Text);
            }

            if (global_combo_box[0].Text == "Исп. переменная") {
                 table.switch_DavlenieColdWater = 1;
                // Only the last character of the variable text is taken as the channel. For "= P3"
                // it is '3', stored as 3 - 1 = 2, which ShowColdWaterOptions shows again as "=
                // P3".
                table.NumChenal_DavlenieColdWater = (byte) (Convert.ToInt32(global_combo_box[1].Text.Substring(global_combo_box[1].Text.Length - 1, 1)) - 1);
            }
            // The edited table is assigned back to Program.LoadTable before sending, so later
            // reads on this form see the new mode.
            Program.LoadTable = table;

            byte[] ByteData = CONVERTS.StructuraToByte(table);
            byte adr = Program.IsAdministrationMode ? Program.SecretCode : (byte) 0;
            Program.DATAMANAGER.DataSendManager(ByteData, Structures.DetailsRegister.WriteLoadTable, adr);
        }



//-----------------------------------------------------------------------------------
//-----------------------------------------------------------------------------------

        public unsafe void Edit_Temp_ColdWater(ListView List_View, object sender, EventArgs e) {
            // Same steps as Edit_Davl_ColdWater, but with temperature variables "t" and
            // Temp_ColdWater_Click_OK as the OK action.
            Structures.LoadTable table = Program.LoadTable;
            if (Program.EditDataFrom == null && List_View.SelectedItems.Count != 0) {

                string[] s = new string[8];
                string[] s1 = new string[4];
                
                Program.EditDataFrom = new EditDataFrom();

                int count = 0;
                for (int i = 0; i < table.CountPodSystemsYchetaTY; i++) {
                    Structures.PodSystemaYchetaTY PSU = Program.PodSystemaYchetaTY[i];
                    if (PSU.CountChenals[0] == 1) {
                        s[count++] = "= t" + (PSU.FirstUsedNumberChenal[0] + 1);
                    }
                }


                Program.EditDataFrom.ADD_label(List_View.Columns[1].Text);
                if (count == 0) {
                    s1[0] = "Задан вручную";
                     global_combo_box[0] = Program.EditDataFrom.ADD_combobox(s1, 1, false, List_View.SelectedItems[0].SubItems[1]);
                } else {
                    s1[0] = "Задан вручную"; s1[1] = "Исп. переменная";
                    global_combo_box[0] = Program.EditDataFrom.ADD_combobox(s1, 2, false, List_View.SelectedItems[0].SubItems[1]);
                }
                global_combo_box[0].SelectedIndexChanged += new EventHandler(TempAndDavl_ColdWater_Combo_box_change);

                Program.EditDataFrom.ADD_label(List_View.Columns[2].Text);
                global_combo_box[1] = Program.EditDataFrom.ADD_combobox(s, count, false, List_View.SelectedItems[0].SubItems[2]);
            
                global_Label[0] = Program.EditDataFrom.ADD_label("Значение темп. в летнее время, 'C");
                // Temperature bounds passed to the dialog are 0 and 180, matching the degree
                // labels.
                global_text_box[0] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[3], 0, 180);

                global_Label[1] = Program.EditDataFrom.ADD_label("Значение темп. в зимнее время, 'C");
                global_text_box[1] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[4], 0, 180);

                Program.EditDataFrom.SHOW_form("Параметры температуры холодной воды", new System.EventHandler(Temp_ColdWater_Click_OK));

                TempAndDavl_ColdWater_Combo_box_change(global_combo_box[0], e);

            }
        }
//-----------------------------------------------------------------------------------

        private void TempAndDavl_ColdWater_Combo_box_change(object sender, EventArgs e) {
            // Shared by both cold-water dialogs, since each stores its controls in the same slots
            // 0 and 1. Manual mode enables the value boxes, removes the "---" placeholder so a
            // number can be typed, and locks the variable list.
            if (global_combo_box[0].Text == "Задан вручную") {
                global_text_box[0].Enabled = true;
                if (global_text_box[0].Text == "---") global_text_box[0].Text = "";

                global_text_box[1].Enabled = true;
                if (global_text_box[1].Text == "---") global_text_box[1].Text = "";

                global_combo_box[1].Enabled = false;
            }

            // Variable mode locks the value boxes and shows "---" in them; the OK handler ignores
            // these boxes in this mode.
            if (global_combo_box[0].Text == "Исп. переменная") {
                global_text_box[0].Enabled = false;
                global_text_box[0].Text = "---";

                global_text_box[1].Enabled = false;
                global_text_box[1].Text = "---";

                global_combo_box[1].Enabled = true;
            }
        }

        /// <summary>
        /// Temperature counterpart of Davl_ColdWater_Click_OK, writing tx_summer, tx_winter or
        /// NumChenal_TemperaturaColdWater before sending the table.
        /// </summary>
        private void Temp_ColdWater_Click_OK(object sender, EventArgs e) {
            Structures.LoadTable table = Program.LoadTable;

        
            if (global_combo_box[0].Text == "Задан вручную") {
                table.switch_TemperaturaColdWater = 2;
                table.tx_summer = (float) Convert.ToDouble(global_text_box[0].Text);
                table.tx_winter = (float) Convert.ToDouble(global_text_box[1].Text);
            }

            if (global_combo_box[0].Text == "Исп. переменная") {
                table.switch_TemperaturaColdWater = 1;
                // "= t4" gives '4', stored as 3, the same zero-based form ShowColdWaterOptions
                // adds one back to.
                table.NumChenal_TemperaturaColdWater = (byte) (Convert.ToInt32(global_combo_box[1].Text.Substring(global_combo_box[1].Text.Length - 1, 1)) - 1 );
            }
            Program.LoadTable = table;

            byte[] ByteData = CONVERTS.StructuraToByte(table);
            byte adr = Program.IsAdministrationMode ? Program.SecretCode : (byte) 0;
            Program.DATAMANAGER.DataSendManager(ByteData, Structures.DetailsRegister.WriteLoadTable, adr);
        }


//-----------------------------------------------------------------------------------
//-----------------------------------------------------------------------------------


		private void AlgoritmsLoadKofigButton_Click(object sender, EventArgs e) {
        }

//-----------------------------------------------------------------------------------


		private void AlgoritmsSaveKofigButton_Click(object sender, EventArgs e) {
        }

		#region Конструктор формы
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Two columns: the 1-based subsystem number, then the name with its configuration line,
        /// filled by AlgoritmsLoadAllPodsystemsTY.
        /// </summary>
        public System.Windows.Forms.ListView AlgoritmsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel AlgoritmsPanelForButtons;
        private System.Windows.Forms.Panel AlgoritmsPanelForAddAndXVS;
        private System.Windows.Forms.GroupBox AlgoritmsGroupBox;
        private System.Windows.Forms.Panel AlgoritmsPanel3;
        private System.Windows.Forms.ComboBox AlgoritmMassaComboBox4;
        private System.Windows.Forms.CheckBox AlgoritmAddsCheckBox4;
        private System.Windows.Forms.ComboBox AlgoritmMassaComboBox3;
        private System.Windows.Forms.CheckBox AlgoritmAddsCheckBox3;
        private System.Windows.Forms.ComboBox AlgoritmMassaComboBox2;
        private System.Windows.Forms.CheckBox AlgoritmAddsCheckBox2;
        private System.Windows.Forms.ComboBox AlgoritmMassaComboBox1;
        private System.Windows.Forms.CheckBox AlgoritmAddsCheckBox1;
        private System.Windows.Forms.Label AlgoritmAddsLabel;
        private System.Windows.Forms.Panel AlgoritmsPanel2;
        private System.Windows.Forms.ComboBox AlgoritmQComboBox4;
        private System.Windows.Forms.CheckBox AlgoritmQCheckBox4;
        private System.Windows.Forms.ComboBox AlgoritmQComboBox3;
        private System.Windows.Forms.CheckBox AlgoritmQCheckBox3;
        private System.Windows.Forms.ComboBox AlgoritmQComboBox2;
        private System.Windows.Forms.CheckBox AlgoritmQCheckBox2;
        private System.Windows.Forms.ComboBox AlgoritmQComboBox1;
        private System.Windows.Forms.CheckBox AlgoritmQCheckBox1;
        private System.Windows.Forms.Label AlgoritmFormulsLabel;
        private System.Windows.Forms.Panel AlgoritmsPanel1;
        /// <summary>
        /// Its items "1", "2" and "3" are replaced by AlgoritmsLoadCountNotUsedChenals with longer
        /// texts, but only the selected index is read back as the channel count.
        /// </summary>
        private System.Windows.Forms.ComboBox AlgoritmCountChenalsBox;
        private System.Windows.Forms.Label AlgoritmCountChenalsLabel;
        /// <summary>
        /// Limited to 9 characters; the text is then stored in the fixed-length name buffer.
        /// </summary>
        private System.Windows.Forms.TextBox AlgoritmNameTextBox;
        private System.Windows.Forms.Label AlgoritmNameLabel;
        /// <summary>
        /// Created in InitializeComponent with three rows tx, Px and Vx. The code reads these rows
        /// by index 0, 1 and 2, so their order must not change.
        /// </summary>
        public System.Windows.Forms.ListView Datch_ColdWater_View;
        private System.Windows.Forms.ColumnHeader columnHeader194;
        private System.Windows.Forms.ColumnHeader columnHeader198;
        private System.Windows.Forms.ColumnHeader columnHeader195;
        private System.Windows.Forms.ColumnHeader columnHeader196;
        public System.Windows.Forms.Button AlgoritmsSaveKofigButton;
        public System.Windows.Forms.Button AlgoritmsLoadKofigButton;
        public System.Windows.Forms.Button AlgoritmsDeleteButton;
        public System.Windows.Forms.Button AlgoritmsAddSystemButton;
        public System.Windows.Forms.Button AlgoritmsEditColdWaterButton;
        /// <summary>
        /// "Нет" and "Да" are at indices 0 and 1, and the index is what is sent in
        /// UseTemperatOkrSredu.
        /// </summary>
        private System.Windows.Forms.ComboBox AlgoritmUseTemperatOkrSredu;
        private System.Windows.Forms.Label AlgoritmUseTemperatOkrSreduLabel;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        public System.Windows.Forms.GroupBox AlgoritmsSystemsTYGroupBox;
        public System.Windows.Forms.GroupBox ParamXolodVodaGroupBox;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Disposes the component container only on explicit disposal; the base class then
			// releases the form's own resources.
			if (disposing && (components != null))
         {
            components.Dispose();
         }

         base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "tx",
            "",
            "",
            "",
            ""}, 8);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "Px",
            "",
            "",
            "",
            ""}, 8);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "Vx",
            "",
            "",
            "",
            ""}, -1);
            this.AlgoritmsSystemsTYGroupBox = new System.Windows.Forms.GroupBox();
            this.AlgoritmsListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.AlgoritmsPanelForButtons = new System.Windows.Forms.Panel();
            this.AlgoritmsSaveKofigButton = new System.Windows.Forms.Button();
            this.AlgoritmsLoadKofigButton = new System.Windows.Forms.Button();
            this.AlgoritmsDeleteButton = new System.Windows.Forms.Button();
            this.AlgoritmsPanelForAddAndXVS = new System.Windows.Forms.Panel();
            this.AlgoritmsGroupBox = new System.Windows.Forms.GroupBox();
            this.AlgoritmsAddSystemButton = new System.Windows.Forms.Button();
            this.AlgoritmsPanel2 = new System.Windows.Forms.Panel();
            this.AlgoritmQComboBox4 = new System.Windows.Forms.ComboBox();
            this.AlgoritmQCheckBox4 = new System.Windows.Forms.CheckBox();
            this.AlgoritmQComboBox3 = new System.Windows.Forms.ComboBox();
            this.AlgoritmQCheckBox3 = new System.Windows.Forms.CheckBox();
            this.AlgoritmQComboBox2 = new System.Windows.Forms.ComboBox();
            this.AlgoritmQCheckBox2 = new System.Windows.Forms.CheckBox();
            this.AlgoritmQComboBox1 = new System.Windows.Forms.ComboBox();
            this.AlgoritmQCheckBox1 = new System.Windows.Forms.CheckBox();
            this.AlgoritmFormulsLabel = new System.Windows.Forms.Label();
            this.AlgoritmsPanel3 = new System.Windows.Forms.Panel();
            this.AlgoritmMassaComboBox4 = new System.Windows.Forms.ComboBox();
            this.AlgoritmAddsCheckBox4 = new System.Windows.Forms.CheckBox();
            this.AlgoritmMassaComboBox3 = new System.Windows.Forms.ComboBox();
            this.AlgoritmAddsCheckBox3 = new System.Windows.Forms.CheckBox();
            this.AlgoritmMassaComboBox2 = new System.Windows.Forms.ComboBox();
            this.AlgoritmAddsCheckBox2 = new System.Windows.Forms.CheckBox();
            this.AlgoritmMassaComboBox1 = new System.Windows.Forms.ComboBox();
            this.AlgoritmAddsCheckBox1 = new System.Windows.Forms.CheckBox();
            this.AlgoritmAddsLabel = new System.Windows.Forms.Label();
            this.AlgoritmsPanel1 = new System.Windows.Forms.Panel();
            this.AlgoritmUseTemperatOkrSredu = new System.Windows.Forms.ComboBox();
            this.AlgoritmUseTemperatOkrSreduLabel = new System.Windows.Forms.Label();
            this.AlgoritmCountChenalsBox = new System.Windows.Forms.ComboBox();
            this.AlgoritmCountChenalsLabel = new System.Windows.Forms.Label();
            this.AlgoritmNameTextBox = new System.Windows.Forms.TextBox();
            this.AlgoritmNameLabel = new System.Windows.Forms.Label();
            this.ParamXolodVodaGroupBox = new System.Windows.Forms.GroupBox();
            this.AlgoritmsEditColdWaterButton = new System.Windows.Forms.Button();
            this.Datch_ColdWater_View = new System.Windows.Forms.ListView();
            this.columnHeader194 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader198 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader195 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader196 = new System.Windows.Forms.ColumnHeader();
            this.AlgoritmsSystemsTYGroupBox.SuspendLayout();
            this.AlgoritmsPanelForButtons.SuspendLayout();
            this.AlgoritmsPanelForAddAndXVS.SuspendLayout();
            this.AlgoritmsGroupBox.SuspendLayout();
            this.AlgoritmsPanel2.SuspendLayout();
            this.AlgoritmsPanel3.SuspendLayout();
            this.AlgoritmsPanel1.SuspendLayout();
            this.ParamXolodVodaGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // AlgoritmsSystemsTYGroupBox
            // 
            this.AlgoritmsSystemsTYGroupBox.Controls.Add(this.AlgoritmsListView);
            this.AlgoritmsSystemsTYGroupBox.Controls.Add(this.AlgoritmsPanelForButtons);
            this.AlgoritmsSystemsTYGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlgoritmsSystemsTYGroupBox.Location = new System.Drawing.Point(0, 0);
            this.AlgoritmsSystemsTYGroupBox.Name = "AlgoritmsSystemsTYGroupBox";
            this.AlgoritmsSystemsTYGroupBox.Size = new System.Drawing.Size(567, 513);
            this.AlgoritmsSystemsTYGroupBox.TabIndex = 40;
            this.AlgoritmsSystemsTYGroupBox.TabStop = false;
            this.AlgoritmsSystemsTYGroupBox.Text = "Подсистемы учета тепловой энергии";
            // 
            // AlgoritmsListView
            // 
            this.AlgoritmsListView.BackgroundImageTiled = true;
            this.AlgoritmsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.AlgoritmsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlgoritmsListView.FullRowSelect = true;
            this.AlgoritmsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.AlgoritmsListView.HideSelection = false;
            this.AlgoritmsListView.Location = new System.Drawing.Point(3, 16);
            this.AlgoritmsListView.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.AlgoritmsListView.MultiSelect = false;
            this.AlgoritmsListView.Name = "AlgoritmsListView";
            this.AlgoritmsListView.Size = new System.Drawing.Size(561, 462);
            this.AlgoritmsListView.TabIndex = 38;
            this.AlgoritmsListView.TileSize = new System.Drawing.Size(1, 1);
            this.AlgoritmsListView.UseCompatibleStateImageBehavior = false;
            this.AlgoritmsListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 22;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 400;
            // 
            // AlgoritmsPanelForButtons
            // 
            this.AlgoritmsPanelForButtons.Controls.Add(this.AlgoritmsSaveKofigButton);
            this.AlgoritmsPanelForButtons.Controls.Add(this.AlgoritmsLoadKofigButton);
            this.AlgoritmsPanelForButtons.Controls.Add(this.AlgoritmsDeleteButton);
            this.AlgoritmsPanelForButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AlgoritmsPanelForButtons.Location = new System.Drawing.Point(3, 478);
            this.AlgoritmsPanelForButtons.Name = "AlgoritmsPanelForButtons";
            this.AlgoritmsPanelForButtons.Size = new System.Drawing.Size(561, 32);
            this.AlgoritmsPanelForButtons.TabIndex = 39;
            // 
            // AlgoritmsSaveKofigButton
            // 
            this.AlgoritmsSaveKofigButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.AlgoritmsSaveKofigButton.Location = new System.Drawing.Point(341, 0);
            this.AlgoritmsSaveKofigButton.Name = "AlgoritmsSaveKofigButton";
            this.AlgoritmsSaveKofigButton.Size = new System.Drawing.Size(150, 32);
            this.AlgoritmsSaveKofigButton.TabIndex = 2;
            this.AlgoritmsSaveKofigButton.Text = "Сохранить конфигурацию";
            this.AlgoritmsSaveKofigButton.UseVisualStyleBackColor = true;
            this.AlgoritmsSaveKofigButton.Visible = false;
            this.AlgoritmsSaveKofigButton.Click += new System.EventHandler(this.AlgoritmsSaveKofigButton_Click);
            // 
            // AlgoritmsLoadKofigButton
            // 
            this.AlgoritmsLoadKofigButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.AlgoritmsLoadKofigButton.Location = new System.Drawing.Point(191, 0);
            this.AlgoritmsLoadKofigButton.Name = "AlgoritmsLoadKofigButton";
            this.AlgoritmsLoadKofigButton.Size = new System.Drawing.Size(150, 32);
            this.AlgoritmsLoadKofigButton.TabIndex = 1;
            this.AlgoritmsLoadKofigButton.Text = "Загрузить конфигурацию";
            this.AlgoritmsLoadKofigButton.UseVisualStyleBackColor = true;
            this.AlgoritmsLoadKofigButton.Visible = false;
            this.AlgoritmsLoadKofigButton.Click += new System.EventHandler(this.AlgoritmsLoadKofigButton_Click);
            // 
            // AlgoritmsDeleteButton
            // 
            this.AlgoritmsDeleteButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.AlgoritmsDeleteButton.Location = new System.Drawing.Point(0, 0);
            this.AlgoritmsDeleteButton.Name = "AlgoritmsDeleteButton";
            this.AlgoritmsDeleteButton.Size = new System.Drawing.Size(191, 32);
            this.AlgoritmsDeleteButton.TabIndex = 0;
            this.AlgoritmsDeleteButton.Text = "Удалить последнюю подсистему";
            this.AlgoritmsDeleteButton.UseVisualStyleBackColor = true;
            this.AlgoritmsDeleteButton.Click += new System.EventHandler(this.AlgoritmsDeleteButton_Click);
            // 
            // AlgoritmsPanelForAddAndXVS
            // 
            this.AlgoritmsPanelForAddAndXVS.Controls.Add(this.AlgoritmsGroupBox);
            this.AlgoritmsPanelForAddAndXVS.Controls.Add(this.ParamXolodVodaGroupBox);
            this.AlgoritmsPanelForAddAndXVS.Dock = System.Windows.Forms.DockStyle.Right;
            this.AlgoritmsPanelForAddAndXVS.Location = new System.Drawing.Point(567, 0);
            this.AlgoritmsPanelForAddAndXVS.Name = "AlgoritmsPanelForAddAndXVS";
            this.AlgoritmsPanelForAddAndXVS.Size = new System.Drawing.Size(402, 513);
            this.AlgoritmsPanelForAddAndXVS.TabIndex = 43;
            // 
            // AlgoritmsGroupBox
            // 
            this.AlgoritmsGroupBox.Controls.Add(this.AlgoritmsAddSystemButton);
            this.AlgoritmsGroupBox.Controls.Add(this.AlgoritmsPanel2);
            this.AlgoritmsGroupBox.Controls.Add(this.AlgoritmsPanel3);
            this.AlgoritmsGroupBox.Controls.Add(this.AlgoritmsPanel1);
            this.AlgoritmsGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.AlgoritmsGroupBox.Location = new System.Drawing.Point(0, 125);
            this.AlgoritmsGroupBox.Name = "AlgoritmsGroupBox";
            this.AlgoritmsGroupBox.Size = new System.Drawing.Size(402, 382);
            this.AlgoritmsGroupBox.TabIndex = 40;
            this.AlgoritmsGroupBox.TabStop = false;
            this.AlgoritmsGroupBox.Text = "Добавить подсистему учета ТЭ";
            // 
            // AlgoritmsAddSystemButton
            // 
            this.AlgoritmsAddSystemButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.AlgoritmsAddSystemButton.Location = new System.Drawing.Point(3, 336);
            this.AlgoritmsAddSystemButton.Name = "AlgoritmsAddSystemButton";
            this.AlgoritmsAddSystemButton.Size = new System.Drawing.Size(396, 23);
            this.AlgoritmsAddSystemButton.TabIndex = 0;
            this.AlgoritmsAddSystemButton.Text = "Добавить";
            this.AlgoritmsAddSystemButton.UseVisualStyleBackColor = true;
            this.AlgoritmsAddSystemButton.Click += new System.EventHandler(this.AlgoritmsAddSystemButton_Click);
            // 
            // AlgoritmsPanel2
            // 
            this.AlgoritmsPanel2.Controls.Add(this.AlgoritmQComboBox4);
            this.AlgoritmsPanel2.Controls.Add(this.AlgoritmQCheckBox4);
            this.AlgoritmsPanel2.Controls.Add(this.AlgoritmQComboBox3);
            this.AlgoritmsPanel2.Controls.Add(this.AlgoritmQCheckBox3);
            this.AlgoritmsPanel2.Controls.Add(this.AlgoritmQComboBox2);
            this.AlgoritmsPanel2.Controls.Add(this.AlgoritmQCheckBox2);
            this.AlgoritmsPanel2.Controls.Add(this.AlgoritmQComboBox1);
            this.AlgoritmsPanel2.Controls.Add(this.AlgoritmQCheckBox1);
            this.AlgoritmsPanel2.Controls.Add(this.AlgoritmFormulsLabel);
            this.AlgoritmsPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.AlgoritmsPanel2.Location = new System.Drawing.Point(3, 219);
            this.AlgoritmsPanel2.Name = "AlgoritmsPanel2";
            this.AlgoritmsPanel2.Size = new System.Drawing.Size(396, 117);
            this.AlgoritmsPanel2.TabIndex = 21;
            // 
            // AlgoritmQComboBox4
            // 
            this.AlgoritmQComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgoritmQComboBox4.FormattingEnabled = true;
            this.AlgoritmQComboBox4.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.AlgoritmQComboBox4.Location = new System.Drawing.Point(146, 90);
            this.AlgoritmQComboBox4.Name = "AlgoritmQComboBox4";
            this.AlgoritmQComboBox4.Size = new System.Drawing.Size(245, 21);
            this.AlgoritmQComboBox4.TabIndex = 20;
            // 
            // AlgoritmQCheckBox4
            // 
            this.AlgoritmQCheckBox4.AutoSize = true;
            this.AlgoritmQCheckBox4.Checked = true;
            this.AlgoritmQCheckBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlgoritmQCheckBox4.Location = new System.Drawing.Point(125, 93);
            this.AlgoritmQCheckBox4.Name = "AlgoritmQCheckBox4";
            this.AlgoritmQCheckBox4.Size = new System.Drawing.Size(15, 14);
            this.AlgoritmQCheckBox4.TabIndex = 19;
            this.AlgoritmQCheckBox4.UseVisualStyleBackColor = true;
            this.AlgoritmQCheckBox4.CheckedChanged += new System.EventHandler(this.AlgoritmQCheckBox4_CheckedChanged);
            // 
            // AlgoritmQComboBox3
            // 
            this.AlgoritmQComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgoritmQComboBox3.FormattingEnabled = true;
            this.AlgoritmQComboBox3.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.AlgoritmQComboBox3.Location = new System.Drawing.Point(146, 63);
            this.AlgoritmQComboBox3.Name = "AlgoritmQComboBox3";
            this.AlgoritmQComboBox3.Size = new System.Drawing.Size(245, 21);
            this.AlgoritmQComboBox3.TabIndex = 18;
            // 
            // AlgoritmQCheckBox3
            // 
            this.AlgoritmQCheckBox3.AutoSize = true;
            this.AlgoritmQCheckBox3.Checked = true;
            this.AlgoritmQCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlgoritmQCheckBox3.Location = new System.Drawing.Point(125, 66);
            this.AlgoritmQCheckBox3.Name = "AlgoritmQCheckBox3";
            this.AlgoritmQCheckBox3.Size = new System.Drawing.Size(15, 14);
            this.AlgoritmQCheckBox3.TabIndex = 17;
            this.AlgoritmQCheckBox3.UseVisualStyleBackColor = true;
            this.AlgoritmQCheckBox3.CheckedChanged += new System.EventHandler(this.AlgoritmQCheckBox3_CheckedChanged);
            // 
            // AlgoritmQComboBox2
            // 
            this.AlgoritmQComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgoritmQComboBox2.FormattingEnabled = true;
            this.AlgoritmQComboBox2.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.AlgoritmQComboBox2.Location = new System.Drawing.Point(146, 36);
            this.AlgoritmQComboBox2.Name = "AlgoritmQComboBox2";
            this.AlgoritmQComboBox2.Size = new System.Drawing.Size(245, 21);
            this.AlgoritmQComboBox2.TabIndex = 16;
            // 
            // AlgoritmQCheckBox2
            // 
            this.AlgoritmQCheckBox2.AutoSize = true;
            this.AlgoritmQCheckBox2.Checked = true;
            this.AlgoritmQCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlgoritmQCheckBox2.Location = new System.Drawing.Point(125, 39);
            this.AlgoritmQCheckBox2.Name = "AlgoritmQCheckBox2";
            this.AlgoritmQCheckBox2.Size = new System.Drawing.Size(15, 14);
            this.AlgoritmQCheckBox2.TabIndex = 15;
            this.AlgoritmQCheckBox2.UseVisualStyleBackColor = true;
            this.AlgoritmQCheckBox2.CheckedChanged += new System.EventHandler(this.AlgoritmQCheckBox2_CheckedChanged);
            // 
            // AlgoritmQComboBox1
            // 
            this.AlgoritmQComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgoritmQComboBox1.FormattingEnabled = true;
            this.AlgoritmQComboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.AlgoritmQComboBox1.Location = new System.Drawing.Point(146, 9);
            this.AlgoritmQComboBox1.Name = "AlgoritmQComboBox1";
            this.AlgoritmQComboBox1.Size = new System.Drawing.Size(245, 21);
            this.AlgoritmQComboBox1.TabIndex = 14;
            // 
            // AlgoritmQCheckBox1
            // 
            this.AlgoritmQCheckBox1.AutoSize = true;
            this.AlgoritmQCheckBox1.Checked = true;
            this.AlgoritmQCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlgoritmQCheckBox1.Location = new System.Drawing.Point(125, 12);
            this.AlgoritmQCheckBox1.Name = "AlgoritmQCheckBox1";
            this.AlgoritmQCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.AlgoritmQCheckBox1.TabIndex = 13;
            this.AlgoritmQCheckBox1.UseVisualStyleBackColor = true;
            this.AlgoritmQCheckBox1.CheckedChanged += new System.EventHandler(this.AlgoritmQCheckBox1_CheckedChanged);
            // 
            // AlgoritmFormulsLabel
            // 
            this.AlgoritmFormulsLabel.AutoSize = true;
            this.AlgoritmFormulsLabel.Location = new System.Drawing.Point(3, 12);
            this.AlgoritmFormulsLabel.Name = "AlgoritmFormulsLabel";
            this.AlgoritmFormulsLabel.Size = new System.Drawing.Size(105, 13);
            this.AlgoritmFormulsLabel.TabIndex = 12;
            this.AlgoritmFormulsLabel.Text = "Формула учета ТЭ:";
            // 
            // AlgoritmsPanel3
            // 
            this.AlgoritmsPanel3.Controls.Add(this.AlgoritmMassaComboBox4);
            this.AlgoritmsPanel3.Controls.Add(this.AlgoritmAddsCheckBox4);
            this.AlgoritmsPanel3.Controls.Add(this.AlgoritmMassaComboBox3);
            this.AlgoritmsPanel3.Controls.Add(this.AlgoritmAddsCheckBox3);
            this.AlgoritmsPanel3.Controls.Add(this.AlgoritmMassaComboBox2);
            this.AlgoritmsPanel3.Controls.Add(this.AlgoritmAddsCheckBox2);
            this.AlgoritmsPanel3.Controls.Add(this.AlgoritmMassaComboBox1);
            this.AlgoritmsPanel3.Controls.Add(this.AlgoritmAddsCheckBox1);
            this.AlgoritmsPanel3.Controls.Add(this.AlgoritmAddsLabel);
            this.AlgoritmsPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.AlgoritmsPanel3.Location = new System.Drawing.Point(3, 106);
            this.AlgoritmsPanel3.Name = "AlgoritmsPanel3";
            this.AlgoritmsPanel3.Size = new System.Drawing.Size(396, 113);
            this.AlgoritmsPanel3.TabIndex = 23;
            // 
            // AlgoritmMassaComboBox4
            // 
            this.AlgoritmMassaComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgoritmMassaComboBox4.FormattingEnabled = true;
            this.AlgoritmMassaComboBox4.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.AlgoritmMassaComboBox4.Location = new System.Drawing.Point(146, 88);
            this.AlgoritmMassaComboBox4.Name = "AlgoritmMassaComboBox4";
            this.AlgoritmMassaComboBox4.Size = new System.Drawing.Size(245, 21);
            this.AlgoritmMassaComboBox4.TabIndex = 29;
            // 
            // AlgoritmAddsCheckBox4
            // 
            this.AlgoritmAddsCheckBox4.AutoSize = true;
            this.AlgoritmAddsCheckBox4.Checked = true;
            this.AlgoritmAddsCheckBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlgoritmAddsCheckBox4.Location = new System.Drawing.Point(125, 91);
            this.AlgoritmAddsCheckBox4.Name = "AlgoritmAddsCheckBox4";
            this.AlgoritmAddsCheckBox4.Size = new System.Drawing.Size(15, 14);
            this.AlgoritmAddsCheckBox4.TabIndex = 28;
            this.AlgoritmAddsCheckBox4.UseVisualStyleBackColor = true;
            this.AlgoritmAddsCheckBox4.CheckedChanged += new System.EventHandler(this.AlgoritmAddsCheckBox4_CheckedChanged);
            // 
            // AlgoritmMassaComboBox3
            // 
            this.AlgoritmMassaComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgoritmMassaComboBox3.FormattingEnabled = true;
            this.AlgoritmMassaComboBox3.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.AlgoritmMassaComboBox3.Location = new System.Drawing.Point(146, 61);
            this.AlgoritmMassaComboBox3.Name = "AlgoritmMassaComboBox3";
            this.AlgoritmMassaComboBox3.Size = new System.Drawing.Size(245, 21);
            this.AlgoritmMassaComboBox3.TabIndex = 27;
            // 
            // AlgoritmAddsCheckBox3
            // 
            this.AlgoritmAddsCheckBox3.AutoSize = true;
            this.AlgoritmAddsCheckBox3.Checked = true;
            this.AlgoritmAddsCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlgoritmAddsCheckBox3.Location = new System.Drawing.Point(125, 64);
            this.AlgoritmAddsCheckBox3.Name = "AlgoritmAddsCheckBox3";
            this.AlgoritmAddsCheckBox3.Size = new System.Drawing.Size(15, 14);
            this.AlgoritmAddsCheckBox3.TabIndex = 26;
            this.AlgoritmAddsCheckBox3.UseVisualStyleBackColor = true;
            this.AlgoritmAddsCheckBox3.CheckedChanged += new System.EventHandler(this.AlgoritmAddsCheckBox3_CheckedChanged);
            // 
            // AlgoritmMassaComboBox2
            // 
            this.AlgoritmMassaComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgoritmMassaComboBox2.FormattingEnabled = true;
            this.AlgoritmMassaComboBox2.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.AlgoritmMassaComboBox2.Location = new System.Drawing.Point(146, 34);
            this.AlgoritmMassaComboBox2.Name = "AlgoritmMassaComboBox2";
            this.AlgoritmMassaComboBox2.Size = new System.Drawing.Size(245, 21);
            this.AlgoritmMassaComboBox2.TabIndex = 25;
            // 
            // AlgoritmAddsCheckBox2
            // 
            this.AlgoritmAddsCheckBox2.AutoSize = true;
            this.AlgoritmAddsCheckBox2.Checked = true;
            this.AlgoritmAddsCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlgoritmAddsCheckBox2.Location = new System.Drawing.Point(125, 37);
            this.AlgoritmAddsCheckBox2.Name = "AlgoritmAddsCheckBox2";
            this.AlgoritmAddsCheckBox2.Size = new System.Drawing.Size(15, 14);
            this.AlgoritmAddsCheckBox2.TabIndex = 24;
            this.AlgoritmAddsCheckBox2.UseVisualStyleBackColor = true;
            this.AlgoritmAddsCheckBox2.CheckedChanged += new System.EventHandler(this.AlgoritmAddsCheckBox2_CheckedChanged);
            // 
            // AlgoritmMassaComboBox1
            // 
            this.AlgoritmMassaComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgoritmMassaComboBox1.FormattingEnabled = true;
            this.AlgoritmMassaComboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.AlgoritmMassaComboBox1.Location = new System.Drawing.Point(146, 7);
            this.AlgoritmMassaComboBox1.Name = "AlgoritmMassaComboBox1";
            this.AlgoritmMassaComboBox1.Size = new System.Drawing.Size(245, 21);
            this.AlgoritmMassaComboBox1.TabIndex = 23;
            // 
            // AlgoritmAddsCheckBox1
            // 
            this.AlgoritmAddsCheckBox1.AutoSize = true;
            this.AlgoritmAddsCheckBox1.Checked = true;
            this.AlgoritmAddsCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlgoritmAddsCheckBox1.Location = new System.Drawing.Point(125, 10);
            this.AlgoritmAddsCheckBox1.Name = "AlgoritmAddsCheckBox1";
            this.AlgoritmAddsCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.AlgoritmAddsCheckBox1.TabIndex = 22;
            this.AlgoritmAddsCheckBox1.UseVisualStyleBackColor = true;
            this.AlgoritmAddsCheckBox1.CheckedChanged += new System.EventHandler(this.AlgoritmAddsCheckBox1_CheckedChanged);
            // 
            // AlgoritmAddsLabel
            // 
            this.AlgoritmAddsLabel.AutoSize = true;
            this.AlgoritmAddsLabel.Location = new System.Drawing.Point(3, 10);
            this.AlgoritmAddsLabel.Name = "AlgoritmAddsLabel";
            this.AlgoritmAddsLabel.Size = new System.Drawing.Size(71, 13);
            this.AlgoritmAddsLabel.TabIndex = 21;
            this.AlgoritmAddsLabel.Text = "Учет массы:";
            // 
            // AlgoritmsPanel1
            // 
            this.AlgoritmsPanel1.Controls.Add(this.AlgoritmUseTemperatOkrSredu);
            this.AlgoritmsPanel1.Controls.Add(this.AlgoritmUseTemperatOkrSreduLabel);
            this.AlgoritmsPanel1.Controls.Add(this.AlgoritmCountChenalsBox);
            this.AlgoritmsPanel1.Controls.Add(this.AlgoritmCountChenalsLabel);
            this.AlgoritmsPanel1.Controls.Add(this.AlgoritmNameTextBox);
            this.AlgoritmsPanel1.Controls.Add(this.AlgoritmNameLabel);
            this.AlgoritmsPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.AlgoritmsPanel1.Location = new System.Drawing.Point(3, 16);
            this.AlgoritmsPanel1.Name = "AlgoritmsPanel1";
            this.AlgoritmsPanel1.Size = new System.Drawing.Size(396, 90);
            this.AlgoritmsPanel1.TabIndex = 22;
            // 
            // AlgoritmUseTemperatOkrSredu
            // 
            this.AlgoritmUseTemperatOkrSredu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgoritmUseTemperatOkrSredu.FormattingEnabled = true;
            this.AlgoritmUseTemperatOkrSredu.Items.AddRange(new object[] {
            "Нет",
            "Да"});
            this.AlgoritmUseTemperatOkrSredu.Location = new System.Drawing.Point(260, 65);
            this.AlgoritmUseTemperatOkrSredu.Name = "AlgoritmUseTemperatOkrSredu";
            this.AlgoritmUseTemperatOkrSredu.Size = new System.Drawing.Size(131, 21);
            this.AlgoritmUseTemperatOkrSredu.TabIndex = 11;
            // 
            // AlgoritmUseTemperatOkrSreduLabel
            // 
            this.AlgoritmUseTemperatOkrSreduLabel.AutoSize = true;
            this.AlgoritmUseTemperatOkrSreduLabel.Location = new System.Drawing.Point(3, 68);
            this.AlgoritmUseTemperatOkrSreduLabel.Name = "AlgoritmUseTemperatOkrSreduLabel";
            this.AlgoritmUseTemperatOkrSreduLabel.Size = new System.Drawing.Size(251, 13);
            this.AlgoritmUseTemperatOkrSreduLabel.TabIndex = 10;
            this.AlgoritmUseTemperatOkrSreduLabel.Text = "Фиксировать температуру окружающей среды:";
            // 
            // AlgoritmCountChenalsBox
            // 
            this.AlgoritmCountChenalsBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgoritmCountChenalsBox.FormattingEnabled = true;
            this.AlgoritmCountChenalsBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.AlgoritmCountChenalsBox.Location = new System.Drawing.Point(125, 37);
            this.AlgoritmCountChenalsBox.Name = "AlgoritmCountChenalsBox";
            this.AlgoritmCountChenalsBox.Size = new System.Drawing.Size(266, 21);
            this.AlgoritmCountChenalsBox.TabIndex = 8;
            this.AlgoritmCountChenalsBox.SelectedIndexChanged += new System.EventHandler(this.AlgoritmCountChenalsBox_SelectedIndexChanged);
            // 
            // AlgoritmCountChenalsLabel
            // 
            this.AlgoritmCountChenalsLabel.AutoSize = true;
            this.AlgoritmCountChenalsLabel.Location = new System.Drawing.Point(3, 41);
            this.AlgoritmCountChenalsLabel.Name = "AlgoritmCountChenalsLabel";
            this.AlgoritmCountChenalsLabel.Size = new System.Drawing.Size(114, 13);
            this.AlgoritmCountChenalsLabel.TabIndex = 7;
            this.AlgoritmCountChenalsLabel.Text = "Количество каналов:";
            // 
            // AlgoritmNameTextBox
            // 
            this.AlgoritmNameTextBox.Location = new System.Drawing.Point(125, 11);
            this.AlgoritmNameTextBox.MaxLength = 9;
            this.AlgoritmNameTextBox.Name = "AlgoritmNameTextBox";
            this.AlgoritmNameTextBox.Size = new System.Drawing.Size(266, 20);
            this.AlgoritmNameTextBox.TabIndex = 6;
            // 
            // AlgoritmNameLabel
            // 
            this.AlgoritmNameLabel.AutoSize = true;
            this.AlgoritmNameLabel.Location = new System.Drawing.Point(3, 14);
            this.AlgoritmNameLabel.Name = "AlgoritmNameLabel";
            this.AlgoritmNameLabel.Size = new System.Drawing.Size(86, 13);
            this.AlgoritmNameLabel.TabIndex = 5;
            this.AlgoritmNameLabel.Text = "Наименование:";
            // 
            // ParamXolodVodaGroupBox
            // 
            this.ParamXolodVodaGroupBox.Controls.Add(this.AlgoritmsEditColdWaterButton);
            this.ParamXolodVodaGroupBox.Controls.Add(this.Datch_ColdWater_View);
            this.ParamXolodVodaGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ParamXolodVodaGroupBox.Location = new System.Drawing.Point(0, 0);
            this.ParamXolodVodaGroupBox.Name = "ParamXolodVodaGroupBox";
            this.ParamXolodVodaGroupBox.Size = new System.Drawing.Size(402, 125);
            this.ParamXolodVodaGroupBox.TabIndex = 41;
            this.ParamXolodVodaGroupBox.TabStop = false;
            this.ParamXolodVodaGroupBox.Text = "Параметры холодной воды";
            // 
            // AlgoritmsEditColdWaterButton
            // 
            this.AlgoritmsEditColdWaterButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AlgoritmsEditColdWaterButton.Location = new System.Drawing.Point(193, 99);
            this.AlgoritmsEditColdWaterButton.Name = "AlgoritmsEditColdWaterButton";
            this.AlgoritmsEditColdWaterButton.Size = new System.Drawing.Size(206, 23);
            this.AlgoritmsEditColdWaterButton.TabIndex = 39;
            this.AlgoritmsEditColdWaterButton.Text = "Установить параметр хол. воды";
            this.AlgoritmsEditColdWaterButton.UseVisualStyleBackColor = true;
            this.AlgoritmsEditColdWaterButton.Click += new System.EventHandler(this.AlgoritmsEditColdWaterButton_Click);
            // 
            // Datch_ColdWater_View
            // 
            this.Datch_ColdWater_View.BackgroundImageTiled = true;
            this.Datch_ColdWater_View.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader194,
            this.columnHeader198,
            this.columnHeader3,
            this.columnHeader195,
            this.columnHeader196});
            this.Datch_ColdWater_View.Dock = System.Windows.Forms.DockStyle.Top;
            this.Datch_ColdWater_View.FullRowSelect = true;
            this.Datch_ColdWater_View.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Datch_ColdWater_View.HideSelection = false;
            listViewItem8.ToolTipText = "0";
            listViewItem9.ToolTipText = "1";
            this.Datch_ColdWater_View.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem8,
            listViewItem9,
            listViewItem10});
            this.Datch_ColdWater_View.Location = new System.Drawing.Point(3, 16);
            this.Datch_ColdWater_View.Margin = new System.Windows.Forms.Padding(6);
            this.Datch_ColdWater_View.MultiSelect = false;
            this.Datch_ColdWater_View.Name = "Datch_ColdWater_View";
            this.Datch_ColdWater_View.Size = new System.Drawing.Size(396, 83);
            this.Datch_ColdWater_View.TabIndex = 38;
            this.Datch_ColdWater_View.TileSize = new System.Drawing.Size(1, 1);
            this.Datch_ColdWater_View.UseCompatibleStateImageBehavior = false;
            this.Datch_ColdWater_View.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader194
            // 
            this.columnHeader194.Text = "";
            this.columnHeader194.Width = 22;
            // 
            // columnHeader198
            // 
            this.columnHeader198.Text = "Параметр";
            this.columnHeader198.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Переменная";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader195
            // 
            this.columnHeader195.Text = "Летнее время";
            this.columnHeader195.Width = 85;
            // 
            // columnHeader196
            // 
            this.columnHeader196.Text = "Зимнее время";
            this.columnHeader196.Width = 90;
            // 
            // AlgoritmsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(969, 513);
            this.Controls.Add(this.AlgoritmsSystemsTYGroupBox);
            this.Controls.Add(this.AlgoritmsPanelForAddAndXVS);
            this.Name = "AlgoritmsForm";
            this.Text = "AlgoritmsForm";
            this.Load += new System.EventHandler(this.AlgoritmsForm_Load);
            this.AlgoritmsSystemsTYGroupBox.ResumeLayout(false);
            this.AlgoritmsPanelForButtons.ResumeLayout(false);
            this.AlgoritmsPanelForAddAndXVS.ResumeLayout(false);
            this.AlgoritmsGroupBox.ResumeLayout(false);
            this.AlgoritmsPanel2.ResumeLayout(false);
            this.AlgoritmsPanel2.PerformLayout();
            this.AlgoritmsPanel3.ResumeLayout(false);
            this.AlgoritmsPanel3.PerformLayout();
            this.AlgoritmsPanel1.ResumeLayout(false);
            this.AlgoritmsPanel1.PerformLayout();
            this.ParamXolodVodaGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
		#endregion

}
}
