using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelroRix;
using BelroRix.Forms;
using Xunit;

namespace BelroRix.Tests
{
    public class MagazinFormTests
    {
        private static readonly Converts CONVERTS = new Converts();

        private static MagazinForm Form { get { return Program.MagazinForm; } }

        private static Structures.datetime Date(DateTime d)
        {
            return new Structures.datetime { Year = (byte)(d.Year - 2000), Month = (byte)d.Month, Day = (byte)d.Day, Hour = (byte)d.Hour };
        }

        private static TreeNodeCollection Node(int index)
        {
            return ((TreeView)Form.Controls.Find("ArxivTree", true)[0]).Nodes[index].Nodes;
        }

        // the button's Click as a user's click raises it (the window need not be on screen)
        private static void Click(Button button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        private static string[] Dates(int node)
        {
            return App.Ui(() => Node(node).Cast<TreeNode>().Select(n => n.Text).ToArray());
        }

        private static string Value(ListView view, string name)
        {
            return App.Ui(() => view.Items.Cast<ListViewItem>().Single(i => i.Text == name).SubItems[1].Text);
        }

        private static void Load(DateTime start, DateTime end)
        {
            App.Ui(() =>
            {
                Form.ArxivStartDateTimePicker.Value = start;
                Form.ArxivEndDateTimePicker.Value = end;
                Click(Form.ReadArxivButton);
            });
            App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Загрузка архива успешно завершена", 30000);
        }

        // Each archive is walked from the period's start, record to next record (opt1 0x02), until a record lies past the
        // period's end or the device has no next one; a chosen record's values show.
        [Fact]
        public void ATwoDayPeriodLoadsEveryArchiveOfTheDeviceAndShowsAChosenRecord()
        {
            DateTime month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1);
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                PokazaniyaFormTests.AddPodSystem(device, "Отопление", 1, 0, 0);
                // the device's clock a month and a day on: its archives then have records of the period, the monthly ones too
                App.Ui(() => Program.DATAMANAGER.DataSendManager(CONVERTS.StructuraToByte(Date(month.AddMonths(1).AddDays(1))), 0x19, 0, 0, 0, 0));
                App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Дата и время успешно установлено");

                App.Ui(() =>
                {
                    TabPage page = (TabPage)Program.MAINFORM.Controls.Find("MagazinTabPage", true)[0];
                    ((TabControl)page.Parent).SelectedTab = page;
                });
                Load(month, month.AddDays(1).AddHours(23));

                string first = month.ToString("dd.MM.yyyy HH:00");
                Assert.Equal(Enumerable.Range(0, 48).Select(h => month.AddHours(h).ToString("dd.MM.yyyy HH:00")), Dates(0));
                Assert.Equal(48, device.Log.Count(l => l.StartsWith("<- 0x32 opt 2 ")));
                Assert.Equal(new[] { first, month.AddDays(1).ToString("dd.MM.yyyy HH:00") }, Dates(1));
                Assert.Equal(new[] { first }, Dates(2));
                Assert.Equal(new[] { first }, Dates(3));
                Assert.True(Form.ReadArxivButton.Enabled);

                ListView summView = (ListView)Form.Controls.Find("ArxivSummView", true)[0];
                App.Ui(() => Node(0)[0].TreeView.SelectedNode = Node(3)[0]);
                Assert.Equal(month.ToString("dd.MM.yyyy HH:mm:ss"), Value(summView, "Дата записи"));
                Assert.NotEqual("0.000", Value(summView, "Q1"));
                Assert.Equal(1, App.Ui(() => ((TabControl)Form.Controls.Find("ArxivTabControl", true)[0]).SelectedIndex));

                ListView view = (ListView)Form.Controls.Find("ArxivPokazView", true)[0];
                App.Ui(() => Node(0)[0].TreeView.SelectedNode = Node(0)[5]);
                Assert.Equal(month.AddHours(5).ToString("dd.MM.yyyy HH:mm:ss"), Value(view, "Дата записи"));
                // the stand-in's t1 at 05:00: 75 + 2 sin(2π 5/24)
                Assert.Equal(76.93.ToString("0.00"), Value(view, "t1"));
                Assert.NotEqual("0.000", Value(view, "V1"));

                // a new load while a record is chosen, of a period that goes past the device's last records
                DateTime next = month.AddMonths(1);
                Load(next, next.AddDays(1).AddHours(23));
                Assert.Equal(25, Dates(0).Length);
                Assert.Equal(new[] { next.ToString("dd.MM.yyyy HH:00") }, Dates(1));
                Assert.Empty(Dates(2));
                Assert.Empty(Dates(3));

                // a record of a day that does not exist (30 February) in any archive: a message instead of the record
                Structures.datetime wrong = new Structures.datetime { Year = 26, Month = 2, Day = 30 };
                foreach (ushort command in new ushort[] { 0x32, 0x34, 0x36, 0x38 })
                {
                    byte[] record = command == 0x38 ? CONVERTS.StructuraToByte(new Structures.SummarnueTable { date_time = wrong })
                                                    : CONVERTS.StructuraToByte(new Structures.PokazaniyaTable { date_time = wrong });
                    Program.MAINFORM.BeginInvoke((Action)(() => Program.DATAMANAGER.DataReceiveManager((d, c, o1, o2, o3, o4) => { }, command, 1, 0, 0, 0, record)));
                    Assert.Equal("Ошибка в базе данных. Данные не корректны", ConnectionTests.CloseMessageBox());
                }
            }
        }

        [Fact]
        public void StartAfterEndGetsAMessageInsteadOfARequest()
        {
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                ushort last = App.Ui(() => Program.DATAMANAGER.DataOnSend.Command);
                App.Ui(() =>
                {
                    Form.ArxivEndDateTimePicker.Value = DateTime.Today;
                    Form.ArxivStartDateTimePicker.Value = DateTime.Today.AddHours(1);
                });
                Program.MAINFORM.BeginInvoke((Action)(() => Click(Form.ReadArxivButton)));

                Assert.Equal("Не верно задан период!", ConnectionTests.CloseMessageBox());
                Assert.Equal(last, App.Ui(() => Program.DATAMANAGER.DataOnSend.Command));
            }
        }
    }
}
