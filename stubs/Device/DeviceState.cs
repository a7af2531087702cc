// Stand-in for the "Аксиома-03" heat-metering device: its memory (tables, subsystems, archives, clock, modems)
// and its answer to each request of the program (the command cases of DataManager.DataReceiveManager in
// src/BelroRix/DataManager.cs). Only the program's requests change the state;
// the clock and the readings follow the time.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace BelroRix.Device
{
    public sealed partial class DeviceState
    {
        private const byte SecretCode = 25;  // the administrator's code in opt1 (Program.SecretCode)
        private static readonly byte[] Dummy = new byte[1];

        private readonly Converts CONVERTS = new Converts();
        private readonly object Gate = new object();
        private readonly bool protect;

        private Structures.IdentificationTable Identification;
        private Structures.LoadTable Load;
        private Structures.CalibrationTable Calibration;
        private Structures.NotSecurityOptionsTable NotSecurityOptions;
        private Structures.interfaceConfigTable InterfaceConfig;
        private readonly List<Structures.PodSystemaYchetaTY> PodSystems = new List<Structures.PodSystemaYchetaTY>();
        private TimeSpan clockOffset;
        private float resistance = 100, current = 12;

        public string LocalAddress = "";

        public unsafe DeviceState(bool protect)
        {
            this.protect = protect;
            Structures.IdentificationTable id = new Structures.IdentificationTable();
            CONVERTS.GetFixedBytesFromAnsiString("AKSIOMA-03\0", id.ID_name, Structures.ID_name_Len);
            CONVERTS.GetFixedBytesFromAnsiString("10457\0", id.ID_METRO_serial_number, Structures.ID_METRO_serial_number_Len);
            CONVERTS.GetFixedBytesFromAnsiString("031000457\0", id.ID_ITERF_serial_number, Structures.ID_ITERF_serial_number_Len);
            CONVERTS.GetFixedBytesFromAnsiString("2.1.4\0", id.VersionESP32, Structures.VersionESP32_Len);
            CONVERTS.GetFixedBytesFromAnsiString("1.3\0", id.VersionBootLoader, Structures.VersionBootLoader_Len);
            id.VersionProtocol = 3;
            Identification = id;

            Load.Serial_number = 457;
            Load.time_integrirov = 60;
            for (int i = 0; i < 9; i++)
            {
                Load.Ro_datchikov_temperatur[i] = 2;  // 100 Ohm
                Load.type_datchikov_temperatur[i] = 1;
                Load.temperatura_MaxValue[i] = 150;
            }
            for (int i = 0; i < 8; i++)
            {
                Load.temperatura_value[i] = 20;
                Load.davlenie_P_max[i] = 1.6f;
                Load.davlenie_Io[i] = 4;
                Load.davlenie_Imax[i] = 20;
                Load.davlenie_value[i] = 0.6f;
                Load.davlenie_value_ON_NS[i] = 0.6f;
                Load.rasxod_Bimpulsa[i] = 10;
                Load.rasxod_MaxValue[i] = 30;
                Load.rasxod_MinValue[i] = 0.3f;
                Load.rasxod_PerValue[i] = 1.2f;
            }
            Load.StartHeatdate = new Structures.datetime { Day = 15, Month = 10, Year = 14 };
            Load.EndHeatdate = new Structures.datetime { Day = 15, Month = 4, Year = 14 };
            Load.tx_summer = 15;
            Load.tx_winter = 5;
            Load.Px_summer = 0.3f;
            Load.Px_winter = 0.3f;

            for (int i = 0; i < 8; i++)
            {
                Calibration.Calibrovka_resistance_K_50[i] = 1;
                Calibration.Calibrovka_resistance_K_100[i] = 1;
                Calibration.Calibrovka_resistance_K_500[i] = 1;
                Calibration.Calibrovka_resistance_K_1000[i] = 1;
                Calibration.Calibrovka_current_K[i] = 1;
            }
            Calibration.Calibrovka_tokr_K = 1;

            Structures.NotSecurityOptionsTable options = new Structures.NotSecurityOptionsTable();
            options.switch_GSM_modul = 1;
            options.GSM_wait = 1;
            options.GSM_timeconnect = 2;
            CONVERTS.GetFixedBytesFromAnsiString("127.0.0.1\0", options.INF_IP, Structures.INF_IP_MAXLen);
            CONVERTS.GetFixedBytesFromAnsiString("5000\0", options.INF_port, Structures.INF_port_MAXLen);
            CONVERTS.GetFixedBytesFromAnsiString("aksioma\0", options.INF_Login, Structures.INF_Login_MAXLen);
            CONVERTS.GetFixedBytesFromAnsiString("12345\0", options.INF_Password, Structures.INF_Password_MAXLen);
            options.switch_WiFi_modul = 1;
            options.WiFi_timeconnect = 2;
            CONVERTS.GetFixedBytesFromAnsiString("AKSIOMA-NET\0", options.WiFi_ssid, Structures.WiFi_ssid_MAXLen);
            CONVERTS.GetFixedBytesFromAnsiString("12345678\0", options.WiFi_Password, Structures.WiFi_Password_MAXLen);
            NotSecurityOptions = options;

            InterfaceConfig.HardwareVersion = 3;
            InterfaceConfig.LCD_driver = 1;
            InterfaceConfig.LCD_TouchScreenConfig = 1;
            InterfaceConfig.LCD_TouchScreen_LEFT = 200;
            InterfaceConfig.LCD_TouchScreen_RT = 1900;
            InterfaceConfig.LCD_TouchScreen_TOP = 250;
            InterfaceConfig.LCD_TouchScreen_BOT = 1850;
            InterfaceConfig.LCD_TouchScreen_PRESSURE = 400;

            StartArchives();
            StartModems();
        }

        private DateTime Clock
        {
            get { return DateTime.Now + clockOffset; }
        }

        public void SetInput(bool isResistance, float value)
        {
            lock (Gate)
            {
                if (isResistance)
                    resistance = value;
                else
                    current = value;
            }
            DeviceProgram.Log(isResistance ? "resistance on every channel: " + value + " Ohm" : "current on every channel: " + value + " mA");
        }

        public Packet Answer(Packet q)
        {
            lock (Gate)
            {
                switch (q.Command)
                {
                    case 0x00:
                    case 0x01: return Reply(q, 1, Dummy);
                    case 0x02: return Reply(q, 0, CONVERTS.StructuraToByte(Identification));
                    case 0x1A: return Reply(q, 0, CONVERTS.StructuraToByte(ToDatetime(Clock)));
                    case 0x03: return Reply(q, 0, CONVERTS.StructuraToByte(Calibration));
                    case 0x04: return Reply(q, 0, CONVERTS.StructuraToByte(Load));
                    case 0x09: return Reply(q, 0, CONVERTS.StructuraToByte(NotSecurityOptions));
                    case 0x05:
                        return Reply(q, q.Option1, CONVERTS.StructuraToByte(q.Option1 < PodSystems.Count ? PodSystems[q.Option1] : new Structures.PodSystemaYchetaTY()));
                    case 0x07: return Reply(q, 0, Encoding.ASCII.GetBytes(ConfigurationString()));
                    case 0x1E: return Reply(q, 0, CONVERTS.StructuraToByte(Tekyshie(Clock)));
                    case 0x20: return Reply(q, 0, CONVERTS.StructuraToByte(Summarnue(Clock)));
                    case 0x0A: return Reply(q, 0, CONVERTS.StructuraToByte(Measurement()));
                    case 0x23: return Reply(q, 1, CONVERTS.StructuraToByte(Measurement()));
                    case 0x06: return Reply(q, 0, CONVERTS.StructuraToByte(Status()));
                    case 0x0F: return Reply(q, AddPodSystem(q), Dummy);
                    case 0x10: return Reply(q, DeletePodSystem(q), Dummy);
                    case 0x14: return Reply(q, Write(q, ref Load, true, "LoadTable"), CONVERTS.StructuraToByte(Load));
                    case 0x15: return Reply(q, Write(q, ref Calibration, true, "CalibrationTable"), CONVERTS.StructuraToByte(Calibration));
                    case 0x16: return Reply(q, Write(q, ref NotSecurityOptions, false, "NotSecurityOptionsTable"), CONVERTS.StructuraToByte(NotSecurityOptions));
                    case 0x17: return Reply(q, Write(q, ref InterfaceConfig, false, "interfaceConfigTable"), CONVERTS.StructuraToByte(InterfaceConfig));
                    case 0x18: return Reply(q, 0, CONVERTS.StructuraToByte(InterfaceConfig));
                    case 0x19: return SetClock(q);
                    case 0x28:
                    case 0x29: return Reply(q, ClearArchives(q), Dummy);
                    case 0x2A: return Reply(q, ClearSummarnue(q), Dummy);
                    case 0x32: return FindRecord(q, Chasovue);
                    case 0x34: return FindRecord(q, Sytochnue);
                    case 0x36: return FindRecord(q, Mesyachnue);
                    case 0x38: return FindRecord(q, Nakoplennue);
                    case 0x50:
                    case 0x51:
                    case 0x52:
                    case 0x55:
                    case 0x56:
                    case 0x57: return Reply(q, FileUpload(q), Dummy);
                    case 0x5A:
                    case 0x5B:
                    case 0x5C:
                    case 0x5D:
                    case 0x5E:
                    case 0x6E:
                    case 0x6F:
                    case 0x70:
                    case 0x71: return Modem(q);
                    case 0x64:
                        DeviceProgram.Log("MCU restarted");
                        return Reply(q, 1, Dummy);
                    case 0x65:
                        StartWIFI();
                        DeviceProgram.Log("ESP32 restarted");
                        return Reply(q, 1, Dummy);
                    case 0x66:
                        DeviceProgram.Log("LCD calibration started");
                        return Reply(q, 1, Dummy);
                    default:
                        DeviceProgram.Log("unknown command 0x" + q.Command.ToString("X2"));
                        return Reply(q, 0, Dummy);
                }
            }
        }

        private static Packet Reply(Packet q, byte option1, byte[] data)
        {
            return new Packet(q.Command, option1, 0, data);
        }

        private bool Locked(Packet q)
        {
            return protect && q.Option1 != SecretCode;
        }

        // 0x14, 0x15: 1 written, 0 write-protected, 2 internal error; 0x16, 0x17: 1 written, 0 not.
        private byte Write<T>(Packet q, ref T table, bool guarded, string name) where T : struct
        {
            if (guarded && Locked(q))
            {
                DeviceProgram.Log(name + " not written: write protection");
                return 0;
            }
            if (q.Data.Length != Marshal.SizeOf(typeof(T)))
            {
                DeviceProgram.Log(name + " not written: " + q.Data.Length + " bytes instead of " + Marshal.SizeOf(typeof(T)));
                return (byte)(guarded ? 2 : 0);
            }
            table = (T)CONVERTS.ByteToStructura(q.Data, table);
            DeviceProgram.Log(name + " written");
            return 1;
        }

        private Packet SetClock(Packet q)
        {
            if (Locked(q))
            {
                DeviceProgram.Log("clock not set: write protection");
                return Reply(q, 0, Dummy);
            }
            DateTime? time = ReadTime(q.Data);
            if (time == null)
            {
                DeviceProgram.Log("clock not set: no valid date");
                return Reply(q, 2, Dummy);
            }
            clockOffset = time.Value - DateTime.Now;
            DeviceProgram.Log("clock set to " + time.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            CatchUpArchives();
            return Reply(q, 1, CONVERTS.StructuraToByte(ToDatetime(time.Value)));
        }

        private DateTime? ReadTime(byte[] data)
        {
            if (data.Length != Marshal.SizeOf(typeof(Structures.datetime)))
                return null;
            Structures.datetime d = (Structures.datetime)CONVERTS.ByteToStructura(data, new Structures.datetime());
            try
            {
                return new DateTime(d.Year + 2000, d.Month, d.Day, d.Hour, d.Minute, d.Second);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private static Structures.datetime ToDatetime(DateTime time)
        {
            return new Structures.datetime
            {
                Second = (byte)time.Second,
                Minute = (byte)time.Minute,
                Hour = (byte)time.Hour,
                Day = (byte)time.Day,
                Month = (byte)time.Month,
                Year = (byte)(time.Year - 2000)
            };
        }

        // 0x50 open, 0x51 chunk, 0x52 end with the MD5, 0x55/0x56/0x57 install what was received.
        private List<byte> file;
        private bool fileComplete;

        private byte FileUpload(Packet q)
        {
            switch (q.Command)
            {
                case 0x50:
                    file = new List<byte>();
                    fileComplete = false;
                    DeviceProgram.Log("file opened for upload");
                    return 1;
                case 0x51:
                    if (file == null)
                        return 0;
                    file.AddRange(q.Data);
                    return 1;
                case 0x52:
                    if (file == null)
                        return 0;
                    byte[] md5;
                    using (MD5 hash = MD5.Create())
                        md5 = hash.ComputeHash(file.ToArray());
                    fileComplete = Convert.ToBase64String(md5) == Convert.ToBase64String(q.Data);
                    DeviceProgram.Log("file received: " + file.Count + " bytes, MD5 " + BitConverter.ToString(md5).Replace("-", "").ToLowerInvariant()
                                      + (fileComplete ? " matches" : " does not match"));
                    return (byte)(fileComplete ? 1 : 0);
                default:
                    string what = q.Command == 0x55 ? "ESP32 firmware" : q.Command == 0x56 ? "MCU boot loader" : "MCU main firmware";
                    DeviceProgram.Log(what + (fileComplete ? " installed (" + file.Count + " bytes)" : " not installed: no complete file"));
                    return (byte)(fileComplete ? 1 : 0);
            }
        }
    }
}
