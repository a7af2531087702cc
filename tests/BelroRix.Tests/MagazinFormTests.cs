using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
        private static readonly DateTime Start = new DateTime(2024, 5, 1, 0, 0, 0);
        private static readonly DateTime End = new DateTime(2024, 5, 2, 23, 0, 0);

        private static MagazinForm Form { get { return Program.MagazinForm; } }

        private static Structures.datetime Date(DateTime d)
        {
            return new Structures.datetime { Year = (byte)(d.Year - 2000), Month = (byte)d.Month, Day = (byte)d.Day, Hour = (byte)d.Hour };
        }

        private static byte[] Pokazaniya(DateTime d)
        {
            return CONVERTS.StructuraToByte(new Structures.PokazaniyaTable { date_time = Date(d) });
        }

        private static TreeNodeCollection Node(int index)
        {
            return ((TreeView)Form.Controls.Find("ArxivTree", true)[0]).Nodes[index].Nodes;
        }

        // The program's "TCP/IP client" way connected to a loopback listener that takes the requests
        // MagazinForm sends itself; DataManager.DataOnSend keeps the last one.
        private static TcpListener Link()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            App.Ui(() =>
            {
                Program.NameOfConnectInterface = "TCP/IP client";
                Program.TCPIPClientCLASS.TCPIPclient = new TcpClient();
                Program.TCPIPClientCLASS.TCPIPclient.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                Program.DATAMANAGER.DataOnSend = new DataManager.SaveSendDataPacketStruct();
                Form.ArxivStartDateTimePicker.Value = Start;
                Form.ArxivEndDateTimePicker.Value = End;
            });
            return listener;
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

        [Fact]
        public unsafe void ATwoDayPeriodLoadsEveryArchiveOfTheDeviceAndShowsAChosenRecord()
        {
            DateTime month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1);
            using (DeviceStandIn device = DeviceStandIn.Listen())
            {
                App.ConnectTcpClient(device.Port);
                Structures.PodSystemaYchetaTY podSystem = new Structures.PodSystemaYchetaTY();
                CONVERTS.GetUniFixedBytesFromString("Отопление", podSystem.NamePodSystem, 0, Structures.NamePodSystem_Len);
                podSystem.CountChenals[0] = 1;
                byte[] podSystemData = CONVERTS.StructuraToByte(podSystem);
                App.Ui(() => Program.DATAMANAGER.DataSendManager(podSystemData, 0x0F, 0, 0, 0, 0));
                App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Настройки загружены");
                // the device's clock a month on: its archives then have records of the period, the monthly ones too
                App.Ui(() => Program.DATAMANAGER.DataSendManager(CONVERTS.StructuraToByte(Date(month.AddMonths(1).AddDays(1))), 0x19, 0, 0, 0, 0));
                App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Дата и время успешно установлено");

                App.Ui(() =>
                {
                    TabPage page = (TabPage)Program.MAINFORM.Controls.Find("MagazinTabPage", true)[0];
                    ((TabControl)page.Parent).SelectedTab = page;
                    Form.ArxivStartDateTimePicker.Value = month;
                    Form.ArxivEndDateTimePicker.Value = month.AddDays(1).AddHours(23);
                    Click(Form.ReadArxivButton);
                });
                App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Загрузка архива успешно завершена", 30000);

                string first = month.ToString("dd.MM.yyyy HH:00");
                string[] hourly = Dates(0);
                Assert.Equal(48, hourly.Length);
                Assert.Equal(first, hourly[0]);
                Assert.Equal(month.AddDays(1).AddHours(23).ToString("dd.MM.yyyy HH:00"), hourly[47]);
                Assert.Equal(new[] { first, month.AddDays(1).ToString("dd.MM.yyyy HH:00") }, Dates(1));
                Assert.Equal(new[] { first }, Dates(2));
                Assert.Equal(new[] { first }, Dates(3));
                Assert.Equal(48, Form.ChasovueArxiv.Count);
                Assert.True(Form.ReadArxivButton.Enabled);

                ListView summView = (ListView)Form.Controls.Find("ArxivSummView", true)[0];
                App.Ui(() => Node(0)[0].TreeView.SelectedNode = Node(3)[0]);
                Assert.Equal(month.ToString("dd.MM.yyyy HH:mm:ss"), Value(summView, "Дата записи"));
                Assert.NotEqual("0.000", Value(summView, "Q1"));
                Assert.Equal(1, App.Ui(() => ((TabControl)Form.Controls.Find("ArxivTabControl", true)[0]).SelectedIndex));

                ListView view = (ListView)Form.Controls.Find("ArxivPokazView", true)[0];
                App.Ui(() => Node(0)[0].TreeView.SelectedNode = Node(0)[5]);
                Assert.Equal(month.AddHours(5).ToString("dd.MM.yyyy HH:mm:ss"), Value(view, "Дата записи"));
                Structures.PokazaniyaTable record = Form.ChasovueArxiv[5];
                Assert.Equal(record.temperatura[0].ToString("0.00"), Value(view, "t1"));
                Assert.NotEqual("0.000", Value(view, "V1"));

                // a new load while a record is chosen
                App.Ui(() => Click(Form.ReadArxivButton));
                App.WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Загрузка архива успешно завершена", 30000);
                Assert.Equal(48, Dates(0).Length);
            }
        }

        private static void Receive(MainForm.SendDataEventHandler send, ushort command, byte option1, byte[] data)
        {
            App.Ui(() => Program.DATAMANAGER.DataReceiveManager(send, command, option1, 0, 0, 0, data));
        }

        [Fact]
        public void HourlyWalkAsksTheNextRecordAndPassesToTheDailyArchiveAfterTheEnd()
        {
            App.Start();
            TcpListener listener = Link();
            try
            {
                List<Tuple<ushort, byte, byte[]>> sent = new List<Tuple<ushort, byte, byte[]>>();
                MainForm.SendDataEventHandler capture = (d, c, o1, o2, o3, o4) => sent.Add(Tuple.Create(c, o1, d));
                App.Ui(() => { Form.ChasovueArxiv.Clear(); Node(0).Clear(); });

                DateTime first = new DateTime(2024, 5, 1, 5, 0, 0);
                Receive(capture, 0x32, 0x01, Pokazaniya(first));
                Assert.Single(Form.ChasovueArxiv);
                Assert.Equal("01.05.2024 05:00", App.Ui(() => Node(0)[0].Text));
                Assert.Single(sent);
                Assert.Equal((ushort)0x32, sent[0].Item1);
                Assert.Equal((byte)0x02, sent[0].Item2);
                Assert.Equal(CONVERTS.StructuraToByte(Date(first)), sent[0].Item3);
                Assert.Equal((ushort)0, Program.DATAMANAGER.DataOnSend.Command);

                Receive(capture, 0x32, 0x01, Pokazaniya(End.AddHours(1)));
                Assert.Single(Form.ChasovueArxiv);
                Assert.Equal(1, App.Ui(() => Node(0).Count));
                Assert.Single(sent);
                Assert.Equal((ushort)0x34, Program.DATAMANAGER.DataOnSend.Command);
                Assert.Equal((byte)0x01, Program.DATAMANAGER.DataOnSend.Option1);
                Assert.Equal(CONVERTS.StructuraToByte(Date(Start)), Program.DATAMANAGER.DataOnSend.Data);
                Assert.Equal("Загрузка суточного архива...", App.Ui(() => Program.MAINFORM.StatusLabel.Text));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void RecordsGoUnderTheirArchivesNodeAndTheWalkEndsAfterTheAccumulatedArchive()
        {
            App.Start();
            TcpListener listener = Link();
            try
            {
                List<ushort> sent = new List<ushort>();
                MainForm.SendDataEventHandler capture = (d, c, o1, o2, o3, o4) => sent.Add(c);
                App.Ui(() =>
                {
                    Form.SytochnueArxiv.Clear(); Form.MesyachnueArxiv.Clear(); Form.NacoplennueArxiv.Clear();
                    for (int i = 1; i < 4; i++) Node(i).Clear();
                });

                Receive(capture, 0x34, 0x01, Pokazaniya(new DateTime(2024, 5, 2, 0, 0, 0)));
                Receive(capture, 0x36, 0x01, Pokazaniya(Start));
                Receive(capture, 0x38, 0x01, CONVERTS.StructuraToByte(new Structures.SummarnueTable { date_time = Date(Start) }));
                Assert.Equal(new ushort[] { 0x34, 0x36, 0x38 }, sent);
                Assert.Equal(new[] { "02.05.2024 00:00", "01.05.2024 00:00", "01.05.2024 00:00" },
                    App.Ui(() => Enumerable.Range(1, 3).Select(i => string.Join(",", Node(i).Cast<TreeNode>().Select(n => n.Text))).ToArray()));
                Assert.Equal(new[] { 1, 1, 1 }, new[] { Form.SytochnueArxiv.Count, Form.MesyachnueArxiv.Count, Form.NacoplennueArxiv.Count });

                Receive(capture, 0x36, 0x00, new byte[1]);
                Assert.Equal((ushort)0x38, Program.DATAMANAGER.DataOnSend.Command);
                Assert.Equal((byte)0x01, Program.DATAMANAGER.DataOnSend.Option1);

                Receive(capture, 0x38, 0x00, new byte[1]);
                Assert.Equal(3, sent.Count);
                Assert.Equal("Загрузка архива успешно завершена", App.Ui(() => Program.MAINFORM.StatusLabel.Text));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void StartAfterEndGetsAMessageInsteadOfARequest()
        {
            App.Start();
            TcpListener listener = Link();
            try
            {
                App.Ui(() => Form.ArxivStartDateTimePicker.Value = End.AddHours(1));
                Program.MAINFORM.BeginInvoke((Action)(() => Click(Form.ReadArxivButton)));

                Assert.Equal("Не верно задан период!", ConnectionTests.CloseMessageBox());
                Assert.Equal((ushort)0, Program.DATAMANAGER.DataOnSend.Command);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
