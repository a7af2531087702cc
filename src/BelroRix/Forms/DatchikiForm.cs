/*
 * Shows and edits the settings of three groups of sensors (temperature, pressure and volumetric
 * flow) held in Program.LoadTable, and writes the edited table back to the device. ShowDatchiki
 * fills the three list views from the table and turns stored byte codes into display text with the
 * GET_..._from_num helpers. Each Edit button checks the selected row, builds a dialog in
 * Program.EditDataFrom and keeps the controls it returns in the shared global_combo_box and
 * global_text_box slots. The dialog's OK handler reads those slots back, converts text to codes
 * and floats with the reverse helpers, and passes the table to Send_LoadTable. The slots are
 * allocated in DatchikiForm_Load, so editing needs Load to have run first, and each OK handler
 * depends on the slots filled by the editor that opened its dialog.
 */
using System;
using System.Windows.Forms;

namespace BelroRix.Forms
{
    public partial class DatchikiForm : Form
    {
        private DateTimePicker[] global_date_time;

        /// <summary>
        /// Text boxes returned by EditDataFrom.ADD_textbox. The meaning of a slot depends on which
        /// editor filled it last. For temperature, 0 is the manual value and 1 and 2 are min and
        /// max. For pressure, 0 to 4 are Pmax, Io, Imax, manual P and P on NS. For flow, 0 to 3 are
        /// pulse weight and min, transitional and max flow.
        /// </summary>
        TextBox[] global_text_box;

        /// <summary>
        /// Combo boxes returned by ADD_combobox. Slot 0 is the mode selector in the temperature and
        /// pressure editors, and slots 1 and 2 are the temperature sensor type and nominal
        /// resistance. The change and OK handlers index these slots directly.
        /// </summary>
        ComboBox[] global_combo_box;

        Label[] global_Label;

        /// <summary>
        /// Serializes the settings table to bytes in Send_LoadTable.
        /// </summary>
        Converts CONVERTS = new Converts();

        public DatchikiForm()
        {
            InitializeComponent();
        }

        private void DatchikiForm_Load(object sender, EventArgs e)
        {
            // Every editor and handler indexes these arrays, so they stay null until Load has run,
            // and writing a slot before then throws. After Load, slot contents persist between
            // dialogs and are overwritten by whichever editor is opened next.
            global_text_box = new TextBox[15];
            global_combo_box = new ComboBox[15];
            global_date_time = new DateTimePicker[15];
            global_Label = new Label[15];
        }

        /// <summary>
        /// Turns the mode text shown in column 2 into the stored switch code: 0 not used, 1
        /// automatic, 2 manual. Unknown text falls back to 0, the same code as not used.
        /// </summary>
        byte GET_NUM_from_SWITCH_datch_temp(string switch_str)
        {
            switch (switch_str)
            {
                case "Не используется":
                    return 0;
                case "Автоматически":
                    return 1;
                case "Задан вручную":
                    return 2;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Same mapping as GET_NUM_from_SWITCH_datch_temp, used for the pressure mode. It must stay
        /// in step with GET_SWITCH_datch_from_num so that a mode shown and read back keeps its
        /// code.
        /// </summary>
        byte GET_num_from_SWITCH_datchikov_dav(string text)
        {
            switch (text)
            {
                case "Не используется":
                    return 0;
                case "Автоматически":
                    return 1;
                case "Задан вручную":
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Reverse of GET_type_datch_temp_from_num for codes 0 to 4. Text not in the list, such as
        /// an empty string, yields 0, the "---" code.
        /// </summary>
        byte GET_NUM_from_TYPE_datch_temp(string type)
        {
            switch (type)
            {
                case "---":
                    return 0;
                case "Платиновый, а = 0,00385":
                    return 1;
                case "Платиновый, а = 0,00391":
                    return 2;
                case "Медный":
                    return 3;
                case "Никелевый":
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary> получение имени датчика по его номеру </summary>
        public string GET_type_datch_temp_from_num(byte num)
        {
            // Code 200 also shows as "---", while any other code above 4 shows as an empty string.
            // Reading either back through GET_NUM_from_TYPE_datch_temp gives 0.
            switch (num)
            {
                case 0:
                    return "---";
                case 1:
                    return "Платиновый, а = 0,00385";
                case 2:
                    return "Платиновый, а = 0,00391";
                case 3:
                    return "Медный";
                case 4:
                    return "Никелевый";
                case 200:
                    return "---";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Maps the stored resistance code to its nominal value in ohms as text: 1→"50", 2→"100",
        /// 3→"500", 4→"1000". The table holds the code, not the ohm value, so 100 Ω is stored as 2.
        /// </summary>
        public string GET_nominSoprotiv_datch_temp_from_num(byte num)
        {
            switch (num)
            {
                case 0:
                    return "---";
                case 1:
                    return "50";
                case 2:
                    return "100";
                case 3:
                    return "500";
                case 4:
                    return "1000";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Reverse of GET_nominSoprotiv_datch_temp_from_num; for example, "500" gives 3. Any text
        /// not listed, including the "---" shown in a disabled field, gives 0.
        /// </summary>
        public byte GET_NUM_from_nominSoprotiv_datch_temp(string Ro)
        {
            switch (Ro)
            {
                case "---":
                    return 0;
                case "50":
                    return 1;
                case "100":
                    return 2;
                case "500":
                    return 3;
                case "1000":
                    return 4;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Used only for the ambient row (table index 8): 0 shows "Отключен" and any other code
        /// shows "Подключен". Because that row never shows "Не используется", the check in
        /// Edit_datch_temper_but_Click never rejects it.
        /// </summary>
        public string GET_param_temp_OKR_from_num(byte num)
        {
            if (num == 0)
            {
               return "Отключен";
            }
            else
            {
               return "Подключен";
            }            
        }
        /// <summary>
        /// Text for the mode column of all three lists: 1 is automatic, 2 is manual, and every
        /// other value, 0 included, is "Не используется". The edit buttons compare against this
        /// last string to refuse unused sensors.
        /// </summary>
        public string GET_SWITCH_datch_from_num(byte num)
        {
            switch (num)
            {
                case 1:
                    return "Автоматически";
                case 2:
                    return "Задан вручную";
                default:
                    return "Не используется";
            }
        }

        /// <summary> вывод параметров датчиков из Program.LoadTable </summary>
        public unsafe void ShowDatchiki()
        {
            // Rows 0 to 7 of each list match indices 0 to 7 of the table arrays, and row 8 of the
            // temperature list is the ambient sensor, filled after the loop. The designer creates
            // the list items with this fixed count, so the table arrays are indexed up to 7, and
            // up to 8 for temperatures.
            Structures.LoadTable table = Program.LoadTable;

            for (int i = 0; i < 8; i++)
            {
                ListViewItem.ListViewSubItemCollection temp = Datch_Temperatyra_View.Items[i].SubItems;
                // In automatic mode the type, resistance and range columns are filled and the
                // manual value shows "---". In manual mode only column 5 gets a value. With code 0
                // or any other value, every data column shows "---".
                bool avto = table.switch_temperatura[i] == 1;
                bool vruchnuyu = table.switch_temperatura[i] == 2;
                temp[2].Text = GET_SWITCH_datch_from_num(table.switch_temperatura[i]);
                temp[3].Text = avto ? GET_type_datch_temp_from_num(table.type_datchikov_temperatur[i]) : "---";
                temp[4].Text = avto ? GET_nominSoprotiv_datch_temp_from_num(table.Ro_datchikov_temperatur[i]) : "---";
                temp[5].Text = vruchnuyu ? "" + table.temperatura_value[i] : "---";
                temp[6].Text = avto ? "" + table.temperatura_MinValue[i] : "---";
                temp[7].Text = avto ? "" + table.temperatura_MaxValue[i] : "---";

                // Pressure follows the same rule: automatic fills Pmax, Io, Imax and the NS value
                // in columns 3, 4, 5 and 7, and manual fills only the pressure in column 6.
                ListViewItem.ListViewSubItemCollection davl = Datch_Davleniya_View.Items[i].SubItems;
                avto = table.switch_davlenie[i] == 1;
                vruchnuyu = table.switch_davlenie[i] == 2;
                davl[2].Text = GET_SWITCH_datch_from_num(table.switch_davlenie[i]);
                davl[3].Text = avto ? "" + table.davlenie_P_max[i] : "---";
                davl[4].Text = avto ? "" + table.davlenie_Io[i] : "---";
                davl[5].Text = avto ? "" + table.davlenie_Imax[i] : "---";
                davl[6].Text = vruchnuyu ? "" + table.davlenie_value[i] : "---";
                davl[7].Text = avto ? "" + table.davlenie_value_ON_NS[i] : "---";

                ListViewItem.ListViewSubItemCollection rasx = Datch_Rasxoda_View.Items[i].SubItems;
                // Flow has no manual value column, so any nonzero switch, manual included, shows
                // all four flow figures.
                avto = table.switch_volume[i] != 0;
                rasx[2].Text = GET_SWITCH_datch_from_num(table.switch_volume[i]);
                rasx[3].Text = avto ? "" + table.rasxod_Bimpulsa[i] : "---";
                rasx[4].Text = avto ? "" + table.rasxod_MinValue[i] : "---";
                rasx[5].Text = avto ? "" + table.rasxod_PerValue[i] : "---";
                rasx[6].Text = avto ? "" + table.rasxod_MaxValue[i] : "---";
            }

            // The ambient row ignores its switch when filling type, resistance and range, so those
            // show even when the row reads "Отключен". Its fixed-temperature column is always
            // "---".
            ListViewItem.ListViewSubItemCollection okr = Datch_Temperatyra_View.Items[8].SubItems;
            okr[2].Text = GET_param_temp_OKR_from_num(table.switch_temperatura[8]);
            okr[3].Text = GET_type_datch_temp_from_num(table.type_datchikov_temperatur[8]);
            okr[4].Text = GET_nominSoprotiv_datch_temp_from_num(table.Ro_datchikov_temperatur[8]);
            okr[5].Text = "---";
            okr[6].Text = "" + table.temperatura_MinValue[8];
            okr[7].Text = "" + table.temperatura_MaxValue[8];
        }

        /// <summary> запись таблицы настроек в устройство </summary>
        private void Send_LoadTable(Structures.LoadTable table)
        {
            // The shared table is replaced before the bytes are built and sent, so it holds the
            // edited values whatever the send does. Nothing here calls ShowDatchiki afterwards, so
            // the lists show the new values only when it is called again.
            Program.LoadTable = table;

            byte[] ByteData = CONVERTS.StructuraToByte(table);
            // In administration mode Program.SecretCode is passed as the third argument of
            // DataSendManager; otherwise 0 is passed.
            byte adr = Program.IsAdministrationMode ? Program.SecretCode : (byte)0;
            Program.DATAMANAGER.DataSendManager(ByteData, Structures.DetailsRegister.WriteLoadTable, adr);
        }

    #region панелька Edit_datch_temper_but
    private void Edit_datch_temper_but_Click(object sender, EventArgs e)
        {            
            // The order of checks matters. The selection is confirmed before SelectedItems[0] is
            // read, and then rows showing "Не используется" in column 2 are refused, so only
            // sensors already set to a mode reach the editors.
            if (this.Datch_Temperatyra_View.SelectedItems.Count == 0)
            {
                MessageBox.Show("Выберите датчик температуры");
                return;
            }
            if(this.Datch_Temperatyra_View.Items[this.Datch_Temperatyra_View.SelectedItems[0].Index].SubItems[2].Text == "Не используется")
            {
                MessageBox.Show("Датчик не используется в данной схеме измерений");
                return;
            }
            // Row 8 is the ambient sensor, which has its own editor and OK handler, both fixed to
            // table index 8.
            if (this.Datch_Temperatyra_View.SelectedItems[0].Index == 8)
            {
                Edit_Datchik_okr_sredu(this.Datch_Temperatyra_View,sender, e);
            }
            else
            {
                Edit_Datchiki_temperatyru(this.Datch_Temperatyra_View, sender, e);
            }
            
        }

        public void Edit_Datchiki_temperatyru(ListView List_View, object sender, EventArgs e)
        {
            // The dialog is built only when no EditDataFrom is referenced; otherwise the call does
            // nothing.
            if (Program.EditDataFrom == null)
            {                
                if (List_View.SelectedItems.Count != 0)
                {
                    // ITEMS is a scratch array reused for each combo box. Only its first two slots
                    // are filled for the mode list, and 2 is passed with it.
                    string[] ITEMS = new string[4];
                    Program.EditDataFrom = new EditDataFrom();

                    Program.EditDataFrom.ADD_label(List_View.Columns[2].Text);
                    ITEMS[0] = "Задан вручную";
                    ITEMS[1] = "Автоматически";
                    // The mode list offers only manual and automatic, so a sensor cannot be set to
                    // not used from here. Each ADD_combobox and ADD_textbox call receives the list
                    // sub-item whose current text it starts from.
                    global_combo_box[0] = Program.EditDataFrom.ADD_combobox(ITEMS, 2, false, List_View.SelectedItems[0].SubItems[2]);
                    global_combo_box[0].SelectedIndexChanged += new System.EventHandler(Temperat_Combo_box_change);

                    Program.EditDataFrom.ADD_label(List_View.Columns[3].Text);
                    ITEMS[0] = "Платиновый, а = 0,00385";
                    ITEMS[1] = "Платиновый, а = 0,00391";
                    ITEMS[2] = "Медный";
                    ITEMS[3] = "Никелевый";
                    global_combo_box[1] = Program.EditDataFrom.ADD_combobox(ITEMS, 4, false, List_View.SelectedItems[0].SubItems[3]);

                    Program.EditDataFrom.ADD_label(List_View.Columns[4].Text);
                    ITEMS[0] = "50";
                    ITEMS[1] = "100";
                    ITEMS[2] = "500";
                    ITEMS[3] = "1000";
                    global_combo_box[2] = Program.EditDataFrom.ADD_combobox(ITEMS, 4, false, List_View.SelectedItems[0].SubItems[4]);

                    Program.EditDataFrom.ADD_label(List_View.Columns[5].Text);
                    // The same numeric arguments, 0 and 180, are passed for all three temperature
                    // fields.
                    global_text_box[0] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[5], 0, 180);
                    Program.EditDataFrom.ADD_label(List_View.Columns[6].Text);
                    global_text_box[1] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[6], 0, 180);
                    Program.EditDataFrom.ADD_label(List_View.Columns[7].Text);
                    global_text_box[2] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[7], 0, 180);

                    // Temperat_Click_OK is passed as the OK callback. It reads global_combo_box
                    // slots 0 to 2 and global_text_box slots 0 to 2, all filled just above.
                    Program.EditDataFrom.SHOW_form("Параметры датчика температуры " + List_View.SelectedItems[0].SubItems[1].Text, Temperat_Click_OK);
                    Temperat_Combo_box_change(global_combo_box[0], e);//это нобходимо для того что бы поля не были активны
                }
                else
                {
                    MessageBox.Show("Выберите датчик температуры");
                }
            }
        }
        /// <summary>
        /// Keeps only the fields the chosen mode uses editable. Manual enables the value box and
        /// fills min, max, type and resistance with "---"; automatic does the reverse.
        /// Temperat_Click_OK reads only the fields enabled for the stored mode, so the "---"
        /// placeholders are never parsed.
        /// </summary>
        private void Temperat_Combo_box_change(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Text == "Задан вручную")
            {
                global_text_box[2].Enabled = false;
                global_text_box[2].Text = "---";
                global_text_box[1].Enabled = false;
                global_text_box[1].Text = "---";
                global_text_box[0].Enabled = true;

                global_combo_box[1].Enabled = false;
                // The combo boxes are switched to DropDown before Text is set, because a
                // DropDownList shows only text matching one of its items, and "---" is not one.
                global_combo_box[1].DropDownStyle = ComboBoxStyle.DropDown;
                global_combo_box[1].Text = "---";
                
                global_combo_box[2].Enabled = false;
                global_combo_box[2].DropDownStyle = ComboBoxStyle.DropDown;
                global_combo_box[2].Text = "---";

                // A placeholder left over from the other mode is cleared so the user starts from
                // an empty field.
                if (global_text_box[0].Text == "---")
                {
                    global_text_box[0].Text = "";
                }
            }
            else
            {
                global_text_box[2].Enabled = true;
                if (global_text_box[2].Text == "---")
                {
                    global_text_box[2].Text = "";
                }

                global_text_box[1].Enabled = true;
                if (global_text_box[1].Text == "---")
                {
                    global_text_box[1].Text = "";
                }

                global_text_box[0].Enabled = false;
                
                // Back to DropDownList, so that only the listed sensor types and resistances can
                // be picked.
                global_combo_box[1].DropDownStyle = ComboBoxStyle.DropDownList;
                global_combo_box[2].DropDownStyle = ComboBoxStyle.DropDownList;
                
                global_combo_box[1].Enabled = true;
                global_combo_box[2].Enabled = true;
                
                global_text_box[0].Text = "---";
            }
          }
        /// <summary>
        /// The row index is read from the temperature list's selection when OK is pressed, not when
        /// the dialog was opened. The mode code is always stored. Manual writes only
        /// temperatura_value, automatic writes type, resistance, min and max, and the other fields
        /// keep their old values.
        /// </summary>
        private unsafe void Temperat_Click_OK(object sender, EventArgs e)
        {
            Structures.LoadTable table = Program.LoadTable;
            int i = Datch_Temperatyra_View.SelectedItems[0].Index;

            table.switch_temperatura[i] = GET_NUM_from_SWITCH_datch_temp(global_combo_box[0].Text);
            if (table.switch_temperatura[i] == 2)
            {
                table.temperatura_value[i] = (float)Convert.ToDouble(global_text_box[0].Text);
            }
            else
            {
                table.type_datchikov_temperatur[i] = GET_NUM_from_TYPE_datch_temp(global_combo_box[1].Text);
                table.Ro_datchikov_temperatur[i] = GET_NUM_from_nominSoprotiv_datch_temp(global_combo_box[2].Text);
                table.temperatura_MinValue[i] = (float)Convert.ToDouble(global_text_box[1].Text);
                table.temperatura_MaxValue[i] = (float)Convert.ToDouble(global_text_box[2].Text);
            }
            Send_LoadTable(table);
        }
        public void Edit_Datchik_okr_sredu(ListView List_View, object sender, EventArgs e)
        {
            string[] ITEMS = new string[4];             

            // This editor proceeds when the previous EditDataFrom has been disposed, whereas the
            // other three editors proceed only when the reference is null.
            if (Program.EditDataFrom != null && !Program.EditDataFrom.IsDisposed)
                return;//Уже открыто окно редактирования - его поля не перезаписываем
            Program.EditDataFrom = new EditDataFrom();

            // There is no mode selector here: the ambient sensor's switch stays as stored, and
            // global_combo_box[0] and global_text_box[0] are not refilled.
            Program.EditDataFrom.ADD_label(List_View.Columns[3].Text);
            ITEMS[0] = "Платиновый, а = 0,00385";
            ITEMS[1] = "Платиновый, а = 0,00391";
            ITEMS[2] = "Медный";
            ITEMS[3] = "Никелевый";
            global_combo_box[1] = Program.EditDataFrom.ADD_combobox(ITEMS, 4, false, List_View.SelectedItems[0].SubItems[3]);
            
            Program.EditDataFrom.ADD_label(List_View.Columns[4].Text);
            // Only the first two ITEMS slots are overwritten, with 100 and 500, and 2 is passed
            // with the array; slots 2 and 3 still hold the copper and nickel names set above.
            ITEMS[0] = "100";
            ITEMS[1] = "500";
            global_combo_box[2] = Program.EditDataFrom.ADD_combobox(ITEMS, 2, false, List_View.SelectedItems[0].SubItems[4]);

            Program.EditDataFrom.ADD_label(List_View.Columns[6].Text);
            // The min field gets the numeric arguments -40 and 0 and the max field gets 0 and 100,
            // instead of the 0 and 180 used for the eight main sensors.
            global_text_box[1] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[6], -40, 0);
            Program.EditDataFrom.ADD_label(List_View.Columns[7].Text);
            global_text_box[2] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[7], 0, 100);

            Program.EditDataFrom.SHOW_form("Параметры датчика температуры " + List_View.SelectedItems[0].SubItems[1].Text, Temperat_okr_sredu_Click_OK);
        }
        /// <summary>
        /// Writes type, resistance code, min and max to the fixed index 8, whatever row is
        /// selected. switch_temperatura[8] is not changed.
        /// </summary>
        private unsafe void Temperat_okr_sredu_Click_OK(object sender, EventArgs e)
        {
            Structures.LoadTable table = Program.LoadTable;

            table.type_datchikov_temperatur[8] = GET_NUM_from_TYPE_datch_temp(global_combo_box[1].Text);
            table.Ro_datchikov_temperatur[8] = GET_NUM_from_nominSoprotiv_datch_temp(global_combo_box[2].Text);
            table.temperatura_MinValue[8] = (float)Convert.ToDouble(global_text_box[1].Text);
            table.temperatura_MaxValue[8] = (float)Convert.ToDouble(global_text_box[2].Text);
            Send_LoadTable(table);
        }
    #endregion
    #region панелька Edit_datch_davleniya_but
    private void Edit_datch_davleniya_but_Click(object sender, EventArgs e)
        {
            // Same gate as the temperature button: a row must be selected, and its mode must not
            // read "Не используется".
            if (this.Datch_Davleniya_View.SelectedItems.Count == 0)
            {
                MessageBox.Show("Выберите датчик давления");
                return;
            }
            if (this.Datch_Davleniya_View.Items[this.Datch_Davleniya_View.SelectedItems[0].Index].SubItems[2].Text == "Не используется")
            {
                MessageBox.Show("Датчик не используется в данной схеме измерений");
                return;
            }
            Edit_Datchiki_davleniya(this.Datch_Davleniya_View, sender, e);
        }
        public void Edit_Datchiki_davleniya(ListView List_View, object sender, EventArgs e)
        {
            // Opens only when Program.EditDataFrom is null, as in the temperature editor.
            if (Program.EditDataFrom == null)
            {
                if (List_View.SelectedItems.Count != 0)
                {
                    string[] ITEMS = new string[4];
                    Program.EditDataFrom = new EditDataFrom();

                    Program.EditDataFrom.ADD_label(List_View.Columns[2].Text);
                    ITEMS[0] = "Задан вручную";
                    ITEMS[1] = "Автоматически";
                    global_combo_box[0] = Program.EditDataFrom.ADD_combobox(ITEMS, 2, false, List_View.SelectedItems[0].SubItems[2]);
                    global_combo_box[0].SelectedIndexChanged += new System.EventHandler(Davleniya_Combo_box_change);

                    Program.EditDataFrom.ADD_label(List_View.Columns[3].Text);
                    // Slots 0 to 4 follow columns 3 to 7: Pmax, Io, Imax, manual P and P on NS.
                    // The pressure fields are given 0 and 1.6, and the current fields 0 and 20.
                    global_text_box[0] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[3], 0, 1.6f);
                    Program.EditDataFrom.ADD_label(List_View.Columns[4].Text);
                    global_text_box[1] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[4], 0, 20);
                    Program.EditDataFrom.ADD_label(List_View.Columns[5].Text);
                    global_text_box[2] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[5], 0, 20);
                    Program.EditDataFrom.ADD_label(List_View.Columns[6].Text);
                    global_text_box[3] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[6], 0, 1.6f);
                    Program.EditDataFrom.ADD_label(List_View.Columns[7].Text);
                    global_text_box[4] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[7], 0, 1.6f);

                    Program.EditDataFrom.SHOW_form("Параметры датчика давления " + List_View.SelectedItems[0].SubItems[1].Text, Davlenie_Click_OK);
                    Davleniya_Combo_box_change(global_combo_box[0], e);//это нобходимо для того что бы поля не были активны
                }
                else
                {
                    MessageBox.Show("Выберите датчик давления");
                }
            }
        }
        /// <summary>
        /// Manual leaves only box 3, the fixed pressure, editable and puts "---" in the other four;
        /// automatic reverses this. Davlenie_Click_OK parses only the boxes enabled for the chosen
        /// mode.
        /// </summary>
        private void Davleniya_Combo_box_change(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Text == "Задан вручную")
            {

                global_text_box[4].Enabled = false;
                global_text_box[4].Text = "---";
                global_text_box[0].Enabled = false;
                global_text_box[0].Text = "---";
                global_text_box[1].Enabled = false;
                global_text_box[1].Text = "---";
                global_text_box[2].Enabled = false;
                global_text_box[2].Text = "---";

                global_text_box[3].Enabled = true;
                if (global_text_box[3].Text == "---")
                {
                    global_text_box[3].Text = "";
                }
            }
            else
            {
                global_text_box[4].Enabled = true;
                if (global_text_box[4].Text == "---")
                {
                    global_text_box[4].Text = "";
                }

                global_text_box[0].Enabled = true;
                if (global_text_box[0].Text == "---")
                {
                    global_text_box[0].Text = "";
                }

                global_text_box[1].Enabled = true;
                if (global_text_box[1].Text == "---")
                {
                    global_text_box[1].Text = "";
                }

                global_text_box[2].Enabled = true;
                if (global_text_box[2].Text == "---")
                {
                    global_text_box[2].Text = "";
                }

                global_text_box[3].Enabled = false;
                global_text_box[3].Text = "---";
            }
        }
        /// <summary>
        /// As with temperature, the mode is always stored. Manual writes only davlenie_value,
        /// automatic writes the four current-loop fields, and the unused side keeps its previous
        /// values. The row index comes from the pressure list's selection at the moment OK is
        /// pressed.
        /// </summary>
        private unsafe void Davlenie_Click_OK(object sender, EventArgs e)
        {
            Structures.LoadTable table = Program.LoadTable;
            int i = Datch_Davleniya_View.SelectedItems[0].Index;

            table.switch_davlenie[i] = GET_num_from_SWITCH_datchikov_dav(global_combo_box[0].Text);
            if (table.switch_davlenie[i] == 2)
            {
                table.davlenie_value[i] = (float)Convert.ToDouble(global_text_box[3].Text);
            }
            else
            {
                table.davlenie_P_max[i] = (float)Convert.ToDouble(global_text_box[0].Text);
                table.davlenie_Io[i] = (float)Convert.ToDouble(global_text_box[1].Text);
                table.davlenie_Imax[i] = (float)Convert.ToDouble(global_text_box[2].Text);
                table.davlenie_value_ON_NS[i] = (float)Convert.ToDouble(global_text_box[4].Text);
            }
            Send_LoadTable(table);
        }
        #endregion
        #region панелька Edit_datch_rasxoda_but
        private void Edit_datch_rasxoda_but_Click(object sender, EventArgs e)
        {
            if (this.Datch_Rasxoda_View.SelectedItems.Count == 0)
            {
                MessageBox.Show("Выберите датчик расхода");
                return;
            }
            if (this.Datch_Rasxoda_View.Items[this.Datch_Rasxoda_View.SelectedItems[0].Index].SubItems[2].Text == "Не используется")
            {
                MessageBox.Show("Датчик не используется в данной схеме измерений");
                return;
            }
            Edit_Datchiki_rasxoda(this.Datch_Rasxoda_View, sender, e);
        }
        public void Edit_Datchiki_rasxoda(ListView List_View, object sender, EventArgs e)
        {
            // There is no mode combo and no change handler, so all four boxes stay editable and
            // switch_volume keeps its stored value.
            if (Program.EditDataFrom == null)
            {
                if (List_View.SelectedItems.Count != 0)
                {
                    Program.EditDataFrom = new EditDataFrom();

                    Program.EditDataFrom.ADD_label(List_View.Columns[3].Text);
                    // Pulse weight is given 0 and 1000000; the three flow rates are given 0 and
                    // 10000.
                    global_text_box[0] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[3], 0, 1000000);
                    Program.EditDataFrom.ADD_label(List_View.Columns[4].Text);
                    global_text_box[1] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[4], 0, 10000);
                    Program.EditDataFrom.ADD_label(List_View.Columns[5].Text);
                    global_text_box[2] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[5], 0, 10000);
                    Program.EditDataFrom.ADD_label(List_View.Columns[6].Text);
                    global_text_box[3] = Program.EditDataFrom.ADD_textbox(List_View.SelectedItems[0].SubItems[6], 0, 10000);

                    Program.EditDataFrom.SHOW_form("Параметры датчика расхода " + List_View.SelectedItems[0].SubItems[1].Text, Rasxoda_Click_OK);

                }
                else
                {
                    MessageBox.Show("Выберите датчик расхода");
                }
            }

        }
        /// <summary>
        /// All four flow values are parsed and written every time, whatever the sensor's mode. A
        /// parse failure throws before Send_LoadTable, so nothing is stored or sent.
        /// </summary>
        private unsafe void Rasxoda_Click_OK(object sender, EventArgs e)
        {
            Structures.LoadTable table = Program.LoadTable;
            int i = Datch_Rasxoda_View.SelectedItems[0].Index;

            table.rasxod_Bimpulsa[i] = (float)Convert.ToDouble(global_text_box[0].Text);
            table.rasxod_MinValue[i] = (float)Convert.ToDouble(global_text_box[1].Text);
            table.rasxod_PerValue[i] = (float)Convert.ToDouble(global_text_box[2].Text);
            table.rasxod_MaxValue[i] = (float)Convert.ToDouble(global_text_box[3].Text);
            Send_LoadTable(table);
        }
        #endregion
    }
}
