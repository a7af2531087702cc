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
    }
}
