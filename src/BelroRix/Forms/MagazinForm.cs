using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelroRix.Forms
{
    public partial class MagazinForm : Form
    {
        // архивы, загруженные из устройства за выбранный период (заполняет DataManager)
        public List<Structures.PokazaniyaTable> ChasovueArxiv = new List<Structures.PokazaniyaTable>();
        public List<Structures.PokazaniyaTable> SytochnueArxiv = new List<Structures.PokazaniyaTable>();
        public List<Structures.PokazaniyaTable> MesyachnueArxiv = new List<Structures.PokazaniyaTable>();
        public List<Structures.SummarnueTable> NacoplennueArxiv = new List<Structures.SummarnueTable>();

        // команды чтения архивов по типу архива: 1 - месячный, 2 - суточный, 3 - часовой, 4 - накопленный
        private readonly UInt16[] ArxivCommand = { 0x00, 0x36, 0x34, 0x32, 0x38 };

        private Converts CONVERTS = new Converts();

        public MagazinForm()
        {
            InitializeComponent();
            ArxivStartDateTimePicker.Value = DateTime.Today.AddDays(-1);
            ArxivEndDateTimePicker.Value = DateTime.Today.AddHours(23);
        }

        /// <summary> 
        /// Запрос первой записи архива (1 - месячный, 2 - суточный, 3 - часовой, 4 - накопленный) начиная с начала периода
        /// </summary> 
        public void ReadArxivData(byte type)
        {
            Structures.datetime TimeSet = new Structures.datetime();
            TimeSet.Year = (byte)(ArxivStartDateTimePicker.Value.Year - 2000);
            TimeSet.Month = (byte)ArxivStartDateTimePicker.Value.Month;
            TimeSet.Day = (byte)ArxivStartDateTimePicker.Value.Day;
            TimeSet.Hour = (byte)ArxivStartDateTimePicker.Value.Hour;
            TimeSet.Minute = (byte)ArxivStartDateTimePicker.Value.Minute;
            TimeSet.Second = (byte)ArxivStartDateTimePicker.Value.Second;

            Program.DATAMANAGER.DataSendManager(CONVERTS.StructuraToByte(TimeSet), ArxivCommand[type], 0x01, 0x00, 0x00, 0x00);
        }

        /// <summary> 
        /// Добавление даты записи в ветку ее архива
        /// </summary> 
        public void TreePutDate(byte type, DateTime date)
        {
            // ветки дерева: 0 - часовой, 1 - суточный, 2 - месячный, 3 - накопленный
            ArxivTree.Nodes[type == 4 ? 3 : 3 - type].Nodes.Add(date.ToString("dd.MM.yyyy HH:00"));
        }

        /// <summary> 
        /// Кнопка "Загрузить архив"
        /// </summary> 
        private void ReadArxivButton_Click(object sender, EventArgs e)
        {
            if (ArxivStartDateTimePicker.Value > ArxivEndDateTimePicker.Value)
            {
                MessageBox.Show("Не верно задан период!");
                return;
            }
            Program.PokazaniyaForm.FillPodSystemComboBox(PodSystemComboBox);

            ChasovueArxiv.Clear();
            SytochnueArxiv.Clear();
            MesyachnueArxiv.Clear();
            NacoplennueArxiv.Clear();
            // иначе удаление выбранной записи выбирает соседнюю, которой в списках уже нет
            ArxivTree.SelectedNode = null;
            foreach (TreeNode node in ArxivTree.Nodes)
                node.Nodes.Clear();
            ArxivPokazView.Items.Clear();
            ArxivSummView.Items.Clear();

            Program.MAINFORM.DisableAllButtonOnForms();
            Program.MAINFORM.StatusLabel.Text = "Загрузка часового архива...";
            ReadArxivData(3);
        }

        private void ArxivTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowArxivZapis();
        }

        private void PodSystemComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowArxivZapis();
        }

        /// <summary> 
        /// Показ выбранной в дереве записи архива для выбранной подсистемы учета
        /// </summary> 
        private void ShowArxivZapis()
        {
            TreeNode node = ArxivTree.SelectedNode;
            if (node == null || node.Parent == null)
                return;

            switch (node.Parent.Index)
            {
                case 0:
                    ShowArxivPokazaniya(ChasovueArxiv[node.Index]);
                    break;
                case 1:
                    ShowArxivPokazaniya(SytochnueArxiv[node.Index]);
                    break;
                case 2:
                    ShowArxivPokazaniya(MesyachnueArxiv[node.Index]);
                    break;
                case 3:
                    ArxivTabControl.SelectedTab = ArxivNacoplenPage;
                    Program.PokazaniyaForm.ShowSummarnueTable(ArxivSummView, PodSystemComboBox.SelectedIndex, NacoplennueArxiv[node.Index], NoDataInArxivNacoplenLabel);
                    break;
            }
        }

        private void ShowArxivPokazaniya(Structures.PokazaniyaTable table)
        {
            ArxivTabControl.SelectedTab = ArxivPokazPage;
            Program.PokazaniyaForm.ShowPokazaniyaTable(ArxivPokazView, PodSystemComboBox.SelectedIndex, table, NoDataInArxivPokazLabel,
                ArxivTemperatura, ArxivDavlenie, ArxivObemnui_rasxod, ArxivMassovui_rasxod, ArxivEnergi);
        }
    }
}
