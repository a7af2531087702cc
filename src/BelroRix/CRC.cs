using System;

namespace BelroRix
{
    /// <summary>
    /// Implementation of CRC-CCITT
    /// </summary>
    public class CRC
    {
        /// <summary>
        /// Initial CRC value.
        /// <para />
        /// The value should be zero for non-augmented checksums (where the checksum is appended as two bytes 
        /// to the message).
        /// <para />
        /// Augmented checksums use either 0x1D0F or 0xFFFF.
        /// </summary>
        public enum InitialCrcValue
        {
            /// <summary>
            /// Initial CRC value is zero
            /// </summary>
            Zeros = 0x0000,
            /// <summary>
            /// Initial CRC value is 0xFFFF
            /// </summary>
            NonZero1 = 0xffff,
            /// <summary>
            /// Initial CRC value is 0x1D0F
            /// </summary>
            NonZero2 = 0x1D0F
        }
        const UInt16 poly = 4129;// 0x1021;
        UInt16 initialValue;
        UInt16[] table = new UInt16[256];
        /// <summary>
        /// CRC16 constructor
        /// </summary>
        /// <param name="initialValue">Initial CRC value</param>
        public CRC( InitialCrcValue initialValue)
        {
            this.initialValue = (ushort)initialValue;
            UInt16 temp, a;
            for (int i = 0; i < table.Length; ++i)
            {
                temp = 0;
                a = (UInt16)(i << 8);
                for (int j = 0; j < 8; ++j)
                {
                    if (((temp ^ a) & 0x8000) != 0)
                        temp = (UInt16)((temp << 1) ^ poly);
                    else
                        temp <<= 1;
                    a <<= 1;
                }
                table[i] = temp;
            }
        }

        /// <summary>
        /// Calculates the checksum value of a structure
        /// </summary>
        /// <param name="structura">structure to calculate checksum on</param>
        /// <param name="len">number of bytes</param>
        /// <returns>CRC-CCITT checksum</returns>
        public UInt16 ComputeChecksum_structures( object structura, int len)
        {

            System.Runtime.InteropServices.GCHandle pinnedPacket=System.Runtime.InteropServices.GCHandle.Alloc(structura, System.Runtime.InteropServices.GCHandleType.Pinned);
            System.IntPtr pointer = pinnedPacket.AddrOfPinnedObject();

            UInt16 crc = initialValue;

            unsafe
            {
                for (int c = 0; c < len; c++)
                {
                    byte b = *((byte*)(void*)pointer + c);
                    crc = (UInt16)((crc << 8) ^ table[(crc >> 8) ^ ((0xff) & (b))]);
                }
            }
            pinnedPacket.Free();
            return crc;
        }

        /// <summary>
        /// Calculates the checksum value 
        /// </summary>
        /// <param name="bytes">bytes to calculate checksum on</param>
        /// <param name="len">number of bytes</param>
        /// <returns>CRC-CCITT checksum</returns>
        public UInt16 ComputeChecksum(byte[] bytes, int len)
        {
            UInt16 crc = initialValue;

            for (int i = 0; i < len; ++i)
                {
                crc = (UInt16)((crc << 8) ^ table[((crc >> 8) ^ (0xff & bytes[i]))]);
                }
            return crc;
        }

        /// <summary>
        /// Calculates the checksum value 
        /// </summary>
        /// <param name="bytes">bytes to calculate checksum on</param>
        /// <param name="len">number of bytes</param>
        /// <param name="offset">index of the first byte</param>
        /// <returns>CRC-CCITT checksum</returns>
        public UInt16 ComputeChecksum(byte[] bytes, int len, int offset)
        {
            UInt16 crc = initialValue;

            for (int i = offset; i < offset + len; ++i)
            {
                crc = (UInt16)((crc << 8) ^ table[((crc >> 8) ^ (0xff & bytes[i]))]);
            }
            return crc;
        }

        /// <summary>
        /// Calculates the checksum and returns the value as a byte array.
        /// </summary>
        /// <param name="bytes">bytes to calculate checksum on</param>
        /// <returns>CRC-CCITT checksum bytes</returns>
        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            return BitConverter.GetBytes(ComputeChecksum(bytes, bytes.Length));
        }


         public byte[] ComputeMD5Checksum(string FilePath)
             {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(FilePath))
             {
                System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                 byte[] fileData = new byte[fs.Length];
                fs.Read(fileData, 0, (int)fs.Length);
                return md5.ComputeHash(fileData);
             }
         }

    }
}
