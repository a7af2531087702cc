/*
 * Converts between values and raw bytes: it marshals structures to byte arrays and writes bytes
 * back into boxed structures, copies four bytes of a ulong each way, and packs objects into one
 * deflate-compressed BinaryFormatter stream. It also moves strings in and out of byte buffers,
 * either one byte per character with NUL or carriage-return endings, or as UTF-8 padded with
 * zeros. The class has no fields, so its methods share no state and can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace BelroRix
{
    public class Converts
    {
        /// <summary>
        /// Goes through a temporary unmanaged block of Marshal.SizeOf bytes, because Marshal copies
        /// structures only to pointers; the result is the marshalled layout, and the block is freed
        /// right after the copy.
        /// </summary>
        public byte[] StructuraToByte(object structura)
        {
            int size = Marshal.SizeOf(structura);
            byte[] data = new byte[size];

            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(structura, ptr, false);
            Marshal.Copy(ptr, data, 0, size);
            Marshal.FreeHGlobal(ptr);

            return data;
        }


        /// <summary>
        /// Overwrites the boxed structure in place, pinned so the GC cannot move it while bytes go
        /// through a raw pointer, then returns the same box for the caller to unbox; data.Length
        /// bytes are written, so data must not be longer than the structure, and pinning fails for
        /// types holding references.
        /// </summary>
        public unsafe object ByteToStructura(byte[] data, object structura)
        {
            GCHandle handle = GCHandle.Alloc(structura, GCHandleType.Pinned);
            IntPtr ptr = handle.AddrOfPinnedObject();
            for (int i = 0; i < data.Length; i++)
            {
                ((byte*)(ptr.ToPointer()))[i] = data[i];
            }
            handle.Free();
            return structura;
        }

        /// <summary>
        /// Takes only the four lowest-addressed of the eight bytes, in memory order; on a
        /// little-endian machine 0x12345678 gives {0x78, 0x56, 0x34, 0x12}.
        /// </summary>
        public unsafe byte[] ConvertULONGtoBYTES(ulong value)
        {
            byte[] val = new byte[4];
            val[0] = *((byte*)(&value) + 0);
            val[1] = *((byte*)(&value) + 1);
            val[2] = *((byte*)(&value) + 2);
            val[3] = *((byte*)(&value) + 3);
            return val;
        }
        /// <summary>
        /// Inverse of ConvertULONGtoBYTES: Data needs at least four bytes, only the first four are
        /// read, and the upper four bytes of the result stay zero.
        /// </summary>
        public unsafe ulong ConvertBYTEStoULONG(byte[] Data)
        {
            ulong value = 0;
            *((byte*)(&value) + 0) = Data[0];
            *((byte*)(&value) + 1) = Data[1];
            *((byte*)(&value) + 2) = Data[2];
            *((byte*)(&value) + 3) = Data[3];
            return value;
        }



        /// <summary>
        /// Writes each element in order as its own BinaryFormatter record into one deflate stream,
        /// so DeserializeAndDeCompress must be given the same count to read them back.
        /// </summary>
        public byte[] SerializeAndCompress(object[] content)
        {
            BinaryFormatter BF = new BinaryFormatter();
            byte[] Data;
            using (MemoryStream outputStream = new MemoryStream())
            {
                // leaveOpen is true so that disposing the deflate stream flushes its last
                // compressed block without closing outputStream, which is read after this block.
                using (DeflateStream deflateStream = new DeflateStream(outputStream, CompressionLevel.Optimal, true))
                {
                    for (int i = 0; i < content.Count(); i++)
                    {
                        BF.Serialize(deflateStream, content[i]);
                    }
                }
                outputStream.Position = 0;

                Data = outputStream.ToArray();
            }

            return Data;
        }
        /// <summary>
        /// Reads count records in sequence from the decompressed stream; count must not exceed the
        /// number written, and records beyond count are ignored.
        /// </summary>
        public object[] DeserializeAndDeCompress(byte[] content, int count)
        {
            object[] Data = new object[count];
            BinaryFormatter BF = new BinaryFormatter();
            using (MemoryStream inputStream = new MemoryStream(content))
            {
                using (DeflateStream deflateStream = new DeflateStream(inputStream, CompressionMode.Decompress, true))
                {
                    for (int i = 0; i < count; i++)
                    {
                        Data[i] = BF.Deserialize(deflateStream);
                    }
                }
            }
            return Data;
        }


        /// <summary>
        /// Truncates each char to its low byte and appends a zero terminator, so "AB" gives {0x41,
        /// 0x42, 0x00}.
        /// </summary>
        public byte[] GetBytesFromASCIIString(string Str)
        {
            byte[] data = new byte[Str.Length + 1];
            for (int d = 0; d < Str.Length; d++)
            {
                data[d] = (byte)Str[d];
            }
            data[Str.Length] = 0;
            return data;
        }
        /// <summary>
        /// Scans at most bufferMAXLen bytes and stops at the first carriage return or NUL; if
        /// neither appears, the text gathered so far is dropped and "" is returned. Bytes are
        /// signed, so values above 127 become chars U+FF80 to U+FFFF.
        /// </summary>
        public unsafe string GetStringFromFixedBytes(sbyte* buffer, int bufferMAXLen)
        {
            string str = "";
            bool EndStrFind = false;
            for (int i = 0; i < bufferMAXLen; i++)
            {
                if ((buffer[i] == '\r') || (buffer[i] == '\0'))
                {
                    EndStrFind = true;
                    break;
                }
                str += ((char)buffer[i]).ToString();
            }
            if (EndStrFind)
                return str;
            return "";
        }
        /// <summary>
        /// Maps each byte to the char with the same code, 0 to 255, and does not stop at zero
        /// bytes.
        /// </summary>
        public string GetStringFromBytes(byte[] buffer)
        {
            string str = "";
            for (int i = 0; i < buffer.Length; i++)
            {
                str += ((char)buffer[i]).ToString();
            }
            return str;
        }
        /// <summary>
        /// Converts indices Start through Start + Len - 1; Start 2 and Len 3 read indices 2, 3 and
        /// 4.
        /// </summary>
        public string GetStringFromBytes(byte[] buffer, int Start, int Len)
        {
            string str = "";
            for (int i = Start; i < Start + Len; i++)
            {
                str += ((char)buffer[i]).ToString();
            }
            return str;
        }
        /// <summary>
        /// Writes at most MaxLenData bytes and zero-fills the rest; a string of MaxLenData chars or
        /// more leaves no terminating zero.
        /// </summary>
        public unsafe void GetFixedBytesFromAnsiString(string str, sbyte* data, int MaxLenData)
        {
            int i = 0;

            for (; i < str.Length && i < MaxLenData; i++)
            {
                data[i] = (sbyte)str[i];
            }
            for (; i < MaxLenData; i++)
            {
                data[i] = 0;
            }
        }

        /// <summary>
        /// Decodes the whole buffer as UTF-8 and strips only trailing NULs, so a zero inside the
        /// text stays in the result.
        /// </summary>
        public unsafe string GetUniStringFromFixedBytes(byte* buffer, int bufferMAXLen)
        {
            UTF8Encoding Encode = new UTF8Encoding();
            byte[] Array = new byte[bufferMAXLen];

            for (int i = 0; i < bufferMAXLen; i++)
            {
                Array[i] = buffer[i];
            }
            return Encode.GetString(Array).TrimEnd('\0');
        }
        /// <summary>
        /// Writes from data[StartDataIndex] on; MaxLenData counts UTF-8 bytes, not characters, and
        /// unused bytes up to that limit are zeroed.
        /// </summary>
        public unsafe void GetUniFixedBytesFromString(string str, byte* data, int StartDataIndex, int MaxLenData)
        {
            UTF8Encoding Encode = new UTF8Encoding();

            byte[] val = Encode.GetBytes(str);

            int i;
            for (i = 0; i < val.Length && i < MaxLenData; i++)
            {
                data[i + StartDataIndex] = val[i];
            }
            for (; i < MaxLenData; i++)
            {
                data[i + StartDataIndex] = 0;
            }
        }


    }
}
