/*
 * Shows and edits device settings kept in two global tables: Program.LoadTable holds the
 * heat-calculator mode, measuring period, power-loss action and heating season, and
 * Program.NotSecurityOptionsTable holds the GSM, server-connection and Wi-Fi settings. ShowOptions
 * and ShowNotSecurityOptions turn the table values into text in the third column of the designer's
 * fixed list-view rows. Each Change_*_but_Click handler fills a new EditDataFrom with labels and
 * inputs, stores those inputs in this form's global_* arrays and registers an OK handler. That OK
 * handler reads the arrays, writes the table back to Program, serializes it with
 * CONVERTS.StructuraToByte and passes the bytes to Program.DATAMANAGER.DataSendManager. The
 * combo-box change handlers disable or refill dependent inputs whenever a module or work mode is
 * switched off.
 */
using System;
using System.Windows.Forms;


namespace BelroRix.Forms
{
    public partial class OptionsForm : Form
    {
        #region Ссылки на структуры и объекты

        /// <summary>
        /// Shared helper for moving data between fixed-length byte buffers and strings, and for
        /// turning a whole table into a byte array before it is sent.
        /// </summary>
        Converts CONVERTS = new Converts();
        #endregion

        #region Глобальные ссылки на контролы

        /// <summary>
        /// Input controls returned by EditDataFrom. Every editor reuses the same slots starting at
        /// index 0, so their contents belong only to the editor window that is open now. Its OK and
        /// change handlers read them back by index.
        /// </summary>
        private TextBox[] global_text_box;
        private ComboBox[] global_combo_box;
        private Label[] global_Label;
        private DateTimePicker[] global_date_time;
        #endregion

        /// <summary>
        /// The list views and their rows come from InitializeComponent. Row indexes used by the
        /// methods below (Items[0]..Items[4]) depend on the order the designer adds the rows.
        /// </summary>
        public OptionsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The arrays are created here rather than at declaration, so opening an editor before the
        /// form has loaded would find them null. Fifteen slots is more than any editor here uses
        /// (at most three combo boxes, four text boxes and two date pickers).
        /// </summary>
        private void OptionsForm_Load(object sender, EventArgs e)
        {
            global_text_box = new TextBox[15];
            global_combo_box = new ComboBox[15];

            global_date_time = new DateTimePicker[15];

            global_Label = new Label[15];
        }

        public void ShowOptions()
        {
            // Rows of Option_TV_View are fixed: 0 is work mode, 1 is measuring period, 2 is the
            // power-loss action and 3 is the heating season. SubItems[2] is the value column.
            Structures.LoadTable load_table = Program.LoadTable;
            //режим работы
            Option_TV_View.Items[0].SubItems[2].Text = GET_Rejim_rabot_from_num(load_table.work_function);
            //Период интегрирования
            switch (load_table.time_integrirov)
            {
                // time_integrirov is stored in seconds and shown in the unit the editor offers,
                // for example 120 shows as "2 мин". A value not listed here, such as 1, leaves the
                // row's previous text unchanged.
                case 5:
                    Option_TV_View.Items[1].SubItems[2].Text = "5 сек";
                    break;
                case 10:
                    Option_TV_View.Items[1].SubItems[2].Text = "10 сек";
                    break;
                case 30:
                    Option_TV_View.Items[1].SubItems[2].Text = "30 сек";
                    break;
                case 60:
                    Option_TV_View.Items[1].SubItems[2].Text = "1 мин";
                    break;
                case 120:
                    Option_TV_View.Items[1].SubItems[2].Text = "2 мин";
                    break;
                case 300:
                    Option_TV_View.Items[1].SubItems[2].Text = "5 мин";
                    break;
                case 600:
                    Option_TV_View.Items[1].SubItems[2].Text = "10 мин";
                    break;
            }
            //Действия при отключении внешнего питания
            switch (load_table.ActionsOnSwitchOffPitanie)
            {
                // The codes 0..2 match the order of the items in the power-loss combo box in
                // Change_TV_but_Click, so the stored byte is that box's SelectedIndex. Any other
                // code leaves the old text in place.
                case 0:
                    Option_TV_View.Items[2].SubItems[2].Text = "Отключено";
                    break;
                case 1:
                    Option_TV_View.Items[2].SubItems[2].Text = "Авария";
                    break;
                case 2:
                    Option_TV_View.Items[2].SubItems[2].Text = "Уведомление";
                    break;
            }
            //Дата начала и конца отопительного сезона
            try
            {
                // Only day and month are kept, so a fixed year is used to build a DateTime for "dd
                // MMMM" formatting. Because 2014 is not a leap year, a stored 29 February, or a
                // day or month of 0, makes the constructor throw and the row reads "Не назначено".
                DateTime dt = new DateTime(2014, load_table.StartHeatdate.Month, load_table.StartHeatdate.Day);
                Option_TV_View.Items[3].SubItems[2].Text = "С " + dt.ToString("dd MMMM");
                dt = new DateTime(2014, load_table.EndHeatdate.Month, load_table.EndHeatdate.Day);
                Option_TV_View.Items[3].SubItems[2].Text += " по " + dt.ToString("dd MMMM");
            }
            catch
            {
                Option_TV_View.Items[3].SubItems[2].Text = "Не назначено";
            }
        }

        /// <summary>
        /// Fills the GSM, server-connection and Wi-Fi lists from NotSecurityOptionsTable. The
        /// unsafe context is needed to pass the table's byte buffers to CONVERTS.
        /// </summary>
        public unsafe void ShowNotSecurityOptions()
        {
            Structures.NotSecurityOptionsTable options_table = Program.NotSecurityOptionsTable;

            // When the GSM module is off, its dependent rows show "---" and the stored wait and
            // schedule values are not displayed.
            if (options_table.switch_GSM_modul == 0)
            { OptionGSMView.Items[0].SubItems[2].Text = "Выключен"; OptionGSMView.Items[1].SubItems[2].Text = "---"; OptionGSMView.Items[2].SubItems[2].Text = "---"; }
            else
            {
                OptionGSMView.Items[0].SubItems[2].Text = "Включен";

                // Only the value 1 counts as on; any other nonzero byte is shown as off.
                if (options_table.GSM_wait == 1)
                { OptionGSMView.Items[1].SubItems[2].Text = "Включен"; }
                else
                { OptionGSMView.Items[1].SubItems[2].Text = "Выключен"; }

                // The same code table is used for Wi-Fi, and its order matches the schedule combo
                // boxes, so code 3 shows as "В 24:00, 7:00, 16:00".
                OptionGSMView.Items[2].SubItems[2].Text = GET_timeconnect_from_num(options_table.GSM_timeconnect);
            }

            // Each buffer is read up to its MAXLen constant, turning the fixed-length field into
            // display text.
            Option_Connection_View.Items[0].SubItems[2].Text = CONVERTS.GetStringFromFixedBytes(options_table.INF_IP, Structures.INF_IP_MAXLen);
            Option_Connection_View.Items[1].SubItems[2].Text = CONVERTS.GetStringFromFixedBytes(options_table.INF_port, Structures.INF_port_MAXLen);
            Option_Connection_View.Items[2].SubItems[2].Text = CONVERTS.GetStringFromFixedBytes(options_table.INF_Login, Structures.INF_Login_MAXLen);
            // The stored password is never shown; the row always displays a fixed mask.
            Option_Connection_View.Items[3].SubItems[2].Text = "**********";

            // Here the test is for exactly 1, so every other value falls into the off branch and
            // all four dependent rows show "---".
            if (options_table.switch_WiFi_modul == 1)
            {
                OptionWiFiView.Items[0].SubItems[2].Text = "Включен";

                switch (options_table.WiFi_powermode)
                {
                    // Codes match the order of the power-mode combo box in Change_WiFi_but_Click.
                    // Codes above 1 show "Не определено".
                    case 0: OptionWiFiView.Items[1].SubItems[2].Text = "От внешнего питания"; break;
                    case 1: OptionWiFiView.Items[1].SubItems[2].Text = "От внутреннего и внешнего питания"; break;
                    default: OptionWiFiView.Items[1].SubItems[2].Text = "Не определено"; break;
                }
                OptionWiFiView.Items[2].SubItems[2].Text = GET_timeconnect_from_num(options_table.WiFi_timeconnect);
                OptionWiFiView.Items[3].SubItems[2].Text = CONVERTS.GetStringFromFixedBytes(options_table.WiFi_ssid, Structures.WiFi_ssid_MAXLen);
                OptionWiFiView.Items[4].SubItems[2].Text = "**********";
            }
            else
            {
                OptionWiFiView.Items[0].SubItems[2].Text = "Выключен";
                OptionWiFiView.Items[1].SubItems[2].Text = "---";
                OptionWiFiView.Items[2].SubItems[2].Text = "---";
                OptionWiFiView.Items[3].SubItems[2].Text = "---";
                OptionWiFiView.Items[4].SubItems[2].Text = "---";
            }
        }

        /// <summary>
        /// Turns a connection-schedule code into the text also used as combo-box items. Because the
        /// list order is the same in both places, a SelectedIndex can be stored directly as the
        /// code. Unknown codes give an empty string.
        /// </summary>
        private string GET_timeconnect_from_num(byte num)
        {
            switch (num)
            {
                case 0: return "В 24:00";
                case 1: return "В 24:00, 7:00";
                case 2: return "В 24:00, 7:00, 12:00";
                case 3: return "В 24:00, 7:00, 16:00";
                case 4: return "В 24:00, 7:00, 12:00, 16:00";
                case 5: return "В 24:00, 7:00, 12:00, 16:00, 20:00";
                case 6: return "Каждый час";
                default: return "";
            }
        }

        /// <summary>
        /// Code order matches the work-mode combo box: 0 off, 1 heat calculator, 2 verification.
        /// Any other code gives an empty string.
        /// </summary>
        private string GET_Rejim_rabot_from_num(byte num)
        {
            if (num == 0) return "Отключен";
            if (num == 1) return "Тепловычислитель";
            if (num == 2) return "Поверка";
            return "";
        }

        /// <summary>
        /// Any nonzero code counts as connected.
        /// </summary>
        public string GET_param_temp_OKR_from_num(byte num)
        {
            if (num == 0) return "Отключен";
            else return "Подключен";
        }

        private void Change_GSM_but_Click(object sender, EventArgs e)
        {
            string[] ITEMS = new string[7];

            // The global_* slots are shared. A second editor opened while one is still showing
            // would overwrite the controls that the first editor's OK handler reads.
            if (Program.EditDataFrom != null && !Program.EditDataFrom.IsDisposed)
                return;//Уже открыто окно редактирования - его поля не перезаписываем
            Program.EditDataFrom = new EditDataFrom();

            Program.EditDataFrom.ADD_label(OptionGSMView.Items[0].SubItems[1].Text);
            ITEMS[0] = "Выключен";
            ITEMS[1] = "Включен";
            // The first argument is reused across boxes and only its first N entries are refilled
            // each time. N, here 2, matches how many entries were filled for this box.
            this.global_combo_box[0] = Program.EditDataFrom.ADD_combobox(ITEMS, 2, false, OptionGSMView.Items[0].SubItems[2]);
            // Turning the module on or off changes whether the wait and schedule boxes can be
            // edited.
            this.global_combo_box[0].SelectedIndexChanged += new EventHandler(this.GSM_modem_Combo_box_change);

            Program.EditDataFrom.ADD_label(OptionGSMView.Items[1].SubItems[1].Text);
            ITEMS[0] = "Выключен";
            ITEMS[1] = "Включен";
            this.global_combo_box[1] = Program.EditDataFrom.ADD_combobox(ITEMS, 2, false, OptionGSMView.Items[1].SubItems[2]);

            Program.EditDataFrom.ADD_label(OptionGSMView.Items[2].SubItems[1].Text);
            ITEMS[0] = "В 24:00";
            ITEMS[1] = "В 24:00, 7:00";
            ITEMS[2] = "В 24:00, 7:00, 12:00";
            ITEMS[3] = "В 24:00, 7:00, 16:00";
            ITEMS[4] = "В 24:00, 7:00, 12:00, 16:00";
            ITEMS[5] = "В 24:00, 7:00, 12:00, 16:00, 20:00";
            ITEMS[6] = "Каждый час";
            this.global_combo_box[2] = Program.EditDataFrom.ADD_combobox(ITEMS, 7, false, OptionGSMView.Items[2].SubItems[2]);

            Program.EditDataFrom.SHOW_form("Настройка GSM модема", new EventHandler(this.GSM_modem_Click_OK));

            // Called once directly, because SelectedIndexChanged fires only on a change. This
            // makes the dependent boxes match the module state the editor starts with.
            GSM_modem_Combo_box_change(this.global_combo_box[0], e);
        }

        /// <summary>
        /// Switching off appends a "---" item to both dependent boxes, selects it and disables
        /// them. Switching on removes that last item only if it is the current text, so the real
        /// choices stay at their original indexes.
        /// </summary>
        private void GSM_modem_Combo_box_change(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex == 0)
            {
                this.global_combo_box[1].Enabled = false;
                this.global_combo_box[1].Items.Add("---");
                this.global_combo_box[1].SelectedIndex = this.global_combo_box[1].Items.Count - 1;
                this.global_combo_box[2].Enabled = false;
                this.global_combo_box[2].Items.Add("---");
                this.global_combo_box[2].SelectedIndex = this.global_combo_box[2].Items.Count - 1;
            }
            else
            {
                this.global_combo_box[1].Enabled = true;
                if (this.global_combo_box[1].Text == "---")
                    this.global_combo_box[1].Items.RemoveAt(this.global_combo_box[1].Items.Count - 1);

                this.global_combo_box[2].Enabled = true;
                if (this.global_combo_box[2].Text == "---")
                    this.global_combo_box[2].Items.RemoveAt(this.global_combo_box[2].Items.Count - 1);
            }
        }

        /// <summary>
        /// Index 0 or 1 of the first box becomes switch_GSM_modul. Wait mode and schedule are
        /// copied only when the module is on, so switching off keeps their previous values in the
        /// table and avoids storing the index of a "---" item.
        /// </summary>
        private void GSM_modem_Click_OK(object sender, EventArgs e)
        {
            Structures.NotSecurityOptionsTable options_table = Program.NotSecurityOptionsTable;

            options_table.switch_GSM_modul = (byte)this.global_combo_box[0].SelectedIndex;
            if (options_table.switch_GSM_modul == 1)
            {
                options_table.GSM_wait = (byte)this.global_combo_box[1].SelectedIndex;
                options_table.GSM_timeconnect = (byte)this.global_combo_box[2].SelectedIndex;
            }

            // The global table is updated before sending, so ShowNotSecurityOptions reflects the
            // edit even before the device replies.
            Program.NotSecurityOptionsTable = options_table;

            byte[] Buf = CONVERTS.StructuraToByte(options_table);
            // The whole table is sent, not just the GSM fields, so the connection and Wi-Fi values
            // it already holds go out unchanged.
            Program.DATAMANAGER.DataSendManager(Buf, 22, 0, 0, 0, 0);
        }

        private void Change_TV_but_Click(object sender, EventArgs e)
        {
            Structures.LoadTable load_table = Program.LoadTable;

            // Pickers are prepared from the stored season. If a stored day/month cannot form a
            // date in 2014, they fall back to 1 October and 1 April, the same range the designer
            // row shows.
            System.Windows.Forms.DateTimePicker start_heat_date = new System.Windows.Forms.DateTimePicker();
            DateTime dt;
            try
            {
                dt = new DateTime(2014, load_table.StartHeatdate.Month, load_table.StartHeatdate.Day);
            }
            catch
            {
                dt = new DateTime(2014, 10, 1);
            }
            start_heat_date.Value = dt;
            start_heat_date.Format = DateTimePickerFormat.Custom;
            start_heat_date.CustomFormat = "dd MMMM";

            System.Windows.Forms.DateTimePicker end_heat_date = new System.Windows.Forms.DateTimePicker();
            try
            {
                dt = new DateTime(2014, load_table.EndHeatdate.Month, load_table.EndHeatdate.Day);
            }
            catch
            {
                dt = new DateTime(2014, 4, 1);
            }
            end_heat_date.Value = dt;
            end_heat_date.Format = DateTimePickerFormat.Custom;
            end_heat_date.CustomFormat = "dd MMMM";

            string[] ITEMS = new string[20];

            if (Program.EditDataFrom != null && !Program.EditDataFrom.IsDisposed)
                return;//Уже открыто окно редактирования - его поля не перезаписываем
            Program.EditDataFrom = new EditDataFrom();

            Program.EditDataFrom.ADD_label(Option_TV_View.Items[0].SubItems[1].Text);
            ITEMS[0] = "Отключен";
            ITEMS[1] = "Тепловычислитель";
            ITEMS[2] = "Поверка";
            this.global_combo_box[0] = Program.EditDataFrom.ADD_combobox(ITEMS, 3, false, Option_TV_View.Items[0].SubItems[2]);
            // Work mode decides what the measuring-period box may contain.
            this.global_combo_box[0].SelectedIndexChanged += new EventHandler(this.Edit_TV_settings_Combo_box_change);

            Program.EditDataFrom.ADD_label(Option_TV_View.Items[1].SubItems[1].Text);
            ITEMS[0] = "5 сек";
            ITEMS[1] = "10 сек";
            ITEMS[2] = "30 сек";
            ITEMS[3] = "1 мин";
            ITEMS[4] = "2 мин";
            ITEMS[5] = "5 мин";
            ITEMS[6] = "10 мин";
            // Entries 0..6 replace the first seven slots of the reused array. Entries 7..19 stay
            // null and are not part of the first N passed.
            this.global_combo_box[1] = Program.EditDataFrom.ADD_combobox(ITEMS, 7, false, Option_TV_View.Items[1].SubItems[2]);

            Program.EditDataFrom.ADD_label(Option_TV_View.Items[2].SubItems[1].Text);
            ITEMS[0] = "Отключено";
            ITEMS[1] = "Авария";
            ITEMS[2] = "Уведомление";
            this.global_combo_box[2] = Program.EditDataFrom.ADD_combobox(ITEMS, 3, false, Option_TV_View.Items[2].SubItems[2]);

            Program.EditDataFrom.ADD_label("Начало отопительного сезона");
            this.global_date_time[0] = Program.EditDataFrom.ADD_datetime(start_heat_date);

            Program.EditDataFrom.ADD_label("Конец отопительного сезона");
            this.global_date_time[1] = Program.EditDataFrom.ADD_datetime(end_heat_date);

            Program.EditDataFrom.SHOW_form("Настройки тепловычислителя", new EventHandler(this.TV_settings_Click_OK));

            // Runs the work-mode rule once so the period box starts in the state that matches the
            // current mode.
            Edit_TV_settings_Combo_box_change(global_combo_box[0], e);
        }

        /// <summary>
        /// Mode 0 replaces the period list with a single disabled " --- " item. Mode 1 rebuilds the
        /// seven periods and reselects the old one by prefix match through FindString. Mode 2
        /// allows only a disabled "5 сек".
        /// </summary>
        private void Edit_TV_settings_Combo_box_change(object sender, EventArgs e)
        {
            ComboBox work_mode_box = (ComboBox)sender;

            if (work_mode_box.SelectedIndex == 0)
            {
                this.global_combo_box[1].Enabled = false;

                this.global_combo_box[1].Items.Clear();
                this.global_combo_box[1].Items.Add(" --- ");
                this.global_combo_box[1].SelectedIndex = this.global_combo_box[1].Items.Count - 1;
            }
            if (work_mode_box.SelectedIndex == 1)
            {
                // Read before Items.Clear, which would otherwise lose the current choice. For
                // example, "1 мин" is found again at index 3 of the rebuilt list.
                string selected_period = this.global_combo_box[1].Text;

                this.global_combo_box[1].Enabled = true;
                this.global_combo_box[1].Items.Clear();
                this.global_combo_box[1].Items.Add("5 сек");
                this.global_combo_box[1].Items.Add("10 сек");
                this.global_combo_box[1].Items.Add("30 сек");
                this.global_combo_box[1].Items.Add("1 мин");
                this.global_combo_box[1].Items.Add("2 мин");
                this.global_combo_box[1].Items.Add("5 мин");
                this.global_combo_box[1].Items.Add("10 мин");

                this.global_combo_box[1].SelectedIndex = this.global_combo_box[1].FindString(selected_period);
            }
            if (work_mode_box.SelectedIndex == 2)
            {
                this.global_combo_box[1].Items.Clear();
                this.global_combo_box[1].Items.Add("5 сек");
                this.global_combo_box[1].SelectedIndex = this.global_combo_box[1].Items.Count - 1;
                this.global_combo_box[1].Enabled = false;
            }
        }

        /// <summary>
        /// The period is matched by its text, not its index, because the list's contents depend on
        /// the work mode. For example, mode 0 leaves " --- " selected, which is stored as 1, and
        /// mode 2 stores 5.
        /// </summary>
        private void TV_settings_Click_OK(object sender, EventArgs e)
        {
            Structures.LoadTable load_table = Program.LoadTable;

            load_table.work_function = (byte)this.global_combo_box[0].SelectedIndex;

            string period = this.global_combo_box[1].Items[this.global_combo_box[1].SelectedIndex] as string;
            if (period != null)
            {
                switch (period)
                {
                    // The spaces must match the item added in Edit_TV_settings_Combo_box_change
                    // exactly, or the switch falls through and time_integrirov keeps its old
                    // value.
                    case " --- ": load_table.time_integrirov = 1; break;
                    case "5 сек": load_table.time_integrirov = 5; break;
                    case "10 сек": load_table.time_integrirov = 10; break;
                    case "30 сек": load_table.time_integrirov = 30; break;
                    case "1 мин": load_table.time_integrirov = 60; break;
                    case "2 мин": load_table.time_integrirov = 120; break;
                    case "5 мин": load_table.time_integrirov = 300; break;
                    case "10 мин": load_table.time_integrirov = 600; break;
                }
            }
            // Power-loss action codes are the combo-box indexes 0..2, matching the switch in
            // ShowOptions.
            load_table.ActionsOnSwitchOffPitanie = (byte)this.global_combo_box[2].SelectedIndex;

            // Only day and month come from the pickers. The time fields are zeroed and the year is
            // fixed at 14, matching the fixed year that ShowOptions and the picker setup use for
            // display.
            load_table.StartHeatdate.Second = 0;
            load_table.StartHeatdate.Minute = 0;
            load_table.StartHeatdate.Hour = 0;
            load_table.StartHeatdate.Day = (byte)this.global_date_time[0].Value.Day;
            load_table.StartHeatdate.Month = (byte)this.global_date_time[0].Value.Month;
            load_table.StartHeatdate.Year = 14;
            load_table.EndHeatdate.Second = 0;
            load_table.EndHeatdate.Minute = 0;
            load_table.EndHeatdate.Hour = 0;
            load_table.EndHeatdate.Day = (byte)this.global_date_time[1].Value.Day;
            load_table.EndHeatdate.Month = (byte)this.global_date_time[1].Value.Month;
            load_table.EndHeatdate.Year = 14;

            Program.LoadTable = load_table;//запись в глобальную

            byte[] Buf = CONVERTS.StructuraToByte(load_table);

            // In administration mode the stored secret code goes along with the write. Otherwise 0
            // is sent.
            byte adr = Program.IsAdministrationMode ? Program.SecretCode : (byte)0;
            Program.DATAMANAGER.DataSendManager(Buf, Structures.DetailsRegister.WriteLoadTable, adr);
        }

        private void Change_INF_but_Click(object sender, EventArgs e)
        {
            if (Program.EditDataFrom != null && !Program.EditDataFrom.IsDisposed)
                return;//Уже открыто окно редактирования - его поля не перезаписываем
            Program.EditDataFrom = new EditDataFrom();

            Program.EditDataFrom.ADD_label(Option_Connection_View.Items[0].SubItems[1].Text);
            // The text box starts with the server address currently shown in the list. The numeric
            // arguments are passed on to EditDataFrom unchanged.
            this.global_text_box[0] = Program.EditDataFrom.ADD_textbox(Option_Connection_View.Items[0].SubItems[2], 3, 28);
            Program.EditDataFrom.Change_type_input(0, 8, 3, 28);

            Program.EditDataFrom.ADD_label(Option_Connection_View.Items[1].SubItems[1].Text);
            // The bounds 1 and 65535 match the range of TCP/UDP port numbers.
            this.global_text_box[1] = Program.EditDataFrom.ADD_textbox(Option_Connection_View.Items[1].SubItems[2], 1,65535);
            
            Program.EditDataFrom.ADD_label(Option_Connection_View.Items[2].SubItems[1].Text);
            this.global_text_box[2] = Program.EditDataFrom.ADD_pass_NEW_login(Option_Connection_View.Items[2].SubItems[2].Text, 3, 12);
            
            Program.EditDataFrom.ADD_label(Option_Connection_View.Items[3].SubItems[1].Text);
            // The password field starts empty, since the list only holds a mask, so the password
            // written is only what the user types in this editor.
            this.global_text_box[3] = Program.EditDataFrom.ADD_pass_NEW_login("", 3, 12);
            
            Program.EditDataFrom.SHOW_form("Настройки доступа к иформационному центру", new EventHandler(this.INF_settings_Click_OK));
        }

        /// <summary>
        /// Each string is written into its fixed-length buffer in the table, limited by that
        /// field's MAXLen constant. The table is then stored globally and sent with the same code
        /// as the GSM and Wi-Fi editors.
        /// </summary>
        private unsafe void INF_settings_Click_OK(object sender, EventArgs e)
        {
            Structures.NotSecurityOptionsTable options_table = Program.NotSecurityOptionsTable;

            CONVERTS.GetFixedBytesFromAnsiString(global_text_box[0].Text, options_table.INF_IP, Structures.INF_IP_MAXLen);
            CONVERTS.GetFixedBytesFromAnsiString(global_text_box[1].Text, options_table.INF_port, Structures.INF_port_MAXLen);
            CONVERTS.GetFixedBytesFromAnsiString(global_text_box[2].Text, options_table.INF_Login, Structures.INF_Login_MAXLen);
            CONVERTS.GetFixedBytesFromAnsiString(global_text_box[3].Text, options_table.INF_Password, Structures.INF_Password_MAXLen);

            Program.NotSecurityOptionsTable = options_table;

            byte[] Buf = CONVERTS.StructuraToByte(options_table);
            Program.DATAMANAGER.DataSendManager(Buf, 22, 0, 0, 0, 0);
        }

        private void Change_WiFi_but_Click(object sender, EventArgs e)
        {
            string[] ITEMS = new string[7];

            if (Program.EditDataFrom != null && !Program.EditDataFrom.IsDisposed)
                return;//Уже открыто окно редактирования - его поля не перезаписываем
            Program.EditDataFrom = new EditDataFrom();

            Program.EditDataFrom.ADD_label(OptionWiFiView.Items[0].SubItems[1].Text);
            ITEMS[0] = "Выключен";
            ITEMS[1] = "Включен";
            this.global_combo_box[0] = Program.EditDataFrom.ADD_combobox(ITEMS, 2, false, OptionWiFiView.Items[0].SubItems[2]);
            this.global_combo_box[0].SelectedIndexChanged += new EventHandler(this.WiFi_Combo_box_change);

            Program.EditDataFrom.ADD_label(OptionWiFiView.Items[1].SubItems[1].Text);
            ITEMS[0] = "От внешнего питания";
            ITEMS[1] = "От внутреннего и внешнего питания";
            this.global_combo_box[1] = Program.EditDataFrom.ADD_combobox(ITEMS, 2, false, OptionWiFiView.Items[1].SubItems[2]);

            Program.EditDataFrom.ADD_label(OptionWiFiView.Items[2].SubItems[1].Text);
            ITEMS[0] = "В 24:00";
            ITEMS[1] = "В 24:00, 7:00";
            ITEMS[2] = "В 24:00, 7:00, 12:00";
            ITEMS[3] = "В 24:00, 7:00, 16:00";
            ITEMS[4] = "В 24:00, 7:00, 12:00, 16:00";
            ITEMS[5] = "В 24:00, 7:00, 12:00, 16:00, 20:00";
            ITEMS[6] = "Каждый час";
            this.global_combo_box[2] = Program.EditDataFrom.ADD_combobox(ITEMS, 7, false, OptionWiFiView.Items[2].SubItems[2]);

            Program.EditDataFrom.ADD_label(OptionWiFiView.Items[3].SubItems[1].Text);
            // The SSID box starts with the displayed text. That text is "---" when the module is
            // off, but WiFi_Combo_box_change clears it in that state.
            this.global_text_box[0] = Program.EditDataFrom.ADD_pass_NEW_login(OptionWiFiView.Items[3].SubItems[2].Text,1,28);

            Program.EditDataFrom.ADD_label(OptionWiFiView.Items[4].SubItems[1].Text);
            this.global_text_box[1] = Program.EditDataFrom.ADD_pass_NEW_login("",1,12);

            Program.EditDataFrom.SHOW_form("Настройка Wi-Fi модуля", new EventHandler(this.WiFi_settings_Click_OK));

            // Applies the on/off rule once so the power mode, schedule, SSID and password inputs
            // start enabled or disabled to match the current state.
            WiFi_Combo_box_change(this.global_combo_box[0], e);
        }

        /// <summary>
        /// Works like the GSM rule for the two combo boxes. It also disables both text boxes and
        /// clears them while the module is off, so turning it back on starts them empty.
        /// </summary>
        private void WiFi_Combo_box_change(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex == 0)
            {
                this.global_combo_box[1].Enabled = false;
                this.global_combo_box[1].Items.Add("---");
                this.global_combo_box[1].SelectedIndex = this.global_combo_box[1].Items.Count - 1;
                this.global_combo_box[2].Enabled = false;
                this.global_combo_box[2].Items.Add("---");
                this.global_combo_box[2].SelectedIndex = this.global_combo_box[2].Items.Count - 1;
                this.global_text_box[0].Enabled = false;
                this.global_text_box[0].Text = "";
                this.global_text_box[1].Enabled = false;
                this.global_text_box[1].Text = "";
            }
            else
            {
                this.global_combo_box[1].Enabled = true;
                if (this.global_combo_box[1].Text == "---")
                    this.global_combo_box[1].Items.RemoveAt(this.global_combo_box[1].Items.Count - 1);

                this.global_combo_box[2].Enabled = true;
                if (this.global_combo_box[2].Text == "---")
                    this.global_combo_box[2].Items.RemoveAt(this.global_combo_box[2].Items.Count - 1);
                this.global_text_box[0].Enabled = true;
                this.global_text_box[1].Enabled = true;
            }
        }

        /// <summary>
        /// switch_WiFi_modul comes from the index, 0 off or 1 on. Power mode, schedule, SSID and
        /// password are written only when the module is on, so switching it off keeps the previous
        /// values in the table.
        /// </summary>
        private unsafe void WiFi_settings_Click_OK(object sender, EventArgs e)
        {
            Structures.NotSecurityOptionsTable options_table = Program.NotSecurityOptionsTable;

            options_table.switch_WiFi_modul = (byte)this.global_combo_box[0].SelectedIndex;
            if (options_table.switch_WiFi_modul == 1)
            {
                options_table.WiFi_powermode = (byte)this.global_combo_box[1].SelectedIndex;
                options_table.WiFi_timeconnect = (byte)this.global_combo_box[2].SelectedIndex;
                CONVERTS.GetFixedBytesFromAnsiString(global_text_box[0].Text, options_table.WiFi_ssid, Structures.WiFi_ssid_MAXLen);
                CONVERTS.GetFixedBytesFromAnsiString(global_text_box[1].Text, options_table.WiFi_Password, Structures.WiFi_Password_MAXLen);
            }

            Program.NotSecurityOptionsTable = options_table;

            byte[] Buf = CONVERTS.StructuraToByte(options_table);
            // Sends the whole NotSecurityOptionsTable with the same code and arguments as the GSM
            // and server editors.
            Program.DATAMANAGER.DataSendManager(Buf, 22, 0, 0, 0, 0);
        }
    }
}
