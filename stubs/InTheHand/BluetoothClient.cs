// Stand-in for 32feet.NET (InTheHand.Net), which no package registry here serves, and for a Bluetooth radio.
// The devices in range come from the setting BELRORIX_BLUETOOTH_DEVICES: one entry per device, separated by ';',
// each "name|address|port", where port is the 127.0.0.1 TCP port at which a device stand-in plays that device.
// Without the setting no device is in range. Connect opens a TCP connection to the device's port, Close closes it.
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace InTheHand.Net.Sockets
{
    public class BluetoothClient
    {
        public const string DevicesSetting = "BELRORIX_BLUETOOTH_DEVICES";

        private TcpClient connection;

        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            List<BluetoothDeviceInfo> devices = new List<BluetoothDeviceInfo>();
            foreach (KeyValuePair<BluetoothDeviceInfo, int> device in DevicesInRange())
                devices.Add(device.Key);
            return devices.ToArray();
        }

        public void Connect(BluetoothAddress address, Guid service)
        {
            foreach (KeyValuePair<BluetoothDeviceInfo, int> device in DevicesInRange())
            {
                if (device.Key.DeviceAddress.Equals(address))
                {
                    connection = new TcpClient();
                    connection.Connect("127.0.0.1", device.Value);
                    return;
                }
            }
            throw new SocketException((int)SocketError.TimedOut);
        }

        public NetworkStream GetStream()
        {
            if (connection == null)
                throw new InvalidOperationException("Нет подключения");
            return connection.GetStream();
        }

        public void Close()
        {
            if (connection != null)
                connection.Close();
        }

        private static IEnumerable<KeyValuePair<BluetoothDeviceInfo, int>> DevicesInRange()
        {
            string setting = Environment.GetEnvironmentVariable(DevicesSetting);
            if (string.IsNullOrEmpty(setting))
                yield break;
            foreach (string entry in setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split('|');
                if (parts.Length != 3)
                    throw new FormatException(DevicesSetting + ": " + entry);
                yield return new KeyValuePair<BluetoothDeviceInfo, int>(
                    new BluetoothDeviceInfo(parts[0], BluetoothAddress.Parse(parts[1])), int.Parse(parts[2]));
            }
        }
    }
}
