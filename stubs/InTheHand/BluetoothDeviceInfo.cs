// Stand-in for 32feet.NET (InTheHand.Net), which no package registry here serves: a device found by a search.
namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo
    {
        public BluetoothDeviceInfo(string deviceName, BluetoothAddress deviceAddress)
        {
            DeviceName = deviceName;
            DeviceAddress = deviceAddress;
        }

        public string DeviceName { get; private set; }

        public BluetoothAddress DeviceAddress { get; private set; }
    }
}
