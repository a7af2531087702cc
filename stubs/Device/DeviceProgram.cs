// Stand-in for the "Аксиома-03" heat-metering device (no such device can be had here): a console program that
// plays the device's side of the protocol (the command cases of DataManager.DataReceiveManager in
// src/BelroRix/DataManager.cs) over TCP on 127.0.0.1, directly for the program's
// "TCP/IP client" and "TCP/IP server" ways and, through stubs/SerialLine + socat and stubs/InTheHand, for the
// "COM port" and "Bluetooth" ways.
//   mono Device.exe --listen PORT [--protect]            waits for the program (one connection after another)
//   mono Device.exe --connect HOST:PORT [--protect]      connects to the program's TCP/IP server and sends 0x00
// Standard input: "R <ohm>" and "I <mA>" set the resistance and current connected to every channel.
// Standard output: one line per packet in ("<-") and out ("->") and per notable effect.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BelroRix.Device
{
    public sealed class Packet
    {
        public ushort Command;
        public byte Option1, Option2, Option3, Option4;
        public byte[] Data;
        public ushort Crc; // as received

        public Packet(ushort command, byte option1, byte option2, byte[] data)
        {
            Command = command;
            Option1 = option1;
            Option2 = option2;
            Data = data;
        }

        public override string ToString()
        {
            return string.Format("0x{0:X2} opt {1} {2} {3} {4} len {5}", Command, Option1, Option2, Option3, Option4, Data.Length);
        }
    }

    public static class DeviceProgram
    {
        private static readonly object LogGate = new object();
        private static readonly CRC CRC = new CRC(CRC.InitialCrcValue.Zeros);

        public static void Log(string line)
        {
            lock (LogGate)
            {
                Console.Out.WriteLine(line);
                Console.Out.Flush();
            }
        }

        public static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            string listen = null, connect = null;
            bool protect = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--listen" && i + 1 < args.Length)
                    listen = args[++i];
                else if (args[i] == "--connect" && i + 1 < args.Length)
                    connect = args[++i];
                else if (args[i] == "--protect")
                    protect = true;
                else
                    listen = connect = null;
            }
            if ((listen == null) == (connect == null))
            {
                Console.Error.WriteLine("usage: mono Device.exe (--listen PORT | --connect HOST:PORT) [--protect]");
                return 2;
            }

            DeviceState device = new DeviceState(protect);
            Thread input = new Thread(() => ReadInput(device));
            input.IsBackground = true;
            input.Start();

            if (listen != null)
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(listen));
                listener.Start();
                Log("listening on 127.0.0.1:" + listen + (protect ? " (write protection on)" : ""));
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        Log("connected: " + client.Client.RemoteEndPoint);
                        Serve(device, client, false);
                    }
                    Log("disconnected");
                }
            }

            int colon = connect.LastIndexOf(':');
            string host = connect.Substring(0, colon);
            int port = int.Parse(connect.Substring(colon + 1));
            Log("connecting to " + connect + (protect ? " (write protection on)" : ""));
            while (true)
            {
                TcpClient client = new TcpClient();
                try
                {
                    client.Connect(host, port);
                }
                catch (SocketException)
                {
                    client.Close();
                    Thread.Sleep(300);
                    continue;
                }
                Log("connected to " + connect);
                using (client)
                    Serve(device, client, true);
                Log("disconnected");
                Thread.Sleep(300);
            }
        }

        private static void ReadInput(DeviceState device)
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                string[] parts = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                float value;
                if (parts.Length == 2 && float.TryParse(parts[1].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                    && (parts[0] == "R" || parts[0] == "I"))
                {
                    device.SetInput(parts[0] == "R", value);
                }
                else if (parts.Length > 0)
                    Log("input not understood: " + line + " (R <ohm> or I <mA>)");
            }
        }

        private static void Serve(DeviceState device, TcpClient client, bool sendLogin)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                device.LocalAddress = ((IPEndPoint)client.Client.LocalEndPoint).Address.ToString();
                if (sendLogin)
                    Send(stream, new Packet(0x00, 0x00, 0x00, new byte[1]));
                Packet request;
                while ((request = Receive(stream)) != null)
                {
                    Log("<- " + request);
                    if (CRC.ComputeChecksum(request.Data, request.Data.Length) != request.Crc)
                    {
                        Log("CRC error, asking to repeat");
                        Send(stream, new Packet(0xC8, 0x00, 0x00, new byte[1]));
                        continue;
                    }
                    Send(stream, device.Answer(request));
                }
            }
            catch (IOException)
            {
            }
        }

        private static void Send(NetworkStream stream, Packet packet)
        {
            byte[] data = packet.Data;
            ushort crc = CRC.ComputeChecksum(data, data.Length);
            byte[] bytes = new byte[data.Length + 12];
            bytes[0] = 0xEF;
            bytes[1] = (byte)data.Length;
            bytes[2] = (byte)(data.Length >> 8);
            bytes[3] = (byte)packet.Command;
            bytes[4] = (byte)(packet.Command >> 8);
            bytes[5] = packet.Option1;
            bytes[6] = packet.Option2;
            bytes[7] = packet.Option3;
            bytes[8] = packet.Option4;
            data.CopyTo(bytes, 9);
            bytes[data.Length + 9] = (byte)crc;
            bytes[data.Length + 10] = (byte)(crc >> 8);
            bytes[data.Length + 11] = 0xEE;
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
            Log("-> " + packet);
        }

        // One packet: 0xEF, length, command, four options, data, CRC, 0xEE; null when the peer has gone.
        private static Packet Receive(NetworkStream stream)
        {
            while (true)
            {
                int first = stream.ReadByte();
                if (first < 0)
                    return null;
                if (first != 0xEF)
                    continue;
                byte[] head = ReadExactly(stream, 8);
                if (head == null)
                    return null;
                byte[] data = ReadExactly(stream, head[0] | head[1] << 8);
                byte[] tail = ReadExactly(stream, 3);
                if (data == null || tail == null)
                    return null;
                if (tail[2] != 0xEE)
                {
                    Log("packet without its end 0xEE dropped");
                    continue;
                }
                Packet packet = new Packet((ushort)(head[2] | head[3] << 8), head[4], head[5], data);
                packet.Option3 = head[6];
                packet.Option4 = head[7];
                packet.Crc = (ushort)(tail[0] | tail[1] << 8);
                return packet;
            }
        }

        private static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] bytes = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = stream.Read(bytes, read, count - read);
                if (n == 0)
                    return null;
                read += n;
            }
            return bytes;
        }
    }
}
