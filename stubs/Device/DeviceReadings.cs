// Stand-in for the "Аксиома-03" heat-metering device: its subsystems of heat accounting, the configuration
// string, the readings they produce, the primary measurements and the archives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace BelroRix.Device
{
    public sealed partial class DeviceState
    {
        private static readonly int[] RoOhm = { 0, 50, 100, 500, 1000 };

        // 0x0F: 1 added, 0 bad subsystem, 2 write-protected, 3 internal error.
        private unsafe byte AddPodSystem(Packet q)
        {
            if (Locked(q))
            {
                DeviceProgram.Log("subsystem not added: write protection");
                return 2;
            }
            if (q.Data.Length != Marshal.SizeOf(typeof(Structures.PodSystemaYchetaTY)))
            {
                DeviceProgram.Log("subsystem not added: " + q.Data.Length + " bytes");
                return 3;
            }
            Structures.PodSystemaYchetaTY ps = (Structures.PodSystemaYchetaTY)CONVERTS.ByteToStructura(q.Data, new Structures.PodSystemaYchetaTY());
            if (PodSystems.Count == 8 || ps.CountChenals[0] == 0 || Load.CountUsedNumberChenal + ps.CountChenals[0] > 8
                || Load.CountUsedDeltaMassaPeremen + ps.CountDeltaMassaPeremen[0] > 5 || Load.CountUsedQperemen + ps.CountQperemen[0] > 4)
            {
                DeviceProgram.Log("subsystem not added: its channels or variables do not fit");
                return 0;
            }
            ps.FirstUsedNumberChenal[0] = Load.CountUsedNumberChenal;
            ps.FirstUsedTemperaturaDavleniePeremen[0] = Load.CountUsedDeltaTemperaturaDavleniePeremen;
            ps.FirstUsedDeltaMassaPeremen[0] = Load.CountUsedDeltaMassaPeremen;
            ps.FirstUsedQperemen[0] = Load.CountUsedQperemen;
            for (int i = Load.CountUsedNumberChenal; i < Load.CountUsedNumberChenal + ps.CountChenals[0]; i++)
                Load.switch_temperatura[i] = Load.switch_davlenie[i] = Load.switch_volume[i] = 1;
            Load.CountPodSystemsYchetaTY++;
            Load.CountUsedNumberChenal += ps.CountChenals[0];
            Load.CountUsedDeltaTemperaturaDavleniePeremen += ps.CountDeltaTemperaturaDavleniePeremen[0];
            Load.CountUsedDeltaMassaPeremen += ps.CountDeltaMassaPeremen[0];
            Load.CountUsedQperemen += ps.CountQperemen[0];
            PodSystems.Add(ps);
            SwitchSharedSensors();
            DeviceProgram.Log("subsystem " + PodSystems.Count + " added: \"" + CONVERTS.GetUniStringFromFixedBytes(ps.NamePodSystem, Structures.NamePodSystem_Len).TrimEnd('\0')
                              + "\", " + ConfigurationLine(ps));
            return 1;
        }

        // 0x10: deletes the last subsystem; answers as 0x0F.
        private unsafe byte DeletePodSystem(Packet q)
        {
            if (Locked(q))
            {
                DeviceProgram.Log("subsystem not deleted: write protection");
                return 2;
            }
            if (PodSystems.Count == 0)
            {
                DeviceProgram.Log("subsystem not deleted: there is none");
                return 0;
            }
            Structures.PodSystemaYchetaTY ps = PodSystems[PodSystems.Count - 1];
            PodSystems.RemoveAt(PodSystems.Count - 1);
            Load.CountPodSystemsYchetaTY--;
            Load.CountUsedNumberChenal -= ps.CountChenals[0];
            Load.CountUsedDeltaTemperaturaDavleniePeremen -= ps.CountDeltaTemperaturaDavleniePeremen[0];
            Load.CountUsedDeltaMassaPeremen -= ps.CountDeltaMassaPeremen[0];
            Load.CountUsedQperemen -= ps.CountQperemen[0];
            for (int i = Load.CountUsedNumberChenal; i < Load.CountUsedNumberChenal + ps.CountChenals[0]; i++)
                Load.switch_temperatura[i] = Load.switch_davlenie[i] = Load.switch_volume[i] = 0;
            SwitchSharedSensors();
            DeviceProgram.Log("subsystem " + (PodSystems.Count + 1) + " deleted");
            return 1;
        }

        // The outside temperature sensor (tokr) is on while a subsystem uses it; the cold water's temperature and
        // pressure (hx) are set by hand while a subsystem uses them, until the program sets them otherwise.
        private unsafe void SwitchSharedSensors()
        {
            bool okr = false, coldWater = false;
            foreach (Structures.PodSystemaYchetaTY ps in PodSystems)
            {
                Structures.PodSystemaYchetaTY p = ps;
                okr |= p.UseTemperatOkrSredu[0] == 1;
                coldWater |= p.UseTemperatAndDavlenColdWater[0] == 1;
            }
            Load.switch_temperatura[8] = (byte)(okr ? 1 : 0);
            if (!coldWater)
                Load.switch_TemperaturaColdWater = Load.switch_DavlenieColdWater = 0;
            else if (Load.switch_TemperaturaColdWater == 0 && Load.switch_DavlenieColdWater == 0)
                Load.switch_TemperaturaColdWater = Load.switch_DavlenieColdWater = 2;
        }

        private string ConfigurationString()
        {
            return string.Join("\n", PodSystems.Select(ConfigurationLine));
        }

        private static unsafe string ConfigurationLine(Structures.PodSystemaYchetaTY ps)
        {
            List<string> names = new List<string>();
            for (int n = ps.FirstUsedNumberChenal[0] + 1; n <= ps.FirstUsedNumberChenal[0] + ps.CountChenals[0]; n++)
                names.AddRange(new[] { "t" + n, "P" + n, "V" + n, "M" + n, "Q" + n });
            for (int k = ps.FirstUsedDeltaMassaPeremen[0] + 1; k <= ps.FirstUsedDeltaMassaPeremen[0] + ps.CountDeltaMassaPeremen[0]; k++)
                names.Add("dGm" + k);
            for (int c = ps.FirstUsedQperemen[0]; c < ps.FirstUsedQperemen[0] + ps.CountQperemen[0]; c++)
                names.Add("Q" + (char)('a' + c));
            return string.Join(" ", names);
        }

        // The flow of channel i at a time: temperature (°C), pressure (MPa), volume (m3/h), mass (t/h), heat (Gcal/h);
        // a switch 0 gives nothing, 2 ("Задан вручную") the value set in LoadTable.
        private unsafe void Flow(int i, DateTime time, out float t, out float p, out float v, out float m, out float q)
        {
            double wave = Math.Sin(2 * Math.PI * time.TimeOfDay.TotalHours / 24);
            t = Load.switch_temperatura[i] == 2 ? Load.temperatura_value[i] : Load.switch_temperatura[i] == 1 ? (float)(75 - 30 * (i % 2) - i + 2 * wave) : 0;
            p = Load.switch_davlenie[i] == 2 ? Load.davlenie_value[i] : Load.switch_davlenie[i] == 1 ? (float)(0.6 - 0.15 * (i % 2)) : 0;
            v = Load.switch_volume[i] == 1 ? (float)(2.0 + 0.25 * i + 0.1 * wave) : 0;
            m = v * (1 - 0.0004f * t);
            q = m * t / 1000;
        }

        // Readings of the subsystems: the rates at a time (the current readings, and an archive record's mean rates
        // over its period, which the program shows in the same units); the working time: hours counted, or the period's.
        private unsafe Structures.PokazaniyaTable Pokazaniya(DateTime time, double hours)
        {
            Structures.PokazaniyaTable table = new Structures.PokazaniyaTable();
            table.date_time = ToDatetime(time);
            for (int s = 0; s < PodSystems.Count; s++)
            {
                Structures.PodSystemaYchetaTY ps = PodSystems[s];
                int first = ps.FirstUsedNumberChenal[0], count = ps.CountChenals[0];
                float firstM = 0, lastM = 0, sumQ = 0;
                for (int i = first; i < first + count; i++)
                {
                    float t, p, v, m, q;
                    Flow(i, time, out t, out p, out v, out m, out q);
                    table.temperatura[i] = t;
                    table.davlenie[i] = p;
                    table.obemnui_rasxod[i] = v;
                    table.massovui_rasxod[i] = m;
                    table.energi[i] = q;
                    if (i == first)
                        firstM = m;
                    lastM = m;
                    sumQ = i == first ? q : sumQ - q;
                }
                for (int k = ps.FirstUsedDeltaMassaPeremen[0] + 1; k <= ps.FirstUsedDeltaMassaPeremen[0] + ps.CountDeltaMassaPeremen[0]; k++)
                    table.massovui_rasxod[7 + k] = Math.Abs(firstM - lastM);
                for (int c = ps.FirstUsedQperemen[0]; c < ps.FirstUsedQperemen[0] + ps.CountQperemen[0]; c++)
                    table.energi[8 + c] = Math.Abs(sumQ);
                table.timeWork[s] = (float)(hours == 0 ? HoursCounted(time) : hours);
            }
            return table;
        }

        private Structures.PokazaniyaTable Tekyshie(DateTime time)
        {
            return Pokazaniya(time, 0);
        }

        // Accumulated since the counting started (0x2A restarts it): the rates times the hours counted.
        private DateTime countingStart;

        private double HoursCounted(DateTime time)
        {
            return Math.Max(0, (time - countingStart).TotalHours);
        }

        private unsafe Structures.SummarnueTable Summarnue(DateTime time)
        {
            // the day's mean rates (those at midnight), so that the amounts only grow with the hours
            Structures.PokazaniyaTable rates = Pokazaniya(time.Date, 0);
            double hours = HoursCounted(time);
            Structures.SummarnueTable table = new Structures.SummarnueTable();
            table.date_time = ToDatetime(time);
            for (int s = 0; s < PodSystems.Count; s++)
                table.timeWork[s] = hours;
            for (int i = 0; i < 13; i++)
            {
                table.volume[i] = rates.obemnui_rasxod[i] * hours;
                table.massa[i] = rates.massovui_rasxod[i] * hours;
            }
            for (int i = 0; i < 12; i++)
                table.energi[i] = rates.energi[i] * hours;
            return table;
        }

        private byte ClearSummarnue(Packet q)
        {
            if (Locked(q))
            {
                DeviceProgram.Log("accumulated readings not cleared: write protection");
                return 0;
            }
            countingStart = Clock;
            DeviceProgram.Log("accumulated readings cleared");
            return 1;
        }

        // Primary values: each channel has an error of its own; the calibration of its range corrects it.
        private unsafe Structures.ADSMeasurementdata Measurement()
        {
            Structures.ADSMeasurementdata data = new Structures.ADSMeasurementdata();
            data.power_ADS = 3.31f;
            data.power_battery_3_6V = 3.58f;
            data.temperatura_ADS = 24.5f;
            double seconds = (Clock - countingStart).TotalSeconds;
            for (int i = 0; i < 9; i++)
            {
                float raw = resistance * (1 + 0.01f * (i + 1)) + 0.1f * (i + 1);
                float k = Calibration.Calibrovka_tokr_K, b = Calibration.Calibrovka_tokr_B;
                if (i < 8)
                {
                    switch (Load.Ro_datchikov_temperatur[i])
                    {
                        case 1: k = Calibration.Calibrovka_resistance_K_50[i]; b = Calibration.Calibrovka_resistance_B_50[i]; break;
                        case 2: k = Calibration.Calibrovka_resistance_K_100[i]; b = Calibration.Calibrovka_resistance_B_100[i]; break;
                        case 3: k = Calibration.Calibrovka_resistance_K_500[i]; b = Calibration.Calibrovka_resistance_B_500[i]; break;
                        default: k = Calibration.Calibrovka_resistance_K_1000[i]; b = Calibration.Calibrovka_resistance_B_1000[i]; break;
                    }
                }
                data.canals_resistance[i] = raw * k + b;
            }
            for (int i = 0; i < 8; i++)
            {
                float raw = current * (1 + 0.005f * (i + 1)) + 0.02f * (i + 1);
                data.canals_current[i] = raw * Calibration.Calibrovka_current_K[i] + Calibration.Calibrovka_current_B[i];
                float v, unused;
                Flow(i, Clock.Date, out unused, out unused, out v, out unused, out unused);
                data.CountImpuls[i] = (ushort)(v * seconds / 3.6 / Math.Max(0.001f, Load.rasxod_Bimpulsa[i]));
            }
            return data;
        }

        // Archives: the times of their records (hourly for 7 days, daily for 60 days, monthly and accumulated for
        // 12 months at start); setting the clock forward appends the records up to it.
        private readonly List<DateTime> Chasovue = new List<DateTime>(), Sytochnue = new List<DateTime>(),
                                        Mesyachnue = new List<DateTime>(), Nakoplennue = new List<DateTime>();
        private DateTime nextChas, nextSytki, nextMesyac;

        private void StartArchives()
        {
            DateTime now = DateTime.Now;
            DateTime month = new DateTime(now.Year, now.Month, 1);
            nextChas = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0).AddDays(-7).AddHours(1);
            nextSytki = now.Date.AddDays(-60);
            nextMesyac = month.AddMonths(-12);
            countingStart = nextMesyac;
            CatchUpArchives();
        }

        private void CatchUpArchives()
        {
            DateTime now = Clock;
            for (; nextChas <= now; nextChas = nextChas.AddHours(1))
                Chasovue.Add(nextChas);
            for (; nextSytki < now.Date; nextSytki = nextSytki.AddDays(1))
                Sytochnue.Add(nextSytki);
            for (; nextMesyac < new DateTime(now.Year, now.Month, 1); nextMesyac = nextMesyac.AddMonths(1))
            {
                Mesyachnue.Add(nextMesyac);
                Nakoplennue.Add(nextMesyac);
            }
        }

        private byte ClearArchives(Packet q)
        {
            if (Locked(q))
            {
                DeviceProgram.Log("journal not cleared: write protection");
                return 0;
            }
            Chasovue.Clear();
            Sytochnue.Clear();
            Mesyachnue.Clear();
            Nakoplennue.Clear();
            DeviceProgram.Log("journal cleared");
            return 1;
        }

        // opt1 0x01: the first record at or after the time; 0x02: the record after it; 0x03: the record of that hour.
        private Packet FindRecord(Packet q, List<DateTime> archive)
        {
            DateTime? asked = ReadTime(q.Data);
            if (asked == null)
                return Reply(q, 0, Dummy);
            DateTime time = asked.Value;
            int found = archive.FindIndex(r => q.Option1 == 0x02 ? r > time
                                             : q.Option1 == 0x03 ? r.Date == time.Date && r.Hour == time.Hour
                                             : r >= time);
            if (found < 0)
                return Reply(q, 0, Dummy);
            DateTime record = archive[found];
            if (archive == Nakoplennue)
                return Reply(q, 1, CONVERTS.StructuraToByte(Summarnue(record)));
            double hours = archive == Chasovue ? 1 : archive == Sytochnue ? 24 : (record.AddMonths(1) - record).TotalHours;
            return Reply(q, 1, CONVERTS.StructuraToByte(Pokazaniya(record, hours)));
        }

        private Structures.StatusTable Status()
        {
            Structures.StatusTable status = new Structures.StatusTable();
            status.PowerAccumPercent = 87;
            status.PowerSource = 1;
            status.TemperaturaCore = 31.5f;
            status.CountChasovueArxivZap = (ushort)Chasovue.Count;
            status.CountSytochnueArxivZap = (ushort)Sytochnue.Count;
            status.CountMesyachnueArxivZap = (ushort)Mesyachnue.Count;
            status.CountSummarnueArxivZap = (ushort)Nakoplennue.Count;
            return status;
        }
    }
}
