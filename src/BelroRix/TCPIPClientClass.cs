/*
 * Frames and unframes a binary packet protocol over a TCP connection for the main form. SendData
 * writes one packet on the calling thread: preamble 239, 16-bit length and command, four option
 * bytes, the payload, a 16-bit CRC and end byte 238. StartThread launches TCPIPClientComm, which
 * feeds every received byte through a position-counting state machine and hands each CRC-valid
 * packet to the DataManager's receive handler on the UI thread. The handler also receives SendData
 * as a delegate, so replies go back over the same socket. TCPIPclient must be connected before
 * either path runs, since both call GetStream.
 */
using System;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace BelroRix
{
    public class TCPIPClientClass
    {
        #region CLASSES
        private DataManager DATAMANAGER;
        #endregion

        #region TCPIP
        public TcpClient TCPIPclient;
        /// <summary>
        /// Set by StartThread and runs TCPIPClientComm until the connection closes or a read fails.
        /// </summary>
        public System.Threading.Thread TCPIPclientThread;

        /// <summary>
        /// Wraps this instance's SendData and is passed along with every received packet, so the
        /// handler can send a reply.
        /// </summary>
        private MainForm.SendDataEventHandler SendDataEventHandler;
        private MainForm.DataReceiveHandler DataReceive;
        #endregion

        #region CRC
        /// <summary>
        /// One checksum object serves both the sending and the receiving side, and the CRC is
        /// computed over the payload bytes only, not the header.
        /// </summary>
        private CRC CRC = new CRC(CRC.InitialCrcValue.Zeros);
        #endregion

        #region CONVERTS
        private Converts CONVERTS = new Converts();
        #endregion

        #region DATA_PACKET
        /// <summary>
        /// Holds the fields of the packet being assembled. Because Data is an array reference and
        /// the field order differs from the wire order, the layout attributes do not make this a
        /// byte image of the frame.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DataPacketStruct
        {
            public byte Preamble;
            public ushort DataLen;
            public ushort Command;
            public byte[] Data;
            public ushort CRC;
            public byte Option1;
            public byte Option2;
            public byte Option3;
            public byte Option4;
            public byte End;
        }

        /// <summary>
        /// Static, so the partly assembled packet is shared by all instances and survives between
        /// Read calls. A frame split across two reads resumes where it stopped.
        /// </summary>
        private static DataPacketStruct DataMemory;
        /// <summary>
        /// Position of the next wire byte within the current frame, where 0 means the parser is
        /// still looking for the preamble.
        /// </summary>
        private int DataMemoryCount;
        /// <summary>
        /// Next free index in DataMemory.Data.
        /// </summary>
        private int DataInPacketCount;
        #endregion

        /// <summary>
        /// Only creates an unconnected TcpClient; the caller must connect TCPIPclient before
        /// SendData or StartThread, because GetStream throws on an unconnected client.
        /// </summary>
        public TCPIPClientClass(DataManager DataManager_in)
        {
            DATAMANAGER = DataManager_in;
            this.SendDataEventHandler = new MainForm.SendDataEventHandler(SendData);
            this.DataReceive = new MainForm.DataReceiveHandler(DATAMANAGER.DataReceiveManager);

            this.TCPIPclient = new System.Net.Sockets.TcpClient();
        }

        public unsafe void SendData(byte[] Data, UInt16 Command, byte Option1, byte Option2, byte Option3, byte Option4)
        {
            // The packet is recorded in DataOnSend before the null substitution below, so a null
            // payload stays null there.
            DATAMANAGER.DataOnSend.Command = Command;
            DATAMANAGER.DataOnSend.Option1 = Option1;
            DATAMANAGER.DataOnSend.Option2 = Option2;
            DATAMANAGER.DataOnSend.Option3 = Option3;
            DATAMANAGER.DataOnSend.Option4 = Option4;
            DATAMANAGER.DataOnSend.Data = Data;

            // Switches on the transmit indicator and its timer before any bytes are written.
            Program.MAINFORM.TimerTXstat.Enabled = true;
            Program.MAINFORM.TXstat.Checked = true;

            // A null payload goes on the wire as two zero bytes, with length 2 and the CRC of
            // those bytes.
            if (Data == null)
                Data = new byte[2];

            try
            {
                System.Net.Sockets.NetworkStream ns = this.TCPIPclient.GetStream();
                // Covers only the payload, which matches the check made in TCPIPClientComm.
                UInt16 CRC_in_protocol = CRC.ComputeChecksum(Data, Data.Length);

                //************Packet**************
                // 0.byte    - Preambule (Value = 239)
                // 1-2.bytes - Data length
                // 3-4.bytes - Command protocol
                // 5.byte    - Options protocol 1
                // 6.byte    - Options protocol 2
                // 7.byte    - Options protocol 3
                // 8.byte    - Options protocol 4
                // 9-...     - Data
                //...x-x+1.bytes - CRC protocol
                //...x+2.byte    - End (Value = 238)
                ns.WriteByte(239);
                // The length field is 16 bits wide, so the cast keeps only the low 16 bits of
                // Data.Length.
                UInt16 DATALEN = (ushort)(Data.Length);
                // Bytes are taken in memory order, which on a little-endian host puts the low byte
                // first, the order the receiver reassembles.
                ns.WriteByte(((byte*)&DATALEN)[0]);
                ns.WriteByte(((byte*)&DATALEN)[1]);
                ns.WriteByte(((byte*)&Command)[0]);
                ns.WriteByte(((byte*)&Command)[1]);
                ns.WriteByte(Option1);
                ns.WriteByte(Option2);
                ns.WriteByte(Option3);
                ns.WriteByte(Option4);

                ns.Write(Data, 0, Data.Length);
                ns.WriteByte(((byte*)&CRC_in_protocol)[0]);
                ns.WriteByte(((byte*)&CRC_in_protocol)[1]);
                ns.WriteByte(238);

                ns.Flush();
            }
            catch (Exception e)
            {
                // Any stream or write failure, including an unconnected client, surfaces as one
                // exception with the original as its inner exception.
                throw new Exception("TCP/IP send Error", e);
            }
        }

        public void StartThread()
        {
            // The thread is stored on Program.TCPIPClientCLASS but runs this instance's
            // TCPIPClientComm.
            Program.TCPIPClientCLASS.TCPIPclientThread = new System.Threading.Thread(TCPIPClientComm);
            Program.TCPIPClientCLASS.TCPIPclientThread.Start();
        }

        public void TCPIPClientComm()
        {
            // Taken once; this loop owns the stream and closes it when the loop ends.
            NetworkStream ns = this.TCPIPclient.GetStream();

            int NumberOfBytes;

            while (true)//Основной цикл работы потока
            {
                // Буфер для хранения принятого массива байтов
                byte[] DATA = new byte[4096];

                NumberOfBytes = 0;

                try
                {
                    // Чтение входящего потока и запись байтов из потока в массив DATA.
                    // Read возвращает число считанных байтов.
                    NumberOfBytes = ns.Read(DATA, 0, DATA.Length);
                }
                catch
                {
                    // A read failure ends the thread in the same way as a closed connection.
                    break;
                }

                // Если был считан ноль байтов – разрыв соединения.
                if (NumberOfBytes == 0)
                    break;

                // Each received byte advances the frame state machine. Its state lives in fields,
                // so a partial frame carries over to the next Read.
                for (int i = 0; i < NumberOfBytes; i++)
                {
                    switch (this.DataMemoryCount)
                    {
                        case 0:
                            {
                                // Bytes before a preamble are dropped; continue moves to the next
                                // byte and skips the completion check below.
                                if (DATA[i] != 239)
                                    continue;

                                DataMemory.Preamble = 239;
                                DataMemoryCount++;
                                break;
                            }
                        case 1:
                            {
                                DataMemory.DataLen = DATA[i];
                                DataMemoryCount++;
                                break;
                            }
                        case 2:
                            {
                                // The length arrives low byte first, and the payload buffer is
                                // sized here, before any data byte arrives.
                                DataMemory.DataLen += (ushort)(DATA[i] << 8);
                                DataMemory.Data = new byte[DataMemory.DataLen];
                                DataMemoryCount++;
                                break;
                            }
                        case 3:
                            {
                                DataMemory.Command = DATA[i];
                                DataMemoryCount++;
                                break;
                            }
                        case 4:
                            {
                                DataMemory.Command += (ushort)(DATA[i] << 8);
                                DataMemoryCount++;
                                break;
                            }
                        case 5:
                            {
                                DataMemory.Option1 = DATA[i];
                                DataMemoryCount++;
                                break;
                            }
                        case 6:
                            {
                                DataMemory.Option2 = DATA[i];
                                DataMemoryCount++;
                                break;
                            }
                        case 7:
                            {
                                DataMemory.Option3 = DATA[i];
                                DataMemoryCount++;
                                break;
                            }
                        case 8:
                            {
                                DataMemory.Option4 = DATA[i];
                                DataMemoryCount++;
                                break;
                            }
                        default:
                            {
                                // Example: with DataLen 3, data sits at positions 9 to 11, the CRC
                                // at 12 and 13, and the end byte at 14, giving 15 bytes in all.
                                // The CRC positions are tested before the data branch so that a
                                // DataLen of 0 goes straight to the CRC.
                                if (DataMemoryCount == DataMemory.DataLen + 9)
                                {
                                    DataMemory.CRC = DATA[i];
                                    DataMemoryCount++;
                                }
                                else if (DataMemoryCount == DataMemory.DataLen + 10)
                                {
                                    DataMemory.CRC += (ushort)(DATA[i] << 8);
                                    DataMemoryCount++;
                                }
                                else if (DataMemoryCount == DataMemory.DataLen + 11)
                                {
                                    if (DATA[i] == 238)
                                    {
                                        DataMemory.End = 238;
                                        DataMemoryCount++;
                                    }
                                    else
                                    {
                                        // A wrong end byte discards the whole frame, and that byte
                                        // is not retested as a new preamble.
                                        DataMemoryCount = 0;
                                        DataInPacketCount = 0;
                                    }
                                }
                                else
                                {
                                    DataMemory.Data[DataInPacketCount] = DATA[i];
                                    DataInPacketCount++;
                                    DataMemoryCount++;
                                }
                                break;
                            }
                    }

                    // End is set only by a correct end byte, so this block runs once per complete
                    // frame.
                    if (DataMemory.End == 238)//Если данные получилось принять полностью и конец пакета 238, то
                    {
                        // State is reset before the CRC check, so after either a bad or a good
                        // packet the next byte starts a new preamble hunt. Command, the options
                        // and the CRC are simply overwritten by the next frame.
                        DataMemoryCount = 0;
                        DataInPacketCount = 0;
                        DataMemory.Preamble = 0;
                        DataMemory.DataLen = 0;
                        DataMemory.End = 0;

                        if (CRC.ComputeChecksum(DataMemory.Data, DataMemory.Data.Length) != DataMemory.CRC)
                        {
                            continue;//Пакет с ошибкой CRC отбрасываем, прием продолжаем
                        }

                        // Invoke runs the DataManager handler on the UI thread and blocks this
                        // thread until it returns. It passes the SendData delegate so the handler
                        // can answer.
                        Program.MAINFORM.Invoke(this.DataReceive, SendDataEventHandler, DataMemory.Command, DataMemory.Option1, DataMemory.Option2, DataMemory.Option3, DataMemory.Option4, DataMemory.Data);
                    }
                }
            }
            // Reached only after a zero-byte read or a read exception.
            ns.Close();
        }
    }
}
