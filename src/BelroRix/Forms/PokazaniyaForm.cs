using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BelroRix.Forms
{
    public partial class PokazaniyaForm : Form
    {
        Converts CONVERTS = new Converts();

        // переменные каждой подсистемы учета ТЭ из строки конфигурации (ответ на 0x07)
        private List<string[]> PeremennuePodSystem = new List<string[]>();

        public PokazaniyaForm()
        {
            InitializeComponent();
        }

        #region Строка конфигурации и подсистемы учета ТЭ

        public unsafe void PriparePokazViewFromConfigurationString()
        {
            PeremennuePodSystem.Clear();
            string Configuration = CONVERTS.GetStringFromBytes(Program.ConfigurationVaribleString).Split('\0')[0];
            foreach (string Stroka in Configuration.Split('\n'))
                PeremennuePodSystem.Add(Stroka.Split(new char[] { ' ', '\r' }, StringSplitOptions.RemoveEmptyEntries));

            FillPodSystemComboBox(PodSystemComboBox);
            if (PodSystemComboBox.Items.Count == 0)
                PodSystemComboBox_SelectedIndexChanged(PodSystemComboBox, EventArgs.Empty);
        }

        /// <summary>
        /// Список подсистем учета (для этого окна и окна архива), выбранная подсистема остается, пока она есть
        /// </summary>
        public unsafe void FillPodSystemComboBox(ComboBox ComboBox)
        {
            int VubranayaPodSystema = ComboBox.SelectedIndex;
            ComboBox.Items.Clear();
            for (int i = 0; i < Program.LoadTable.CountPodSystemsYchetaTY; i++)
            {
                Structures.PodSystemaYchetaTY PodSystema = Program.PodSystemaYchetaTY[i];
                ComboBox.Items.Add(CONVERTS.GetUniStringFromFixedBytes(PodSystema.NamePodSystem, Structures.NamePodSystem_Len).TrimEnd('\0'));
            }
            if (ComboBox.Items.Count != 0)
                ComboBox.SelectedIndex = VubranayaPodSystema >= 0 && VubranayaPodSystema < ComboBox.Items.Count ? VubranayaPodSystema : 0;
        }

        private void PodSystemComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPokazaniyaTable(TekyshieView, PodSystemComboBox.SelectedIndex, Program.TekyshieTable, NoDataInTekyshieLabel,
                                TekyshieTemperatura, TekyshieDavlenie, TekyshieObemnui_rasxod, TekyshieMassovui_rasxod, TekyshieEnergi);
            ShowSummarnueTable(SummView, PodSystemComboBox.SelectedIndex, Program.SummarnueTable, NoDataInNakoplenLabel);
        }

        /// <summary> индекс элемента массивов показаний для переменной строки конфигурации </summary>
        int GET_index_from_peremen(string Peremen)
        {
            if (Peremen.StartsWith("dGm"))
                return 7 + int.Parse(Peremen.Substring(3));
            if (char.IsLetter(Peremen[1]))
                return 8 + (Peremen[1] - 'a');
            return int.Parse(Peremen.Substring(1)) - 1;
        }

        /// <summary> нет данных: подсистема не выбрана или для нее нет переменных </summary>
        bool ShowNoData(ListView view, int podSystem, Label noData)
        {
            bool NetDannux = podSystem < 0 || podSystem >= PeremennuePodSystem.Count || PeremennuePodSystem[podSystem].Length == 0;
            noData.Visible = NetDannux;
            view.Visible = !NetDannux;
            if (NetDannux)
                view.Items.Clear();
            return NetDannux;
        }

        string GET_state_from_error(byte error)
        {
            return error == 0 ? "Норма" : "Ошибка (" + error + ")";
        }

        void ADD_item(List<ListViewItem> Items, ListViewGroup group, byte error, params string[] text)
        {
            ListViewItem Item = new ListViewItem(text, group);
            if (error != 0)
                Item.ForeColor = Color.Red;
            Items.Add(Item);
        }

        /// <summary> при повторном чтении тех же строк таблица остается прокрученной туда же </summary>
        void SHOW_items(ListView view, List<ListViewItem> Items)
        {
            int Niz = -1;
            if (view.Items.Count == Items.Count)
                foreach (ListViewItem Item in view.Items)
                    if (Item.Bounds.Bottom <= view.ClientSize.Height)
                        Niz = Item.Index;
            view.BeginUpdate();
            view.Items.Clear();
            foreach (ListViewItem Item in Items)
                view.Items.Add(Item);
            view.EndUpdate();
            if (Niz >= 0)
                view.EnsureVisible(Niz);
        }

        string GET_string_from_datetime(Structures.datetime dt)
        {
            return string.Format("{0:00}.{1:00}.20{2:00} {3:00}:{4:00}:{5:00}", dt.Day, dt.Month, dt.Year, dt.Hour, dt.Minute, dt.Second);
        }

        #endregion

        #region Текущие и накопленные показания

        public unsafe void ShowPokazaniyaTable(ListView view, int podSystem, Structures.PokazaniyaTable table, Label noData,
                                               ListViewGroup t, ListViewGroup P, ListViewGroup V, ListViewGroup M, ListViewGroup Q)
        {
            if (ShowNoData(view, podSystem, noData))
                return;
            List<ListViewItem> Items = new List<ListViewItem>();
            foreach (string Peremen in PeremennuePodSystem[podSystem])
            {
                int i = GET_index_from_peremen(Peremen);
                switch (Peremen[0])
                {
                    case 't':
                        ADD_item(Items, t, table.errors_temperatura[i], Peremen, table.temperatura[i].ToString("0.00"), "'C", GET_state_from_error(table.errors_temperatura[i]));
                        break;
                    case 'P':
                        ADD_item(Items, P, table.errors_davlenie[i], Peremen, table.davlenie[i].ToString("0.000"), "МПа", GET_state_from_error(table.errors_davlenie[i]));
                        break;
                    case 'V':
                        ADD_item(Items, V, table.errors_volume[i], Peremen, table.obemnui_rasxod[i].ToString("0.000"), "м3/ч", GET_state_from_error(table.errors_volume[i]));
                        break;
                    case 'M':
                    case 'd':
                        ADD_item(Items, M, table.errors_massa[i], Peremen, table.massovui_rasxod[i].ToString("0.000"), "т/ч", GET_state_from_error(table.errors_massa[i]));
                        break;
                    case 'Q':
                        ADD_item(Items, Q, table.errors_energi[i], Peremen, table.energi[i].ToString("0.000"), "Гкал/ч", GET_state_from_error(table.errors_energi[i]));
                        break;
                }
            }
            ListViewGroup Vremya = view.Groups["Vremya"] ?? view.Groups.Add("Vremya", "Время");
            ADD_item(Items, Vremya, 0, "Время работы", table.timeWork[podSystem].ToString("0.00"), "ч");
            ADD_item(Items, Vremya, 0, "Время простоя", table.timeNotWork[podSystem].ToString("0.00"), "ч");
            ADD_item(Items, Vremya, 0, "Дата записи", GET_string_from_datetime(table.date_time));
            SHOW_items(view, Items);
        }

        public unsafe void ShowSummarnueTable(ListView view, int podSystem, Structures.SummarnueTable table, Label noData)
        {
            if (ShowNoData(view, podSystem, noData))
                return;
            List<ListViewItem> Items = new List<ListViewItem>();
            foreach (string Peremen in PeremennuePodSystem[podSystem])
            {
                int i = GET_index_from_peremen(Peremen);
                switch (Peremen[0])
                {
                    case 'V':
                        ADD_item(Items, null, 0, Peremen, table.volume[i].ToString("0.000"), "м3");
                        break;
                    case 'M':
                    case 'd':
                        ADD_item(Items, null, 0, Peremen, table.massa[i].ToString("0.000"), "т");
                        break;
                    case 'Q':
                        ADD_item(Items, null, 0, Peremen, table.energi[i].ToString("0.000"), "Гкал");
                        break;
                }
            }
            ADD_item(Items, null, 0, "Время работы", table.timeWork[podSystem].ToString("0.00"), "ч");
            ADD_item(Items, null, 0, "Время простоя", table.timeNotWork[podSystem].ToString("0.00"), "ч");
            ADD_item(Items, null, 0, "Дата записи", GET_string_from_datetime(table.date_time));
            SHOW_items(view, Items);
        }

        #endregion

        #region Первичные значения

        public unsafe void ShowItemsAndGroupsForADSMeasurementPokaz(ListView view, Structures.ADSMeasurementdata data)
        {
            List<ListViewItem> Items = new List<ListViewItem>();
            ListViewGroup Pitanie = view.Groups["Pitanie"] ?? view.Groups.Add("Pitanie", "Питание");
            ListViewGroup Soprotivleniya = view.Groups["Soprotivleniya"] ?? view.Groups.Add("Soprotivleniya", "Сопротивления");
            ListViewGroup Toki = view.Groups["Toki"] ?? view.Groups.Add("Toki", "Токи");
            ListViewGroup Impulsu = view.Groups["Impulsu"] ?? view.Groups.Add("Impulsu", "Количество импульсов");
            ListViewGroup StatusLine = view.Groups["StatusLine"] ?? view.Groups.Add("StatusLine", "Состояние линий температуры");

            ADD_item(Items, Pitanie, 0, "Питание АЦП", data.power_ADS.ToString("0.000"), "В");
            ADD_item(Items, Pitanie, 0, "Батарея 3,6 В", data.power_battery_3_6V.ToString("0.000"), "В");
            ADD_item(Items, Pitanie, 0, "Температура АЦП", data.temperatura_ADS.ToString("0.00"), "'C");
            for (int i = 0; i < 8; i++)
                ADD_item(Items, Soprotivleniya, 0, "t" + (i + 1), data.canals_resistance[i].ToString("0.000"), "Ом");
            ADD_item(Items, Soprotivleniya, 0, "tокр", data.canals_resistance[8].ToString("0.000"), "Ом");
            for (int i = 0; i < 8; i++)
                ADD_item(Items, Toki, 0, "P" + (i + 1), data.canals_current[i].ToString("0.000"), "мА");
            for (int i = 0; i < 8; i++)
                ADD_item(Items, Impulsu, 0, "V" + (i + 1), data.CountImpuls[i].ToString(), "имп");
            for (int i = 0; i < 8; i++)
                ADD_item(Items, StatusLine, data.temperatura_statusLine[i], "t" + (i + 1), GET_state_from_error(data.temperatura_statusLine[i]));
            SHOW_items(view, Items);
        }

        #endregion

        #region Чтение показаний

        private void ReadPokazaniyaButton_Click(object sender, EventArgs e)
        {
            Program.MAINFORM.DisableAllButtonOnForms();
            Program.MAINFORM.StatusLabel.Text = "Загрузка показаний...";
            Program.DATAMANAGER.DataSendManager(null, 0x1E, 0x00, 0x00, 0x00, 0x00);
        }

        private void ReadValuesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            TimerReadValues.Enabled = ReadValuesCheckBox.Checked;
            if (ReadValuesCheckBox.Checked)
                ReadPokazaniyaButton_Click(sender, e);
            else
                Program.MAINFORM.EnableAllButtonOnForms();
        }

        /// <summary> непрерывное чтение: следующий запрос после окончания цепочки (0x06) </summary>
        private void TimerReadValues_Tick(object sender, EventArgs e)
        {
            if (Program.MAINFORM.StatusLabel.Text == "Показания загружены")
                ReadPokazaniyaButton_Click(sender, e);
        }

        #endregion
    }
}
