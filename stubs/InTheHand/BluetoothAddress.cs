// Stand-in for 32feet.NET (InTheHand.Net), which no package registry here serves: a Bluetooth device address.
using System;
using System.Globalization;

namespace InTheHand.Net
{
    public class BluetoothAddress
    {
        private readonly ulong address;

        public BluetoothAddress(ulong address)
        {
            this.address = address;
        }

        // Accepts the twelve hexadecimal digits of the address, with or without ':' or '-' between the bytes.
        public static BluetoothAddress Parse(string bluetoothString)
        {
            string digits = bluetoothString.Replace(":", "").Replace("-", "");
            ulong value;
            if (digits.Length != 12 || !ulong.TryParse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
                throw new FormatException("Неверный адрес Bluetooth: " + bluetoothString);
            return new BluetoothAddress(value);
        }

        public override string ToString()
        {
            return address.ToString("X12");
        }

        public override bool Equals(object obj)
        {
            BluetoothAddress other = obj as BluetoothAddress;
            return other != null && other.address == address;
        }

        public override int GetHashCode()
        {
            return address.GetHashCode();
        }
    }
}
