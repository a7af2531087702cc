/*
 * Declares the program's binary record layouts as nested value types. Each table struct is
 * sequential with 2-byte packing, and fixed-size buffers hold every array and text field inline,
 * so a struct's size and each field offset follow from field order alone. The integer constants
 * size the text buffers, and several tables embed the six-byte datetime struct. Three enums give
 * named numeric codes of a fixed width. No methods are declared, so any code that copies bytes
 * into or out of these structs depends on field order, counts and types staying exactly as
 * written.
 */
namespace BelroRix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds only constants and nested types, with no instance fields or methods.
    /// </summary>
    public class Structures
    {
        // LIST ID FIELD
        public const int ID_name_Len = 0x10;
        /// <summary>
        /// Each length is a byte count for a fixed sbyte buffer in IdentificationTable. With
        /// ID_name_Len at 16, the five buffers take 16+6+10+10+10 = 52 bytes, so VersionProtocol
        /// sits at offset 52 and METROLOGcrc at 54.
        /// </summary>
        public const int ID_METRO_serial_number_Len = 6;
        public const int ID_ITERF_serial_number_Len = 10;
        public const int VersionESP32_Len = 10;
        public const int VersionBootLoader_Len = 10;

        // LIST WIFI And GSM PARSING STRUCT
        public const int INF_IP_MAXLen = 0x1c;
        /// <summary>
        /// These maxima size the sbyte buffers of NotSecurityOptionsTable, where INF_IP_MAXLen and
        /// WiFi_ssid_MAXLen are 28 bytes each; changing any of them shifts every later field of
        /// that table.
        /// </summary>
        public const int INF_port_MAXLen = 6;
        public const int INF_Login_MAXLen = 12;
        public const int INF_Password_MAXLen = 12;
        public const int WiFi_ssid_MAXLen = 0x1c;
        public const int WiFi_Password_MAXLen = 12;

        //LIST PODSYSTEMSYCHET PARSING STRUCT
        public const int NamePodSystem_Len = 0x12;

        //LIST WIFI STATUS PARSING STRUCT
        public const int WIFIStatus_MAXIPLEN = 0x10;

        /// <summary>
        /// Pack = 2 caps alignment at two bytes, so floats need only even offsets. The struct is 3
        /// floats (12 bytes), 9 resistance and 8 current floats (68), 8 ushort counts (16) and 8
        /// status bytes, 104 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Unicode)]
        public unsafe struct ADSMeasurementdata
        {
            public float power_ADS;
            public float power_battery_3_6V;
            public float temperatura_ADS;
            public fixed float canals_resistance[9];
            public fixed float canals_current[8];
            /// <summary>
            /// Starts at offset 80, after 12+36+32 bytes of floats.
            /// </summary>
            public fixed ushort CountImpuls[8];
            public fixed byte temperatura_statusLine[8];
        }

        /// <summary>
        /// The eight 8-float arrays come in K/B pairs for the suffixes 50, 100, 500 and 1000 and
        /// take 256 bytes; the two single floats follow at 256, then the current arrays at 264, for
        /// 328 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Unicode)]
        public unsafe struct CalibrationTable
        {
            public fixed float Calibrovka_resistance_K_50[8];
            public fixed float Calibrovka_resistance_B_50[8];
            public fixed float Calibrovka_resistance_K_100[8];
            public fixed float Calibrovka_resistance_B_100[8];
            public fixed float Calibrovka_resistance_K_500[8];
            public fixed float Calibrovka_resistance_B_500[8];
            public fixed float Calibrovka_resistance_K_1000[8];
            public fixed float Calibrovka_resistance_B_1000[8];

            public float Calibrovka_tokr_K;
            public float Calibrovka_tokr_B;
            public fixed float Calibrovka_current_K[8];
            public fixed float Calibrovka_current_B[8];
        }

        /// <summary>
        /// Each flag is a one-element fixed buffer, read in unsafe code as, for example,
        /// GSM_NowMode[0]. The eight bytes end at offset 8, so AT_BALANCE needs no padding and the
        /// struct is 12 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Unicode)]
        public unsafe struct GSMStatus
        {
            public fixed byte GSM_NowMode[1];
            public fixed byte GSM_TOMode[1];
            public fixed byte GSM_ATOK[1];
            public fixed byte AT_CSMINS[1];
            public fixed byte AT_CSQ[1];
            public fixed byte AT_CBC[1];
            public fixed byte AT_CREG[1];
            public fixed byte IsConnectedToServer[1];
            public fixed float AT_BALANCE[1];
        }

        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        public unsafe struct IdentificationTable
        {
            public fixed sbyte ID_name[ID_name_Len];
            public fixed sbyte ID_METRO_serial_number[ID_METRO_serial_number_Len];
            public fixed sbyte ID_ITERF_serial_number[ID_ITERF_serial_number_Len];
            public fixed sbyte VersionESP32[VersionESP32_Len];
            public fixed sbyte VersionBootLoader[VersionBootLoader_Len];
            public ushort VersionProtocol;
            public ushort METROLOGcrc;
        }

        /// <summary>
        /// The leading fields sum to 2+2+1+1+9+9 = 24, so temperatura_value starts at offset 24.
        /// The float arrays run to 416, the switch and count bytes to 452, and the two datetime
        /// values take 452–463. The four closing floats end the struct at 480 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Unicode)]
        public unsafe struct LoadTable
        {
            public ushort Serial_number;
            public ushort time_integrirov;
            public byte work_function;
            public byte ActionsOnSwitchOffPitanie;
            public fixed byte Ro_datchikov_temperatur[9];
            public fixed byte type_datchikov_temperatur[9];
            public fixed float temperatura_value[8];
            public fixed float temperatura_MaxValue[9];
            public fixed float temperatura_MinValue[9];
            public fixed float davlenie_P_max[8];
            public fixed float davlenie_Io[8];
            public fixed float davlenie_Imax[8];
            public fixed float davlenie_value[8];
            public fixed float davlenie_value_ON_NS[8];
            public fixed float rasxod_Bimpulsa[8];
            public fixed float rasxod_MaxValue[8];
            public fixed float rasxod_MinValue[8];
            public fixed float rasxod_PerValue[8];
            public byte switch_TemperaturaColdWater;
            public byte NumChenal_TemperaturaColdWater;
            public byte switch_DavlenieColdWater;
            public byte NumChenal_DavlenieColdWater;
            public byte switch_RasxodColdWater;
            public byte NumChenal_RasxodColdWater;
            public fixed byte switch_temperatura[9];
            public fixed byte switch_davlenie[8];
            public fixed byte switch_volume[8];
            public byte CountUsedNumberChenal;
            public byte CountUsedDeltaTemperaturaDavleniePeremen;
            public byte CountUsedDeltaMassaPeremen;
            public byte CountUsedQperemen;
            public byte CountPodSystemsYchetaTY;
            public datetime StartHeatdate;
            public datetime EndHeatdate;
            public float tx_summer;
            public float tx_winter;
            public float Px_summer;
            public float Px_winter;
        }

        /// <summary>
        /// With only bytes and sbyte buffers there is no padding. The GSM group ends at
        /// 4+28+6+12+12 = 62, the WiFi option bytes take 62–65, and the SSID and password buffers
        /// bring the size to 106.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Unicode)]
        public unsafe struct NotSecurityOptionsTable
        {
            public byte switch_GSM_modul;
            public byte GSM_wait;
            public byte GSM_timeconnect;
            public byte GSM_temp;
            public fixed sbyte INF_IP[INF_IP_MAXLen];
            public fixed sbyte INF_port[INF_port_MAXLen];
            public fixed sbyte INF_Login[INF_Login_MAXLen];
            public fixed sbyte INF_Password[INF_Password_MAXLen];
            public byte switch_WiFi_modul;
            public byte WiFi_powermode;
            public byte WiFi_timeconnect;
            public byte WiFi_temp;
            public fixed sbyte WiFi_ssid[WiFi_ssid_MAXLen];
            public fixed sbyte WiFi_Password[WiFi_Password_MAXLen];
        }

        /// <summary>
        /// Made only of byte buffers, so it has no padding: 18 name bytes, eight one-byte fields,
        /// two 5-byte arrays and two more single bytes make 38 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Unicode)]
        public unsafe struct PodSystemaYchetaTY
        {
            public fixed byte NamePodSystem[NamePodSystem_Len];
            public fixed byte FirstUsedNumberChenal[1];
            public fixed byte FirstUsedTemperaturaDavleniePeremen[1];
            public fixed byte FirstUsedDeltaMassaPeremen[1];
            public fixed byte FirstUsedQperemen[1];
            public fixed byte CountChenals[1];
            public fixed byte CountDeltaTemperaturaDavleniePeremen[1];
            public fixed byte CountDeltaMassaPeremen[1];
            public fixed byte CountQperemen[1];
            public fixed byte UseTemperatOkrSredu[1];
            public fixed byte AlgoritmQ[5];
            public fixed byte AlgoritmMassa[5];
            public fixed byte UseTemperatAndDavlenColdWater[1];
        }

        /// <summary>
        /// The error arrays have lengths 14, 13, 13, 13 and 12, the same as the float arrays
        /// temperatura, davlenie, obemnui_rasxod, massovui_rasxod and energi, in that order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Unicode)]
        public unsafe struct PokazaniyaTable
        {
            public datetime date_time;
            public fixed byte errors_temperatura[14];
            public fixed byte errors_davlenie[13];
            public fixed byte errors_volume[13];
            public fixed byte errors_massa[13];
            public fixed byte errors_energi[12];
            public fixed byte avariya_contur[8];
            /// <summary>
            /// This byte brings the byte section to 6+74 = 80, so timeWork begins at offset 80; the
            /// 81 floats that follow make 404 bytes.
            /// </summary>
            public fixed byte temp[1];
            public fixed float timeWork[8];
            public fixed float timeNotWork[8];
            public fixed float temperatura[14];
            public fixed float davlenie[13];
            public fixed float obemnui_rasxod[13];
            public fixed float massovui_rasxod[13];
            public fixed float energi[12];
        }

        /// <summary>
        /// Has no fixed buffer, so it needs no unsafe modifier. Four bytes, a float at 4, four
        /// ushort counters at 8–15 and eleven datetime values from 16 give 82 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Unicode)]
        public struct StatusTable
        {
            public byte SwitchSaveButton;
            public byte Temp;
            public byte PowerAccumPercent;
            public byte PowerSource;
            public float TemperaturaCore;
            public ushort CountChasovueArxivZap;
            public ushort CountSytochnueArxivZap;
            public ushort CountMesyachnueArxivZap;
            public ushort CountSummarnueArxivZap;
            public datetime LastModDateTime;
            public datetime StartMagazinZapDateTime;
            public datetime StartChasovueMagazinZapDateTime;
            public datetime StartSytochnueMagazinZapDateTime;
            public datetime StartMesyachnueMagazinZapDateTime;
            public datetime StartSummarnueMagazinZapDateTime;
            public datetime EndChasovueMagazinZapDateTime;
            public datetime EndSytochnueMagazinZapDateTime;
            public datetime EndMesyachnueMagazinZapDateTime;
            public datetime EndSummarnueMagazinZapDateTime;
        }

        /// <summary>
        /// temp[2] brings the header to 6+2 = 8 bytes; the 54 doubles then fill 432 bytes, for 440
        /// in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Unicode)]
        public unsafe struct SummarnueTable
        {
            public datetime date_time;
            public fixed byte temp[2];
            public fixed double timeWork[8];
            public fixed double timeNotWork[8];
            public fixed double volume[13];
            public fixed double massa[13];
            public fixed double energi[12];
        }

        /// <summary>
        /// The four flag bytes end at offset 4, so RSSI sits at 4 without padding and IP's 16 bytes
        /// occupy 8–23, for 24 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Unicode)]
        public unsafe struct WIFIStatus
        {
            public fixed byte SwitchModule[1];
            public fixed byte Status[1];
            public fixed byte IsConnectedToSSID[1];
            public fixed byte IsConnectedToServer[1];
            public int RSSI;
            public fixed sbyte IP[WIFIStatus_MAXIPLEN];
        }

        /// <summary>
        /// The ushort base type keeps each code two bytes wide. The values are not contiguous: 0x14
        /// and 0x15 are followed by 0x17 and 0x18.
        /// </summary>
        public enum DetailsRegister : ushort
        {
            WriteLoadTable = 0x14,
            WriteCalibrationTable = 0x15,
            WriteZavodParam = 0x17,
            ReadZavodParam = 0x18,
            WriteDateTime = 0x19,
            ClearMagazinOnMK = 0x29,
            ClearPokazaniya = 0x2A,
            FindPokazaniyaDevice = 0x32,
            OpenFileForLoading = 0x50,
            RebootMK = 0x64,
            RebootESP = 0x65,
            CalibrationLCD = 0x66
        }

        /// <summary>
        /// Numbering starts at 1, so a default value of 0 matches no named member.
        /// </summary>
        public enum DeviceComponents
        {
            ESP32 = 1,
            BootLoader = 2,
            FirmWare = 3
        }

        /// <summary>
        /// Only one value is named, but any byte can still be cast to this type.
        /// </summary>
        public enum FindPokazaniyaConsts : byte
        {
            FindPokazForTime = 3
        }

        /// <summary>
        /// Six byte fields, each 0–255. Without a StructLayout attribute, the C# default sequential
        /// layout still applies, so it adds exactly six unpadded bytes to every table that embeds
        /// it.
        /// </summary>
        public struct datetime
        {
            public byte Second;
            public byte Minute;
            public byte Hour;
            public byte Day;
            public byte Month;
            public byte Year;
        }

        /// <summary>
        /// The four leading bytes, the last of them temp, put the five ushort values at even
        /// offsets 4 through 12, making 14 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        public struct interfaceConfigTable
        {
            public byte HardwareVersion;
            public byte LCD_driver;
            public byte LCD_TouchScreenConfig;
            public byte temp;

            public ushort LCD_TouchScreen_LEFT;
            public ushort LCD_TouchScreen_RT;
            public ushort LCD_TouchScreen_TOP;
            public ushort LCD_TouchScreen_BOT;

            public ushort LCD_TouchScreen_PRESSURE;
        }
    }
}
