using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BelroRix.Forms;
using Xunit;

namespace BelroRix.Tests
{
    // The service window (calibration, factory settings, functions), the calibration wizard and the firmware files.
    public class ServiceTests
    {
        private static void Click(Control control)
        {
            Assert.True(control.Enabled, "\"" + control.Text + "\" is not enabled");
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        // Opens an EditDataFrom dialog, types the values (null: leave) into its text boxes in order and saves it.
        private static void Edit(Action open, params string[] values)
        {
            App.Ui(() =>
            {
                open();
                TextBox[] boxes = All(Program.EditDataFrom).OfType<TextBox>().ToArray();
                Assert.Equal(values.Length, boxes.Length);
                for (int i = 0; i < values.Length; i++)
                    if (values[i] != null)
                        boxes[i].Text = values[i];
                Click(All(Program.EditDataFrom).First(c => c.Text == "Внести изменения"));
            });
        }

        // Answers the program's message box (shown while a click runs) and gives its text.
        private static string AnswerMessageBox(DialogResult answer)
        {
            Form box = null;
            App.WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null);
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Invoke((Action)(() => box.DialogResult = answer));
            App.WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(box));
            return text;
        }

        private static string ClickAndAnswer(Control button, DialogResult answer)
        {
            Program.MAINFORM.BeginInvoke((Action)(() => Click(button)));
            return AnswerMessageBox(answer);
        }

        // One Intel HEX record with its checksum.
        private static string Record(int type, int address, params byte[] data)
        {
            byte[] head = { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type };
            byte sum = (byte)(-(head.Concat(data).Sum(b => b)));
            return ":" + string.Concat(head.Concat(data).Concat(new[] { sum }).Select(b => b.ToString("X2")));
        }

        [Fact]
        public unsafe void HexFileIsCutIntoRowsOf128WordsWithProgramDataInAddressOrder()
        {
            string hex = Path.Combine(Path.GetTempPath(), "service_test_firmware.hex");
            string bin = Path.ChangeExtension(hex, ".bin");
            // PIC-style: 2 byte addresses per program address, 4 bytes (3 data + phantom) per word.
            File.WriteAllLines(hex, new[]
            {
                Record(4, 0, 0x00, 0x01),                              // byte 0x10000 = program 0x8000, row 128
                Record(0, 0x0000, 0xAA, 0xBB, 0xCC, 0x00),
                Record(4, 0, 0x00, 0x00),
                Record(0, 0x0600, 0x11, 0x22, 0x33, 0x00, 0x44, 0x55, 0x66, 0x00), // program 0x300, row 3
                Record(0, 0x0004, 0x77, 0x88, 0x99, 0x00),             // program 0x002, row 0, word 1
                Record(1, 0)
            });

            new UpdateFirmWare().OpenAndPripareFileMicroprograms(hex, bin, Structures.DeviceComponents.FirmWare);

            byte[] file = File.ReadAllBytes(bin);
            const int row = 4 + 128 * 3;
            Assert.Equal(3 * row, file.Length);
            Assert.Equal(new uint[] { 0x0000, 0x0300, 0x8000 },
                Enumerable.Range(0, 3).Select(r => BitConverter.ToUInt32(file, r * row)));
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0x77, 0x88, 0x99, 0xFF }, file.Skip(4).Take(7));
            Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0xFF }, file.Skip(row + 4).Take(7));
            Assert.Equal(new byte[] { 0xAA, 0xBB, 0xCC, 0xFF }, file.Skip(2 * row + 4).Take(4));
            Assert.All(file.Skip(2 * row + 4 + 3), b => Assert.Equal(0xFF, b));

            // a line that is not hex, then a data record past program memory: the file is refused (and closed, so it
            // can be written again) and nothing is written for the upload
            File.Delete(bin);
            File.WriteAllLines(hex, new[] { ":0400000011ZZ3300EC", Record(1, 0) });
            Assert.False(new UpdateFirmWare().OpenAndPripareFileMicroprograms(hex, bin, Structures.DeviceComponents.FirmWare));
            File.WriteAllLines(hex, new[] { Record(4, 0, 0x00, 0x06), Record(0, 0x0000, 0xAA, 0xBB, 0xCC, 0x00), Record(1, 0) });
            Assert.False(new UpdateFirmWare().OpenAndPripareFileMicroprograms(hex, bin, Structures.DeviceComponents.FirmWare));
            Assert.False(File.Exists(bin));
        }

        // The wizard against answers given straight to DataManager: a device whose error differs per channel and range
        // (measured = set * (1 + 0.1 * range) + range + channel; currents: set * 1.5 + 0.5 + channel), so each
        // range's K and B come out different. Steps: N = "Далее", C/O = the device's answer to 0x15/0x14,
        // a number = "Далее" (a measurement) and the device's 0x23 answer with that value set, S = "На начало"; then "Закрыть".
        [Theory]
        [InlineData("t1 tokr P2", "N C O 50 80 O 100 160 O 500 800 O 1000 1600 C O 4 20 C")]
        [InlineData("tokr", "N C O 100 160 C")]
        [InlineData("P5", "N C O 4 20 C S N C O 4 20 C")]
        public unsafe void WizardComputesKAndBOfTheCheckedChannelsFromItsMeasurements(string channels, string steps)
        {
            App.Start();
            Converts converts = new Converts();
            byte[] sevens = Enumerable.Repeat(7f, sizeof(Structures.CalibrationTable) / 4).SelectMany(BitConverter.GetBytes).ToArray();
            Structures.CalibrationTable before = (Structures.CalibrationTable)converts.ByteToStructura(sevens, new Structures.CalibrationTable());
            ManualCalibrationChenalsForm wizard = null;
            App.Ui(() =>
            {
                Program.NameOfConnectInterface = "";
                Program.CalibrationTable = before;
                Program.ManualCalibrationChenalsForm = wizard = new ManualCalibrationChenalsForm();
                wizard.Show();
                System.Windows.Forms.TreeView tree = (System.Windows.Forms.TreeView)wizard.Controls.Find("ChenalsCalibratiotionTree", true)[0];
                foreach (System.Windows.Forms.TreeNode node in tree.Nodes.Cast<System.Windows.Forms.TreeNode>().SelectMany(n => n.Nodes.Cast<System.Windows.Forms.TreeNode>()))
                    node.Checked = channels.Split(' ').Contains(node.Text.Replace("Канал ", "").Replace("tокр", "tokr"));
            });

            foreach (string step in steps.Split(' '))
                App.Ui(() =>
                {
                    Action<ushort, byte[]> answer = (command, data) =>
                        Program.DATAMANAGER.DataReceiveManager((d, c, o1, o2, o3, o4) => { }, command, 1, 0, 0, 0, data);
                    if (step == "C")
                        answer(0x15, converts.StructuraToByte(Program.CalibrationTable));
                    else if (step == "O")
                        answer(0x14, converts.StructuraToByte(Program.LoadTable));
                    else if (step == "S")
                        Click(wizard.StartButton);
                    else
                    {
                        Click(wizard.NextButton);
                        Assert.False(wizard.IsDisposed);
                        if (step == "N")
                            return;
                        float set = float.Parse(step);
                        Structures.LoadTable load = Program.LoadTable;
                        Structures.ADSMeasurementdata measured = new Structures.ADSMeasurementdata();
                        for (int i = 0; i < 9; i++)
                            measured.canals_resistance[i] = set * (1 + 0.1f * load.Ro_datchikov_temperatur[i]) + load.Ro_datchikov_temperatur[i] + i;
                        for (int i = 0; i < 8; i++)
                            measured.canals_current[i] = set * 1.5f + 0.5f + i;
                        answer(0x23, converts.StructuraToByte(measured));
                    }
                });

            Structures.CalibrationTable after = App.Ui(() => Program.CalibrationTable);
            Assert.Equal("Закрыть", App.Ui(() => wizard.NextButton.Text));
            App.Ui(() => Click(wizard.NextButton));
            Assert.True(wizard.IsDisposed);
            float*[] k = { after.Calibrovka_resistance_K_50, after.Calibrovka_resistance_K_100, after.Calibrovka_resistance_K_500, after.Calibrovka_resistance_K_1000 };
            float*[] b = { after.Calibrovka_resistance_B_50, after.Calibrovka_resistance_B_100, after.Calibrovka_resistance_B_500, after.Calibrovka_resistance_B_1000 };
            for (int i = 0; i < 8; i++)
            {
                bool t = channels.Contains("t" + (i + 1)), p = channels.Contains("P" + (i + 1));
                for (int range = 1; range <= 4; range++)
                {
                    Assert.Equal(t ? 1 / (1 + 0.1f * range) : 7, k[range - 1][i], 3);
                    Assert.Equal(t ? -(range + i) / (1 + 0.1f * range) : 7, b[range - 1][i], 3);
                }
                Assert.Equal(p ? 1 / 1.5f : 7, after.Calibrovka_current_K[i], 3);
                Assert.Equal(p ? -(0.5f + i) / 1.5f : 7, after.Calibrovka_current_B[i], 3);
            }
            bool tokr = channels.Contains("tokr");
            Assert.Equal(tokr ? 1 / 1.2f : 7, after.Calibrovka_tokr_K, 3);
            Assert.Equal(tokr ? -10 / 1.2f : 7, after.Calibrovka_tokr_B, 3);
        }

        // The tables show the device's coefficients (tokr only in the 100 Ohm columns); a row's dialog writes the
        // row's coefficients into their fields of the table and sends it (0x15); the device's answer is shown.
        [Fact]
        public unsafe void CalibrationRowsAreShownEditedAndWrittenToTheDevice()
        {
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                ServiceForm form = Program.ServiceForm;
                Func<ListView, int, string[]> row = (view, i) => App.Ui(() => view.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(cell => cell.Text).ToArray());
                Assert.Equal(new[] { "tоkr", "---", "---", "1", "0", "---", "---", "---", "---" }, row(form.Calib_soprotiv_view, 8));
                Assert.Equal(new[] { "P8", "1", "0", "" }, row(form.Calib_Izmerenie_toka, 7));
                App.Ui(() =>
                {
                    Program.MAINFORM.MainTabControl.SelectedTab = (TabPage)form.Parent;
                    form.ServiceTabControl.SelectedIndex = 0;
                });

                float[] t2 = { 1.5f, -1, 1.25f, 0.5f, 0.75f, -0.25f, 2, -2 };
                string[] texts = t2.Select(v => Convert.ToString(v)).ToArray();
                Edit(() => { form.Calib_soprotiv_view.Items[1].Selected = true; Click(form.Calibrovat_temperat_but); }, texts);
                App.WaitFor(() => form.Calib_soprotiv_view.Items[1].SubItems[9].Text == texts[7]);
                Assert.Equal(new[] { "t2" }.Concat(texts), row(form.Calib_soprotiv_view, 1));
                Edit(() => { form.Calib_Izmerenie_toka.Items[2].Selected = true; Click(form.Calibrovat_davlenie_but); }, "0", Convert.ToString(0.125f));
                App.WaitFor(() => form.Calib_Izmerenie_toka.Items[2].SubItems[3].Text == Convert.ToString(0.125f));

                Structures.CalibrationTable c = Program.CalibrationTable;
                Assert.Equal(t2, new[] { c.Calibrovka_resistance_K_50[1], c.Calibrovka_resistance_B_50[1], c.Calibrovka_resistance_K_100[1], c.Calibrovka_resistance_B_100[1],
                    c.Calibrovka_resistance_K_500[1], c.Calibrovka_resistance_B_500[1], c.Calibrovka_resistance_K_1000[1], c.Calibrovka_resistance_B_1000[1] });
                Assert.Equal(new[] { 1, 0, 0, 0.125f, 1, 0 }, new[] { c.Calibrovka_current_K[1], c.Calibrovka_current_B[1], c.Calibrovka_current_K[2],
                    c.Calibrovka_current_B[2], c.Calibrovka_resistance_K_50[0], c.Calibrovka_resistance_B_50[0] });
                Assert.Equal(2, device.Log.Count(l => l == "CalibrationTable written"));
                Assert.Equal("Новые калибровочные коэффициенты успешно установлены", App.Ui(() => Program.MAINFORM.StatusLabel.Text));
            }
        }

        // The wizard on all channels with the stand-in's resistance and current set as each step asks: afterwards
        // the device's measurements read the values set.
        [Fact]
        public unsafe void WizardOnAllChannelsMakesTheNextMeasurementReadTheSetValues()
        {
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                App.Ui(() => Click(Program.ServiceForm.CalibrationChenalButton));
                ManualCalibrationChenalsForm wizard = Program.ManualCalibrationChenalsForm;
                Control label = App.Ui(() => wizard.Controls.Find("SetValueLabel", true)[0]);
                App.Ui(() => Click(wizard.NextButton));
                List<string> steps = new List<string>();
                while (true)
                {
                    App.WaitFor(() => wizard.NextButton.Enabled);
                    string text = App.Ui(() => wizard.NextButton.Text == "Закрыть" ? null : label.Text);
                    if (text == null)
                        break;
                    Match set = Regex.Match(text, @"^Установите (сопротивление|ток)\r\n(\d+) (Ом|мА)$");
                    Assert.True(set.Success, text);
                    steps.Add(set.Groups[2].Value);
                    device.Input((set.Groups[1].Value == "ток" ? "I " : "R ") + set.Groups[2].Value);
                    device.WaitForLog(" on every channel: " + set.Groups[2].Value + " ");
                    App.Ui(() => Click(wizard.NextButton));
                }
                Assert.Equal("50 80 100 160 500 800 1000 1600 4 20", string.Join(" ", steps));
                App.Ui(() => Click(wizard.NextButton));

                // a wizard cancelled once it has set K = 1, B = 0 gives the device back the calibration it had
                int written = device.Log.Count(l => l == "CalibrationTable written");
                App.Ui(() => Click(Program.ServiceForm.CalibrationChenalButton));
                wizard = Program.ManualCalibrationChenalsForm;
                App.Ui(() => Click(wizard.NextButton));
                App.WaitFor(() => wizard.CancelButton.Enabled);
                App.Ui(() => Click(wizard.CancelButton));
                App.WaitFor(() => device.Log.Count(l => l == "CalibrationTable written") == written + 2);

                device.Input("R 120");
                device.Input("I 12");
                device.WaitForLog("current on every channel: 12 mA");
                App.Ui(() => { Program.MAINFORM.StatusLabel.Text = ""; Click(Program.PokazaniyaForm.ReadPokazaniyaButton); });
                App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Показания загружены");
                Structures.ADSMeasurementdata measured = Program.ADSMeasurementTable;
                for (int i = 0; i < 9; i++)
                    Assert.Equal(120, measured.canals_resistance[i], 1);
                for (int i = 0; i < 8; i++)
                    Assert.Equal(12, measured.canals_current[i], 2);
            }
        }

        // Chooses the file in the program's open file dialog (shown while a click runs): types its path and presses "Open".
        private static void ChooseFile(string path)
        {
            Form dialog = null;
            App.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().DeclaringType == typeof(CommonDialog))) != null);
            dialog.Invoke((Action)(() =>
            {
                All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            }));
            App.WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(dialog));
        }

        // A firmware button with its file chosen (a .HEX file is converted beside it and left as it was) while the
        // file is open in another program.
        [Theory]
        [InlineData("UpdateSoftForMCbutton", Structures.DeviceComponents.FirmWare, "MCU main firmware", "Основная прошивка МК успешно установлена")]
        [InlineData("UpdateBootLoaderForMCbutton", Structures.DeviceComponents.BootLoader, "MCU boot loader", "BootLoader успешно установлен")]
        [InlineData("UpdateFirmwareForESP32", Structures.DeviceComponents.ESP32, "ESP32 firmware", "Прошивка на ESP32 успешно установлена")]
        public void FirmwareFileIsUploadedWithProgressAndInstalled(string button, Structures.DeviceComponents component, string installed, string message)
        {
            string path = Path.Combine(Path.GetTempPath(), "service_test_" + component);
            if (component == Structures.DeviceComponents.ESP32)
                File.WriteAllBytes(path += ".bin", Enumerable.Range(0, 2000).Select(i => (byte)(i * 7)).ToArray());
            else
            {
                byte[] words = Enumerable.Range(0, 300 * 4).Select(i => (byte)(i % 4 == 3 ? 0 : i)).ToArray();
                File.WriteAllLines(path += ".HEX", Enumerable.Range(0, words.Length / 16)
                    .Select(r => Record(0, r * 16, words.Skip(r * 16).Take(16).ToArray())).Concat(new[] { Record(1, 0) }));
            }
            byte[] chosen = File.ReadAllBytes(path);
            using (File.OpenRead(path))
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                List<string> texts = new List<string>();
                EventHandler record = (s, e) => texts.Add(Program.MAINFORM.StatusLabel.Text);
                App.Ui(() => Program.MAINFORM.StatusLabel.TextChanged += record);
                Program.MAINFORM.BeginInvoke((Action)(() => Click(Program.ServiceForm.Controls.Find(button, true)[0])));
                ChooseFile(path);
                long size = component == Structures.DeviceComponents.ESP32 ? 2000 : 3 * 388;
                device.WaitForLog(installed + " installed (" + size + " bytes)");
                App.WaitFor(() => texts.Contains(message));
                App.Ui(() => Program.MAINFORM.StatusLabel.TextChanged -= record);
                Assert.Equal(new[] { "Идет загрузка (896 из " + size + ")", "Идет загрузка (" + Math.Min(1792, size) + " из " + size + ")" },
                    texts.Where(t => t.StartsWith("Идет загрузка")).Take(2));
                Assert.Contains("Файл на устройства успешно загружен", texts);
                App.Ui(() => Assert.Equal(size, Program.MAINFORM.StatusProgressBar.Maximum));
                if (component != Structures.DeviceComponents.ESP32)
                    device.WaitForLog("<- 0x02 ");
                Assert.Equal(chosen, File.ReadAllBytes(path));
            }
        }

        [Fact]
        public void ServiceCommandsAnswerAsDataManagerSays()
        {
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                ServiceForm form = Program.ServiceForm;
                Func<string> status = () => App.Ui(() => Program.MAINFORM.StatusLabel.Text);
                Func<string, Control> named = name => form.Controls.Find(name, true)[0];

                Edit(() => Click(named("Change_serial_number_but")), "4321");
                App.WaitFor(() => form.Current_serial_number.Text == "4321");
                Assert.Equal("Новые настройки успешно установлены", status());

                App.Ui(() => Click(form.ReadZavodConfigBut));
                App.WaitFor(() => form.ZavodConfig_listView.Items[0].SubItems[2].Text == "v3.0.X");
                Edit(() => Click(form.ZavodConfigBut), "210", "1900", "250", "1850", "400");
                App.WaitFor(() => form.ZavodConfig_listView.Items[3].SubItems[2].Text == "210" && status() == "Новые заводские параметры успешно установлены");
                device.WaitForLog("<- 0x17 opt 0 ");

                App.Ui(() => Click(named("CalibrationLCDbutton")));
                device.WaitForLog("LCD calibration started");
                App.Ui(() => Click(named("ResetMKButton")));
                App.WaitFor(() => status() == "Перезапуск МК произведен успешно");

                Assert.Equal("Вы действительно хотите очистить журнал?", ClickAndAnswer(form.ClearArxivDeviceButton, DialogResult.Yes));
                App.WaitFor(() => status() == "Журнал с МК успешно очищен");
                Assert.Equal("Вы действительно хотите сбросить накопленные значения?", ClickAndAnswer(form.ClearNacoplenPokazButton, DialogResult.Yes));
                App.WaitFor(() => status() == "Накопленные показания успешно очищены");
                device.WaitForLog("<- 0x2A opt 0 ");
            }
        }

        // A write-protected device refuses the calibration (0x15: the status says so, the device's table stays shown)
        // and, outside administrator mode, the clearing of the journal and of the accumulated readings (a message too);
        // in administrator mode these carry its code and go through.
        [Fact]
        public void WriteProtectedDeviceRefusesServiceWritesWithoutTheAdministratorsCode()
        {
            using (DeviceStandIn device = DeviceStandIn.Listen("--protect"))
            {
                App.ConnectTcpClient(device.Port);
                ServiceForm form = Program.ServiceForm;
                Func<string> status = () => App.Ui(() => Program.MAINFORM.StatusLabel.Text);
                const string written = "Установлена защита от записи!";

                App.Ui(() =>
                {
                    Program.MAINFORM.MainTabControl.SelectedTab = (TabPage)form.Parent;
                    form.Calib_soprotiv_view.Items[0].Selected = true;
                });
                Edit(() => Click(form.Calibrovat_temperat_but), "2", null, null, null, null, null, null, null);
                device.WaitForLog("CalibrationTable not written");
                App.WaitFor(() => status() == written);
                App.Ui(() => Assert.Equal("1", form.Calib_soprotiv_view.Items[0].SubItems[2].Text));

                foreach (bool admin in new[] { false, true })
                {
                    Program.IsAdministrationMode = admin;
                    Assert.Equal("Вы действительно хотите очистить журнал?", ClickAndAnswer(form.ClearArxivDeviceButton, DialogResult.Yes));
                    if (!admin)
                        Assert.Equal(written, AnswerMessageBox(DialogResult.OK));
                    App.WaitFor(() => status() == (admin ? "Журнал с МК успешно очищен" : written));
                    Assert.Equal("Вы действительно хотите сбросить накопленные значения?", ClickAndAnswer(form.ClearNacoplenPokazButton, DialogResult.Yes));
                    if (!admin)
                        Assert.Equal(written, AnswerMessageBox(DialogResult.OK));
                    App.WaitFor(() => status() == (admin ? "Накопленные показания успешно очищены" : written));
                }
                Program.IsAdministrationMode = false;
                device.WaitForLog("<- 0x29 opt 25 ");
                device.WaitForLog("<- 0x2A opt 25 ");
            }
        }

        // Time forcing sets the device's clock an hour at a time (0x19); the hours it passed are then in the journal,
        // which the journal check walks back hour by hour (0x32, opt1 3). Both parse their dates as the Russian
        // Windows the program is written for does.
        [Fact]
        public void JournalCheckFindsTheHoursThatTimeForcingPassed()
        {
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                ServiceForm form = Program.ServiceForm;
                DateTime hour = DateTime.Now.Date.AddHours(DateTime.Now.Hour);
                try
                {
                    CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("ru-RU");
                    App.Ui(() =>
                    {
                        form.CheckMemory_StartPeriodDate.Value = hour.AddHours(1);
                        form.CheckMemory_StopPeriodDate.Value = hour.AddHours(2);
                        Click(form.CheckMemory_startCheck);
                    });
                    App.WaitFor(() => form.CheckMemory_startCheck.Enabled, 20000);
                    device.WaitForLog("clock set to " + hour.AddHours(2).ToString("yyyy-MM-dd HH:59:59"));
                    Assert.Equal(new[] { hour.AddHours(1), hour.AddHours(2) }.Select(h => "clock set to " + h.ToString("yyyy-MM-dd HH:59:59")),
                        device.Log.Where(l => l.StartsWith("clock set")));
                    App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Дата и время успешно установлено");

                    App.Ui(() =>
                    {
                        form.CheckMagazin_StartPeriodDate.Value = hour.AddHours(1);
                        form.CheckMagazin_EndPeriodDate.Value = hour.AddHours(4);
                        Click(form.StartOfCheckMagazin);
                    });
                    App.WaitFor(() => form.StartOfCheckMagazin.Enabled);
                    string[][] rows = App.Ui(() => form.Magazin_CheckList.Items.Cast<ListViewItem>().Select(i => new[] { i.SubItems[1].Text, i.SubItems[2].Text }).ToArray());
                    Assert.Equal(new[] { 4, 3, 2, 1 }.Select(h => hour.AddHours(h).ToString("dd.MM.yyyy HH:00:00")), rows.Select(r => r[0]));
                    Assert.Equal("Не найдено", rows[0][1]);
                    Assert.Equal(new[] { 2, 1 }.Select(h => hour.AddHours(h).ToString("dd.MM.yyyy HH")), rows.Skip(2).Select(r => r[1]));
                    Assert.Equal(4, device.Log.Count(l => l.StartsWith("<- 0x32 opt 3 0 0 0 len 6")));

                    // a record of a day that does not exist (30 February) is marked as an error
                    Structures.PokazaniyaTable record = new Structures.PokazaniyaTable { date_time = new Structures.datetime { Year = 26, Month = 2, Day = 30 } };
                    App.Ui(() =>
                    {
                        form.StopOfCheckMagazin.Enabled = true;
                        Program.DATAMANAGER.DataReceiveManager((d, c, o1, o2, o3, o4) => { }, 0x32, 1, 0, 0, 0, new Converts().StructuraToByte(record));
                    });
                    Assert.Equal("ERROR", App.Ui(() => form.Magazin_CheckList.Items[4].SubItems[2].Text));

                    // a check of two days stopped at once ends with the answer to the request already sent
                    App.Ui(() =>
                    {
                        form.CheckMagazin_StartPeriodDate.Value = hour.AddHours(-47);
                        Click(form.StartOfCheckMagazin);
                        Click(form.StopOfCheckMagazin);
                    });
                    App.WaitFor(() => form.StartOfCheckMagazin.Enabled);
                    Assert.Equal(1, App.Ui(() => form.Magazin_CheckList.Items.Count));
                    Assert.Equal(5, device.Log.Count(l => l.StartsWith("<- 0x32 opt 3 0 0 0 len 6")));
                }
                finally
                {
                    CultureInfo.DefaultThreadCurrentCulture = null;
                }
            }
        }
}
}
