using System;
using System.Windows.Forms;

namespace BelroRix
{
    public partial class MainForm : Form
    {
        public delegate void SendDataEventHandler(byte[] Data, UInt16 Command, byte Option1, byte Option2, byte Option3, byte Option4);
        public delegate void DataReceiveHandler(SendDataEventHandler SendData, UInt16 Command, byte Option1, byte Option2, byte Option3, byte Option4, byte[] DataReceive);

        Converts CONVERTS = new Converts();

        // разница между часами прибора и часами ПК
        private TimeSpan DeviceDateTimeOffset;

        public MainForm()
        {
            InitializeComponent();
            // потоки приема вызывают Invoke до показа окна
            CreateHandle();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            ShowFormOnTabPage(Program.PokazaniyaForm, PokazaniyaTabPage);
            ShowFormOnTabPage(Program.MagazinForm, MagazinTabPage);
            ShowFormOnTabPage(Program.OptionsForm, OptionsTabPage);
            ShowFormOnTabPage(Program.DatchikiForm, DatchikiTabPage);
            ShowFormOnTabPage(Program.AlgoritmsForm, AlgoritmsTabPage);
            ShowFormOnTabPage(Program.ServiceForm, ServiceTabPage);
            // до конца загрузки данных с прибора
            DisableAllButtonOnForms();
        }

        private void ShowFormOnTabPage(Form form, TabPage page)
        {
            form.TopLevel = false;
            form.Visible = true;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            page.Controls.Add(form);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // потоки приема не фоновые, а чтение COM порта под Mono не прерывается и Environment.Exit не завершается
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        #region Отображение данных прибора

        public void ShowDateTime(Structures.datetime DateTimeDevice)
        {
            DeviceDateTimeOffset = new DateTime(DateTimeDevice.Year + 2000, DateTimeDevice.Month, DateTimeDevice.Day,
                DateTimeDevice.Hour, DateTimeDevice.Minute, DateTimeDevice.Second) - DateTime.Now;
            TimerDateTime_Tick(null, null);
            TimerDateTime.Enabled = true;
        }

        private void TimerDateTime_Tick(object sender, EventArgs e)
        {
            DateTimeLabel.Text = (DateTime.Now + DeviceDateTimeOffset).ToString("dd.MM.yyyy HH:mm:ss");
        }

        public unsafe void ShowInformation()
        {
            Structures.IdentificationTable ID = Program.IdentificationTable;
            InformationView.Items[0].SubItems[1].Text = CONVERTS.GetStringFromFixedBytes(ID.ID_name, Structures.ID_name_Len);
            InformationView.Items[1].SubItems[1].Text = Convert.ToString(Program.LoadTable.Serial_number);
            InformationView.Items[2].SubItems[1].Text = CONVERTS.GetStringFromFixedBytes(ID.ID_METRO_serial_number, Structures.ID_METRO_serial_number_Len);
            InformationView.Items[3].SubItems[1].Text = CONVERTS.GetStringFromFixedBytes(ID.ID_ITERF_serial_number, Structures.ID_ITERF_serial_number_Len);
            InformationView.Items[4].SubItems[1].Text = CONVERTS.GetStringFromFixedBytes(ID.VersionESP32, Structures.VersionESP32_Len);
            InformationView.Items[5].SubItems[1].Text = CONVERTS.GetStringFromFixedBytes(ID.VersionBootLoader, Structures.VersionBootLoader_Len);
            InformationView.Items[6].SubItems[1].Text = Convert.ToString(ID.VersionProtocol);
        }

        public void ShowStatus()
        {
            Structures.StatusTable Status = Program.StatusTable;
            StatusView.Items[0].SubItems[1].Text = Status.PowerSource == 0 ? "Внешнее питание" : "Батарея";
            StatusView.Items[1].SubItems[1].Text = Status.PowerAccumPercent + " %";
            StatusView.Items[2].SubItems[1].Text = Status.TemperaturaCore.ToString("0.0") + " 'C";
            StatusView.Items[3].SubItems[1].Text = Convert.ToString(Status.CountChasovueArxivZap);
            StatusView.Items[4].SubItems[1].Text = Convert.ToString(Status.CountSytochnueArxivZap);
            StatusView.Items[5].SubItems[1].Text = Convert.ToString(Status.CountMesyachnueArxivZap);
            StatusView.Items[6].SubItems[1].Text = Convert.ToString(Status.CountSummarnueArxivZap);
        }

        public void ShowMessage(string Message)
        {
            MessageBox.Show(this, Message, Text);
        }

        #endregion

        #region Блокировка кнопок на время обмена

        public void EnableAllButtonOnForms()
        {
            SetEnabledAllButtonOnForms(true);
        }

        public void DisableAllButtonOnForms()
        {
            SetEnabledAllButtonOnForms(false);
        }

        private void SetEnabledAllButtonOnForms(bool Enabled)
        {
            Control[] Buttons = {
                Program.PokazaniyaForm.ReadPokazaniyaButton,
                Program.MagazinForm.ReadArxivButton,
                Program.OptionsForm.Change_INF_but, Program.OptionsForm.Change_GSM_but,
                Program.OptionsForm.Change_TV_but, Program.OptionsForm.Change_WiFi_but,
                Program.DatchikiForm.Edit_datch_temper_but, Program.DatchikiForm.Edit_datch_davleniya_but,
                Program.DatchikiForm.Edit_datch_rasxoda_but, Program.DatchikiForm.Rasxod_groupBox,
                Program.AlgoritmsForm.AlgoritmsSaveKofigButton, Program.AlgoritmsForm.AlgoritmsLoadKofigButton,
                Program.AlgoritmsForm.AlgoritmsDeleteButton, Program.AlgoritmsForm.AlgoritmsAddSystemButton,
                Program.AlgoritmsForm.AlgoritmsEditColdWaterButton,
                Program.AlgoritmsForm.AlgoritmsSystemsTYGroupBox, Program.AlgoritmsForm.ParamXolodVodaGroupBox,
                Program.ServiceForm.Calibrovat_temperat_but, Program.ServiceForm.Calibrovat_davlenie_but,
                Program.ServiceForm.CalibrationChenalButton, Program.ServiceForm.ClearNacoplenPokazButton,
                Program.ServiceForm.ClearArxivDeviceButton, Program.ServiceForm.ZavodConfigBut,
                Program.ServiceForm.ReadZavodConfigBut, Program.ServiceForm.ZavodParamGroupBox,
                Program.ServiceForm.ReloadFirmwareGroupBox, Program.ServiceForm.CalibrationLCDgroupBox
            };
            foreach (Control control in Buttons)
                control.Enabled = Enabled;
            // кнопки "стоп" проверок журнала - признаки идущей проверки, их не трогаем
            Program.ServiceForm.StartOfCheckMagazin.Enabled = Enabled && !Program.ServiceForm.StopOfCheckMagazin.Enabled;
            Program.ServiceForm.CheckMemory_startCheck.Enabled = Enabled && !Program.ServiceForm.CheckMemory_stopCheck.Enabled;
        }

        #endregion

        #region Индикация приема/передачи

        private void TimerRXstat_Tick(object sender, EventArgs e)
        {
            TimerRXstat.Enabled = false;
            RXstat.Checked = false;
        }

        private void TimerTXstat_Tick(object sender, EventArgs e)
        {
            TimerTXstat.Enabled = false;
            TXstat.Checked = false;
        }

        #endregion
    }
}
