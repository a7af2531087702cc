using System;
using System.Linq;

namespace BelroRix.Forms
{
    public partial class ServiceForm: System.Windows.Forms.Form

    {
        System.Windows.Forms.TextBox[] global_text_box;
        System.Windows.Forms.ComboBox[] global_combo_box;
        System.Windows.Forms.Label[] global_Label;
        System.Windows.Forms.DateTimePicker[] global_date_time;
        int index_Selected_ListView;

        private System.ComponentModel.IContainer components = null;

        Converts CONVERTS = new Converts();
        CRC CRC = new CRC(CRC.InitialCrcValue.Zeros);

        public ServiceForm()
        {
            this.InitializeComponent();

            global_text_box = new System.Windows.Forms.TextBox[15];
            global_combo_box = new System.Windows.Forms.ComboBox[15];
            global_date_time = new System.Windows.Forms.DateTimePicker[15];
            global_Label = new System.Windows.Forms.Label[15];

        }

        public void ShowZavodOptions()
        {
            Current_serial_number.Text = Convert.ToString(Program.LoadTable.Serial_number);
        }

        public string[] HardwareVersion = {"----",
            "v1.0.X",
            "v2.0.X",
            "v3.0.X",
            "v4.0.X"
        };
        public string[] LCD_driver = {
                "----",
                "ILI9486",
                "R61581"

            };
        public string[] LCD_TouchScreenConfig = {
                "----",
               "1",
               "2"

            };

        private void Change_serial_number_but_Click(object sender, EventArgs e)
        {
            if (Program.EditDataFrom == null)
            {
                Program.EditDataFrom = new EditDataFrom();

                Program.EditDataFrom.ADD_label("Cерийный номер:");
                global_text_box[0] = Program.EditDataFrom.ADD_textbox(Convert.ToString(Current_serial_number.Text), 0, 65535);

                Program.EditDataFrom.SHOW_form("Изменить серийный номер прибора ",
                    new EventHandler(this.Serial_number_OK));
            }

        }

        public void Serial_number_OK(object sender, EventArgs e)
        {
            Structures.LoadTable LoadTable = Program.LoadTable;
            LoadTable.Serial_number = Convert.ToUInt16(global_text_box[0].Text);
            Program.LoadTable = LoadTable;

            byte[] Data = CONVERTS.StructuraToByte(LoadTable);
            Program.DATAMANAGER.DataSendManager(Data, Structures.DetailsRegister.WriteLoadTable);
        }

        private void ServiceForm_Load(object sender, EventArgs e)
        {
            Program.ServiceFrom_GSMTerminal.TopLevel = false;
            Program.ServiceFrom_GSMTerminal.Visible = true;
            Program.ServiceFrom_GSMTerminal.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Program.ServiceFrom_GSMTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServiceTabControl.TabPages[2].Controls.Add(Program.ServiceFrom_GSMTerminal);

            Program.ServiceForm_WIFITerminal.TopLevel = false;
            Program.ServiceForm_WIFITerminal.Visible = true;
            Program.ServiceForm_WIFITerminal.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Program.ServiceForm_WIFITerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServiceTabControl.TabPages[3].Controls.Add(Program.ServiceForm_WIFITerminal);
        }

        private void Calibrovat_temperat_but_Click(object sender, EventArgs e)
        {
            if (Calib_soprotiv_view.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Выберите канал измерения сопротивления");
                return;
            }


            if (Calib_soprotiv_view.SelectedItems[0].Index == 8)
            {
                this.Edit_Calibrovat_Datchik_okr_sredu();
            }
            else
            {
                this.Edit_Calibrovat_Datchiki_temperatyru(Calib_soprotiv_view, sender, e);
            }
        }

        public void Edit_Calibrovat_Datchik_okr_sredu()
        {
            if (Program.EditDataFrom == null)
            {
                Program.EditDataFrom = new EditDataFrom();

                Structures.CalibrationTable CalibrationTable = Program.CalibrationTable;
                Program.EditDataFrom.ADD_label("Линейный коэффициент k:");
                global_text_box[0] = Program.EditDataFrom.ADD_textbox(Convert.ToString(CalibrationTable.Calibrovka_tokr_K), 0, 3);
                Program.EditDataFrom.ADD_label("Линейный Коэффициент b:");
                global_text_box[1] = Program.EditDataFrom.ADD_textbox(Convert.ToString(CalibrationTable.Calibrovka_tokr_B), -10, 10);
                Program.EditDataFrom.SHOW_form("Параметры датчика температуры окр. среды",
                    new EventHandler(this.Edit_Calibrovat_Datchik_okr_sredu_Click_OK));
            }
        }

        private void Edit_Calibrovat_Datchik_okr_sredu_Click_OK(object sender, EventArgs e)
        {
            Structures.CalibrationTable CalibrationTable = Program.CalibrationTable;

            CalibrationTable.Calibrovka_tokr_K = (float)Convert.ToDouble(global_text_box[0].Text);
            CalibrationTable.Calibrovka_tokr_B = (float)Convert.ToDouble(global_text_box[1].Text);
            Program.CalibrationTable = CalibrationTable;

            byte[] Data = CONVERTS.StructuraToByte(CalibrationTable);
            Program.DATAMANAGER.DataSendManager(Data, Structures.DetailsRegister.WriteCalibrationTable);
        }

        private void Calibrovat_davlenie_but_Click(object sender, EventArgs e)
        {
            if (Calib_Izmerenie_toka.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Выберите канал измерения тока");
                return;
            }

            this.Edit_Calibrovat_Datchiki_davleniya(Calib_Izmerenie_toka, sender, e);
        }

        private void SaveDataBaseButton_Click(object sender, EventArgs e)
        {

        }

        private void LoadDataBaseButton_Click(object sender, EventArgs e)
        {

        }

        private void ClearInnerMemoryDeviceButton_Click(object sender, EventArgs e)
        {

        }

        private void ClearArxivDeviceButton_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Вы действительно хотите очистить журнал?",
                "Очистка журнала", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {

                byte Option = (byte)(Program.IsAdministrationMode ? Program.SecretCode : 0);

                Program.DATAMANAGER.DataSendManager(null, Structures.DetailsRegister.ClearMagazinOnMK, Option);
            }
        }

        private void ClearNacoplenPokazButton_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Вы действительно хотите сбросить накопленные значения?",
                "Сброс накопленных значений", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                byte Option = (byte)(Program.IsAdministrationMode ? Program.SecretCode : 0);
                Program.DATAMANAGER.DataSendManager(null, Structures.DetailsRegister.ClearPokazaniya, Option);
            }
        }

        private void ClearArxivDataBaseButton_Click(object sender, EventArgs e)
        {

        }

        private void UpdateSoftForMCbutton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.Filter = "Firmware files (*.hex)|*.hex";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = openFileDialog1.FileName;
                string binPath = System.IO.Path.ChangeExtension(path, ".bin");
                if (!Program.UPDATEFirmWare.OpenAndPripareFileMicroprograms(path, binPath, Structures.DeviceComponents.FirmWare))
                {
                    System.Windows.Forms.MessageBox.Show("Некорректный файл прошивки!");
                    return;
                }

                Program.STORAGEFiles.LoadTypeFile = (int)Structures.DeviceComponents.FirmWare;
                Program.STORAGEFiles.LoadOffsetFile = 0;
                Program.STORAGEFiles.LoadFilePathName = binPath;
                Program.STORAGEFiles.LoadSizeFile = Program.STORAGEFiles.GetSizeOfFile(Program.STORAGEFiles.LoadFilePathName);
                Program.STORAGEFiles.LoadMD5File = this.CRC.ComputeMD5Checksum(Program.STORAGEFiles.LoadFilePathName);

                Program.MAINFORM.StatusLabel.Text = "Идет отправка прошивки для МК...";
                Program.DATAMANAGER.DataSendManager(null, Structures.DetailsRegister.OpenFileForLoading);
            }
        }

        private void UpdateBootLoaderForMCbutton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.Filter = "Bootloader files (*.hex)|*.hex";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = openFileDialog1.FileName;
                string binPath = System.IO.Path.ChangeExtension(path, ".bin");
                if (!Program.UPDATEFirmWare.OpenAndPripareFileMicroprograms(path, binPath, Structures.DeviceComponents.BootLoader))
                {
                    System.Windows.Forms.MessageBox.Show("Некорректный файл прошивки!");
                    return;
                }

                Program.STORAGEFiles.LoadTypeFile = (int)Structures.DeviceComponents.BootLoader;
                Program.STORAGEFiles.LoadOffsetFile = 0;
                Program.STORAGEFiles.LoadFilePathName = binPath;
                Program.STORAGEFiles.LoadSizeFile = Program.STORAGEFiles.GetSizeOfFile(Program.STORAGEFiles.LoadFilePathName);
                Program.STORAGEFiles.LoadMD5File = this.CRC.ComputeMD5Checksum(Program.STORAGEFiles.LoadFilePathName);

                Program.MAINFORM.StatusLabel.Text = "Идет отправка BOOT прошивки для МК...";
                Program.DATAMANAGER.DataSendManager(null, Structures.DetailsRegister.OpenFileForLoading);

            }
        }

        private void UpdateFirmwareForESP32_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.Filter = "ESP32 BIN file (*.bin)|*.bin";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Program.STORAGEFiles.LoadTypeFile = (int)Structures.DeviceComponents.ESP32;
                Program.STORAGEFiles.LoadOffsetFile = 0;
                Program.STORAGEFiles.LoadFilePathName = openFileDialog1.FileName;
                Program.STORAGEFiles.LoadSizeFile = Program.STORAGEFiles.GetSizeOfFile(Program.STORAGEFiles.LoadFilePathName);
                Program.STORAGEFiles.LoadMD5File = this.CRC.ComputeMD5Checksum(Program.STORAGEFiles.LoadFilePathName);

                Program.MAINFORM.StatusLabel.Text = "Идет отправка файла прошивки для ESP32...";
                Program.DATAMANAGER.DataSendManager(null, Structures.DetailsRegister.OpenFileForLoading);

            }
        }

        private void UpdateSoftForRaspberry_Click(object sender, EventArgs e)
        {

        }

        private void ResetESP32Button_Click(object sender, EventArgs e)
        {
            Program.DATAMANAGER.DataSendManager(null, Structures.DetailsRegister.RebootESP);
            System.Windows.Forms.MessageBox.Show("Программа будет закрыта");
            System.Environment.Exit(0);
        }

        private void ResetMKButton_Click(object sender, EventArgs e)
        {
            Program.DATAMANAGER.DataSendManager(null, Structures.DetailsRegister.RebootMK);
        }

        private void CheckMemory_startCheck_Click(object sender, EventArgs e)
        {

            if ((CheckMemory_StartPeriodDate.Value.Ticks > (CheckMemory_StopPeriodDate.Value.Ticks +
                    10000)) || (CheckMemory_StartPeriodDate.Value.Year < 2020))
            {
                System.Windows.Forms.MessageBox.Show("Не верно задан период!");
                return;
            }
            Magazin_CheckList.Items.Clear();
            CheckMemory_stopCheck.Enabled = true;
            CheckMemory_startCheck.Enabled = false;

            CheckMemory_StopPeriodDate.Enabled = false;
            CheckMemory_StartPeriodDate.Enabled = false;

            CheckMemory_DataCheck.Text = CheckMemory_StartPeriodDate.Value.ToString("dd.MM.yyyy HH:59:59");
            TimerForCheckMagazin.Start();
        }

        private void TimerForCheckMagazin_Tick(object sender, EventArgs e)
        {
            Structures.datetime TimeSet = new Structures.datetime();
            byte[] Data;
            TimeSet.Year = (byte)(Convert.ToDateTime(CheckMemory_DataCheck.Text).Date.Year - 2000);
            TimeSet.Month = (byte)(Convert.ToDateTime(CheckMemory_DataCheck.Text).Date.Month);
            TimeSet.Day = (byte)(Convert.ToDateTime(CheckMemory_DataCheck.Text).Date.Day);
            TimeSet.Hour = (byte)(Convert.ToDateTime(CheckMemory_DataCheck.Text).Hour);
            TimeSet.Minute = (byte)(Convert.ToDateTime(CheckMemory_DataCheck.Text).Minute);
            TimeSet.Second = (byte)(Convert.ToDateTime(CheckMemory_DataCheck.Text).Second);

            Data = CONVERTS.StructuraToByte(TimeSet);
            Program.DATAMANAGER.DataSendManager(Data, Structures.DetailsRegister.WriteDateTime);

            if (CheckMemory_StopPeriodDate.Value.ToString("dd.MM.yyyy HH:59:59") != CheckMemory_DataCheck.Text)
            {
                CheckMemory_DataCheck.Text = Convert.ToDateTime(CheckMemory_DataCheck.Text).AddHours(1).ToString("dd.MM.yyyy HH:59:59");

            }
            else CheckMemory_stopCheck_Click(null, null);
        }

        private void CheckMemory_stopCheck_Click(object sender, EventArgs e)
        {
            CheckMemory_stopCheck.Enabled = false;
            CheckMemory_startCheck.Enabled = true;
            CheckMemory_StopPeriodDate.Enabled = true;
            CheckMemory_StartPeriodDate.Enabled = true;
            TimerForCheckMagazin.Stop();
        }

        private bool IsCheckMagazinStopped;

        private void StartOfCheckMagazin_Click(object sender, EventArgs e)
        {
            if ((CheckMagazin_StartPeriodDate.Value.Ticks > (CheckMagazin_EndPeriodDate.Value.Ticks +
                    10000)) || (CheckMagazin_StartPeriodDate.Value.Year<2020))
            {
                System.Windows.Forms.MessageBox.Show("Не верно задан период!");
                return;
            }
            Magazin_CheckList.Items.Clear();
            IsCheckMagazinStopped = false;
            StopOfCheckMagazin.Enabled = true;
            StartOfCheckMagazin.Enabled = false;

            CheckMagazin_EndPeriodDate.Enabled = false;
            CheckMagazin_StartPeriodDate.Enabled = false;

            CheckMagazin_ChasovueLabel.Text = CheckMagazin_EndPeriodDate.Value.ToString("dd.MM.yyyy HH:00:00");
            SendDataForCheckMagazin();


        }

        private void StopOfCheckMagazin_Click(object sender, EventArgs e)
        {
            IsCheckMagazinStopped = true;//Проверка завершится на ответе на уже отправленный запрос
        }

        private void SendDataForCheckMagazin()
        {
            Structures.datetime TimeSet = new Structures.datetime();
            byte[] Data;
            TimeSet.Year = (byte)(Convert.ToDateTime(CheckMagazin_ChasovueLabel.Text).Date.Year - 2000);
            TimeSet.Month = (byte)(Convert.ToDateTime(CheckMagazin_ChasovueLabel.Text).Date.Month);
            TimeSet.Day = (byte)(Convert.ToDateTime(CheckMagazin_ChasovueLabel.Text).Date.Day);
            TimeSet.Hour = (byte)(Convert.ToDateTime(CheckMagazin_ChasovueLabel.Text).Hour);
            TimeSet.Minute = (byte)(Convert.ToDateTime(CheckMagazin_ChasovueLabel.Text).Minute);
            TimeSet.Second = (byte)(Convert.ToDateTime(CheckMagazin_ChasovueLabel.Text).Second);

            Data = CONVERTS.StructuraToByte(TimeSet);
            Program.DATAMANAGER.DataSendManager(Data, Structures.DetailsRegister.FindPokazaniyaDevice, 
                (byte)Structures.FindPokazaniyaConsts.FindPokazForTime);
        }

        public void CheckMagazin(byte Option1)
        {
            Structures.PokazaniyaTable PokazaniyaTable = Program.ReadArxivPokazaniyaTable;
            Magazin_CheckList.Items.Add("");
            Magazin_CheckList.Items[Magazin_CheckList.Items.Count - 1].SubItems.Add(CheckMagazin_ChasovueLabel.Text);
            if (Option1 == 1)
            {
                if ((PokazaniyaTable.date_time.Month == 0) || (PokazaniyaTable.date_time.Month >12)|| (PokazaniyaTable.date_time.Day == 0)
                    || (PokazaniyaTable.date_time.Day > System.DateTime.DaysInMonth(PokazaniyaTable.date_time.Year + 2000, PokazaniyaTable.date_time.Month))
                    || (PokazaniyaTable.date_time.Hour > 23) || (PokazaniyaTable.date_time.Minute > 59) || (PokazaniyaTable.date_time.Second > 59))
                {
                    Magazin_CheckList.Items[Magazin_CheckList.Items.Count - 1].SubItems.Add("ERROR");
                }
                else
                {
                    System.DateTime DateTime = new System.DateTime(PokazaniyaTable.date_time.Year + 2000, PokazaniyaTable.date_time.Month,
                    PokazaniyaTable.date_time.Day, PokazaniyaTable.date_time.Hour, PokazaniyaTable.date_time.Minute, PokazaniyaTable.date_time.Second);
                    Magazin_CheckList.Items[Magazin_CheckList.Items.Count - 1].SubItems.Add(DateTime.ToString("dd.MM.yyyy HH"));
                }
                
            }
            else
            {
                Magazin_CheckList.Items[Magazin_CheckList.Items.Count - 1].SubItems.Add("Не найдено");
            }

            if (!IsCheckMagazinStopped && CheckMagazin_StartPeriodDate.Value.ToString("dd.MM.yyyy HH:00:00") != CheckMagazin_ChasovueLabel.Text)
            {
                CheckMagazin_ChasovueLabel.Text = Convert.ToDateTime(CheckMagazin_ChasovueLabel.Text).AddHours(-1).ToString("dd.MM.yyyy HH:00:00");
                SendDataForCheckMagazin();
            }
            else
            {
                StopOfCheckMagazin.Enabled = false;
                StartOfCheckMagazin.Enabled = true;

                CheckMagazin_EndPeriodDate.Enabled = true;
                CheckMagazin_StartPeriodDate.Enabled = true;
            }
        }

        private void CalibrationLCDbutton_Click(object sender, EventArgs e)
        {
            Program.DATAMANAGER.DataSendManager(null, Structures.DetailsRegister.CalibrationLCD);
        }

        private void StartLoadedFirmwareForESP32_Click(object sender, EventArgs e)
        {

        }

        private void StartBootLoaderOnMK_Click(object sender, EventArgs e)
        {

        }

        private void CalibrationChenalButton_Click(object sender, EventArgs e)
        {
            Program.ManualCalibrationChenalsForm = new ManualCalibrationChenalsForm();
            Program.ManualCalibrationChenalsForm.Show();
        }

        private void ZavodConfigBut_Click(object sender, EventArgs e)
        {
            if (Program.EditDataFrom == null)
            {
                Program.EditDataFrom = new EditDataFrom();

                string[] texts1 = new string[5];
                Program.EditDataFrom.ADD_label("HardwareVersion");
                global_combo_box[0] = Program.EditDataFrom.ADD_combobox(HardwareVersion, HardwareVersion.Count(), false,
                    ZavodConfig_listView.Items[0].SubItems[2]);

                Program.EditDataFrom.ADD_label("LCD_driver");
                texts1[0] = "---";
                texts1[1] ="ILI9486";
                texts1[2] = "R61581";
                global_combo_box[1] = Program.EditDataFrom.ADD_combobox(texts1, 3, false,
                    ZavodConfig_listView.Items[1].SubItems[2]);

                Program.EditDataFrom.ADD_label("LCD_TouchScreenConfig");
                texts1[0] = "---";
                texts1[1] = "1";
                texts1[2] = "2";
                global_combo_box[2] = Program.EditDataFrom.ADD_combobox(texts1, 3, false,
                    ZavodConfig_listView.Items[2].SubItems[2]);

                Program.EditDataFrom.ADD_label("LCD_TouchScreen_LEFT");
                global_text_box[0] = Program.EditDataFrom.ADD_textbox(ZavodConfig_listView.Items[3].SubItems[2], 0, 2000);
                Program.EditDataFrom.ADD_label("LCD_TouchScreen_RT");
                global_text_box[1] = Program.EditDataFrom.ADD_textbox(ZavodConfig_listView.Items[4].SubItems[2], 0, 2000);
                Program.EditDataFrom.ADD_label("LCD_TouchScreen_TOP");
                global_text_box[2] = Program.EditDataFrom.ADD_textbox(ZavodConfig_listView.Items[5].SubItems[2], 0, 2000);
                Program.EditDataFrom.ADD_label("LCD_TouchScreen_BOT");
                global_text_box[3] = Program.EditDataFrom.ADD_textbox(ZavodConfig_listView.Items[6].SubItems[2], 0, 2000);
                Program.EditDataFrom.ADD_label("LCD_TouchScreen_PRESSURE");
                global_text_box[4] = Program.EditDataFrom.ADD_textbox(ZavodConfig_listView.Items[7].SubItems[2], 0, 2000);

                Program.EditDataFrom.SHOW_form("Заводские параметры", new EventHandler(this.ZavodConfig_OK));
            }
        }

        private void ZavodConfig_OK(object sender, EventArgs e)
        {
            Structures.interfaceConfigTable InterfaceConfigTable = Program.InterfaceConfigTable;

            InterfaceConfigTable.HardwareVersion = GetNumFromStringArray(HardwareVersion, ZavodConfig_listView.Items[0].SubItems[2].Text);
            InterfaceConfigTable.LCD_driver = GetNumFromStringArray(LCD_driver, ZavodConfig_listView.Items[1].SubItems[2].Text);
            InterfaceConfigTable.LCD_TouchScreenConfig = GetNumFromStringArray(LCD_TouchScreenConfig, ZavodConfig_listView.Items[2].SubItems[2].Text);

            InterfaceConfigTable.LCD_TouchScreen_LEFT = Convert.ToUInt16(ZavodConfig_listView.Items[3].SubItems[2].Text);
            InterfaceConfigTable.LCD_TouchScreen_RT = Convert.ToUInt16(ZavodConfig_listView.Items[4].SubItems[2].Text);
            InterfaceConfigTable.LCD_TouchScreen_TOP = Convert.ToUInt16(ZavodConfig_listView.Items[5].SubItems[2].Text);
            InterfaceConfigTable.LCD_TouchScreen_BOT = Convert.ToUInt16(ZavodConfig_listView.Items[6].SubItems[2].Text);
            InterfaceConfigTable.LCD_TouchScreen_PRESSURE = Convert.ToUInt16(ZavodConfig_listView.Items[7].SubItems[2].Text);

            Program.InterfaceConfigTable = InterfaceConfigTable;

            byte[] Data = CONVERTS.StructuraToByte(InterfaceConfigTable);

            byte Option = (byte)(Program.IsAdministrationMode ? Program.SecretCode : 0);

            Program.DATAMANAGER.DataSendManager(Data, Structures.DetailsRegister.WriteZavodParam, Option);
        }

        private byte GetNumFromStringArray(string[] Texts, string findStr)
        {
            for (int y = 0; y < Texts.Count(); y++)
            {
                if (Texts[y] == findStr) return (byte)y;
            }
            return 0;
        }

        private string GetStrFromNumArray(string[] Texts, int num)
        {
            if (num < Texts.Count()) return Texts[num];
            else return Texts[0];
        }

        public void ShowZavodParam()
        {
            Structures.interfaceConfigTable InterfaceConfigTable = Program.InterfaceConfigTable;

            ZavodConfig_listView.Items[0].SubItems[2].Text = GetStrFromNumArray(HardwareVersion, InterfaceConfigTable.HardwareVersion);
            ZavodConfig_listView.Items[1].SubItems[2].Text = GetStrFromNumArray(LCD_driver, InterfaceConfigTable.LCD_driver);
            ZavodConfig_listView.Items[2].SubItems[2].Text = GetStrFromNumArray(LCD_TouchScreenConfig, InterfaceConfigTable.LCD_TouchScreenConfig);

            ZavodConfig_listView.Items[3].SubItems[2].Text = InterfaceConfigTable.LCD_TouchScreen_LEFT.ToString();
            ZavodConfig_listView.Items[4].SubItems[2].Text = InterfaceConfigTable.LCD_TouchScreen_RT.ToString();
            ZavodConfig_listView.Items[5].SubItems[2].Text = InterfaceConfigTable.LCD_TouchScreen_TOP.ToString();
            ZavodConfig_listView.Items[6].SubItems[2].Text = InterfaceConfigTable.LCD_TouchScreen_BOT.ToString();
            ZavodConfig_listView.Items[7].SubItems[2].Text = InterfaceConfigTable.LCD_TouchScreen_PRESSURE.ToString();
        }

        private void ReadZavodConfigBut_Click(object sender, EventArgs e)
        {
            byte Option = (byte)(Program.IsAdministrationMode ? Program.SecretCode : 0);

            Program.DATAMANAGER.DataSendManager(null, Structures.DetailsRegister.ReadZavodParam, Option);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.ServiceTabControl = new System.Windows.Forms.TabControl();
            this.CalibrTabPage = new System.Windows.Forms.TabPage();
            this.CalibrationChenalButton = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.Calib_Izmerenie_toka = new System.Windows.Forms.ListView();
            this.columnHeader175 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader176 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader177 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader178 = new System.Windows.Forms.ColumnHeader();
            this.panel13 = new System.Windows.Forms.Panel();
            this.Calibrovat_davlenie_but = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.Calib_soprotiv_view = new System.Windows.Forms.ListView();
            this.columnHeader183 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader184 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader185 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader186 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader187 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader188 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader189 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader190 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader191 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader192 = new System.Windows.Forms.ColumnHeader();
            this.panel14 = new System.Windows.Forms.Panel();
            this.Calibrovat_temperat_but = new System.Windows.Forms.Button();
            this.ZavodOptionsTabPage = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.StopOfCheckMagazin = new System.Windows.Forms.Button();
            this.CheckMagazin_EndPeriodDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.CheckMagazin_StartPeriodDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.StartOfCheckMagazin = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CheckMagazin_ChasovueLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Magazin_CheckList = new System.Windows.Forms.ListView();
            this.columnHeader253 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader254 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader255 = new System.Windows.Forms.ColumnHeader();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.CheckMemory_DataCheck = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.CheckMemory_StopPeriodDate = new System.Windows.Forms.DateTimePicker();
            this.label70 = new System.Windows.Forms.Label();
            this.CheckMemory_stopCheck = new System.Windows.Forms.Button();
            this.CheckMemory_StartPeriodDate = new System.Windows.Forms.DateTimePicker();
            this.label71 = new System.Windows.Forms.Label();
            this.CheckMemory_startCheck = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UpdateFirmwareForESP32 = new System.Windows.Forms.Button();
            this.UpdateBootLoaderForMCbutton = new System.Windows.Forms.Button();
            this.UpdateSoftForMCbutton = new System.Windows.Forms.Button();
            this.SerialNumberBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Change_serial_number_but = new System.Windows.Forms.Button();
            this.Current_serial_number = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.GSMterminalPage = new System.Windows.Forms.TabPage();
            this.FunctionPage = new System.Windows.Forms.TabPage();
            this.ZavodParamGroupBox = new System.Windows.Forms.GroupBox();
            this.ZavodConfig_listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ReadZavodConfigBut = new System.Windows.Forms.Button();
            this.ZavodConfigBut = new System.Windows.Forms.Button();
            this.CalibrationLCDgroupBox = new System.Windows.Forms.GroupBox();
            this.CalibrationLCDbutton = new System.Windows.Forms.Button();
            this.ReloadFirmwareGroupBox = new System.Windows.Forms.GroupBox();
            this.ResetMKButton = new System.Windows.Forms.Button();
            this.ResetESP32Button = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ClearNacoplenPokazButton = new System.Windows.Forms.Button();
            this.ClearArxivDeviceButton = new System.Windows.Forms.Button();
            this.TimerForCheckMagazin = new System.Windows.Forms.Timer(this.components);
            this.WiFiterminalPage = new System.Windows.Forms.TabPage();
            this.ServiceTabControl.SuspendLayout();
            this.CalibrTabPage.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.panel13.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.panel14.SuspendLayout();
            this.ZavodOptionsTabPage.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SerialNumberBox.SuspendLayout();
            this.FunctionPage.SuspendLayout();
            this.ZavodParamGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.CalibrationLCDgroupBox.SuspendLayout();
            this.ReloadFirmwareGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ServiceTabControl
            // 
            this.ServiceTabControl.Controls.Add(this.CalibrTabPage);
            this.ServiceTabControl.Controls.Add(this.ZavodOptionsTabPage);
            this.ServiceTabControl.Controls.Add(this.GSMterminalPage);
            this.ServiceTabControl.Controls.Add(this.WiFiterminalPage);
            this.ServiceTabControl.Controls.Add(this.FunctionPage);
            this.ServiceTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServiceTabControl.Location = new System.Drawing.Point(0, 0);
            this.ServiceTabControl.Name = "ServiceTabControl";
            this.ServiceTabControl.SelectedIndex = 0;
            this.ServiceTabControl.Size = new System.Drawing.Size(994, 656);
            this.ServiceTabControl.TabIndex = 37;
            // 
            // CalibrTabPage
            // 
            this.CalibrTabPage.Controls.Add(this.CalibrationChenalButton);
            this.CalibrTabPage.Controls.Add(this.groupBox23);
            this.CalibrTabPage.Controls.Add(this.groupBox24);
            this.CalibrTabPage.Location = new System.Drawing.Point(4, 22);
            this.CalibrTabPage.Name = "CalibrTabPage";
            this.CalibrTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CalibrTabPage.Size = new System.Drawing.Size(986, 630);
            this.CalibrTabPage.TabIndex = 0;
            this.CalibrTabPage.Text = "Калибровка каналов";
            this.CalibrTabPage.UseVisualStyleBackColor = true;
            // 
            // CalibrationChenalButton
            // 
            this.CalibrationChenalButton.Location = new System.Drawing.Point(9, 460);
            this.CalibrationChenalButton.Name = "CalibrationChenalButton";
            this.CalibrationChenalButton.Size = new System.Drawing.Size(180, 27);
            this.CalibrationChenalButton.TabIndex = 39;
            this.CalibrationChenalButton.Text = "Запустить калибровку каналов";
            this.CalibrationChenalButton.UseVisualStyleBackColor = true;
            this.CalibrationChenalButton.Click += new System.EventHandler(this.CalibrationChenalButton_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.Calib_Izmerenie_toka);
            this.groupBox23.Controls.Add(this.panel13);
            this.groupBox23.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox23.Location = new System.Drawing.Point(3, 239);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupBox23.Size = new System.Drawing.Size(980, 215);
            this.groupBox23.TabIndex = 38;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Измерение тока";
            // 
            // Calib_Izmerenie_toka
            // 
            this.Calib_Izmerenie_toka.BackgroundImageTiled = true;
            this.Calib_Izmerenie_toka.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader175,
            this.columnHeader176,
            this.columnHeader177,
            this.columnHeader178});
            this.Calib_Izmerenie_toka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Calib_Izmerenie_toka.FullRowSelect = true;
            this.Calib_Izmerenie_toka.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Calib_Izmerenie_toka.HideSelection = false;
            this.Calib_Izmerenie_toka.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                                    "P1",
                                                    "",
                                                    "",
                                                    ""}, 8) {
                                        ToolTipText = "0"},
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                                    "P2",
                                                    "",
                                                    "",
                                                    ""}, 8){
                                        ToolTipText = "1" },
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                                    "P3",
                                                    "",
                                                    "",
                                                    ""}, 8){
                                        ToolTipText = "2" },
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                                    "P4",
                                                    "",
                                                    "",
                                                    "" }, 8){
                                        ToolTipText = "3" },
            new System.Windows.Forms.ListViewItem(new string[] {
                                                    "",
                                                    "P5",
                                                     "",
                                                    "",
                                                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                                    "",
                                                    "P6",
                                                    "",
                                                    "",
                                                   "" }, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                                    "",
                                                    "P7",
                                                    "",
                                                    "",
                                                   "" }, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                                    "",
                                                    "P8",
                                                    "",
                                                    "",
                                                   ""}, -1)});
            this.Calib_Izmerenie_toka.Location = new System.Drawing.Point(6, 16);
            this.Calib_Izmerenie_toka.Margin = new System.Windows.Forms.Padding(6);
            this.Calib_Izmerenie_toka.MultiSelect = false;
            this.Calib_Izmerenie_toka.Name = "Calib_Izmerenie_toka";
            this.Calib_Izmerenie_toka.Size = new System.Drawing.Size(968, 172);
            this.Calib_Izmerenie_toka.TabIndex = 36;
            this.Calib_Izmerenie_toka.TileSize = new System.Drawing.Size(1, 1);
            this.Calib_Izmerenie_toka.UseCompatibleStateImageBehavior = false;
            this.Calib_Izmerenie_toka.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader175
            // 
            this.columnHeader175.Text = "";
            this.columnHeader175.Width = 10;
            // 
            // columnHeader176
            // 
            this.columnHeader176.Text = "Канал";
            this.columnHeader176.Width = 80;
            // 
            // columnHeader177
            // 
            this.columnHeader177.Text = "Коэфф. k";
            this.columnHeader177.Width = 80;
            // 
            // columnHeader178
            // 
            this.columnHeader178.Text = "Коэфф. b";
            this.columnHeader178.Width = 80;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.Calibrovat_davlenie_but);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Location = new System.Drawing.Point(6, 188);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(968, 21);
            this.panel13.TabIndex = 35;
            // 
            // Calibrovat_davlenie_but
            // 
            this.Calibrovat_davlenie_but.Dock = System.Windows.Forms.DockStyle.Right;
            this.Calibrovat_davlenie_but.Location = new System.Drawing.Point(817, 0);
            this.Calibrovat_davlenie_but.Margin = new System.Windows.Forms.Padding(0);
            this.Calibrovat_davlenie_but.Name = "Calibrovat_davlenie_but";
            this.Calibrovat_davlenie_but.Size = new System.Drawing.Size(151, 21);
            this.Calibrovat_davlenie_but.TabIndex = 36;
            this.Calibrovat_davlenie_but.Text = "Калибровать";
            this.Calibrovat_davlenie_but.UseVisualStyleBackColor = true;            
            this.Calibrovat_davlenie_but.Click += new System.EventHandler(this.Calibrovat_davlenie_but_Click);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.Calib_soprotiv_view);
            this.groupBox24.Controls.Add(this.panel14);
            this.groupBox24.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox24.Location = new System.Drawing.Point(3, 3);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupBox24.Size = new System.Drawing.Size(980, 236);
            this.groupBox24.TabIndex = 37;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Измерение сопротивления";
            // 
            // Calib_soprotiv_view
            // 
            this.Calib_soprotiv_view.BackgroundImageTiled = true;
            this.Calib_soprotiv_view.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader183,
            this.columnHeader184,
            this.columnHeader185,
            this.columnHeader186,
            this.columnHeader187,
            this.columnHeader188,
            this.columnHeader189,
            this.columnHeader190,
            this.columnHeader191,
            this.columnHeader192});
            this.Calib_soprotiv_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Calib_soprotiv_view.FullRowSelect = true;
            this.Calib_soprotiv_view.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Calib_soprotiv_view.HideSelection = false;
            this.Calib_soprotiv_view.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                                    "t1" ,
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    ""}, 8){
                                        ToolTipText = "0"},
            new System.Windows.Forms.ListViewItem(new string[] {
                                   "",
                                                    "t2",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    ""}, 8){
                                        ToolTipText = "1" },
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                                    "t3",
                                                     "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    ""}, 8){
                                        ToolTipText = "2" },
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                                    "t4",
                                                     "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "" }, 8){
                                        ToolTipText = "3" },
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                                    "t5" ,
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                                    "",
                                                    "t6" ,
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "" },-1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                                    "",
                                                    "t7",
                                                    "",
                                                    "",
                                                   "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "" }, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                                    "",
                                                    "t8",
                                                    "",
                                                    "",
                                                   "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    ""}, -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                                    "",
                                                    "tоkr",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    ""}, -1)});
            this.Calib_soprotiv_view.Location = new System.Drawing.Point(6, 16);
            this.Calib_soprotiv_view.Margin = new System.Windows.Forms.Padding(6);
            this.Calib_soprotiv_view.MultiSelect = false;
            this.Calib_soprotiv_view.Name = "Calib_soprotiv_view";
            this.Calib_soprotiv_view.Size = new System.Drawing.Size(968, 193);
            this.Calib_soprotiv_view.TabIndex = 35;
            this.Calib_soprotiv_view.TileSize = new System.Drawing.Size(1, 1);
            this.Calib_soprotiv_view.UseCompatibleStateImageBehavior = false;
            this.Calib_soprotiv_view.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader183
            // 
            this.columnHeader183.Text = "";
            this.columnHeader183.Width = 10;
            // 
            // columnHeader184
            // 
            this.columnHeader184.Text = "Канал";
            this.columnHeader184.Width = 80;
            // 
            // columnHeader185
            // 
            this.columnHeader185.Text = "k (50 Ом)";
            this.columnHeader185.Width = 80;
            // 
            // columnHeader186
            // 
            this.columnHeader186.Text = "b (50 Ом)";
            this.columnHeader186.Width = 80;
            // 
            // columnHeader187
            // 
            this.columnHeader187.Text = "k (100 Ом)";
            this.columnHeader187.Width = 80;
            // 
            // columnHeader188
            // 
            this.columnHeader188.Text = "b (100 Ом)";
            this.columnHeader188.Width = 80;
            // 
            // columnHeader189
            // 
            this.columnHeader189.Text = "k (500 Ом)";
            this.columnHeader189.Width = 80;
            // 
            // columnHeader190
            // 
            this.columnHeader190.Text = "b (500 Ом)";
            this.columnHeader190.Width = 80;
            // 
            // columnHeader191
            // 
            this.columnHeader191.Text = "k (1000 Ом)";
            this.columnHeader191.Width = 80;
            // 
            // columnHeader192
            // 
            this.columnHeader192.Text = "b (1000 Ом)";
            this.columnHeader192.Width = 80;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.Calibrovat_temperat_but);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(6, 209);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(968, 21);
            this.panel14.TabIndex = 34;
            // 
            // Calibrovat_temperat_but
            // 
            this.Calibrovat_temperat_but.Dock = System.Windows.Forms.DockStyle.Right;
            this.Calibrovat_temperat_but.Location = new System.Drawing.Point(817, 0);
            this.Calibrovat_temperat_but.Margin = new System.Windows.Forms.Padding(0);
            this.Calibrovat_temperat_but.Name = "Calibrovat_temperat_but";
            this.Calibrovat_temperat_but.Size = new System.Drawing.Size(151, 21);
            this.Calibrovat_temperat_but.TabIndex = 35;
            this.Calibrovat_temperat_but.Text = "Калибровать";
            this.Calibrovat_temperat_but.UseVisualStyleBackColor = true;
            this.Calibrovat_temperat_but.Click += new System.EventHandler(this.Calibrovat_temperat_but_Click);
            // 
            // ZavodOptionsTabPage
            // 
            this.ZavodOptionsTabPage.Controls.Add(this.groupBox6);
            this.ZavodOptionsTabPage.Controls.Add(this.groupBox5);
            this.ZavodOptionsTabPage.Controls.Add(this.groupBox3);
            this.ZavodOptionsTabPage.Controls.Add(this.SerialNumberBox);
            this.ZavodOptionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.ZavodOptionsTabPage.Name = "ZavodOptionsTabPage";
            this.ZavodOptionsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ZavodOptionsTabPage.Size = new System.Drawing.Size(986, 630);
            this.ZavodOptionsTabPage.TabIndex = 1;
            this.ZavodOptionsTabPage.Text = "Заводские настройки";
            this.ZavodOptionsTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.StopOfCheckMagazin);
            this.groupBox6.Controls.Add(this.CheckMagazin_EndPeriodDate);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.CheckMagazin_StartPeriodDate);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.StartOfCheckMagazin);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.CheckMagazin_ChasovueLabel);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.Magazin_CheckList);
            this.groupBox6.Location = new System.Drawing.Point(491, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(258, 619);
            this.groupBox6.TabIndex = 51;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Проверка журнала МК";
            // 
            // StopOfCheckMagazin
            // 
            this.StopOfCheckMagazin.Enabled = false;
            this.StopOfCheckMagazin.Location = new System.Drawing.Point(119, 140);
            this.StopOfCheckMagazin.Name = "StopOfCheckMagazin";
            this.StopOfCheckMagazin.Size = new System.Drawing.Size(129, 23);
            this.StopOfCheckMagazin.TabIndex = 68;
            this.StopOfCheckMagazin.Text = "Остановить проверку";
            this.StopOfCheckMagazin.UseVisualStyleBackColor = true;
            this.StopOfCheckMagazin.Click += new System.EventHandler(this.StopOfCheckMagazin_Click);
            // 
            // CheckMagazin_EndPeriodDate
            // 
            this.CheckMagazin_EndPeriodDate.CustomFormat = "dd.MM.yyyy HH";
            this.CheckMagazin_EndPeriodDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.CheckMagazin_EndPeriodDate.Location = new System.Drawing.Point(68, 41);
            this.CheckMagazin_EndPeriodDate.Name = "CheckMagazin_EndPeriodDate";
            this.CheckMagazin_EndPeriodDate.Size = new System.Drawing.Size(180, 20);
            this.CheckMagazin_EndPeriodDate.TabIndex = 67;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "по:";
            // 
            // CheckMagazin_StartPeriodDate
            // 
            this.CheckMagazin_StartPeriodDate.CustomFormat = "dd.MM.yyyy HH";
            this.CheckMagazin_StartPeriodDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.CheckMagazin_StartPeriodDate.Location = new System.Drawing.Point(68, 15);
            this.CheckMagazin_StartPeriodDate.Name = "CheckMagazin_StartPeriodDate";
            this.CheckMagazin_StartPeriodDate.Size = new System.Drawing.Size(180, 20);
            this.CheckMagazin_StartPeriodDate.TabIndex = 65;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 64;
            this.label8.Text = "Период с:";
            // 
            // StartOfCheckMagazin
            // 
            this.StartOfCheckMagazin.Location = new System.Drawing.Point(9, 140);
            this.StartOfCheckMagazin.Name = "StartOfCheckMagazin";
            this.StartOfCheckMagazin.Size = new System.Drawing.Size(104, 23);
            this.StartOfCheckMagazin.TabIndex = 63;
            this.StartOfCheckMagazin.Text = "Начать проверку";
            this.StartOfCheckMagazin.UseVisualStyleBackColor = true;
            this.StartOfCheckMagazin.Click += new System.EventHandler(this.StartOfCheckMagazin_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(142, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 13);
            this.label6.TabIndex = 62;
            this.label6.Text = "01.04.2020 00:00:00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 13);
            this.label7.TabIndex = 61;
            this.label7.Text = "Дата загрузки месячных:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(142, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = "21.04.2020 00:00:00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 13);
            this.label5.TabIndex = 59;
            this.label5.Text = "Дата загрузки суточных:";
            // 
            // CheckMagazin_ChasovueLabel
            // 
            this.CheckMagazin_ChasovueLabel.AutoSize = true;
            this.CheckMagazin_ChasovueLabel.Location = new System.Drawing.Point(142, 73);
            this.CheckMagazin_ChasovueLabel.Name = "CheckMagazin_ChasovueLabel";
            this.CheckMagazin_ChasovueLabel.Size = new System.Drawing.Size(106, 13);
            this.CheckMagazin_ChasovueLabel.TabIndex = 58;
            this.CheckMagazin_ChasovueLabel.Text = "21.04.2020 11:00:00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Дата загрузки часовых:";
            // 
            // Magazin_CheckList
            // 
            this.Magazin_CheckList.BackgroundImageTiled = true;
            this.Magazin_CheckList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader253,
            this.columnHeader254,
            this.columnHeader255});
            this.Magazin_CheckList.FullRowSelect = true;
            this.Magazin_CheckList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Magazin_CheckList.HideSelection = false;
            this.Magazin_CheckList.Location = new System.Drawing.Point(6, 175);
            this.Magazin_CheckList.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.Magazin_CheckList.MultiSelect = false;
            this.Magazin_CheckList.Name = "Magazin_CheckList";
            this.Magazin_CheckList.Size = new System.Drawing.Size(242, 438);
            this.Magazin_CheckList.TabIndex = 50;
            this.Magazin_CheckList.TileSize = new System.Drawing.Size(1, 1);
            this.Magazin_CheckList.UseCompatibleStateImageBehavior = false;
            this.Magazin_CheckList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader253
            // 
            this.columnHeader253.Text = "";
            this.columnHeader253.Width = 6;
            // 
            // columnHeader254
            // 
            this.columnHeader254.Text = "Дата";
            this.columnHeader254.Width = 110;
            // 
            // columnHeader255
            // 
            this.columnHeader255.Text = "Статус";
            this.columnHeader255.Width = 70;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.CheckMemory_DataCheck);
            this.groupBox5.Controls.Add(this.label67);
            this.groupBox5.Controls.Add(this.CheckMemory_StopPeriodDate);
            this.groupBox5.Controls.Add(this.label70);
            this.groupBox5.Controls.Add(this.CheckMemory_stopCheck);
            this.groupBox5.Controls.Add(this.CheckMemory_StartPeriodDate);
            this.groupBox5.Controls.Add(this.label71);
            this.groupBox5.Controls.Add(this.CheckMemory_startCheck);
            this.groupBox5.Location = new System.Drawing.Point(272, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(213, 158);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Форсирование времени (1 ч/10 с)";
            // 
            // CheckMemory_DataCheck
            // 
            this.CheckMemory_DataCheck.AutoSize = true;
            this.CheckMemory_DataCheck.Location = new System.Drawing.Point(91, 135);
            this.CheckMemory_DataCheck.Name = "CheckMemory_DataCheck";
            this.CheckMemory_DataCheck.Size = new System.Drawing.Size(76, 13);
            this.CheckMemory_DataCheck.TabIndex = 57;
            this.CheckMemory_DataCheck.Text = "21.04.2020 11";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(5, 135);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(82, 13);
            this.label67.TabIndex = 56;
            this.label67.Text = "Форсир. даты:";
            // 
            // CheckMemory_StopPeriodDate
            // 
            this.CheckMemory_StopPeriodDate.CustomFormat = "dd.MM.yyyy HH";
            this.CheckMemory_StopPeriodDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.CheckMemory_StopPeriodDate.Location = new System.Drawing.Point(63, 45);
            this.CheckMemory_StopPeriodDate.Name = "CheckMemory_StopPeriodDate";
            this.CheckMemory_StopPeriodDate.Size = new System.Drawing.Size(139, 20);
            this.CheckMemory_StopPeriodDate.TabIndex = 55;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(42, 47);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(22, 13);
            this.label70.TabIndex = 54;
            this.label70.Text = "по:";
            // 
            // CheckMemory_stopCheck
            // 
            this.CheckMemory_stopCheck.Enabled = false;
            this.CheckMemory_stopCheck.Location = new System.Drawing.Point(7, 100);
            this.CheckMemory_stopCheck.Name = "CheckMemory_stopCheck";
            this.CheckMemory_stopCheck.Size = new System.Drawing.Size(195, 23);
            this.CheckMemory_stopCheck.TabIndex = 53;
            this.CheckMemory_stopCheck.Text = "Остановить форсирование";
            this.CheckMemory_stopCheck.UseVisualStyleBackColor = true;
            this.CheckMemory_stopCheck.Click += new System.EventHandler(this.CheckMemory_stopCheck_Click);
            // 
            // CheckMemory_StartPeriodDate
            // 
            this.CheckMemory_StartPeriodDate.CustomFormat = "dd.MM.yyyy HH";
            this.CheckMemory_StartPeriodDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.CheckMemory_StartPeriodDate.Location = new System.Drawing.Point(63, 19);
            this.CheckMemory_StartPeriodDate.Name = "CheckMemory_StartPeriodDate";
            this.CheckMemory_StartPeriodDate.Size = new System.Drawing.Size(139, 20);
            this.CheckMemory_StartPeriodDate.TabIndex = 52;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(5, 22);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(57, 13);
            this.label71.TabIndex = 51;
            this.label71.Text = "Период с:";
            // 
            // CheckMemory_startCheck
            // 
            this.CheckMemory_startCheck.Location = new System.Drawing.Point(7, 71);
            this.CheckMemory_startCheck.Name = "CheckMemory_startCheck";
            this.CheckMemory_startCheck.Size = new System.Drawing.Size(195, 23);
            this.CheckMemory_startCheck.TabIndex = 49;
            this.CheckMemory_startCheck.Text = "Начать форсирование";
            this.CheckMemory_startCheck.UseVisualStyleBackColor = true;
            this.CheckMemory_startCheck.Click += new System.EventHandler(this.CheckMemory_startCheck_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UpdateFirmwareForESP32);
            this.groupBox3.Controls.Add(this.UpdateBootLoaderForMCbutton);
            this.groupBox3.Controls.Add(this.UpdateSoftForMCbutton);
            this.groupBox3.Location = new System.Drawing.Point(8, 106);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(258, 111);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Прошивка";
            // 
            // UpdateFirmwareForESP32
            // 
            this.UpdateFirmwareForESP32.Location = new System.Drawing.Point(8, 77);
            this.UpdateFirmwareForESP32.Name = "UpdateFirmwareForESP32";
            this.UpdateFirmwareForESP32.Size = new System.Drawing.Size(243, 23);
            this.UpdateFirmwareForESP32.TabIndex = 5;
            this.UpdateFirmwareForESP32.Text = "Установить новую прошивку для ESP32";
            this.UpdateFirmwareForESP32.UseVisualStyleBackColor = true;
            this.UpdateFirmwareForESP32.Click += new System.EventHandler(this.UpdateFirmwareForESP32_Click);
            // 
            // UpdateBootLoaderForMCbutton
            // 
            this.UpdateBootLoaderForMCbutton.Location = new System.Drawing.Point(8, 19);
            this.UpdateBootLoaderForMCbutton.Name = "UpdateBootLoaderForMCbutton";
            this.UpdateBootLoaderForMCbutton.Size = new System.Drawing.Size(243, 23);
            this.UpdateBootLoaderForMCbutton.TabIndex = 4;
            this.UpdateBootLoaderForMCbutton.Text = "Установить Boot загрузчик для МК";
            this.UpdateBootLoaderForMCbutton.UseVisualStyleBackColor = true;
            this.UpdateBootLoaderForMCbutton.Click += new System.EventHandler(this.UpdateBootLoaderForMCbutton_Click);
            // 
            // UpdateSoftForMCbutton
            // 
            this.UpdateSoftForMCbutton.Location = new System.Drawing.Point(8, 48);
            this.UpdateSoftForMCbutton.Name = "UpdateSoftForMCbutton";
            this.UpdateSoftForMCbutton.Size = new System.Drawing.Size(243, 23);
            this.UpdateSoftForMCbutton.TabIndex = 3;
            this.UpdateSoftForMCbutton.Text = "Установить новую прошивку для МК";
            this.UpdateSoftForMCbutton.UseVisualStyleBackColor = true;
            this.UpdateSoftForMCbutton.Click += new System.EventHandler(this.UpdateSoftForMCbutton_Click);
            // 
            // SerialNumberBox
            // 
            this.SerialNumberBox.Controls.Add(this.label1);
            this.SerialNumberBox.Controls.Add(this.Change_serial_number_but);
            this.SerialNumberBox.Controls.Add(this.Current_serial_number);
            this.SerialNumberBox.Controls.Add(this.label31);
            this.SerialNumberBox.Location = new System.Drawing.Point(8, 6);
            this.SerialNumberBox.Name = "SerialNumberBox";
            this.SerialNumberBox.Size = new System.Drawing.Size(258, 93);
            this.SerialNumberBox.TabIndex = 1;
            this.SerialNumberBox.TabStop = false;
            this.SerialNumberBox.Text = "Серийный номер";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Если сер. № 0 - настройки не сохраняются";
            // 
            // Change_serial_number_but
            // 
            this.Change_serial_number_but.Location = new System.Drawing.Point(9, 38);
            this.Change_serial_number_but.Name = "Change_serial_number_but";
            this.Change_serial_number_but.Size = new System.Drawing.Size(243, 23);
            this.Change_serial_number_but.TabIndex = 2;
            this.Change_serial_number_but.Text = "Изменить серийный номер";
            this.Change_serial_number_but.UseVisualStyleBackColor = true;
            this.Change_serial_number_but.Click += new System.EventHandler(this.Change_serial_number_but_Click);
            // 
            // Current_serial_number
            // 
            this.Current_serial_number.AutoSize = true;
            this.Current_serial_number.Location = new System.Drawing.Point(151, 18);
            this.Current_serial_number.Name = "Current_serial_number";
            this.Current_serial_number.Size = new System.Drawing.Size(37, 13);
            this.Current_serial_number.TabIndex = 1;            
            this.Current_serial_number.Text = "65535";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 18);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(143, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Текущий серийный номер:";
            // 
            // GSMterminalPage
            // 
            this.GSMterminalPage.Location = new System.Drawing.Point(4, 22);
            this.GSMterminalPage.Name = "GSMterminalPage";
            this.GSMterminalPage.Padding = new System.Windows.Forms.Padding(3);
            this.GSMterminalPage.Size = new System.Drawing.Size(986, 630);
            this.GSMterminalPage.TabIndex = 2;
            this.GSMterminalPage.Text = "GSM терминал";
            this.GSMterminalPage.UseVisualStyleBackColor = true;
            // 
            // FunctionPage
            // 
            this.FunctionPage.Controls.Add(this.ZavodParamGroupBox);
            this.FunctionPage.Controls.Add(this.CalibrationLCDgroupBox);
            this.FunctionPage.Controls.Add(this.ReloadFirmwareGroupBox);
            this.FunctionPage.Controls.Add(this.groupBox2);
            this.FunctionPage.Location = new System.Drawing.Point(4, 22);
            this.FunctionPage.Name = "FunctionPage";
            this.FunctionPage.Padding = new System.Windows.Forms.Padding(3);
            this.FunctionPage.Size = new System.Drawing.Size(986, 630);
            this.FunctionPage.TabIndex = 3;
            this.FunctionPage.Text = "Функции";
            this.FunctionPage.UseVisualStyleBackColor = true;
            // 
            // ZavodParamGroupBox
            // 
            this.ZavodParamGroupBox.Controls.Add(this.ZavodConfig_listView);
            this.ZavodParamGroupBox.Controls.Add(this.panel1);
            this.ZavodParamGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ZavodParamGroupBox.Location = new System.Drawing.Point(270, 6);
            this.ZavodParamGroupBox.Name = "ZavodParamGroupBox";
            this.ZavodParamGroupBox.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.ZavodParamGroupBox.Size = new System.Drawing.Size(708, 224);
            this.ZavodParamGroupBox.TabIndex = 54;
            this.ZavodParamGroupBox.TabStop = false;
            this.ZavodParamGroupBox.Text = "Заводские параметры";
            // 
            // ZavodConfig_listView
            // 
            this.ZavodConfig_listView.BackgroundImageTiled = true;
            this.ZavodConfig_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.ZavodConfig_listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZavodConfig_listView.FullRowSelect = true;
            this.ZavodConfig_listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ZavodConfig_listView.HideSelection = false;
            this.ZavodConfig_listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
                                "",
                                "HardwareVersion",
                                "---"}
                             , 8){
                                    ToolTipText = "0"},
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                    "LCD_driver",
                                    "---"}
                              , -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                    "LCD_TouchScreenConfig",
                                    "---"}
                              , -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                    "LCD_TouchScreen_LEFT",
                                    "0",}
                              , -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                    "LCD_TouchScreen_RT",
                                    "0"}
                              , -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                    "",
                                    "LCD_TouchScreen_TOP",
                                    "0"}
                              , -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                   "",
                                    "LCD_TouchScreen_BOT",
                                    "0"}
                              , -1),
            new System.Windows.Forms.ListViewItem(new string[] {
                                  "",
                                    "LCD_TouchScreen_PRESSURE",
                                    "0"}
                              , -1)});
            this.ZavodConfig_listView.Location = new System.Drawing.Point(6, 16);
            this.ZavodConfig_listView.Margin = new System.Windows.Forms.Padding(6);
            this.ZavodConfig_listView.MultiSelect = false;
            this.ZavodConfig_listView.Name = "ZavodConfig_listView";
            this.ZavodConfig_listView.Size = new System.Drawing.Size(696, 181);
            this.ZavodConfig_listView.TabIndex = 35;
            this.ZavodConfig_listView.TileSize = new System.Drawing.Size(1, 1);
            this.ZavodConfig_listView.UseCompatibleStateImageBehavior = false;
            this.ZavodConfig_listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 10;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Параметр";
            this.columnHeader2.Width = 186;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Значение";
            this.columnHeader3.Width = 160;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ReadZavodConfigBut);
            this.panel1.Controls.Add(this.ZavodConfigBut);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(6, 197);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(696, 21);
            this.panel1.TabIndex = 34;
            // 
            // ReadZavodConfigBut
            // 
            this.ReadZavodConfigBut.Dock = System.Windows.Forms.DockStyle.Right;
            this.ReadZavodConfigBut.Location = new System.Drawing.Point(394, 0);
            this.ReadZavodConfigBut.Margin = new System.Windows.Forms.Padding(0);
            this.ReadZavodConfigBut.Name = "ReadZavodConfigBut";
            this.ReadZavodConfigBut.Size = new System.Drawing.Size(151, 21);
            this.ReadZavodConfigBut.TabIndex = 36;
            this.ReadZavodConfigBut.Text = "Прочитать значения";
            this.ReadZavodConfigBut.UseVisualStyleBackColor = true;
            this.ReadZavodConfigBut.Click += new System.EventHandler(this.ReadZavodConfigBut_Click);
            // 
            // ZavodConfigBut
            // 
            this.ZavodConfigBut.Dock = System.Windows.Forms.DockStyle.Right;
            this.ZavodConfigBut.Location = new System.Drawing.Point(545, 0);
            this.ZavodConfigBut.Margin = new System.Windows.Forms.Padding(0);
            this.ZavodConfigBut.Name = "ZavodConfigBut";
            this.ZavodConfigBut.Size = new System.Drawing.Size(151, 21);
            this.ZavodConfigBut.TabIndex = 35;
            this.ZavodConfigBut.Text = "Изменить значения";
            this.ZavodConfigBut.UseVisualStyleBackColor = true;
            this.ZavodConfigBut.Click += new System.EventHandler(this.ZavodConfigBut_Click);
            // 
            // CalibrationLCDgroupBox
            // 
            this.CalibrationLCDgroupBox.Controls.Add(this.CalibrationLCDbutton);
            this.CalibrationLCDgroupBox.Location = new System.Drawing.Point(6, 92);
            this.CalibrationLCDgroupBox.Name = "CalibrationLCDgroupBox";
            this.CalibrationLCDgroupBox.Size = new System.Drawing.Size(258, 50);
            this.CalibrationLCDgroupBox.TabIndex = 53;
            this.CalibrationLCDgroupBox.TabStop = false;
            this.CalibrationLCDgroupBox.Text = "Калибровка дисплея";
            // 
            // CalibrationLCDbutton
            // 
            this.CalibrationLCDbutton.Location = new System.Drawing.Point(9, 19);
            this.CalibrationLCDbutton.Name = "CalibrationLCDbutton";
            this.CalibrationLCDbutton.Size = new System.Drawing.Size(243, 23);
            this.CalibrationLCDbutton.TabIndex = 5;
            this.CalibrationLCDbutton.Text = "Запустить калибровку LCD";
            this.CalibrationLCDbutton.UseVisualStyleBackColor = true;
            this.CalibrationLCDbutton.Click += new System.EventHandler(this.CalibrationLCDbutton_Click);
            // 
            // ReloadFirmwareGroupBox
            // 
            this.ReloadFirmwareGroupBox.Controls.Add(this.ResetMKButton);
            this.ReloadFirmwareGroupBox.Controls.Add(this.ResetESP32Button);
            this.ReloadFirmwareGroupBox.Location = new System.Drawing.Point(6, 148);
            this.ReloadFirmwareGroupBox.Name = "ReloadFirmwareGroupBox";
            this.ReloadFirmwareGroupBox.Size = new System.Drawing.Size(258, 82);
            this.ReloadFirmwareGroupBox.TabIndex = 6;
            this.ReloadFirmwareGroupBox.TabStop = false;
            this.ReloadFirmwareGroupBox.Text = "Перезагрузка";
            // 
            // ResetMKButton
            // 
            this.ResetMKButton.Location = new System.Drawing.Point(9, 48);
            this.ResetMKButton.Name = "ResetMKButton";
            this.ResetMKButton.Size = new System.Drawing.Size(243, 23);
            this.ResetMKButton.TabIndex = 6;
            this.ResetMKButton.Text = "Перезапустить МК";
            this.ResetMKButton.UseVisualStyleBackColor = true;
            this.ResetMKButton.Click += new System.EventHandler(this.ResetMKButton_Click);
            // 
            // ResetESP32Button
            // 
            this.ResetESP32Button.Location = new System.Drawing.Point(9, 19);
            this.ResetESP32Button.Name = "ResetESP32Button";
            this.ResetESP32Button.Size = new System.Drawing.Size(243, 23);
            this.ResetESP32Button.TabIndex = 5;
            this.ResetESP32Button.Text = "Перезапустить ESP32";
            this.ResetESP32Button.UseVisualStyleBackColor = true;
            this.ResetESP32Button.Click += new System.EventHandler(this.ResetESP32Button_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ClearNacoplenPokazButton);
            this.groupBox2.Controls.Add(this.ClearArxivDeviceButton);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(258, 80);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сброс устройства";
            // 
            // ClearNacoplenPokazButton
            // 
            this.ClearNacoplenPokazButton.Location = new System.Drawing.Point(9, 48);
            this.ClearNacoplenPokazButton.Name = "ClearNacoplenPokazButton";
            this.ClearNacoplenPokazButton.Size = new System.Drawing.Size(243, 23);
            this.ClearNacoplenPokazButton.TabIndex = 4;
            this.ClearNacoplenPokazButton.Text = "Очистить накопленные показания";
            this.ClearNacoplenPokazButton.UseVisualStyleBackColor = true;
            this.ClearNacoplenPokazButton.Click += new System.EventHandler(this.ClearNacoplenPokazButton_Click);
            // 
            // ClearArxivDeviceButton
            // 
            this.ClearArxivDeviceButton.Location = new System.Drawing.Point(9, 19);
            this.ClearArxivDeviceButton.Name = "ClearArxivDeviceButton";
            this.ClearArxivDeviceButton.Size = new System.Drawing.Size(243, 23);
            this.ClearArxivDeviceButton.TabIndex = 3;
            this.ClearArxivDeviceButton.Text = "Очистить журнал";
            this.ClearArxivDeviceButton.UseVisualStyleBackColor = true;
            this.ClearArxivDeviceButton.Click += new System.EventHandler(this.ClearArxivDeviceButton_Click);
            // 
            // TimerForCheckMagazin
            // 
            this.TimerForCheckMagazin.Interval = 4000;
            this.TimerForCheckMagazin.Tick += new System.EventHandler(this.TimerForCheckMagazin_Tick);
            // 
            // WiFiterminalPage
            // 
            this.WiFiterminalPage.Location = new System.Drawing.Point(4, 22);
            this.WiFiterminalPage.Name = "WiFiterminalPage";
            this.WiFiterminalPage.Padding = new System.Windows.Forms.Padding(3);
            this.WiFiterminalPage.Size = new System.Drawing.Size(986, 630);
            this.WiFiterminalPage.TabIndex = 4;
            this.WiFiterminalPage.Text = "Wi-Fi терминал";
            this.WiFiterminalPage.UseVisualStyleBackColor = true;
            // 
            // ServiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(994, 656);
            this.Controls.Add(this.ServiceTabControl);
            this.Name = "ServiceForm";
            this.Text = "ServiceForm";            
            this.Load += new System.EventHandler(this.ServiceForm_Load);
            this.ServiceTabControl.ResumeLayout(false);
            this.CalibrTabPage.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.ZavodOptionsTabPage.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.SerialNumberBox.ResumeLayout(false);
            this.SerialNumberBox.PerformLayout();
            this.FunctionPage.ResumeLayout(false);
            this.ZavodParamGroupBox.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.CalibrationLCDgroupBox.ResumeLayout(false);
            this.ReloadFirmwareGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage CalibrTabPage;
        private System.Windows.Forms.GroupBox groupBox23;
        public System.Windows.Forms.ListView Calib_Izmerenie_toka;
        private System.Windows.Forms.ColumnHeader columnHeader175;
        private System.Windows.Forms.ColumnHeader columnHeader176;
        private System.Windows.Forms.ColumnHeader columnHeader177;
        private System.Windows.Forms.ColumnHeader columnHeader178;
        private System.Windows.Forms.Panel panel13;
        public System.Windows.Forms.Button Calibrovat_davlenie_but;
        private System.Windows.Forms.GroupBox groupBox24;
        public System.Windows.Forms.ListView Calib_soprotiv_view;
        private System.Windows.Forms.ColumnHeader columnHeader183;
        private System.Windows.Forms.ColumnHeader columnHeader184;
        private System.Windows.Forms.ColumnHeader columnHeader185;
        private System.Windows.Forms.ColumnHeader columnHeader186;
        private System.Windows.Forms.ColumnHeader columnHeader187;
        private System.Windows.Forms.ColumnHeader columnHeader188;
        private System.Windows.Forms.ColumnHeader columnHeader189;
        private System.Windows.Forms.ColumnHeader columnHeader190;
        private System.Windows.Forms.ColumnHeader columnHeader191;
        private System.Windows.Forms.ColumnHeader columnHeader192;
        private System.Windows.Forms.Panel panel14;
        public System.Windows.Forms.Button Calibrovat_temperat_but;
        private System.Windows.Forms.GroupBox SerialNumberBox;
        private System.Windows.Forms.Button Change_serial_number_but;
        public System.Windows.Forms.Label Current_serial_number;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button UpdateSoftForMCbutton;
        private System.Windows.Forms.Button UpdateBootLoaderForMCbutton;
        private System.Windows.Forms.Button UpdateFirmwareForESP32;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.Label CheckMemory_DataCheck;
        private System.Windows.Forms.Label label67;
        public System.Windows.Forms.DateTimePicker CheckMemory_StopPeriodDate;
        private System.Windows.Forms.Label label70;
        public System.Windows.Forms.Button CheckMemory_stopCheck;
        public System.Windows.Forms.DateTimePicker CheckMemory_StartPeriodDate;
        private System.Windows.Forms.Label label71;
        public System.Windows.Forms.ListView Magazin_CheckList;
        private System.Windows.Forms.ColumnHeader columnHeader253;
        private System.Windows.Forms.ColumnHeader columnHeader254;
        private System.Windows.Forms.ColumnHeader columnHeader255;
        public System.Windows.Forms.Button CheckMemory_startCheck;
        private System.Windows.Forms.Timer TimerForCheckMagazin;
        private System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label CheckMagazin_ChasovueLabel;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button StartOfCheckMagazin;
        public System.Windows.Forms.DateTimePicker CheckMagazin_EndPeriodDate;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DateTimePicker CheckMagazin_StartPeriodDate;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Button StopOfCheckMagazin;
        private System.Windows.Forms.TabPage GSMterminalPage;
        private System.Windows.Forms.TabPage FunctionPage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button ResetMKButton;
        private System.Windows.Forms.Button ResetESP32Button;
        private System.Windows.Forms.Button CalibrationLCDbutton;
        public System.Windows.Forms.Button CalibrationChenalButton;
        public System.Windows.Forms.TabControl ServiceTabControl;
        public System.Windows.Forms.TabPage ZavodOptionsTabPage;
        public System.Windows.Forms.GroupBox ReloadFirmwareGroupBox;
        public System.Windows.Forms.GroupBox CalibrationLCDgroupBox;
        public System.Windows.Forms.Button ClearNacoplenPokazButton;
        public System.Windows.Forms.Button ClearArxivDeviceButton;
        public System.Windows.Forms.ListView ZavodConfig_listView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button ZavodConfigBut;
        public System.Windows.Forms.Button ReadZavodConfigBut;
        public System.Windows.Forms.GroupBox ZavodParamGroupBox;
        private System.Windows.Forms.TabPage WiFiterminalPage;
    }
}
