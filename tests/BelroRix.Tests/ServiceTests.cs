using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelroRix.Forms;
using Xunit;

namespace BelroRix.Tests
{
    public class ServiceTests
    {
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

            new UpdateFirmWare().OpenAndPripareFileMicroprograms(hex, bin, Structures.DeviceComponents.Technologic);

            byte[] file = File.ReadAllBytes(bin);
            const int row = 4 + 128 * 3;
            Assert.Equal(3 * row, file.Length);
            Assert.Equal(new uint[] { 0x0000, 0x0300, 0x8000 },
                Enumerable.Range(0, 3).Select(r => BitConverter.ToUInt32(file, r * row)));
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0x77, 0x88, 0x99, 0xFF }, file.Skip(4).Take(7));
            Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0xFF }, file.Skip(row + 4).Take(7));
            Assert.Equal(new byte[] { 0xAA, 0xBB, 0xCC, 0xFF }, file.Skip(2 * row + 4).Take(4));
            Assert.All(file.Skip(2 * row + 4 + 3), b => Assert.Equal(0xFF, b));
        }

        [Fact]
        public unsafe void CalibrationTableAnswerIsShownAndTheLoadChainGoesOn()
        {
            App.Start();
            Structures.CalibrationTable table = new Structures.CalibrationTable();
            for (int i = 0; i < 8; i++)
            {
                table.Calibrovka_resistance_K_50[i] = 1.5f + i;
                table.Calibrovka_resistance_B_1000[i] = -0.25f - i;
                table.Calibrovka_current_K[i] = 2.5f + i;
                table.Calibrovka_current_B[i] = 0.5f + i;
            }
            table.Calibrovka_tokr_K = 1.125f;
            table.Calibrovka_tokr_B = -3.5f;
            byte[] answer = new Converts().StructuraToByte(table);
            List<ushort> sent = new List<ushort>();

            App.Ui(() => Program.DATAMANAGER.DataReceiveManager((d, c, o1, o2, o3, o4) => sent.Add(c), 0x03, 0, 0, 0, 0, answer));

            Assert.Equal(new ushort[] { 0x04 }, sent);
            ServiceForm form = Program.ServiceForm;
            App.Ui(() =>
            {
                Assert.Equal(new[] { "t3", Convert.ToString(3.5f), "0", "0", "0", "0", "0", "0", Convert.ToString(-2.25f) },
                    form.Calib_soprotiv_view.Items[2].SubItems.Cast<System.Windows.Forms.ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
                Assert.Equal(new[] { "tоkr", "---", "---", Convert.ToString(1.125f), Convert.ToString(-3.5f), "---", "---", "---", "---" },
                    form.Calib_soprotiv_view.Items[8].SubItems.Cast<System.Windows.Forms.ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
                Assert.Equal(new[] { "P8", Convert.ToString(9.5f), Convert.ToString(7.5f) },
                    form.Calib_Izmerenie_toka.Items[7].SubItems.Cast<System.Windows.Forms.ListViewItem.ListViewSubItem>().Skip(1).Take(3).Select(s => s.Text));
            });
        }
    
        // The wizard against answers given straight to DataManager: a device whose error differs per channel and range
        // (measured = set * (1 + 0.1 * range) + range + channel; currents: set * 1.5 + 0.5 + channel), so each
        // range's K and B come out different. Steps: N = "Далее", C/O = the device's answer to 0x15/0x14,
        // a number = "Далее" (a measurement) and the device's 0x23 answer with that value set.
        [Theory]
        [InlineData("t1 tokr P2", "N C O 50 80 O 100 160 O 500 800 O 1000 1600 C O 4 20")]
        [InlineData("tokr", "N C O 100 160")]
        [InlineData("P5", "N C O 4 20")]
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
                    else
                    {
                        Assert.True(wizard.NextButton.Enabled);
                        wizard.NextButton.PerformClick();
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
            App.Ui(() => wizard.NextButton.PerformClick());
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
}
}
