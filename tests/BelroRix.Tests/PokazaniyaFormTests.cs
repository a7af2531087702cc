using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelroRix.Forms;
using Xunit;

namespace BelroRix.Tests
{
    public class PokazaniyaFormTests
    {
        private static readonly Converts CONVERTS = new Converts();
        private readonly List<ushort> sent = new List<ushort>();

        private void Receive(ushort command, byte[] data)
        {
            Program.DATAMANAGER.DataReceiveManager((d, c, o1, o2, o3, o4) => sent.Add(c), command, 0, 0, 0, 0, data);
        }

        // Subsystems as the 0x05 answers leave them, then the configuration string as the 0x07 answer.
        private unsafe void LoadConfiguration(string configuration, params string[] names)
        {
            bool firstLoad = Program.DATAMANAGER.IsFirstLoad;
            Program.LoadTable.CountPodSystemsYchetaTY = (byte)names.Length;
            for (int i = 0; i < names.Length; i++)
            {
                Structures.PodSystemaYchetaTY podSystem = new Structures.PodSystemaYchetaTY();
                CONVERTS.GetUniFixedBytesFromString(names[i], podSystem.NamePodSystem, 0, Structures.NamePodSystem_Len);
                Program.PodSystemaYchetaTY[i] = podSystem;
            }
            Receive(0x07, Encoding.ASCII.GetBytes(configuration));
            Program.DATAMANAGER.IsFirstLoad = firstLoad;
        }

        private static string[] Row(ListView view, string name)
        {
            ListViewItem item = view.Items.Cast<ListViewItem>().Single(i => i.Text == name);
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        private static ListViewGroup GroupOf(ListView view, string name)
        {
            return view.Items.Cast<ListViewItem>().Single(i => i.Text == name).Group;
        }

        [Fact]
        public unsafe void ReadingsChainShowsTheVariablesOfTheChosenSubsystem()
        {
            App.Start();
            App.Ui(() =>
            {
                PokazaniyaForm form = Program.PokazaniyaForm;
                LoadConfiguration("t1 P1 V1 M1 Q1\nt2 P2 V2 M2 Q2 t3 P3 V3 M3 Q3 dGm1 Qa\0", "Отопление", "ГВС");
                Assert.Equal(new[] { "Отопление", "ГВС" }, form.PodSystemComboBox.Items.Cast<string>());
                form.PodSystemComboBox.SelectedIndex = 1;

                Structures.PokazaniyaTable table = new Structures.PokazaniyaTable();
                for (int i = 0; i < 12; i++)
                {
                    table.temperatura[i] = 10 + i;
                    table.davlenie[i] = 0.1f * i;
                    table.obemnui_rasxod[i] = 20 + i;
                    table.massovui_rasxod[i] = 30 + i;
                    table.energi[i] = 40 + i;
                }
                table.errors_temperatura[2] = 1;
                table.errors_massa[8] = 4;
                table.timeWork[1] = 12.5f;
                table.timeNotWork[1] = 0.25f;
                table.date_time = new Structures.datetime { Day = 5, Month = 3, Year = 25, Hour = 14 };
                sent.Clear();
                Receive(0x1E, CONVERTS.StructuraToByte(table));

                Assert.Equal(new[] { "t2", "P2", "V2", "M2", "Q2", "t3", "P3", "V3", "M3", "Q3", "dGm1", "Qa", "Время работы", "Время простоя", "Дата записи" },
                             form.TekyshieView.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "t2", "11.00", "'C", "Норма" }, Row(form.TekyshieView, "t2"));
                Assert.Equal(new[] { "t3", "12.00", "'C", "Ошибка (1)" }, Row(form.TekyshieView, "t3"));
                Assert.Equal(new[] { "P3", "0.200", "МПа", "Норма" }, Row(form.TekyshieView, "P3"));
                Assert.Equal(new[] { "V2", "21.000", "м3/ч", "Норма" }, Row(form.TekyshieView, "V2"));
                Assert.Equal(new[] { "dGm1", "38.000", "т/ч", "Ошибка (4)" }, Row(form.TekyshieView, "dGm1"));
                Assert.Equal(new[] { "Q3", "42.000", "Гкал/ч", "Норма" }, Row(form.TekyshieView, "Q3"));
                Assert.Equal(new[] { "Qa", "48.000", "Гкал/ч", "Норма" }, Row(form.TekyshieView, "Qa"));
                Assert.Equal(new[] { "Время работы", "12.50", "ч" }, Row(form.TekyshieView, "Время работы"));
                Assert.Equal(new[] { "Время простоя", "0.25", "ч" }, Row(form.TekyshieView, "Время простоя"));
                Assert.Equal("05.03.2025 14:00:00", Row(form.TekyshieView, "Дата записи")[1]);
                Assert.Same(form.TekyshieTemperatura, GroupOf(form.TekyshieView, "t3"));
                Assert.Same(form.TekyshieDavlenie, GroupOf(form.TekyshieView, "P2"));
                Assert.Same(form.TekyshieObemnui_rasxod, GroupOf(form.TekyshieView, "V3"));
                Assert.Same(form.TekyshieMassovui_rasxod, GroupOf(form.TekyshieView, "dGm1"));
                Assert.Same(form.TekyshieEnergi, GroupOf(form.TekyshieView, "Qa"));
                Assert.Equal(new ushort[] { 0x20 }, sent);

                Structures.SummarnueTable summ = new Structures.SummarnueTable();
                for (int i = 0; i < 12; i++)
                {
                    summ.volume[i] = 100 + i;
                    summ.massa[i] = 200 + i;
                    summ.energi[i] = 300 + i;
                }
                summ.timeWork[1] = 1234.5;
                summ.timeNotWork[0] = 99;
                Receive(0x20, CONVERTS.StructuraToByte(summ));

                Assert.Equal(new[] { "V2", "M2", "Q2", "V3", "M3", "Q3", "dGm1", "Qa", "Время работы", "Время простоя", "Дата записи" },
                             form.SummView.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "V3", "102.000", "м3" }, Row(form.SummView, "V3"));
                Assert.Equal(new[] { "dGm1", "208.000", "т" }, Row(form.SummView, "dGm1"));
                Assert.Equal(new[] { "Qa", "308.000", "Гкал" }, Row(form.SummView, "Qa"));
                Assert.Equal(new[] { "Время работы", "1234.50", "ч" }, Row(form.SummView, "Время работы"));
                Assert.Equal(new[] { "Время простоя", "0.00", "ч" }, Row(form.SummView, "Время простоя"));
                Assert.Equal(new ushort[] { 0x20, 0x0A }, sent);

                Structures.ADSMeasurementdata ads = new Structures.ADSMeasurementdata();
                ads.canals_resistance[8] = 108.5f;
                ads.canals_current[7] = 19.5f;
                ads.temperatura_statusLine[1] = 2;
                Receive(0x0A, CONVERTS.StructuraToByte(ads));
                ListViewItem[] pervich = form.PervichView.Items.Cast<ListViewItem>().ToArray();
                Assert.Equal(3 + 9 + 8 + 8 + 8, pervich.Length);
                Assert.Contains(pervich, i => i.Text == "tокр" && i.SubItems[1].Text == "108.500" && i.Group.Header == "Сопротивления");
                Assert.Contains(pervich, i => i.Text == "P8" && i.SubItems[1].Text == "19.500" && i.Group.Header == "Токи");
                Assert.Contains(pervich, i => i.Text == "t2" && i.SubItems[1].Text == "Ошибка (2)" && i.Group.Header == "Состояние линий температуры");
                Assert.Equal(new ushort[] { 0x20, 0x0A, 0x06 }, sent);
            });
        }

        [Fact]
        public void ChoiceIsKeptWhileItExistsAndNoDataShowsWithoutSubsystemOrConfiguration()
        {
            App.Start();
            App.Ui(() =>
            {
                PokazaniyaForm form = Program.PokazaniyaForm;
                LoadConfiguration("t1 P1 V1 M1 Q1\nt2 P2 V2 M2 Q2", "Отопление", "ГВС");
                form.PodSystemComboBox.SelectedIndex = 1;
                LoadConfiguration("t1 P1 V1 M1 Q1\nt2 P2 V2 M2 Q2", "Отопление", "ГВС");
                Assert.Equal(1, form.PodSystemComboBox.SelectedIndex);
                Assert.Equal("t2", form.TekyshieView.Items[0].Text);
                LoadConfiguration("t1 P1 V1 M1 Q1", "Отопление");
                Assert.Equal(0, form.PodSystemComboBox.SelectedIndex);
                Assert.Equal("t1", form.TekyshieView.Items[0].Text);

                // the archive window's way: its own view and label on a shown window
                using (Form host = new Form { ClientSize = new System.Drawing.Size(300, 100) })
                {
                    ListView view = new ListView { Dock = DockStyle.Fill };
                    Label noData = new Label { Dock = DockStyle.Fill };
                    host.Controls.Add(view);
                    host.Controls.Add(noData);
                    host.Show();
                    Structures.PokazaniyaTable table = Program.TekyshieTable;
                    form.ShowPokazaniyaTable(view, 0, table, noData, null, null, null, null, null);
                    Assert.True(view.Visible && !noData.Visible && view.Items.Count > 0);
                    // the same rows read again keep the view scrolled where the user left it
                    view.EnsureVisible(view.Items.Count - 1);
                    form.ShowPokazaniyaTable(view, 0, table, noData, null, null, null, null, null);
                    Assert.True(view.Items[0].Bounds.Top < 0);
                    form.ShowPokazaniyaTable(view, -1, table, noData, null, null, null, null, null);
                    Assert.True(noData.Visible && !view.Visible && view.Items.Count == 0);

                    LoadConfiguration("", "Отопление");
                    Assert.Equal(0, form.PodSystemComboBox.SelectedIndex);
                    Assert.Empty(form.TekyshieView.Items);
                    form.ShowSummarnueTable(view, 0, Program.SummarnueTable, noData);
                    Assert.True(noData.Visible && !view.Visible);
                }
                LoadConfiguration("t1 P1 V1 M1 Q1", "Отопление");
                Assert.NotEmpty(form.SummView.Items);
                LoadConfiguration("");
                Assert.Equal(-1, form.PodSystemComboBox.SelectedIndex);
                Assert.Empty(form.TekyshieView.Items);
                Assert.Empty(form.SummView.Items);
            });
        }
    

        internal static unsafe void AddPodSystem(DeviceStandIn device, string name, byte chenals, byte deltaMassa, byte q)
        {
            Structures.PodSystemaYchetaTY podSystem = new Structures.PodSystemaYchetaTY();
            CONVERTS.GetUniFixedBytesFromString(name, podSystem.NamePodSystem, 0, Structures.NamePodSystem_Len);
            podSystem.CountChenals[0] = chenals;
            podSystem.CountDeltaMassaPeremen[0] = deltaMassa;
            podSystem.CountQperemen[0] = q;
            byte[] data = CONVERTS.StructuraToByte(podSystem);
            App.Ui(() =>
            {
                Program.MAINFORM.StatusLabel.Text = "";
                Program.DATAMANAGER.DataSendManager(data, 0x0F, 0x00, 0x00, 0x00, 0x00);
            });
            App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Настройки загружены");
        }

        private static int Requests(DeviceStandIn device, string command)
        {
            return device.Log.Count(line => line.StartsWith("<- " + command + " "));
        }

        [Fact]
        public void ContinuousReadingRepeatsTheChainUntilUncheckedAgainstTheDevice()
        {
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                AddPodSystem(device, "Отопление", 1, 0, 0);
                AddPodSystem(device, "ГВС", 2, 1, 1);
                PokazaniyaForm form = Program.PokazaniyaForm;
                App.Ui(() =>
                {
                    Assert.Equal(new[] { "Отопление", "ГВС" }, form.PodSystemComboBox.Items.Cast<string>());
                    form.PodSystemComboBox.SelectedIndex = 1;
                    form.ReadValuesCheckBox.Checked = true;
                });
                int start = Requests(device, "0x1E");
                App.WaitFor(() => Requests(device, "0x06") >= start + 3 && !form.ReadPokazaniyaButton.Enabled);
                App.Ui(() =>
                {
                    Assert.Equal(new[] { "t2", "P2", "V2", "M2", "Q2", "t3", "P3", "V3", "M3", "Q3", "dGm1", "Qa" },
                                 form.TekyshieView.Items.Cast<ListViewItem>().Take(12).Select(i => i.Text));
                    Assert.NotEqual("0.000", Row(form.TekyshieView, "V3")[1]);
                    Assert.NotEqual("0.000", Row(form.SummView, "Qa")[1]);
                    form.ReadValuesCheckBox.Checked = false;
                    Assert.True(form.ReadPokazaniyaButton.Enabled);
                });
                App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Показания загружены");
                int stopped = Requests(device, "0x1E");
                System.Threading.Thread.Sleep(1500);
                Assert.Equal(stopped, Requests(device, "0x1E"));
                App.Ui(() => Assert.True(form.ReadPokazaniyaButton.Enabled));
            }
        }
    }
}
