// Stand-in for the "Аксиома-03" heat-metering device: its GSM modem and Wi-Fi module (ESP32), their status and the
// text log each keeps in a ring buffer of 256 bytes; a log request takes what was written since the last one.
using System;
using System.Text;

namespace BelroRix.Device
{
    public sealed partial class DeviceState
    {
        private sealed class RingLog
        {
            private readonly byte[] ring = new byte[256];
            private int head, unread;

            public void Write(string text)
            {
                foreach (byte b in Encoding.ASCII.GetBytes(text + "\r\n"))
                {
                    ring[head] = b;
                    head = (head + 1) % ring.Length;
                    unread = Math.Min(unread + 1, ring.Length);
                }
            }

            // The unread bytes as the ring holds them: when they run over the ring's end, the newest part comes
            // first and opt2 is the index of the oldest byte.
            public byte[] Take(out byte oldest)
            {
                int start = (head - unread + ring.Length) % ring.Length;
                byte[] data = new byte[unread];
                if (start + unread <= ring.Length)
                {
                    Array.Copy(ring, start, data, 0, unread);
                    oldest = 0;
                }
                else
                {
                    Array.Copy(ring, 0, data, 0, head);
                    Array.Copy(ring, start, data, head, ring.Length - start);
                    oldest = (byte)head;
                }
                unread = 0;
                return data;
            }
        }

        private const byte GSM_mode_OFF = 0, GSM_mode_ON = 1, GSM_mode_CONNECTION = 2, GSM_mode_TCPIP = 3, GSM_mode_WAIT = 4;
        private Structures.GSMStatus GSM;
        private Structures.WIFIStatus WIFI;
        private RingLog GSMLog, WIFILog;

        private unsafe void StartModems()
        {
            GSM = new Structures.GSMStatus();
            GSM.GSM_NowMode[0] = GSM_mode_WAIT;
            GSM.GSM_ATOK[0] = 1;
            GSM.AT_CSMINS[0] = 1;
            GSM.AT_CSQ[0] = 71;
            GSM.AT_CBC[0] = 96;
            GSM.AT_CREG[0] = 1;
            GSM.AT_BALANCE[0] = 152.4f;
            GSMLog = new RingLog();
            GSMLog.Write("AT OK, SIM ready, +CREG: 0,1 (registered), +CSQ: 22,0");
            StartWIFI();
        }

        private unsafe void StartWIFI()
        {
            WIFI = new Structures.WIFIStatus();
            WIFI.Status[0] = 8;
            WIFILog = new RingLog();
            WIFILog.Write("ESP32 ready, Wi-Fi off");
        }

        private unsafe Packet Modem(Packet q)
        {
            byte oldest;
            switch (q.Command)
            {
                case 0x5A:
                    GSMStep();
                    return Reply(q, 0, CONVERTS.StructuraToByte(GSM));
                case 0x5B:
                    byte[] gsmLog = GSMLog.Take(out oldest);
                    return new Packet(q.Command, 0, oldest, gsmLog);
                case 0x5C:
                    GSM.GSM_NowMode[0] = GSM_mode_ON;
                    GSMLog.Write("AT+CGATT=1");
                    DeviceProgram.Log("GSM: connecting to the server");
                    return Reply(q, 1, Dummy);
                case 0x5D:
                    GSM.GSM_NowMode[0] = GSM_mode_WAIT;
                    GSM.IsConnectedToServer[0] = 0;
                    GSMLog.Write("AT+CIPCLOSE CLOSE OK, AT+CIPSHUT SHUT OK");
                    DeviceProgram.Log("GSM: connection stopped");
                    return Reply(q, 1, Dummy);
                case 0x5E:
                    string number = Encoding.ASCII.GetString(q.Data).TrimEnd('\0');
                    bool valid = number.Length == 12 && number.StartsWith("+7", StringComparison.Ordinal) && ulong.TryParse(number.Substring(1), out ulong unused);
                    GSMLog.Write(valid ? "AT+CMGS=\"" + number + "\" +CMGS: 17 OK" : "SMS: bad number " + number);
                    DeviceProgram.Log(valid ? "SMS to " + number : "SMS refused, bad number: " + number);
                    return Reply(q, (byte)(valid ? 1 : 0), Dummy);
                case 0x6E:
                    WIFIStep();
                    return Reply(q, 0, CONVERTS.StructuraToByte(WIFI));
                case 0x6F:
                    byte[] wifiLog = WIFILog.Take(out oldest);
                    return new Packet(q.Command, 0, oldest, wifiLog);
                case 0x70:
                    WIFI.SwitchModule[0] = 1;
                    WIFI.Status[0] = 0;
                    WIFILog.Write("Wi-Fi on");
                    DeviceProgram.Log("Wi-Fi: connecting to the server");
                    return Reply(q, 1, Dummy);
                default:
                    WIFI = new Structures.WIFIStatus();
                    WIFI.Status[0] = 8;
                    WIFILog.Write("server connection closed, Wi-Fi off");
                    DeviceProgram.Log("Wi-Fi: connection stopped");
                    return Reply(q, 1, Dummy);
            }
        }

        // Each status request moves a connecting modem one step on: on -> connecting -> sending by TCP/IP.
        private unsafe void GSMStep()
        {
            string server = ServerAddress();
            switch (GSM.GSM_NowMode[0])
            {
                case GSM_mode_ON:
                    GSM.GSM_NowMode[0] = GSM_mode_CONNECTION;
                    GSMLog.Write("AT+CIPSTART=\"TCP\",\"" + server.Replace(":", "\",\"") + "\"");
                    break;
                case GSM_mode_CONNECTION:
                    GSM.GSM_NowMode[0] = GSM_mode_TCPIP;
                    GSM.IsConnectedToServer[0] = 1;
                    GSMLog.Write("CONNECT OK " + server);
                    DeviceProgram.Log("GSM: connected to the server " + server);
                    break;
            }
        }

        private unsafe void WIFIStep()
        {
            if (WIFI.SwitchModule[0] != 1)
                return;
            switch (WIFI.Status[0])
            {
                case 0:
                    WIFI.Status[0] = 2;
                    Structures.NotSecurityOptionsTable options = NotSecurityOptions;
                    WIFILog.Write("connecting to " + CONVERTS.GetStringFromFixedBytes(options.WiFi_ssid, Structures.WiFi_ssid_MAXLen));
                    break;
                case 2:
                    WIFI.Status[0] = 4;
                    WIFI.IsConnectedToSSID[0] = 1;
                    WIFI.RSSI = -57;
                    Structures.WIFIStatus status = WIFI;
                    CONVERTS.GetFixedBytesFromAnsiString(LocalAddress + "\0", status.IP, Structures.WIFIStatus_MAXIPLEN);
                    WIFI = status;
                    WIFILog.Write("got IP " + LocalAddress + ", RSSI -57 dB");
                    break;
                case 4:
                    WIFI.Status[0] = 7;
                    WIFI.IsConnectedToServer[0] = 1;
                    WIFILog.Write("connected to the server " + ServerAddress());
                    DeviceProgram.Log("Wi-Fi: connected to the server " + ServerAddress());
                    break;
            }
        }

        private unsafe string ServerAddress()
        {
            Structures.NotSecurityOptionsTable options = NotSecurityOptions;
            return CONVERTS.GetStringFromFixedBytes(options.INF_IP, Structures.INF_IP_MAXLen) + ":"
                   + CONVERTS.GetStringFromFixedBytes(options.INF_port, Structures.INF_port_MAXLen);
        }
    }
}
