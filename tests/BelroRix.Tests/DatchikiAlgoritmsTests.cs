using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelroRix.Forms;
using Xunit;

namespace BelroRix.Tests
{
    // The sensors tab (DatchikiForm), the heat-accounting subsystems tab (AlgoritmsForm) and their writes to the device.
    public class DatchikiAlgoritmsTests
    {
        private static readonly Converts CONVERTS = new Converts();

        [Fact]
        public unsafe void ShowDatchiki_ShowsEachModeInTheColumnsThatTheDialogsReadBack()
        {
            App.Start();
            Structures.LoadTable table = new Structures.LoadTable();
            table.switch_temperatura[0] = 1; table.type_datchikov_temperatur[0] = 3; table.Ro_datchikov_temperatur[0] = 4;
            table.temperatura_MinValue[0] = 5; table.temperatura_MaxValue[0] = 95;
            table.switch_temperatura[1] = 2; table.temperatura_value[1] = 42.5f;
            table.switch_temperatura[8] = 1; table.type_datchikov_temperatur[8] = 1; table.Ro_datchikov_temperatur[8] = 3;
            table.temperatura_MinValue[8] = -40; table.temperatura_MaxValue[8] = 60;
            table.switch_davlenie[0] = 1; table.davlenie_P_max[0] = 1.6f; table.davlenie_Io[0] = 4; table.davlenie_Imax[0] = 20;
            table.davlenie_value_ON_NS[0] = 0.5f;
            table.switch_davlenie[1] = 2; table.davlenie_value[1] = 0.8f;
            table.switch_volume[0] = 1; table.rasxod_Bimpulsa[0] = 10; table.rasxod_MinValue[0] = 0.3f; table.rasxod_PerValue[0] = 1.2f;
            table.rasxod_MaxValue[0] = 30;
            byte[] answer = CONVERTS.StructuraToByte(table);
            List<ushort> requests = new List<ushort>();
            DatchikiForm form = Program.DatchikiForm;

            App.Ui(() => Program.DATAMANAGER.DataReceiveManager((d, command, o1, o2, o3, o4) => requests.Add(command), 0x04, 0, 0, 0, 0, answer));

            Assert.Equal(new[] { "Автоматически", "Медный", "1000", "---", "5", "95" }, Cells(form.Datch_Temperatyra_View, 0));
            Assert.Equal(new[] { "Задан вручную", "---", "---", "42.5", "---", "---" }, Cells(form.Datch_Temperatyra_View, 1));
            Assert.Equal(new[] { "Не используется", "---", "---", "---", "---", "---" }, Cells(form.Datch_Temperatyra_View, 2));
            Assert.Equal(new[] { "Подключен", "Платиновый, а = 0,00385", "500", "---", "-40", "60" }, Cells(form.Datch_Temperatyra_View, 8));
            Assert.Equal(new[] { "Автоматически", "1.6", "4", "20", "---", "0.5" }, Cells(form.Datch_Davleniya_View, 0));
            Assert.Equal(new[] { "Задан вручную", "---", "---", "---", "0.8", "---" }, Cells(form.Datch_Davleniya_View, 1));
            Assert.Equal(new[] { "Не используется", "---", "---", "---", "---", "---" }, Cells(form.Datch_Davleniya_View, 7));
            Assert.Equal(new[] { "Автоматически", "10", "0.3", "1.2", "30" }, Cells(form.Datch_Rasxoda_View, 0));
            Assert.Equal(new[] { "Не используется", "---", "---", "---", "---" }, Cells(form.Datch_Rasxoda_View, 1));
            Assert.Equal(new ushort[] { 0x09 }, requests);
        }

        [Fact]
        public unsafe void SensorDialogs_WriteTheEditedRowAndShowTheDevicesEcho()
        {
            using (DeviceStandIn d = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(d.Port);
                AddPodSystem(0, "Котельная");
                DatchikiForm form = Program.DatchikiForm;
                OpenTab(form);

                Edit(form.Datch_Temperatyra_View, 0, form.Edit_datch_temper_but, "Задан вручную", null, null, "42.5");
                Assert.Equal(new[] { "Задан вручную", "---", "---", "42.5", "---", "---" }, Cells(form.Datch_Temperatyra_View, 0));
                Assert.Equal(42.5f, Program.LoadTable.temperatura_value[0]);
                Edit(form.Datch_Temperatyra_View, 0, form.Edit_datch_temper_but, "Автоматически", "Медный", "500", null, "5", "95");
                Assert.Equal(new[] { "Автоматически", "Медный", "500", "---", "5", "95" }, Cells(form.Datch_Temperatyra_View, 0));
                Assert.Equal(new byte[] { 1, 3, 3 }, new[] { Program.LoadTable.switch_temperatura[0], Program.LoadTable.type_datchikov_temperatur[0], Program.LoadTable.Ro_datchikov_temperatur[0] });
                Edit(form.Datch_Temperatyra_View, 8, form.Edit_datch_temper_but, "Никелевый", "500", "-20", "60");
                Assert.Equal(new[] { "Никелевый", "500", "---", "-20", "60" }, Cells(form.Datch_Temperatyra_View, 8).Skip(1));
                Assert.Equal(new float[] { 4, 3, -20, 60 }, new float[] { Program.LoadTable.type_datchikov_temperatur[8], Program.LoadTable.Ro_datchikov_temperatur[8], Program.LoadTable.temperatura_MinValue[8], Program.LoadTable.temperatura_MaxValue[8] });
                // while t1's dialog is open, tokr's edit button leaves it and its fields as they are
                App.Ui(() => { form.Datch_Temperatyra_View.Items[0].Selected = true; form.Edit_datch_temper_but.PerformClick(); });
                EditDataFrom open = App.Ui(() => Program.EditDataFrom);
                App.Ui(() => { form.Datch_Temperatyra_View.Items[8].Selected = true; form.Edit_datch_temper_but.PerformClick(); });
                Assert.Same(open, App.Ui(() => Program.EditDataFrom));
                App.Ui(() => ((Button)open.Controls.Find("Cancel_but", true)[0]).PerformClick());

                Edit(form.Datch_Davleniya_View, 0, form.Edit_datch_davleniya_but, "Задан вручную", null, null, null, "0.8");
                Assert.Equal(new[] { "Задан вручную", "---", "---", "---", "0.8", "---" }, Cells(form.Datch_Davleniya_View, 0));
                Edit(form.Datch_Davleniya_View, 0, form.Edit_datch_davleniya_but, "Автоматически", "1", "4", "20", null, "0.5");
                Assert.Equal(new[] { "Автоматически", "1", "4", "20", "---", "0.5" }, Cells(form.Datch_Davleniya_View, 0));
                Assert.Equal(new float[] { 1, 1, 4, 20, 0.8f, 0.5f }, new float[] { Program.LoadTable.switch_davlenie[0], Program.LoadTable.davlenie_P_max[0], Program.LoadTable.davlenie_Io[0], Program.LoadTable.davlenie_Imax[0], Program.LoadTable.davlenie_value[0], Program.LoadTable.davlenie_value_ON_NS[0] });

                Program.IsAdministrationMode = true;
                Edit(form.Datch_Rasxoda_View, 0, form.Edit_datch_rasxoda_but, "2.5", "0.1", "0.5", "25");
                Program.IsAdministrationMode = false;
                Assert.Equal(new[] { "Автоматически", "2.5", "0.1", "0.5", "25" }, Cells(form.Datch_Rasxoda_View, 0));
                d.WaitForLog("<- 0x14 opt 25");
                Assert.Equal(new[] { "0", "0", "0", "0", "0", "25" }, Option1Sent(d, "0x14"));

                // an empty field: EditDataFrom's message, the dialog stays and nothing is sent
                App.Ui(() => { form.Datch_Rasxoda_View.Items[0].Selected = true; form.Edit_datch_rasxoda_but.PerformClick(); Fields()[1].Text = ""; });
                Assert.Equal("Заполнены не все поля", MessageAfter(() => SaveButton().PerformClick()));
                Assert.True(App.Ui(() => Program.EditDataFrom != null));
                App.Ui(() => ((Button)Program.EditDataFrom.Controls.Find("Cancel_but", true)[0]).PerformClick());
                Assert.Equal(6, Option1Sent(d, "0x14").Length);
            }
        }

        [Fact]
        public unsafe void AddSubsystem_SendsTheBoxesThatTheChannelCountUses_ListsThem_DeletesTheLast()
        {
            using (DeviceStandIn d = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(d.Port);

                Structures.PodSystemaYchetaTY one = AddPodSystem(0, "Котельная", "AlgoritmUseTemperatOkrSredu=Да");
                Assert.Equal(new byte[] { 0, 0, 0, 0, 1, 0, 0, 0 }, Header(one));
                Assert.Equal(new byte[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0 }, Formulas(one));
                Assert.Equal("Котельная", CONVERTS.GetUniStringFromFixedBytes(one.NamePodSystem, Structures.NamePodSystem_Len).TrimEnd('\0'));

                Program.IsAdministrationMode = true;
                Structures.PodSystemaYchetaTY two = AddPodSystem(1, "Дом", "AlgoritmQComboBox1=1", "AlgoritmAddsCheckBox2=");
                Program.IsAdministrationMode = false;
                Assert.Equal(new byte[] { 1, 0, 0, 0, 2, 0, 1, 1 }, Header(two));
                Assert.Equal(new byte[] { 2, 1, 1, 0, 0, 1, 0, 1, 0, 0, 0, 1 }, Formulas(two));

                Structures.PodSystemaYchetaTY three = AddPodSystem(2, "Школа", "AlgoritmQCheckBox4=");
                Assert.Equal(new byte[] { 3, 0, 1, 1, 3, 0, 1, 0 }, Header(three));
                Assert.Equal(new byte[] { 1, 1, 1, 0, 0, 1, 1, 1, 1, 0, 0, 0 }, Formulas(three));

                Assert.Equal(new[] { "1 Котельная: t1 P1 V1 M1 Q1",
                                     "2 Дом: t2 P2 V2 M2 Q2 t3 P3 V3 M3 Q3 dGm1 Qa",
                                     "3 Школа: t4 P4 V4 M4 Q4 t5 P5 V5 M5 Q5 t6 P6 V6 M6 Q6 dGm2" }, PodSystemsList());

                App.Ui(() => { Program.MAINFORM.StatusLabel.Text = ""; Program.AlgoritmsForm.AlgoritmsDeleteButton.PerformClick(); });
                App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Настройки загружены");
                Assert.Equal(2, PodSystemsList().Length);
                d.WaitForLog("subsystem 3 deleted");
                Assert.Equal(new[] { "0", "25", "0" }, Option1Sent(d, "0x0F"));
            }
        }

        [Fact]
        public void WriteProtection_OutsideAdministratorModeSaysSo_InItGoesThrough()
        {
            using (DeviceStandIn d = DeviceStandIn.Listen("--protect"))
            {
                App.ConnectTcpClient(d.Port);
                OpenTab(Program.AlgoritmsForm);
                App.Ui(() => ((TextBox)Program.AlgoritmsForm.Controls.Find("AlgoritmNameTextBox", true)[0]).Text = "Дом");
                Assert.Equal("Установлена защита от записи!", MessageAfter(() => Program.AlgoritmsForm.AlgoritmsAddSystemButton.PerformClick()));
                d.WaitForLog("subsystem not added: write protection");
                App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Настройки загружены");
                Assert.Empty(PodSystemsList());

                Program.IsAdministrationMode = true;
                AddPodSystem(0, "Дом");
                Program.IsAdministrationMode = false;
                DatchikiForm form = Program.DatchikiForm;
                OpenTab(form);

                App.Ui(() => { form.Datch_Temperatyra_View.Items[0].Selected = true; form.Edit_datch_temper_but.PerformClick(); });
                Fill("Задан вручную", null, null, "42.5");
                Assert.Equal("Установлена защита от записи!", MessageAfter(() => SaveButton().PerformClick()));
                // the device's unchanged settings come back in place of the dialog's
                App.WaitFor(() => form.Datch_Temperatyra_View.Items[0].SubItems[2].Text == "Автоматически");
                Assert.Equal("Установлена защита от записи!", App.Ui(() => Program.MAINFORM.StatusLabel.Text));

                Program.IsAdministrationMode = true;
                Edit(form.Datch_Temperatyra_View, 0, form.Edit_datch_temper_but, "Задан вручную", null, null, "42.5");
                Program.IsAdministrationMode = false;
                Assert.Equal("Задан вручную", Cells(form.Datch_Temperatyra_View, 0)[0]);
                d.WaitForLog("LoadTable written");
            }
        }

        [Fact]
        public void SettingsDialogs_WriteAndShowTheDevicesEcho()
        {
            using (DeviceStandIn d = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(d.Port);
                OptionsForm form = Program.OptionsForm;
                OpenTab(form);

                Edit(form.Change_TV_but, "Тепловычислитель", "5 мин", "Авария");
                Assert.Equal(new[] { "Тепловычислитель", "5 мин", "Авария" }, Column(form.Option_TV_View).Take(3));
                Assert.Equal(300, Program.LoadTable.time_integrirov);
                Edit(form.Change_GSM_but, "Включен", "Выключен", "Каждый час");
                Assert.Equal(new[] { "Включен", "Выключен", "Каждый час" }, Column(form.OptionGSMView));
                // while the GSM dialog is open, the Wi-Fi button leaves it and its fields as they are
                App.Ui(() => form.Change_GSM_but.PerformClick());
                EditDataFrom open = App.Ui(() => Program.EditDataFrom);
                App.Ui(() => form.Change_WiFi_but.PerformClick());
                Assert.Same(open, App.Ui(() => Program.EditDataFrom));
                App.Ui(() => ((Button)open.Controls.Find("Cancel_but", true)[0]).PerformClick());
                Edit(form.Change_INF_but, "localhost", "4001", "user1", "pass1");
                Assert.Equal(new[] { "localhost", "4001", "user1", "**********" }, Column(form.Option_Connection_View));
                Edit(form.Change_WiFi_but, "Включен", "От внешнего питания", "В 24:00", "Home", "secret1");
                Assert.Equal(new[] { "Включен", "От внешнего питания", "В 24:00", "Home", "**********" }, Column(form.OptionWiFiView));
            }
        }

        [Fact]
        public unsafe void ColdWaterDialogs_WriteTheValuesOrTheVariableAndShowTheDevicesEcho()
        {
            using (DeviceStandIn d = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(d.Port);
                AddPodSystem(0, "Котельная", "AlgoritmQComboBox1=1");
                // the device's settings with the cold water parameters in use
                Structures.LoadTable table = Program.LoadTable;
                table.switch_TemperaturaColdWater = 2;
                table.switch_DavlenieColdWater = 2;
                byte[] answer = CONVERTS.StructuraToByte(table);
                App.Ui(() => Program.DATAMANAGER.DataReceiveManager((data, command, o1, o2, o3, o4) => { }, 0x04, 0, 0, 0, 0, answer));
                AlgoritmsForm form = Program.AlgoritmsForm;

                Edit(form.Datch_ColdWater_View, 0, form.AlgoritmsEditColdWaterButton, "Задан вручную", null, "12", "4");
                Assert.Equal(new[] { "Задан вручную", "---", "12", "4" }, App.Ui(() => form.Datch_ColdWater_View.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(c => c.Text).ToArray()));
                Edit(form.Datch_ColdWater_View, 1, form.AlgoritmsEditColdWaterButton, "Исп. переменная", "= P1");
                Assert.Equal(new[] { "Исп. переменная", "= P1", "---", "---" }, App.Ui(() => form.Datch_ColdWater_View.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(c => c.Text).ToArray()));
                Assert.Equal(new float[] { 2, 12, 4, 1, 0 }, new float[] { Program.LoadTable.switch_TemperaturaColdWater, Program.LoadTable.tx_summer, Program.LoadTable.tx_winter, Program.LoadTable.switch_DavlenieColdWater, Program.LoadTable.NumChenal_DavlenieColdWater });
            }
        }

        // A subsystem the device refuses (0x0F opt1 0) or cannot write (0x10 opt1 3), or one it sends (0x05) under an
        // index the program has no place for: the status says why and nothing more is requested.
        [Fact]
        public void DataManager_SubsystemErrors_ShowTheStatusWithoutReloading()
        {
            App.Start();
            List<ushort> requests = new List<ushort>();
            MainForm.SendDataEventHandler send = (d, command, o1, o2, o3, o4) => requests.Add(command);

            App.Ui(() => Program.DATAMANAGER.DataReceiveManager(send, 0x0F, 0, 0, 0, 0, new byte[1]));
            Assert.Equal("Ошибка в подсистемах учета ТЭ", App.Ui(() => Program.MAINFORM.StatusLabel.Text));
            App.Ui(() => Program.DATAMANAGER.DataReceiveManager(send, 0x10, 3, 0, 0, 0, new byte[1]));
            Assert.Equal("Внутренняя ошибка устройства - нет связи с МК", App.Ui(() => Program.MAINFORM.StatusLabel.Text));
            App.Ui(() => Program.DATAMANAGER.DataReceiveManager(send, 0x05, 8, 0, 0, 0, new byte[1]));
            Assert.Equal("Ошибка в подсистемах учета ТЭ", App.Ui(() => Program.MAINFORM.StatusLabel.Text));
            Assert.Empty(requests);
        }

        // Cells [2].. of a row of a view.
        private static string[] Cells(ListView view, int row)
        {
            return App.Ui(() => view.Items[row].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Select(s => s.Text).ToArray());
        }

        // The parameter column of a settings view.
        private static string[] Column(ListView view)
        {
            return App.Ui(() => view.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray());
        }

        // Brings the form's tab page to the front, as the user does before pressing its buttons.
        private static void OpenTab(Form form)
        {
            App.Ui(() => ((TabControl)form.Parent.Parent).SelectedTab = (TabPage)form.Parent);
        }

        // Selects the row, presses the edit button, fills the dialog's fields (null: left as shown) and presses its OK;
        // then waits for the device's echo.
        private static void Edit(ListView view, int row, Button edit, params string[] texts)
        {
            App.Ui(() => view.Items[row].Selected = true);
            Edit(edit, texts);
        }

        private static void Edit(Button edit, params string[] texts)
        {
            App.Ui(() => edit.PerformClick());
            Fill(texts);
            App.Ui(() => { Program.MAINFORM.StatusLabel.Text = ""; SaveButton().PerformClick(); });
            App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Новые настройки успешно установлены");
        }

        private static void Fill(params string[] texts)
        {
            App.Ui(() =>
            {
                Control[] fields = Fields();
                for (int i = 0; i < texts.Length; i++)
                    if (texts[i] != null)
                        fields[i].Text = texts[i];
            });
        }

        // The dialog's text and combo boxes, in their order.
        private static Control[] Fields()
        {
            return Program.EditDataFrom.Controls.Find("Group_Box", true)[0].Controls.Cast<Control>().Where(c => c is TextBox || c is ComboBox).ToArray();
        }

        private static Button SaveButton()
        {
            return (Button)Program.EditDataFrom.Controls.Find("Save_but", true)[0];
        }

        // Runs an action on the window thread that shows a message box; returns the box's text and closes it.
        private static string MessageAfter(Action action)
        {
            Program.MAINFORM.BeginInvoke(action);
            return ConnectionTests.CloseMessageBox();
        }

        // Fills the add panel (channel count index, name, then "ControlName=value": a combo box's index, a check box
        // checked when the value is not empty), presses "Добавить", returns the sent subsystem and waits for the reload.
        private static Structures.PodSystemaYchetaTY AddPodSystem(int countIndex, string name, params string[] settings)
        {
            AlgoritmsForm form = Program.AlgoritmsForm;
            OpenTab(form);
            byte[] sent = App.Ui(() =>
            {
                ((ComboBox)form.Controls.Find("AlgoritmCountChenalsBox", true)[0]).SelectedIndex = countIndex;
                ((TextBox)form.Controls.Find("AlgoritmNameTextBox", true)[0]).Text = name;
                foreach (string setting in settings)
                {
                    string[] pair = setting.Split('=');
                    Control control = form.Controls.Find(pair[0], true)[0];
                    if (control is CheckBox)
                        ((CheckBox)control).Checked = pair[1] != "";
                    else
                        ((ComboBox)control).Text = pair[1].All(char.IsDigit) ? (string)((ComboBox)control).Items[int.Parse(pair[1])] : pair[1];
                }
                Program.MAINFORM.StatusLabel.Text = "";
                form.AlgoritmsAddSystemButton.PerformClick();
                return Program.DATAMANAGER.DataOnSend.Data;
            });
            App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Настройки загружены");
            return (Structures.PodSystemaYchetaTY)CONVERTS.ByteToStructura(sent, new Structures.PodSystemaYchetaTY());
        }

        // FirstUsedNumberChenal, FirstUsedTemperaturaDavleniePeremen, FirstUsedDeltaMassaPeremen, FirstUsedQperemen,
        // CountChenals, CountDeltaTemperaturaDavleniePeremen, CountDeltaMassaPeremen, CountQperemen.
        private static unsafe byte[] Header(Structures.PodSystemaYchetaTY p)
        {
            return new[] { p.FirstUsedNumberChenal[0], p.FirstUsedTemperaturaDavleniePeremen[0], p.FirstUsedDeltaMassaPeremen[0], p.FirstUsedQperemen[0],
                           p.CountChenals[0], p.CountDeltaTemperaturaDavleniePeremen[0], p.CountDeltaMassaPeremen[0], p.CountQperemen[0] };
        }

        // AlgoritmQ[0..4], AlgoritmMassa[0..4], UseTemperatOkrSredu, UseTemperatAndDavlenColdWater.
        private static unsafe byte[] Formulas(Structures.PodSystemaYchetaTY p)
        {
            return new[] { p.AlgoritmQ[0], p.AlgoritmQ[1], p.AlgoritmQ[2], p.AlgoritmQ[3], p.AlgoritmQ[4],
                           p.AlgoritmMassa[0], p.AlgoritmMassa[1], p.AlgoritmMassa[2], p.AlgoritmMassa[3], p.AlgoritmMassa[4],
                           p.UseTemperatOkrSredu[0], p.UseTemperatAndDavlenColdWater[0] };
        }

        // Option1 of each request with this command that the device stand-in received.
        private static string[] Option1Sent(DeviceStandIn device, string command)
        {
            return device.Log.Where(line => line.StartsWith("<- " + command + " ")).Select(line => line.Split(' ')[3]).ToArray();
        }

        private static string[] PodSystemsList()
        {
            return App.Ui(() => Program.AlgoritmsForm.AlgoritmsListView.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray());
        }
    }
}
